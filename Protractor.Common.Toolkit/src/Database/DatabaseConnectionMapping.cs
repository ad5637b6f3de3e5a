/*
 * Rewrites a SqlConnectionStringBuilder's server and credentials from rules in
 * DatabaseConnectionMapping.json under BaseFolder. The file is loaded lazily on the first mapping
 * call or by an explicit Initialize, and all shared state is read and written under SyncRoot. The
 * lock is re-entrant, so the nested lock taken by the Initialized property does not block. A
 * missing, unreadable or empty file leaves _mapping null, and mapping then does nothing.
 */
using Protractor.Common.Toolkit.Security;
using System;
using System.Collections.Generic;
using System.Data.SqlClient;
using System.IO;
using System.Linq;
using System.Security.Cryptography;
using System.Text;
using Newtonsoft.Json;
using Protractor.Common.Toolkit.Data;

namespace Protractor.Common.Toolkit.Database
{
  /// <summary>
  /// Provide mapping between database connections.
  /// </summary>
  public static class DatabaseConnectionMapping
  {
    private static bool _initialized = false;
    private static DatabaseMapping _mapping = null;
    public static string BaseFolder { get; set; } = AppDomain.CurrentDomain.BaseDirectory;

    private static readonly object SyncRoot = new object();

    /// <summary>
    /// A single shared instance, used only under SyncRoot, is handed to
    /// Cryptography.ProtractorDecrypt for every password.
    /// </summary>
    private static RijndaelManaged _rijndaelManaged = new RijndaelManaged();

    public static bool Initialized
    {
      get
      {
        lock (SyncRoot)
        {
          return _initialized;
        }
      }

      set
      {
        lock (SyncRoot)
        {
          _initialized = value;
        }
      }
    }

    public static void MapDatabaseConnectionString(SqlConnectionStringBuilder connectionString)
    {
      lock (SyncRoot)
      {
        if (!Initialized)
        {
          Initialize();
        }

        if (_mapping == null)
        {
          return;
        }

        // The first entry whose DataSource equals the builder's, ignoring case, applies. An empty
        // Target keeps the current server.
        DatabaseMappingItem map = _mapping.MappingItems.FirstOrDefault(x => x.DataSource.Equals(connectionString.DataSource, StringComparison.OrdinalIgnoreCase));
        if (map != null)
        {
          if (!string.IsNullOrEmpty(map.Target))
          {
            connectionString.DataSource = map.Target;
          }

          string userID = map.UserID;
          string password = map.Password;

          // A null UserID on the entry takes both the user and the password from the top level, so
          // the entry's own Password is then not used.
          if (userID == null)
          {
            userID = _mapping.UserID;
            password = _mapping.Password;
          }

          // "." leaves the credentials as they are. An empty user switches to integrated security
          // and clears them, and any other user gets SQL authentication.
          if (userID == ".")
          {
            // Don't change previous value
          }
          else
          {
            if (string.IsNullOrEmpty(userID))
            {
              connectionString.IntegratedSecurity = true;
              connectionString.PersistSecurityInfo = false;
              connectionString.UserID = string.Empty;
              connectionString.Password = string.Empty;
            }
            else
            {
              connectionString.IntegratedSecurity = false;
              connectionString.UserID = userID;
              try
              {
                // The stored password is a hex string whose bytes are decrypted and read as UTF-8.
                // If any step throws, the password is left empty.
                connectionString.Password = Encoding.UTF8.GetString(Cryptography.ProtractorDecrypt(_rijndaelManaged, StringHelper.StringToHex(password)));
              }
              catch
              {
                connectionString.Password = string.Empty;
              }
            }
          }
        }
      }
    }

    public static void Initialize()
    {
      lock (SyncRoot)
      {
        try
        {
          using (FileStream configFileStream = new FileStream(Path.Combine(BaseFolder, "DatabaseConnectionMapping.json"), FileMode.Open, FileAccess.Read))
          using (StreamReader configFileStreamReader = new StreamReader(configFileStream))
          using (JsonReader jsonReader = new JsonTextReader(configFileStreamReader))
          {
            _mapping = JsonSerializer.Create(new JsonSerializerSettings()).Deserialize(jsonReader, typeof(DatabaseMapping)) as DatabaseMapping;
          }

          if (_mapping == null || true != _mapping.MappingItems?.Any())
          {
            _mapping = null;
          }
        }
        catch
        {
          _mapping = null;
        }
        finally
        {
          // This is set even after a failure, so the file is read only once. Setting Initialized
          // to false makes the next mapping call read it again.
          Initialized = true;
        }
      }
    }

    private class DatabaseMapping
    {
      /// <summary>
      /// Null is default connection
      /// </summary>
      public List<DatabaseMappingItem> MappingItems;
      /// <summary>
      /// Json.NET keeps these defaults when the file omits the values, so a missing top-level
      /// UserID means integrated security.
      /// </summary>
      public string UserID { get; set; } = string.Empty;
      public string Password { get; set; } = string.Empty;
    }

    private class DatabaseMappingItem
    {
      public string DataSource { get; set; } = string.Empty;

      public string Target { get; set; } = string.Empty;

      /// <summary>
      /// Null is use default from DatabaseMapping
      /// </summary>
      public string UserID { get; set; }

      /// <summary>
      /// Null is use default from DatabaseMapping
      /// </summary>
      public string Password { get; set; }
    }
  }
}
