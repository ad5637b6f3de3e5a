using System.Collections.Specialized;
using Protractor.Common.Toolkit.Data;

namespace Protractor.Common.Toolkit.Application
{
    /// <summary>
    /// Custom StringDictionary to show difference between it and Arguments.
    /// Keys are case-insensitive.
    /// </summary>
    public class FlagCollection : StringDictionary
    {
        /// <summary>
        /// Initializes a new instance of the FlagCollection class
        /// </summary>
        public FlagCollection()
        { }
    }
}
