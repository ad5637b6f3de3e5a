/*
 * Orders two byte arrays, such as row timestamps, using SqlBinary comparison. Null counts as
 * smaller than any array, and two nulls are equal.
 */
using System.Data.SqlTypes;

namespace Protractor.Common.Toolkit.Database
{
  public static class SqlDataHelper
  {
    public static int CompareTimestamp(byte[] x, byte[] y)
    {
      if (x == null && y == null)
      {
        return 0;
      }
      if (x == null && y != null)
      {
        return -1;
      }
      if (x != null && y == null)
      {
        return 1;
      }
      return new SqlBinary(x).CompareTo(new SqlBinary(y));
    }
  }
}
