namespace Protractor.Client.ReportManager.Controls
{
	using Infragistics.Win;
	using Infragistics.Win.UltraWinGrid;

	/// <summary>
	/// Base class for draw and creation filter instances.
	/// </summary>
	public abstract class UltraGridFilterInstanceBase
	{
		/// <summary>
		/// Gets whether this filter instance is a creation filter.
		/// </summary>
		public virtual bool IsCreationFilter
		{
			// Defaults to false so the composite never routes creation calls to this instance;
			// subclasses that create or alter elements must override it.
			get { return false; }
		}

		/// <summary>
		/// Gets whether this filter instance is a draw filter.
		/// </summary>
		public virtual bool IsDrawFilter
		{
			// Defaults to false so the composite never asks this instance for draw phases;
			// overriding it is required for DrawElement to be reached.
			get { return false; }
		}

		/// <summary>
		/// Initializes the filter.
		/// </summary>
		/// <param name="grid">UltraGrid</param>
		public virtual void Initialize(UltraGrid grid)
		{
		}

		/// <summary>
		/// Performs necessary actions before child elements are created.
		/// </summary>
		/// <param name="parent">UIElement associated with row or band.</param>
		/// <returns>True if creation filter had processed parent element. False otherwise.</returns>
		public virtual bool BeforeCreateChildElements(UIElement parent)
		{
			// Returning true stops the composite from calling any later creation filter for this
			// parent element.
			return false;
		}

		/// <summary>
		/// Performs necessary actions after child elements are created.
		/// </summary>
		/// <param name="parent">UIElement associated with row or band.</param>
		public virtual void AfterCreateChildElements(UIElement parent)
		{
		}

		/// <summary>
		/// Gets the phases of drawing to filter on.
		/// </summary>
		/// <param name="drawParams">UIElementDrawParams</param>
		public virtual DrawPhase GetPhasesToFilter(ref UIElementDrawParams drawParams)
		{
			// None means the grid requests no custom drawing from this instance; phases returned
			// here are merged with those of other filters.
			return DrawPhase.None;
		}

        /// <summary>
        /// Performs necessary drawing for the element. 
        /// </summary>
        /// <param name="drawPhase">Phase of drawing requested.</param>
        /// <param name="drawParams">UIElementDrawParams</param>
        /// <returns>True when the filter did all drawing for the element, false otherwise.</returns>
        public virtual bool DrawElement(DrawPhase drawPhase, ref UIElementDrawParams drawParams)
        {
			// Returning true ends the draw chain, so later draw filters never see this phase.
			return false;
		}
	}
}
