/*
 * Reads the Initial Catalog from a SQL Server connection string; a string the builder cannot parse
 * gives null rather than an exception.
 */
using Protractor.Common.Toolkit.Security;
using System.Data.SqlClient;
using System.Security.Cryptography;

namespace Protractor.Common.Toolkit.Database
{
  public static class DatabaseExtension
  {
    public static string GetDatabaseName(this string databaseConnectionString)
    {
      try
      {
        SqlConnectionStringBuilder sqlConnectionStringBuilder = new SqlConnectionStringBuilder(databaseConnectionString);
        return sqlConnectionStringBuilder.InitialCatalog;
      }
      catch
      {
        return null;
      }
    }
  }
}
