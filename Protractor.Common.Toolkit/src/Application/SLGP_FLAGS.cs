using System;

namespace Protractor.Common.Toolkit.Application
{
    /// <summary>
    /// Flags for retrieving the path of a shell link
    /// </summary>
    [Flags]
    public enum SLGP_FLAGS : int
    {
        /// <summary>
        /// Values are the Win32 SLGP bit flags and must stay unchanged for interop.
        /// </summary>
        SLGP_SHORTPATH = 1,
        SLGP_UNCPRIORITY = 2,
        SLGP_RAWPATH = 4
    }
}
