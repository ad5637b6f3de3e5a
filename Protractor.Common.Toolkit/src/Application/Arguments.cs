/*
 * A plain StringDictionary subtype, whose keys are lowercased and case-insensitive.
 */
using System.Collections.Specialized;

namespace Protractor.Common.Toolkit.Application
{
    public class Arguments : StringDictionary
    {

    }
}
