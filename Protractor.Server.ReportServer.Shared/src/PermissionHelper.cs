/*
 * Decides from a permission set whether a user may reach a report category, a single report, a
 * location or a report run, and answers Allow, Deny or NotSpecified. HasReportExecutionAccess
 * combines the others. It calls HasReportAccess, unless the report is a drill-down, and hands the
 * final answer to HasReportLocationAccess when the report takes a LocationID parameter.
 * HasReportAccess checks the per-report entry and then lets HasReportCategoryAccess override it. A
 * null permission set or configuration always yields Deny.
 */
using System;
using Protractor.Shared.Security;

namespace Protractor.Server.ReportServer.Shared
{
    public static class PermissionHelper
    {
        /// <summary>
        /// Verify user have access right to the report category.
        /// 0 Deny
        /// 1 Allow
        /// 2 Not specified
        /// </summary>
        /// <param name="reportCategory"></param>
        /// <param name="permissions"></param>
        /// <returns></returns>
        public static VerifyPermissionResult HasReportCategoryAccess(string reportCategory, Permissions permissions)
        {
            if (permissions == null) return VerifyPermissionResult.Deny;

            // Only the ReportCategory entries under ReportServer/Report are considered by the four
            // passes below.
            Permissions reportPermissions = permissions.GetPermissions("ReportServer", "Report", "", "ReportCategory");

            //Check Deny.
            if (!reportCategory.EndsWith("/"))
            {
                // Both sides get a trailing slash so that "Sales" matches "Sales/" exactly, and so
                // that "Sales/" cannot prefix-match "SalesArchive/".
                reportCategory += "/";
            }

            //Check if deny report category.
            foreach (Permission permission in reportPermissions.ItemCollection)
            {
                string targetReference = permission.TargetReference;
                if (!targetReference.EndsWith("/"))
                {
                    targetReference += "/";
                }

                if (reportCategory == targetReference)
                {
                    if (permission.Value == "Deny" || permission.Value == "DenyAllChildren")
                    {
                        return VerifyPermissionResult.Deny;
                    }
                }
            }

            foreach (Permission permission in reportPermissions.ItemCollection)
            {
                string targetReference = permission.TargetReference;
                if (!targetReference.EndsWith("/"))
                {
                    targetReference += "/";
                }

                // An empty TargetReference acts as the root and applies to every category.
                // Example: category "Sales/East" becomes "Sales/East/", and target "Sales" becomes
                // "Sales/". That target is a prefix and not equal, so DenyAllChildren returns
                // Deny.
                if (reportCategory.StartsWith(targetReference) || string.IsNullOrEmpty(permission.TargetReference))
                {
                    // This pass covers only descendants. The exact-match case was already handled
                    // by the first loop.
                    if (reportCategory != targetReference)
                    {
                        if (permission.Value == "DenyAllChildren")
                        {
                            return VerifyPermissionResult.Deny;
                        }
                    }
                }
            }

            //Check Allow
            foreach (Permission permission in reportPermissions.ItemCollection)
            {
                string targetReference = permission.TargetReference;
                if (!targetReference.EndsWith("/"))
                {
                    targetReference += "/";
                }

                if (reportCategory == targetReference)
                {
                    if (permission.Value == "Allow" || permission.Value == "AllowAllChildren")
                    {
                        return VerifyPermissionResult.Allow;
                    }
                }
            }

            foreach (Permission permission in reportPermissions.ItemCollection)
            {
                string targetReference = permission.TargetReference;
                if (!targetReference.EndsWith("/"))
                {
                    targetReference += "/";
                }

                if (reportCategory.StartsWith(targetReference) || string.IsNullOrEmpty(permission.TargetReference))
                {
                    if (reportCategory != targetReference)
                    {
                        if (permission.Value == "AllowAllChildren")
                        {
                            return VerifyPermissionResult.Allow;
                        }
                    }
                }
            }

            // No matching entry leaves the decision to the caller. HasReportAccess then falls back
            // to the per-report result.
            return VerifyPermissionResult.NotSpecified;
        }

        /// <summary>
        /// Verify if the user has the report access.
        /// </summary>
        /// <param name="reportConfiguration"></param>
        /// <param name="permissions"></param>
        /// <returns></returns>
        public static VerifyPermissionResult HasReportAccess(ReportConfiguration reportConfiguration, Permissions permissions)
        {
            if (permissions == null) return VerifyPermissionResult.Deny;
            if (reportConfiguration == null) return VerifyPermissionResult.Deny;

            Guid reportID = reportConfiguration.Header.DisplayID;
            string reportCategory = reportConfiguration.Header.Category;

            //Check deny.
            VerifyPermissionResult result = VerifyPermissionResult.Deny;
            // The whole permission set is scanned, not only ReportCategory entries. The first
            // entry whose TargetReference equals the display ID string decides. Deny returns at
            // once, and any other value records Allow and stops the loop.
            foreach (Permission permission in permissions.ItemCollection)
            {
                if (permission.TargetReference == reportID.ToString())
                {
                    if (permission.Value == "Deny")
                    {
                        return VerifyPermissionResult.Deny;
                    }
                    else
                    {
                        result = VerifyPermissionResult.Allow;
                        break;
                    }
                }
            }

            // A category verdict overrides the per-report one. A category Deny denies a report
            // that was allowed, and a category Allow grants a report with no entry. Only
            // NotSpecified falls through.
            VerifyPermissionResult access = HasReportCategoryAccess(reportCategory, permissions);
            if (access == VerifyPermissionResult.Allow) return VerifyPermissionResult.Allow;
            if (access == VerifyPermissionResult.Deny) return VerifyPermissionResult.Deny;

            if (result == VerifyPermissionResult.Allow) return VerifyPermissionResult.Allow;
            // A report with neither a report entry nor a category verdict is denied.
            return VerifyPermissionResult.Deny;
        }

        public static VerifyPermissionResult HasReportLocationAccess(Guid locationID, Protractor.Shared.Security.Permissions permissions)
        {
            if (permissions == null) return VerifyPermissionResult.Deny;
            
            VerifyPermissionResult result = VerifyPermissionResult.Deny;            
            foreach (Permission permission in permissions.ItemCollection)
            {
                if (permission.Name == "ReportLocation")
                {
                    // A Guid.Empty target acts as a wildcard for every location. Any matching Deny
                    // returns at once. Allow only sets result, so a later Deny still wins. With no
                    // matching entry the answer is Deny.
                    if (permission.TargetReference == locationID.ToString() || permission.TargetReference == Guid.Empty.ToString("D"))
                    {
                        if (permission.Value == "Deny") return VerifyPermissionResult.Deny;
                        if (permission.Value == "Allow") result = VerifyPermissionResult.Allow;
                    }
                }
            }

            return result;
        }
        
        public static VerifyPermissionResult HasReportExecutionAccess(ReportConfiguration reportConfiguration, Guid locationID, Permissions permissions)
        {
            if (permissions == null) return VerifyPermissionResult.Deny;
            if (reportConfiguration == null) return VerifyPermissionResult.Deny;

            VerifyPermissionResult result = VerifyPermissionResult.Deny;
            // Drill-down reports skip the report and category checks entirely.
            if (reportConfiguration.Header.Type == "DrillDown")
            {
                result = VerifyPermissionResult.Allow;
            }
            else
            {
                result = HasReportAccess(reportConfiguration, permissions);
                if (result == VerifyPermissionResult.Deny) return VerifyPermissionResult.Deny;
            }

            bool hasLocationParameter = false;
            foreach (ReportParameter reportParameter in reportConfiguration.Parameters.ParameterCollection)
            {
                if (reportParameter.SubType == "LocationID")
                {
                    hasLocationParameter = true;
                    break;
                }
            }

            // With a location parameter, the location verdict replaces result, so an Allow from
            // the report check no longer counts. Without one, the report verdict stands.
            if (hasLocationParameter)
            {
                return HasReportLocationAccess(locationID, permissions);
            }

            return result;
        }

    }
}
