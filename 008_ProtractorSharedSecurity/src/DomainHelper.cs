using System;

namespace Protractor.Shared.Security
{
    public static class DomainHelper
    {
        /// <summary>
        /// Both arguments are trimmed, so null input throws; an exact match or a child domain
        /// passes.
        /// </summary>
        public static bool IsValidLogonDomain(string defaultDomain, string logonDomain)
        {
            // Validate Login Domain
            if (string.Compare(logonDomain.Trim(), defaultDomain.Trim(), StringComparison.OrdinalIgnoreCase) == 0)
                return true;

            // Check for Child Domain
            if (IsChildDomain(defaultDomain, logonDomain))
                return true;

            return false;
        }

        public static bool IsChildDomain(string baseDomain, string checkDomain)
        {
            // The base domain must be a dot-terminated prefix, so "corp.sales" is a child of
            // "corp" but "corporate" is not; case is ignored.
            if (checkDomain.Trim().StartsWith(baseDomain.Trim() + ".", StringComparison.OrdinalIgnoreCase)) return true;

            return false;
        }
    }
}
