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
            // The base domain must be a dot-led suffix, so "sales.corp" is a child of
            // "corp" but "salescorp" is not; case is ignored.
            if (checkDomain.Trim().EndsWith("." + baseDomain.Trim(), StringComparison.OrdinalIgnoreCase)) return true;

            return false;
        }
    }
}
