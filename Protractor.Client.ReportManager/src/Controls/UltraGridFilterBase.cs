namespace Protractor.Client.ReportManager.Controls
{
	using System;
	using System.Collections.Generic;

	using Infragistics.Win;
	using Infragistics.Win.UltraWinGrid;

	/// <summary>
	/// Base class that can handle multiple draw and creation filter instances.
	/// </summary>
	public abstract class UltraGridFilterBase : IUIElementDrawFilter, IUIElementCreationFilter, IDisposable
	{
		#region Member Variables

		/// <summary>
		/// UltraGrid containing filter instances.
		/// </summary>
		protected UltraGrid _grid;

		/// <summary>
		/// List of filter instances.
		/// </summary>
		protected List<UltraGridFilterInstanceBase> _filters = new List<UltraGridFilterInstanceBase>();

		#endregion

		#region Constructors

		/// <summary>
		/// Constructor.
		/// </summary>
		/// <param name="grid">UltraGrid</param>
		public UltraGridFilterBase(UltraGrid grid)
		{
			if (grid == null)
			{
				// A grid is required because Initialize assigns this object to the grid's filter
				// hooks.
				throw new ArgumentNullException("grid");
			}

			_grid = grid;
		}

		#endregion

		#region Properties

		/// <summary>
		/// Gets whether any filter instances are creation filters.
		/// </summary>
		public bool HasCreationFilter
		{
			// Rebuilds the filtered list on each call, so a filter added after construction is
			// counted.
			get { return CreationFilters.Count > 0; }
		}

		/// <summary>
		/// Gets whether any filter instances are draw filters.
		/// </summary>
		public bool HasDrawFilter
		{
			get { return DrawFilters.Count > 0; }
		}

		/// <summary>
		/// Returns list of filters that are creation filters.
		/// </summary>
		protected List<UltraGridFilterInstanceBase> CreationFilters
		{
			// Builds a new list on every access, so callers can iterate it while _filters changes
			// without affecting each other.
			get
			{
				List<UltraGridFilterInstanceBase> rv = new List<UltraGridFilterInstanceBase>();

				foreach (UltraGridFilterInstanceBase filter in _filters)
				{
					if (filter.IsCreationFilter)
					{
						rv.Add(filter);
					}
				}

				return rv;
			}
		}

		/// <summary>
		/// Returns list of filters that are draw filters.
		/// </summary>
		protected List<UltraGridFilterInstanceBase> DrawFilters
		{
			get
			{
				List<UltraGridFilterInstanceBase> rv = new List<UltraGridFilterInstanceBase>();

				foreach (UltraGridFilterInstanceBase filter in _filters)
				{
					if (filter.IsDrawFilter)
					{
						rv.Add(filter);
					}
				}

				return rv;
			}
		}

		#endregion

		/// <summary>
		/// Initialize any filters.
		/// </summary>
		public virtual void Initialize()
		{
			// Initialize each filter instance
			foreach (UltraGridFilterInstanceBase filter in _filters)
			{
				// Filters are initialized before the hooks are set, so each one is ready before
				// the grid calls into it.
				filter.Initialize(_grid);
			}

			// Set any draw/create filters on grid if necessary
			if (HasCreationFilter)
			{
				// The hook is only set when needed, so a grid with no creation filters keeps its
				// existing CreationFilter.
				_grid.CreationFilter = this;
			}
			if (HasDrawFilter)
			{
				_grid.DrawFilter = this;
			}
		}

		#region IUIElementCreationFilter Members

		bool IUIElementCreationFilter.BeforeCreateChildElements(Infragistics.Win.UIElement parent)
		{
			// Do all filters that do creation
			foreach (UltraGridFilterInstanceBase filter in CreationFilters)
			{
				// If only one returns true then we are finished with this event
				if (filter.BeforeCreateChildElements(parent))
				{
					// First filter to claim the element wins; filter order in _filters sets
					// priority.
					return true;
				}
			}

			return false;
		}

		void IUIElementCreationFilter.AfterCreateChildElements(UIElement parent)
		{
			// Do all filters that do creation
			foreach (UltraGridFilterInstanceBase filter in CreationFilters)
			{
				// Every creation filter runs here, with no early exit, unlike the Before step.
				filter.AfterCreateChildElements(parent);
			}
		}

		#endregion

		#region IUIElementDrawFilter Members

		DrawPhase IUIElementDrawFilter.GetPhasesToFilter(ref Infragistics.Win.UIElementDrawParams drawParams)
		{
			DrawPhase rv = DrawPhase.None;

			// Do all filters that do drawing
			foreach (UltraGridFilterInstanceBase filter in DrawFilters)
			{
				DrawPhase result = filter.GetPhasesToFilter(ref drawParams);
				// Phases are OR-ed, so the grid calls DrawElement for any phase at least one
				// filter wants; each filter then sees phases it did not request.
				rv |= result;
			}

			return rv;
		}

		bool IUIElementDrawFilter.DrawElement(DrawPhase drawPhase, ref UIElementDrawParams drawParams)
		{
			// Do all filters that do drawing
			foreach (UltraGridFilterInstanceBase filter in DrawFilters)
			{
				// If only one returns true then we are finished with this event
				if (filter.DrawElement(drawPhase, ref drawParams))
				{
					// A filter returning true suppresses both later filters and the default
					// drawing for this phase.
					return true;
				}
			}

			return false;
		}

		#endregion

		#region IDisposable Members

		public virtual void Dispose()
		{
		}

		#endregion
	}
}
