namespace Protractor.Common.Toolkit.Database
{
  public static class SearchString
  {
    /// <summary>
    /// This is used such that we only get the search string part of the search word (exclude wildcards)
    /// </summary>
    /// <param name="searchString"></param>
    /// <returns></returns>
    public static int SearchStringSubstanceLength(string searchString)
    {
      // Counts only literal characters, so "*ab?" gives 2. A "=" strict term's own '%' and '_' are
      // also excluded from the count.
      return CreateDatabaseSearchString(searchString).Replace("%", string.Empty).Replace("_", string.Empty).Length;
    }

    /// <summary>
    /// Create database search string that supports wildcard matches using '*' or '?'
    /// 
    /// '*' becomes '%' and '?' becomes '_'.
    /// Without wildcards the search term gets a leading and a trailing '%' (unless already present),
    ///  ie: sch -> %sch%
    /// 
    /// With wildcards only a trailing '%' is added (unless already present),
    ///  ie: *sch?r -> %sch_r%, sch*r -> sch%r%
    ///  
    /// This method can also support '=' prefix for a strict match on the string (with no wildcard conversion)
    ///  ie: =*sch*r -> *sch*r
    /// 
    /// </summary>
    /// <param name="searchString"></param>
    /// <returns></returns>
    public static string CreateDatabaseSearchString(string searchString)
    {
      if (searchString == null)
      {
        searchString = string.Empty;
      }

      // The "=" check happens before null-free wildcard conversion. The rest is returned
      // unchanged, with no '%' padding.
      if (searchString.StartsWith("="))
      {
        // strict match
        return searchString.Remove(0, 1);
      }

      bool prefixSearchString = true;
      if (searchString.Contains("*") || searchString.Contains("?"))
      {
        prefixSearchString = false;
      }

      return CreateDatabaseSearchString(searchString, true, prefixSearchString, true);
    }

    /// <summary>
    /// Converts wildcard characters like CreateDatabaseSearchString(searchString),
    /// output string always have the defined prefixSearchString and suffixSearchString
    /// </summary>
    /// <param name="searchString"></param>
    /// <param name="prefixSearchString"></param>
    /// <param name="suffixSearchString"></param>
    /// <returns></returns>
    public static string CreateDatabaseSearchString(string searchString, bool prefixSearchString, bool suffixSearchString)
    {
      return CreateDatabaseSearchString(searchString, true, prefixSearchString, suffixSearchString);
    }

    /// <summary>
    /// Prefix and suffix are added only when the term does not already start or end with '%'. An
    /// empty input with both flags set becomes "%", not "%%".
    /// </summary>
    public static string CreateDatabaseSearchString(string searchString, bool replaceWildCard, bool prefixSearchString, bool suffixSearchString)
    {
      if (searchString == null)
      {
        searchString = string.Empty;
      }

      if (replaceWildCard)
      {
        searchString = searchString.Replace("*", "%");
        searchString = searchString.Replace("?", "_");
      }

      if (prefixSearchString && !searchString.StartsWith("%"))
      {
        searchString = "%" + searchString;
      }

      if (suffixSearchString && !searchString.EndsWith("%"))
      {
        searchString = searchString + "%";
      }

      return searchString;
    }
  }
}
