// Stands in for the Infragistics WinForms controls: the element of the explorer bar's navigation
// overflow area that holds the quick-customize button (a creation filter removes it).
namespace Infragistics.Win.UltraWinExplorerBar
{
    public class NavigationOverflowQuickCustomizeButtonUIElement : UIElement
    {
        public NavigationOverflowQuickCustomizeButtonUIElement(UIElement parent)
            : base(parent)
        {
        }
    }
}
