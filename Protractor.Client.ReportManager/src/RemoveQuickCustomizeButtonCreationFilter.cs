/*
 * Infragistics UI-element creation filter that removes the navigation-overflow quick-customize
 * button from its parent's child elements when that button is about to create its own children.
 */
using Infragistics.Win;
using Infragistics.Win.UltraWinExplorerBar;


namespace Protractor.Client.ReportManager
{
	internal class RemoveQuickCustomizeButtonCreationFilter : Infragistics.Win.IUIElementCreationFilter
	{
		public bool BeforeCreateChildElements( UIElement parent )
		{
			NavigationOverflowQuickCustomizeButtonUIElement button = parent as NavigationOverflowQuickCustomizeButtonUIElement;

			if ( button != null )
			{
				if ( button.Parent != null )
					button.Parent.ChildElements.Remove( parent );
			}

			// Returning false lets the control's normal child-element creation proceed.
			return( false );
		}

		public void AfterCreateChildElements( UIElement parent )
		{
		}
	}
}
