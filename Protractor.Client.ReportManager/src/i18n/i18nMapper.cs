/*
 * Applies translated text to a form's controls from a three-level mapping: form name, then control
 * name, then element entries. Each element entry carries an ElementType, an ElementIndex, a
 * Property and a resource key in Value. LoadMapping replaces the whole mapping set from XML.
 * i18nForm then looks up the form's entry and finds each target in one of three ways: the form
 * itself through "$this", a control found by name, or a non-control component supplied by an
 * Ii18nizableForm. It dispatches on the exact runtime type name to a per-type overload. Every
 * overload writes a property only when GetResourceString returns text, so unknown keys, or an
 * unset ResourceManager, leave designer text in place.
 */
using System;
using System.Text;
using System.Windows.Forms;

using Infragistics.Win.UltraWinGrid;
using Infragistics.Win.UltraWinEditors;
using Infragistics.Win.UltraWinListView;
using Infragistics.Win.UltraWinTabControl;
using Infragistics.Win.UltraWinToolbars;
using Infragistics.Win.UltraWinExplorerBar;
using Infragistics.Win.UltraWinDock;
using Infragistics.Win.Misc;

namespace Protractor.Client.ReportManager.i18n
{
	/// <summary>
	/// This class internationalizes Windows Forms.
	/// </summary>
	public class i18nMapper
	{
		#region Private Instance Members

		/// <summary>
		/// Starts as a new instance so i18nForm can run before any LoadMapping; each load replaces
		/// this object instead of merging into it.
		/// </summary>
		private i18nMappings _mappings = new i18nMappings();

		/// <summary>
		/// Null until the setter is called; while null, every lookup in GetResourceString returns
		/// null and no text changes.
		/// </summary>
		private System.Resources.ResourceManager _resourceManager = null;

		#endregion Private Instance Members

		#region Public Instance Members

		/// <summary>
		/// Resource manager.
		/// </summary>
		public System.Resources.ResourceManager ResourceManager
		{
			get { return _resourceManager; }
			set { _resourceManager = value; }
		}

		#endregion Public Instance Members

		#region Public Instance Methods

		/// <summary>
		/// Initializes i18n Mapping from a stream.
		/// </summary>
		/// <param name="stream"></param>
		public void LoadMapping(System.IO.Stream stream)
		{
			// Replaces, rather than merges with, any mappings loaded earlier.
			_mappings = i18nMappings.DeserializeXml(stream);
		}

		/// <summary>
		/// Initializes i18n Mapping from an XML file.
		/// </summary>
		/// <param name="i18nMappingFile"></param>
		public void LoadMapping(string i18nMappingFile)
		{
			System.IO.FileStream fileStream = null;
			try
			{
				// FileMode.Open throws if the file is missing, and the exception reaches the
				// caller. _mappings is reassigned only after deserialization succeeds, so a
				// failure keeps the previous set. FileShare.Read lets other readers open the file
				// at the same time.
				fileStream = new System.IO.FileStream(i18nMappingFile, System.IO.FileMode.Open,
					System.IO.FileAccess.Read, System.IO.FileShare.Read);

				_mappings = i18nMappings.DeserializeXml(fileStream);
			}
			finally
			{
				// The null check covers the case where the FileStream constructor itself threw and
				// nothing was opened.
				if (fileStream != null)
				{
					fileStream.Dispose();
				}
			}
		}

		/// <summary>
		/// Changes the language of a form using i18n mapping.
		/// </summary>
		/// <param name="form">The form to change the language of.</param>
		public void i18nForm(Form form)
		{
			// Lookup is by Form.Name, not by form type; a form with no entry is returned
			// untouched.
			i18nFormMappings formMappings = _mappings[form.Name];
			if (formMappings == null)
				return;

			foreach (i18nControlMappings controlMappings in formMappings.ControlCollection)
			{
				// "$this" is the designer name for the root component, so it refers to the form
				// itself and is not searched for in Controls.
				if (controlMappings.Name == "$this")
				{
					i18nControl(controlMappings, form);
				}
				else
				{
					// Passing true searches nested containers as well; when several controls share
					// the name, each one is translated.
					Control[] controls = form.Controls.Find(controlMappings.Name, true);
					foreach (Control control in controls)
					{
						// Matching uses the exact full type name, so a subclass of one of these
						// Infragistics types matches no case and is skipped, as is any other type.
						switch (control.GetType().FullName)
						{
							case "Infragistics.Win.Misc.UltraLabel":
							case "Infragistics.Win.Misc.UltraButton":
							case "Infragistics.Win.Misc.UltraDropDownButton":
							case "Infragistics.Win.Misc.UltraGroupBox":
							case "Infragistics.Win.Misc.UltraExpandableGroupBox":
							case "Infragistics.Win.UltraWinEditors.UltraCheckEditor":
								// These six types only need Control.Text, so they share the
								// generic overload.
								i18nControl(controlMappings, control);
								break;
							case "Infragistics.Win.UltraWinEditors.UltraOptionSet":
								i18nControl(controlMappings, (UltraOptionSet)control);
								break;
							case "Infragistics.Win.UltraWinListView.UltraListView":
								i18nControl(controlMappings, (UltraListView)control);
								break;
							case "Infragistics.Win.UltraWinTabControl.UltraTabControl":
								i18nControl(controlMappings, (UltraTabControl)control);
								break;
							case "Infragistics.Win.UltraWinExplorerBar.UltraExplorerBar":
								i18nControl(controlMappings, (UltraExplorerBar)control);
								break;
							case "Infragistics.Win.UltraWinGrid.UltraGrid":
								i18nControl(controlMappings, (UltraGrid)control);
								break;
						}
					}
					// Components such as toolbar and dock managers are not in Controls, so Find
					// returns nothing for them. They are reached only if the form implements
					// Ii18nizableForm and returns them by name.
					if (controls.Length == 0)
					{
						Ii18nizableForm i18nForm = form as Ii18nizableForm;
						if (i18nForm != null)
						{
							Object component = i18nForm.GetComponent(controlMappings.Name);
							if (component != null)
							{
								switch (component.GetType().FullName)
								{
									case "Infragistics.Win.UltraWinToolbars.UltraToolbarsManager":
										i18nControl(controlMappings, (UltraToolbarsManager)component);
										break;
									case "Infragistics.Win.UltraWinDock.UltraDockManager":
										i18nControl(controlMappings, (UltraDockManager)component);
										break;
								}
							}
						}
					}
				}
			}
		}

		#endregion Public Instance Methods

		#region Private Instance Methods

		/// <summary>
		/// Internationalizes a form.
		/// </summary>
		/// <param name="controlMappings"></param>
		/// <param name="control"></param>
		private void i18nControl(i18nControlMappings controlMappings, Form control)
		{
			// Only entries with an empty ElementType, an empty ElementIndex and Property "Text"
			// apply, and each sets the caption. If several entries match, the last one that
			// resolves to a string wins.
			String languageString = null;

			foreach (i18nElementMapping elementMapping in controlMappings.ElementCollection)
			{
				if (String.IsNullOrEmpty(elementMapping.ElementType) &&
					String.IsNullOrEmpty(elementMapping.ElementIndex) &&
					elementMapping.Property == "Text")
				{
					languageString = GetResourceString(elementMapping.Value);
					if (languageString != null)
					{
						control.Text = languageString;
					}
				}
			}
		}

		/// <summary>
		/// Internationalizes a generic control.
		/// </summary>
		/// <param name="controlMappings"></param>
		/// <param name="control"></param>
		private void i18nControl(i18nControlMappings controlMappings, Control control)
		{
			// The rule is the same as for the form overload: only untyped, unindexed "Text"
			// entries set Control.Text, and all other entries are ignored.
			String languageString = null;

			foreach (i18nElementMapping elementMapping in controlMappings.ElementCollection)
			{
				if (String.IsNullOrEmpty(elementMapping.ElementType) &&
					String.IsNullOrEmpty(elementMapping.ElementIndex) &&
					elementMapping.Property == "Text")
				{
					languageString = GetResourceString(elementMapping.Value);
					if (languageString != null)
					{
						control.Text = languageString;
					}
				}
			}
		}

		/// <summary>
		/// Internationalizes an UltraOptionSet.
		/// </summary>
		/// <param name="controlMappings"></param>
		/// <param name="control"></param>
		private void i18nControl(i18nControlMappings controlMappings, UltraOptionSet control)
		{
			// ElementIndex is a zero-based position here. For example, "2" on a set of three items
			// sets the third item's DisplayText, while "3", "-1" or a non-number are skipped.
			Int32 itemIndex = 0;
			String languageString = null;

			// BeginUpdate holds repainting until every entry has been applied, and EndUpdate
			// releases it once at the end.
			control.BeginUpdate();
			foreach (i18nElementMapping elementMapping in controlMappings.ElementCollection)
			{
				if (elementMapping.ElementType == "Item")
				{
					if (Int32.TryParse(elementMapping.ElementIndex, out itemIndex))
					{
						if (itemIndex >= 0 && itemIndex < control.Items.Count)
						{
							if (elementMapping.Property == "Text")
							{
								languageString = GetResourceString(elementMapping.Value);
								if (languageString != null)
								{
									control.Items[itemIndex].DisplayText = languageString;
								}
							}
						}
					}
				}
			}
			control.EndUpdate();
		}

		/// <summary>
		/// Internationalizes an UltraListView.
		/// </summary>
		/// <param name="controlMappings"></param>
		/// <param name="control"></param>
		private void i18nControl(i18nControlMappings controlMappings, UltraListView control)
		{
			String languageString = null;

			control.BeginUpdate();
			foreach (i18nElementMapping elementMapping in controlMappings.ElementCollection)
			{
				if (elementMapping.ElementType == "Item")
				{
					// For this control, type "Item" names a column by key; the key may match
					// either a sub-item column or the main column.
					if (control.SubItemColumns.Exists(elementMapping.ElementIndex) ||
							control.MainColumn.Key == elementMapping.ElementIndex)
					{
						if (elementMapping.Property == "Text")
						{
							languageString = GetResourceString(elementMapping.Value);
							if (languageString != null)
							{
								// Sub-item columns are checked first, so a key that matches both
								// changes only the sub-item column.
								if (control.SubItemColumns.Exists(elementMapping.ElementIndex))
									control.SubItemColumns[elementMapping.ElementIndex].Text = languageString;
								else if (control.MainColumn.Key == elementMapping.ElementIndex)
									control.MainColumn.Text = languageString;
							}
						}
					}
				}
			}
			control.EndUpdate();
		}

		/// <summary>
		/// Internationalizes the UltraExplorerBar.
		/// </summary>
		/// <param name="controlMappings"></param>
		/// <param name="control"></param>
		private void i18nControl(i18nControlMappings controlMappings, UltraExplorerBar control)
		{
			String[] elementIndexes;
			String languageString = null;

			control.BeginUpdate();
			foreach (i18nElementMapping elementMapping in controlMappings.ElementCollection)
			{
				// "Group" entries use a plain group key. "Item" entries use "groupKey\itemKey".
				// Any other type is ignored.
				switch (elementMapping.ElementType)
				{
					case "Group":
						if (control.Groups.Exists(elementMapping.ElementIndex))
						{
							switch (elementMapping.Property)
							{
								case "Text":
									languageString = GetResourceString(elementMapping.Value);
									if (languageString != null)
									{
										control.Groups[elementMapping.ElementIndex].Text = languageString;
									}
									break;
								case "TooltipText":
									languageString = GetResourceString(elementMapping.Value);
									if (languageString != null)
									{
										control.Groups[elementMapping.ElementIndex].ToolTipText = languageString;
									}
									break;
								case "CollapsedText":
									languageString = GetResourceString(elementMapping.Value);
									if (languageString != null)
									{
										// "CollapsedText" sets the text shown in the navigation
										// pane's collapsed group area, not the group's caption.
										control.Groups[elementMapping.ElementIndex].Settings.NavigationPaneCollapsedGroupAreaText = languageString;
									}
									break;
							}
						}
						break;
					case "Item":
						// For example, "Reports\Open" splits into "Reports" and "Open". A value
						// with no backslash yields one part and is skipped, and any parts beyond
						// the second are ignored.
						elementIndexes = GetElementIndexes(elementMapping.ElementIndex);
						// The Exists checks run before the indexers so an unknown group or item
						// key skips the entry.
						if (elementIndexes.Length >= 2 && control.Groups.Exists(elementIndexes[0]) &&
								control.Groups[elementIndexes[0]].Items.Exists(elementIndexes[1]))
						{
							switch (elementMapping.Property)
							{
								case "Text":
									languageString = GetResourceString(elementMapping.Value);
									if (languageString != null)
									{
										control.Groups[elementIndexes[0]].Items[elementIndexes[1]].Text = languageString;
									}
									break;
								case "TooltipText":
									languageString = GetResourceString(elementMapping.Value);
									if (languageString != null)
									{
										control.Groups[elementIndexes[0]].Items[elementIndexes[1]].ToolTipText = languageString;
									}
									break;
							}
						}
						break;
				}
			}
			control.EndUpdate();
		}

		/// <summary>
		/// Internationalizes an UltraGrid.
		/// </summary>
		/// <param name="controlMappings"></param>
		/// <param name="control"></param>
		private void i18nControl(i18nControlMappings controlMappings, UltraGrid control)
		{
			String[] elementIndexes;
			String languageString = null;

			control.BeginUpdate();
			foreach (i18nElementMapping elementMapping in controlMappings.ElementCollection)
			{
				// "GroupByBox" ignores ElementIndex and sets only the prompt. "ColumnHeader" uses
				// "bandKey\columnKey" and sets only the header caption.
				switch (elementMapping.ElementType)
				{
					case "GroupByBox":
						if (elementMapping.Property == "Prompt")
						{
							languageString = GetResourceString(elementMapping.Value);
							if (languageString != null)
							{
								control.DisplayLayout.GroupByBox.Prompt = languageString;
							}
						}
						break;
					case "ColumnHeader":
						elementIndexes = GetElementIndexes(elementMapping.ElementIndex);
						if (elementIndexes.Length >= 2 && control.DisplayLayout.Bands.Exists(elementIndexes[0]) &&
								control.DisplayLayout.Bands[elementIndexes[0]].Columns.Exists(elementIndexes[1]))
						{
							if (elementMapping.Property == "Caption")
							{
								languageString = GetResourceString(elementMapping.Value);
								if (languageString != null)
								{
									control.DisplayLayout.Bands[elementIndexes[0]].Columns[elementIndexes[1]].Header.Caption = languageString;
								}
							}
						}
						break;
				}
			}
			control.EndUpdate();
		}

		/// <summary>
		/// Internationalizes an UltraTabControl.
		/// </summary>
		/// <param name="controlMappings"></param>
		/// <param name="control"></param>
		private void i18nControl(i18nControlMappings controlMappings, UltraTabControl control)
		{
			String languageString = null;

			control.BeginUpdate();
			foreach (i18nElementMapping elementMapping in controlMappings.ElementCollection)
			{
				// ElementIndex is the tab key; entries for missing tabs or for other properties
				// are ignored.
				if (elementMapping.ElementType == "Tab" && control.Tabs.Exists(elementMapping.ElementIndex))
				{
					if (elementMapping.Property == "Text")
					{
						languageString = GetResourceString(elementMapping.Value);
						if (languageString != null)
						{
							control.Tabs[elementMapping.ElementIndex].Text = languageString;
						}
					}
				}
			}
			control.EndUpdate();
		}

		/// <summary>
		/// Internationalizes an UltraToolbarsManager.
		/// </summary>
		/// <param name="controlMappings"></param>
		/// <param name="control"></param>
		private void i18nControl(i18nControlMappings controlMappings, UltraToolbarsManager control)
		{
			String[] elementIndexes;
			String languageString = null;
			PopupGalleryTool galleryTool = null;

			// In this loop, continue and break both end handling of the current entry: continue
			// leaves the switch and starts the next iteration.
			control.BeginUpdate();
			foreach (i18nElementMapping elementMapping in controlMappings.ElementCollection)
			{
				switch (elementMapping.ElementType)
				{
					case "Tab":
						// "Tab" names a ribbon tab by key, while "Group" needs "tabKey\groupKey"
						// with both keys present.
						if (!control.Ribbon.Tabs.Exists(elementMapping.ElementIndex))
							continue;
						if (elementMapping.Property == "Caption")
						{
							languageString = GetResourceString(elementMapping.Value);
							if (languageString != null)
							{
								control.Ribbon.Tabs[elementMapping.ElementIndex].Caption = languageString;
							}
						}
						break;
					case "Group":
						elementIndexes = GetElementIndexes(elementMapping.ElementIndex);
						if (elementIndexes.Length < 2)
							continue;
						if (!control.Ribbon.Tabs.Exists(elementIndexes[0]) ||
								!control.Ribbon.Tabs[elementIndexes[0]].Groups.Exists(elementIndexes[1]))
							continue;
						if (elementMapping.Property == "Caption")
						{
							languageString = GetResourceString(elementMapping.Value);
							if (languageString != null)
							{
								control.Ribbon.Tabs[elementIndexes[0]].Groups[elementIndexes[1]].Caption = languageString;
							}
						}
						break;
					case "ContextualTabGroup":
						if (!control.Ribbon.ContextualTabGroups.Exists(elementMapping.ElementIndex))
							continue;
						if (elementMapping.Property == "Caption")
						{
							languageString = GetResourceString(elementMapping.Value);
							if (languageString != null)
							{
								control.Ribbon.ContextualTabGroups[elementMapping.ElementIndex].Caption = languageString;
							}
						}
						break;
					case "Tool":
						// Tools are looked up in the manager's own Tools collection. Writing
						// through SharedProps changes every instance of that tool, wherever it
						// appears.
						if (!control.Tools.Exists(elementMapping.ElementIndex))
							continue;
						switch (elementMapping.Property)
						{
							case "Caption":
								languageString = GetResourceString(elementMapping.Value);
								if (languageString != null)
								{
									control.Tools[elementMapping.ElementIndex].SharedProps.Caption = languageString;
								}
								break;
							case "DescriptionOnMenu":
								languageString = GetResourceString(elementMapping.Value);
								if (languageString != null)
								{
									control.Tools[elementMapping.ElementIndex].SharedProps.DescriptionOnMenu = languageString;
								}
								break;
							case "TooltipText":
								languageString = GetResourceString(elementMapping.Value);
								if (languageString != null)
								{
									control.Tools[elementMapping.ElementIndex].SharedProps.ToolTipText = languageString;
								}
								break;
							case "TooltipTextFormatted":
								languageString = GetResourceString(elementMapping.Value);
								if (languageString != null)
								{
									control.Tools[elementMapping.ElementIndex].SharedProps.ToolTipTextFormatted = languageString;
								}
								break;
							case "TooltipTitle":
								languageString = GetResourceString(elementMapping.Value);
								if (languageString != null)
								{
									control.Tools[elementMapping.ElementIndex].SharedProps.ToolTipTitle = languageString;
								}
								break;
						}
						break;
					case "GalleryToolItem":
						// The first part must name a root tool that is a PopupGalleryTool, and the
						// second part must name an item in that gallery.
						elementIndexes = GetElementIndexes(elementMapping.ElementIndex);
						if (elementIndexes.Length < 2)
							continue;
						if (!control.Tools.Exists(elementIndexes[0]))
							continue;
						galleryTool = control.Tools[elementIndexes[0]] as PopupGalleryTool;
						// Skips this entry when the tool is not a gallery tool, and goes on to
						// the next entry.
						if (galleryTool == null)
							continue;
						if (!galleryTool.Items.Exists(elementIndexes[1]))
							continue;
						switch (elementMapping.Property)
						{
							case "Title":
								languageString = GetResourceString(elementMapping.Value);
								if (languageString != null)
								{
									galleryTool.Items[elementIndexes[1]].Title = languageString;
								}
								break;
							case "Description":
								languageString = GetResourceString(elementMapping.Value);
								if (languageString != null)
								{
									galleryTool.Items[elementIndexes[1]].Description = languageString;
								}
								break;
							case "TooltipText":
								languageString = GetResourceString(elementMapping.Value);
								if (languageString != null)
								{
									galleryTool.Items[elementIndexes[1]].ToolTipText = languageString;
								}
								break;
							case "TooltipTextFormatted":
								languageString = GetResourceString(elementMapping.Value);
								if (languageString != null)
								{
									galleryTool.Items[elementIndexes[1]].ToolTipTextFormatted = languageString;
								}
								break;
							case "TooltipTitle":
								languageString = GetResourceString(elementMapping.Value);
								if (languageString != null)
								{
									galleryTool.Items[elementIndexes[1]].ToolTipTitle = languageString;
								}
								break;
						}
						break;
					case "GalleryToolItemGroup":
						// This works like GalleryToolItem, but the second part names a gallery
						// group, and only its Text is set.
						elementIndexes = GetElementIndexes(elementMapping.ElementIndex);
						if (elementIndexes.Length < 2)
							continue;
						if (!control.Tools.Exists(elementIndexes[0]))
							continue;
						galleryTool = control.Tools[elementIndexes[0]] as PopupGalleryTool;
						if (galleryTool == null)
							continue;
						if (!galleryTool.Groups.Exists(elementIndexes[1]))
							continue;
						if (elementMapping.Property == "Text")
						{
							languageString = GetResourceString(elementMapping.Value);
							if (languageString != null)
							{
								galleryTool.Groups[elementIndexes[1]].Text = languageString;
							}
						}
						break;
				}
			}
			control.EndUpdate();
		}

		/// <summary>
		/// Internationalizes an UltraDockManager.
		/// </summary>
		/// <param name="controlMappings"></param>
		/// <param name="control"></param>
		private void i18nControl(i18nControlMappings controlMappings, UltraDockManager control)
		{
			String languageString = null;

			control.BeginUpdate();
			foreach (i18nElementMapping elementMapping in controlMappings.ElementCollection)
			{
				// ElementIndex is the control pane key; only "Text" is applied.
				if (elementMapping.ElementType == "ControlPane" && control.ControlPanes.Exists(elementMapping.ElementIndex))
				{
					if (elementMapping.Property == "Text")
					{
						languageString = GetResourceString(elementMapping.Value);
						if (languageString != null)
						{
							control.ControlPanes[elementMapping.ElementIndex].Text = languageString;
						}
					}
				}
			}
			control.EndUpdate();
		}

		/// <summary>
		/// Returns <see cref="i18nControlMappings"/> element indexes.
		/// </summary>
		/// <param name="elementIndex"></param>
		/// <returns></returns>
		private String[] GetElementIndexes(String elementIndex)
		{
			// The split uses a single backslash, and StringSplitOptions.None keeps empty parts.
			// For example, "Tab\" gives "Tab" and an empty second key, which then fails the
			// callers' Exists checks.
			return elementIndex.Split(new String[] { "\\" }, StringSplitOptions.None);
		}

		/// <summary>
		/// Gets the resource string.
		/// </summary>
		/// <param name="resourceID"></param>
		/// <returns></returns>
		private String GetResourceString(String resourceID)
		{
			// With no resource manager set, every mapping entry resolves to nothing.
			if (this._resourceManager == null)
				return null;

			try
			{
				// GetString resolves the key for the current UI culture and returns null for an
				// unknown key. Any exception, such as one from a null key or a missing resource
				// set, is also turned into null, so a bad entry only leaves that text unchanged.
				return this._resourceManager.GetString(resourceID);
			}
			catch
			{
				return null;
			}
		}

		#endregion Private Instance Methods
	}
}
