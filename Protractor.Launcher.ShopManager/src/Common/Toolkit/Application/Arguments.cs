using System;
using System.Collections.Specialized;

namespace Protractor.Common.Toolkit.Application
{
    /// <summary>
    /// Custom StringDictionary to show difference between it and Flags.
    /// Keys are case-insensitive.
    /// </summary>
    public class Arguments : StringDictionary
    {
        /// <summary>
        /// Initializes a new instance of the Arguments class
        /// </summary>
        public Arguments()
        { }
    }
}
