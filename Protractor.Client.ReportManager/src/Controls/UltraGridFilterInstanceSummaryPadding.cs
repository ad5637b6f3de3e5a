/*
 * Pads summary text in an UltraGrid: after the grid builds a summary value element's children, the
 * first text element beneath it gets the configured padding, and every other element is left as it
 * is.
 */
namespace Protractor.Client.ReportManager.Controls
{
	using System.Drawing;

	using Infragistics.Win;
	using Infragistics.Win.UltraWinGrid;

	internal class UltraGridFilterInstanceSummaryPadding : UltraGridFilterInstanceBase
	{
		/// <summary>
		/// Default padding, used when the parameterless constructor is chosen.
		/// </summary>
		private Size _cellPadding = new Size(3, 1);

		public UltraGridFilterInstanceSummaryPadding()
		{
		}

		public UltraGridFilterInstanceSummaryPadding(Size cellPadding)
		{
			_cellPadding = cellPadding;
		}

		/// <summary>
		/// True puts this instance in the owner's creation list, so Initialize registers the owner
		/// as the grid's CreationFilter.
		/// </summary>
		public override bool IsCreationFilter
		{
			get
			{
				return true;
			}
		}

		public override void AfterCreateChildElements(UIElement parent)
		{
			SummaryValueUIElement summaryUI = parent as SummaryValueUIElement;
			if (summaryUI == null)
			{
				return;
			}

			TextUIElement textUI = summaryUI.GetDescendant(typeof(TextUIElement)) as TextUIElement;
			if (textUI == null)
			{
				return;
			}

			// Apply cell padding
			textUI.Padding = _cellPadding;
		}
	}
}
