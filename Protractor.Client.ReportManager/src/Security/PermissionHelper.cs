/*
 * Builds the display text for a Permission in the report manager: its group, name, description and
 * value. The three name-related public methods first check whether ServiceModule is
 * "ReportServer". Only then do they use a private lookup that replaces known names with localized
 * resources or fixed labels; for any other module they return the permission's own fields. Value
 * text is resolved the same way whatever the module. Any string that no case matches is returned
 * unchanged.
 */
using Protractor.Shared.Security;

namespace Protractor.Client.ReportManager.Security
{
  public static class PermissionHelper
  {
    #region Class methods

    public static string GetPermissionGroupName(Permission permission)
    {
      // The string comparison is case-sensitive, so a module named "reportserver" takes the else
      // branch and returns GroupName.
      if (permission.ServiceModule == "ReportServer")
      {
        return GetReportServerPermissionGroupName(permission);
      }
      else
      {
        return permission.GroupName;
      }
    }

    private static string GetReportServerPermissionGroupName(Permission permission)
    {
      // Every ReportServer permission gets this one group label, whatever its Name is.
      return i18n.UserInterface.Permission_Group_Report_Server_Report;
    }

    public static string GetPermissionName(Permission permission)
    {
      if (permission.ServiceModule == "ReportServer")
      {
        return GetReportServerPermissionName(permission);
      }
      else
      {
        return permission.Name;
      }
    }

    private static string GetReportServerPermissionName(Permission permission)
    {
      switch (permission.Name)
      {
        // "Report" and "ReportInstance" return fixed English labels rather than resources, so only
        // the category and location names change with the UI language.
        case "Report":
          {
            return "Report";
          }
        case "ReportInstance":
          {
            return "Report Instance";
          }
        case "ReportCategory":
          {
            return i18n.UserInterface.Permission_Report_Server_ReportCategory;
          }
        case "ReportLocation":
          {
            return i18n.UserInterface.Permission_Report_Server_Report_Location;
          }
        default:
          {
            return permission.Name;
          }
      }
    }

    public static string GetPermissionDescription(Permission permission)
    {
      if (permission.ServiceModule == "ReportServer")
      {
        return GetReportServerPermissionDescription(permission);
      }
      else
      {
        // For modules other than ReportServer, the description equals what GetPermissionName
        // returns for the same permission, since both return Name.
        return permission.Name;
      }
    }

    /// <summary>
    /// "Report" takes the resource named for the report description.
    /// "ReportInstance" has no case here, so it falls to the default and returns its own name.
    /// </summary>
    private static string GetReportServerPermissionDescription(Permission permission)
    {
      switch (permission.Name)
      {
        case "Report":
          {
            return i18n.UserInterface.Permission_Report_Server_Report_Description;
          }
        case "ReportCategory":
          {
            return i18n.UserInterface.Permission_Report_Server_ReportCategory_Description;
          }
        case "ReportLocation":
          {
            return i18n.UserInterface.Permission_Report_Server_Report_Location_Description;
          }
        default:
          {
            return permission.Name;
          }
      }
    }

    public static string GetPermissionValueText(Permission permission)
    {
      // Matching is exact and case-sensitive: "DenyAllChildren" maps to its resource, while
      // "denyallchildren" reaches the default and is shown as stored.
      switch (permission.Value)
      {
        case "Allow":
          {
            return i18n.UserInterface.Permission_Value_Allow;
          }
        case "AllowAll":
          {
            return i18n.UserInterface.Permission_Value_Allow_All;
          }
        case "AllowAllChildren":
          {
            return i18n.UserInterface.Permission_Value_Allow_All_Children;
          }
        case "Deny":
          {
            return i18n.UserInterface.Permission_Value_Deny;
          }
        case "DenyAll":
          {
            return i18n.UserInterface.Permission_Value_Deny_All;
          }
        case "DenyAllChildren":
          {
            return i18n.UserInterface.Permission_Value_Deny_All_Children;
          }
        default:
          {
            return permission.Value;
          }
      }
    }

    #endregion
  }
}
