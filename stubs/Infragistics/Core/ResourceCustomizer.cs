// Stands in for the Infragistics WinForms controls: the per-library customizer of the controls'
// own built-in strings (menu items, print dialogs), which the application translates.
using System.Collections.Generic;

namespace Infragistics.Shared
{
    public class ResourceCustomizer
    {
        private readonly Dictionary<string, string> strings = new Dictionary<string, string>();

        public void SetCustomizedString(string name, string value)
        {
            strings[name] = value;
        }

        /// <summary>The customized text for a built-in string, or the given default.</summary>
        internal string GetCustomizedString(string name, string defaultText)
        {
            string text;
            return strings.TryGetValue(name, out text) && text != null ? text : defaultText;
        }
    }
}

namespace Infragistics.Win.Misc
{
    public static class Resources
    {
        private static readonly Infragistics.Shared.ResourceCustomizer customizer = new Infragistics.Shared.ResourceCustomizer();

        public static Infragistics.Shared.ResourceCustomizer Customizer
        {
            get { return customizer; }
        }
    }
}
