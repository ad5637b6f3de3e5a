using System;

namespace Protractor.Common.Toolkit.Application
{
    /// <summary>
    /// Supported command line argument formats
    /// </summary>
    [Flags]
    public enum ArgumentFormats : int
    {
        NamedValue = 1,
        Flags = 2,
        /// <summary>
        /// All is every bit from 1 to 32767, so it covers future formats as well.
        /// </summary>
        All = 32767
    }
}
