/*
 * Shows a ReportPrintDocument in a print-preview window with a page-thumbnail strip, a ribbon and
 * a page-count status bar. Ribbon clicks arrive through two handlers: ToolClick covers printing,
 * zoom, paging and the page-setup dialog, and GalleryToolItemClick covers margins, orientation and
 * paper size. Each layout change writes to the document, calls BuildReport, then InvalidatePreview
 * so the preview regenerates. The PrintDocument property has to be set before the form loads,
 * because Load binds it to the preview control. Window location and size, thumbnail width and the
 * ribbon-minimized flag are restored on Load and saved on FormClosed through one
 * PersistentFormState.
 */
using System;
using System.ComponentModel;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Printing;
using System.Windows.Forms;
using Infragistics.Shared;
using Infragistics.Win;
using Infragistics.Win.Printing;
using Infragistics.Win.UltraWinToolbars;
using Infragistics.Win.UltraWinStatusBar;
using Infragistics.Documents.Reports.Report;
using Protractor.Common.Toolkit.Windows;
using Protractor.Client.ReportManager.i18n;
using Protractor.Client.ReportManager.Properties;

namespace Protractor.Client.ReportManager.Print
{
	/// <summary>
	/// Implements Ii18nizableForm so the UI culture can be switched while the form is open, and
	/// GetComponent exposes the ribbon manager by name to outside callers.
	/// </summary>
	public class PrintPreviewForm : System.Windows.Forms.Form, Ii18nizableForm
	{
		// i18n - this has been added by i18nHelper tool.
		private PersistentFormState _persistentFormState;
		/// <summary>
		/// The document that is previewed, printed and re-laid out; handlers dereference it without
		/// a null check, so it must be assigned before Load.
		/// </summary>
		private ReportPrintDocument _printDocument;
		// end i18n

		private Infragistics.Win.UltraWinToolbars.UltraToolbarsManager toolbarPrintPreview;
		private System.Windows.Forms.Panel PrintPreviewForm_Fill_Panel;
		private Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea _PrintPreviewForm_Toolbars_Dock_Area_Left;
		private Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea _PrintPreviewForm_Toolbars_Dock_Area_Right;
		private Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea _PrintPreviewForm_Toolbars_Dock_Area_Top;
		private Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea _PrintPreviewForm_Toolbars_Dock_Area_Bottom;
		/// <summary>
		/// Docked left beside the splitter and linked to controlPrintPreview in
		/// InitializeComponent; its width is one of the persisted settings.
		/// </summary>
		private Infragistics.Win.Printing.UltraPrintPreviewThumbnail thumbnailPrintPreview;
		private Infragistics.Win.Printing.UltraPrintPreviewControl controlPrintPreview;
		private System.Windows.Forms.Splitter splitterPrintPreview;
		/// <summary>
		/// Reused on every Print click; the designer enables the current-page and some-pages ranges
		/// and disables print-to-file.
		/// </summary>
		private System.Windows.Forms.PrintDialog printDialog;
		/// <summary>
		/// Holds the "page X of Y" text written by DisplayStatus.
		/// </summary>
		private Infragistics.Win.UltraWinStatusBar.UltraStatusBar statusPrintPreview;
		/// <summary>
		/// Required designer variable.
		/// </summary>
		private System.ComponentModel.IContainer components;


		/// <summary>
		/// InitializeComponent must run before i18nHelper so there are controls to translate; the
		/// saved window state is only applied later, in Load.
		/// </summary>
		public PrintPreviewForm() 
		{
			//
			// Required for Windows Form Designer support
			//
			InitializeComponent();
			// i18n - this has been added by i18nHelper tool.
			i18nHelper.i18nForm(this);
			// The settings key scopes where location, size, thumbnail width and ribbon state are
			// read and written.
			_persistentFormState = new PersistentFormState(this,Protractor.Client.ReportManager.Properties.Settings.Default.PersistentFormStateRegistryKey);
			// end i18n
		}

		/// <summary>
		/// Returns the component with the specified name.
		/// </summary>
		/// <param name="name">The name of the component to be returned.</param>
		/// <returns>Returns an object specifying the component.</returns>
		public object GetComponent(string name)
		{
			// Only this one name resolves; any other name, including null, yields null.
			if(name=="toolbarPrintPreview")
				return this.toolbarPrintPreview;
			return null;
		}

		/// <summary>
		/// Update the form controls with resources for the specified culture.
		/// </summary>
		/// <param name="cultureInfo">The culture to use when choosing resources.</param>
		/// <remarks>
		/// When writing resources, base resource files must have a special format flag in the <b> ..\i18n\Verbs.cs.txt</b> file:<p>
		/// 
		/// [resource:Form|Label.i18nHelperFormatApply()] -- no line beak between format flag and resource string value.
		/// StringValue.
		/// 
		/// The format flag is used to locate and parse resoureces as well as layout the result within the parents bounds.<p>
		/// 
		/// NOTE: To create a new line between resource strings use:
		/// 
		/// [resource:Form.Label.i18nHelperFormatApply()]
		/// Behind the sign was a...&#xA;...plane propeller.<p>
		/// 
		/// NOTE 1: Base resource file name must be in the form: Resources.verb.resx (e.g. Resources.Close.resx) and 
		/// be located alongside Verbs.cs.txt.
		/// </remarks>
		public void ChangeFormi18n(System.Globalization.CultureInfo cultureInfo)
		{
			// Called off the UI thread, the call is marshalled with Invoke, which waits for
			// completion, and the early return keeps the body from also running on the calling
			// thread.
			if(this.InvokeRequired)
			{
				this.Invoke(new ChangeFormi18nDelegate(ChangeFormi18n),
					new object[] {cultureInfo});
				return;
			}

			// A neutral culture (language only) updates just the UI culture below, leaving number
			// and date formatting on the thread's current specific culture.
			if(System.Threading.Thread.CurrentThread.CurrentCulture.Name != cultureInfo.Name)
				if(!cultureInfo.IsNeutralCulture)
					System.Threading.Thread.CurrentThread.CurrentCulture = cultureInfo;

			if(System.Threading.Thread.CurrentThread.CurrentUICulture.Name != cultureInfo.Name)
				System.Threading.Thread.CurrentThread.CurrentUICulture = cultureInfo;

			// Re-applies translated captions under the new UI culture.
			i18nHelper.i18nForm(this);

			// [begin] workaround: translation causes the selected ribbon tab to be lost
			RibbonTab selectedTab = this.toolbarPrintPreview.Ribbon.SelectedTab;
			this.toolbarPrintPreview.RefreshMerge();
			// Puts back the tab captured before RefreshMerge so the user stays on the same ribbon
			// tab.
			this.toolbarPrintPreview.Ribbon.SelectedTab = selectedTab;
			// [end] workaround
			this.DisplayStatus();
		}
		#region Public properties
		/// <summary>
		/// Only InitializeUI hands this document to the preview control, so assigning a new one
		/// after Load does not change what is shown.
		/// </summary>
		public ReportPrintDocument PrintDocument
		{
			get { return _printDocument; }
			set { _printDocument = value; }
		}
		#endregion

		#region Event Handlers
		/// <summary>
		/// State is restored before InitializeUI so the saved thumbnail width and ribbon state are
		/// in place when the document is bound and the first preview starts.
		/// </summary>
		private void PrintPreviewForm_Load(object sender, System.EventArgs e)
		{
			// Note: this setting gets reset after the first preview has been
			// generated in response to a call to the PreviewGenerated event.
			// Therefore, we will handle clearing it in the PreviewGenerated
			// event too.
			//
			this.UseWaitCursor = true;

			this.RestoreFormState();
			this.InitializeUI();
		}

		/// <summary>
		/// Runs after Close, including the ribbon's Close button, so the window geometry is stored
		/// on every close.
		/// </summary>
		private void PrintPreviewForm_FormClosed(object sender, System.Windows.Forms.FormClosedEventArgs e)
		{
			this.SaveFormState();
		}

		/// <summary>
		/// PreviewGenerated fires for later regenerations as well; the gallery handlers set
		/// UseWaitCursor to true before rebuilding, and this handler is what clears it once the new
		/// preview is ready.
		/// </summary>
		private void controlPrintPreview_PreviewGenerated(object sender, System.EventArgs e)
		{
			// This is the first time the preview was generated. We know this
			// because we set the WaitCursor property in our form's Load event
			// handler.
			//
			this.UseWaitCursor = false;
		}

		/// <summary>
		/// Removes the minimize-ribbon and quick-access-toolbar-position entries from the ribbon's
		/// context list.
		/// </summary>
		private void toolbarPrintPreview_BeforeToolbarListDropdown(object sender, Infragistics.Win.UltraWinToolbars.BeforeToolbarListDropdownEventArgs e)
		{
			e.ShowMinimizeRibbonMenuItem = false;
			e.ShowQuickAccessToolbarPositionMenuItem = false;
		}

		/// <summary>
		/// Keeps the status bar's page number in step with paging, zooming and scrolling.
		/// </summary>
		private void controlPrintPreview_CurrentPageChanged(object sender, System.EventArgs e)
		{
			this.DisplayStatus();
		}

		private void toolbarPrintPreview_ToolClick(object sender, Infragistics.Win.UltraWinToolbars.ToolClickEventArgs e)
		{
			// Two task options are exposed through the same tool instance (i.e -
			// a zoom-related action and the various zoom levels dropdown-provided
			// options. If this is a dropdown item, and if we have a double value
			// in the tool's tag, then we have the information we need to zoom.
			//
			if(e.Tool.Key.StartsWith("Zoom-") && e.Tool.SharedProps.Tag is double)
			{
				// Switches to Custom mode so the factor from the tag is used instead of a fit
				// mode; the "Zoom-125" tool carries 1.25.
				this.controlPrintPreview.Settings.ZoomMode = ZoomMode.Custom;
				this.controlPrintPreview.Settings.Zoom = Convert.ToDouble(e.Tool.SharedProps.Tag);
				return;
			}

			// The other tool instances behave as expected, and the actions
			// performed by each can be obtained simply by looking at the tool's
			// Key, which mirrors its caption text in this particular sample
			// implementation.
			//
			switch(e.Tool.Key)
			{
				#region Print
				case "Print":
					// Every print operation will, by default, use a selected
					// range from 1 to the document's page count. In this sample
					// implementation, we will create a simple new PrintDialog
					// box and default to printing the current page if there are
					// multiple pages in the document. The range defaults to
					// printing all pages, which is how the document is set up
					// anyway. Changes to the print range will only be applied
					// to the next printing instance.
					//
					// We will also mock up the PrintDialog's Document property
					// with an instance of the PrintDocument that was passed in,
					// and we will apply any settings we made to the Document
					// directly to the dialog so as to maintain the state in
					// smooth, continuous fashion from the PrintPreview through
					// the native PrintDialog.
					//
					this.printDialog.Document = this.PrintDocument;

					// Cancelling the dialog leaves the document and preview as they were.
					if(this.printDialog.ShowDialog() ==	DialogResult.OK)
					{
						// Any exception from building or printing ends in the error box; the
						// WaitCursor block is disposed first, so the cursor is restored before the
						// message appears.
						try
						{
							using(new WaitCursor(this))
							{
								// If the print dialog is configured to only print
								// the current page, then we will set that parameter
								// in the Document before firing off the Print
								// command. This does not apply to already-formatted
								// documents, so here we will handle updating a
								// ReportPrintDocument too.
								//
								if(this.printDialog.PrinterSettings.PrintRange == System.Drawing.Printing.PrintRange.CurrentPage)
									this.PrintDocument.CurrentPage = this.controlPrintPreview.CurrentPage;

								// Note: this step is not necessary since the original document object is set
								// as the preview document using the .Document property.
                                //
								this.PrintDocument.BuildReport();

								// Print the preview.
								//
								this.PrintDocument.Print();

								// Restore the print range for the next preview button click. This should be
								// the default setting for the document anyway. Note that we may have altered
								// the DefaultPageSettings property of the document (namely, the Margins property)
								// even though the PrinterSettings should have been restored by the
								// InitializeFromPrinterSettings method. Therefore, we will refresh the
								// preview completely by invalidating the CachedPreview.
								//
								this.PrintDocument.PrinterSettings.PrintRange = System.Drawing.Printing.PrintRange.AllPages;
								this.controlPrintPreview.InvalidatePreview();
							}
						}
						catch
						{
							ModalMessageBox.Show( this,
								Messages.Error_While_Printing_Report,
								Messages.Print,
								MessageBoxButtons.OK,
								MessageBoxIcon.Error );
						}
					}
					break;
				#endregion
				#region Page Setup
				// The Page Setup group's dialog launcher and the Custom Margins button inside the
				// margins gallery both open the same dialog.
				case "Page Setup":
				case "Custom Margins":
					this.CustomMargins();
					break;
				#endregion
				#region Zoom
				case "Zoom In":
					this.controlPrintPreview.PerformAction(UltraPrintPreviewControlAction.ZoomIn);
					break;
				case "Zoom Out":
					this.controlPrintPreview.PerformAction(UltraPrintPreviewControlAction.ZoomOut);
					break;
				// Columns goes back to 0, the value Page Width also uses, replacing the 1 or 2 set
				// by One Page or Two Pages.
				case "Zoom 100":
					this.controlPrintPreview.Settings.Columns = 0;
					this.controlPrintPreview.Settings.ZoomMode = ZoomMode.Custom;
					this.controlPrintPreview.Settings.Zoom = 1.0;
					break;
				// WholePage fits the page to the view; Columns decides whether one or two pages
				// sit side by side.
				case "Zoom One Page":
					this.controlPrintPreview.Settings.Columns = 1;
					this.controlPrintPreview.Settings.ZoomMode = ZoomMode.WholePage;
					break;
				case "Zoom Two Pages":
					this.controlPrintPreview.Settings.Columns = 2;
					this.controlPrintPreview.Settings.ZoomMode = ZoomMode.WholePage;
					break;
				case "Zoom Page Width":
					this.controlPrintPreview.Settings.Columns = 0;
					this.controlPrintPreview.Settings.ZoomMode = ZoomMode.PageWidth;
					break;
				#endregion
				#region Preview
				case "Next Page":
					this.controlPrintPreview.PerformAction(UltraPrintPreviewControlAction.NextPage);
					break;
				case "Previous Page":
					this.controlPrintPreview.PerformAction(UltraPrintPreviewControlAction.PreviousPage);
					break;
				// Checked is taken as the state to apply: checked gives Rows 0 (continuous),
				// unchecked gives a single row; InitializeUI starts in the checked, Rows 0 state.
				case "Continuous":
					if(((StateButtonTool)e.Tool).Checked)
						this.controlPrintPreview.Settings.Rows = 0;
					else
						this.controlPrintPreview.Settings.Rows = 1;
					break;
				// Closing raises FormClosed, which saves the form state.
				case "Close":
					this.Close();
					break;
				#endregion
				// Keys with no case, such as the "Zoom Levels" popup menu itself, do nothing.
				default:
					break;
			}
		}

		/// <summary>
		/// Occurs when a GalleryToolItem is clicked.
		/// </summary>
		/// <param name="sender">The object that sent the event.</param>
		/// <param name="e">Event arguments.</param>
		private void toolbarPrintPreview_GalleryToolItemClick( object sender, Infragistics.Win.UltraWinToolbars.GalleryToolItemEventArgs e )
		{
			switch ( e.GalleryTool.Key )
			{
				#region Page Margins
				// Items are built by CreatePageMarginsItem with a PageMargins tag; a clicked item
				// without one, such as the Custom Margins button, returns before anything changes.
				case "Page Margins":
				{
					// Apply the margins when an item in the page margins gallery is clicked.
					//
					PageMargins pageMargins = e.Item.Tag as PageMargins;
					
					if ( pageMargins == null ) return;

					this.UseWaitCursor = true;
					// Values are divided by 72 and scaled by 100 to give hundredths of an inch,
					// the unit of Margins; 72 becomes 100 (one inch), and 50 gives 69.44,
					// truncated to 69.
					this.PrintDocument.DefaultPageSettings.Margins = new System.Drawing.Printing.Margins( (int)( pageMargins.Left / 72.0f * 100 ),
						(int)( pageMargins.Right / 72.0f * 100 ),
						(int)( pageMargins.Top / 72.0f * 100 ),
						(int)( pageMargins.Bottom / 72.0f * 100 ) );
					this.PrintDocument.BuildReport();	
					this.controlPrintPreview.InvalidatePreview();
					break;
				}
				#endregion
				#region Page Orientation
				case "Page Orientation":
				{
					// Apply the page orientation when an item in the page orientation gallery is clicked.
					//
					switch ( e.Item.Key )
					{
						// Orientation items are matched by the designer keys "Landscape" and
						// "Portrait"; clicking the orientation already in use skips the rebuild
						// and leaves the cursor untouched.
						case "Landscape":
						{
							if ( this.PrintDocument.DefaultPageSettings.Landscape == false )
							{
								this.UseWaitCursor = true;
								this.PrintDocument.DefaultPageSettings.Landscape = true;
								this.PrintDocument.BuildReport();	
								this.controlPrintPreview.InvalidatePreview();								
							}
							break;							
						}
						case "Portrait":
						{
							if ( this.PrintDocument.DefaultPageSettings.Landscape == true )
							{
								this.UseWaitCursor = true;
								this.PrintDocument.DefaultPageSettings.Landscape = false;
								this.PrintDocument.BuildReport();	
								this.controlPrintPreview.InvalidatePreview();								
							}
							break;
						}
						// Any other item key is ignored.
						default:
						{
							break;
						}
					}
					break;
				}
				#endregion
				#region Page Size
				case "Page Sizes":
				{
					// A null tag returns early without setting the wait cursor.
					PageSize pageSize = e.Item.Tag as PageSize;
					
					if ( pageSize == null ) return;

					this.UseWaitCursor = true;
					// Width and height use the same point-to-hundredths scaling as margins: 612 by
					// 792 becomes 850 by 1100, and the gallery item's name is kept as the paper
					// name.
					this.PrintDocument.DefaultPageSettings.PaperSize = new PaperSize( pageSize.Name, 
						(int)( pageSize.Width / 72.0f * 100 ),
						(int)( pageSize.Height / 72.0f * 100 ) );
					this.PrintDocument.BuildReport();	
					this.controlPrintPreview.InvalidatePreview();
					break;
				}
				#endregion
				default:
				{
					break;
				}
			}
		}
		#endregion // Event Handlers

		#region Private methods
		/// <summary>
		/// Only location and size come from the generic restore; the two extra values are read by
		/// key and applied only when they have the expected type.
		/// </summary>
		private void RestoreFormState()
		{
			this._persistentFormState.RestoreFormState( PersistentFormState.Area.Location |
				PersistentFormState.Area.Size );

			// Anything other than a boxed int leaves the designer width of 200, and a width the
			// control rejects is ignored.
			object value = this._persistentFormState.Provider.GetSetting( "ThumbnailWidth", typeof( int ), null );

			if ( value is Int32 )
			{
				try
				{
					this.thumbnailPrintPreview.Width = (Int32)value;
				}
				catch
				{ /* something went wrong...not important */ }
			}

			// A value that is not a bool leaves the ribbon expanded, as designed.
			value = this._persistentFormState.Provider.GetSetting( "RibbonMinimized", typeof( bool ), null );

			if ( value is bool )
			{
				this.toolbarPrintPreview.Ribbon.IsMinimized = (bool)value;
			}
		}

		/// <summary>
		/// The keys written here must stay identical to those RestoreFormState reads.
		/// </summary>
		private void SaveFormState()
		{
			this._persistentFormState.SaveFormState();
			this._persistentFormState.Provider.SetSetting( "ThumbnailWidth", this.thumbnailPrintPreview.Width );
			this._persistentFormState.Provider.SetSetting( "RibbonMinimized", this.toolbarPrintPreview.Ribbon.IsMinimized );
		}

		/// <summary>
		/// Galleries and zoom tools are filled here, at run time, rather than in the designer; the
		/// document is bound last, after the row, column and zoom settings are in place.
		/// </summary>
		private void InitializeUI()
		{
			// Set up page margins.
			this.InitializePageMargins();

			// Set up page sizes.
			this.InitializePageSizes();

			// Set up zoom levels.
			this.InitializeZoomLevels();

			// Toggle continuous page display on initial running of sample form.
			((StateButtonTool)this.toolbarPrintPreview.Tools["Continuous"]).Checked = true;
			// Rows is set along with the button's Checked flag so the display matches the button
			// from the start.
			this.controlPrintPreview.Settings.Rows = 0;

			// Display one page per row and decrease zoom to fit in populate thumbnail preview.
			this.controlPrintPreview.Settings.Columns = 1;
			this.controlPrintPreview.Settings.ZoomMode = ZoomMode.WholePage;

			// Bind the document to the preview control
			this.controlPrintPreview.Document = this.PrintDocument;
		}

		/// <summary>
		/// Adds four margin presets; each item's Tag carries the PageMargins that
		/// GalleryToolItemClick reads back.
		/// </summary>
		private void InitializePageMargins()
		{
			GalleryToolItem item = null;
			PopupGalleryTool marginsGalleryTool = (PopupGalleryTool)this.toolbarPrintPreview.Tools[ "Page Margins" ];

			item = this.CreatePageMarginsItem( PageMargins.Normal, UserInterface.Page_Margin_Normal );
			item.Settings.Appearance.Image = Resources.Page_Margins_32;
			marginsGalleryTool.Items.Add( item );

			item = this.CreatePageMarginsItem( PageMargins.Narrow, UserInterface.Page_Margin_Narrow );
			item.Settings.Appearance.Image = Resources.Page_Margins_Narrow_32;
			marginsGalleryTool.Items.Add( item );

			item = this.CreatePageMarginsItem( PageMargins.Moderate, UserInterface.Page_Margin_Moderate );
			item.Settings.Appearance.Image = Resources.Page_Margin_Moderate_32;
			marginsGalleryTool.Items.Add( item );

			item = this.CreatePageMarginsItem( PageMargins.Wide, UserInterface.Page_Margin_Wide );
			item.Settings.Appearance.Image = Resources.Page_Margin_Wide_32;
			marginsGalleryTool.Items.Add( item );
		}

		/// <summary>
		/// The key is "PageMargins-" plus a fresh GUID in "N" format (32 hex digits), unique per
		/// item; the click handler works from the Tag, not the key.
		/// </summary>
		private GalleryToolItem CreatePageMarginsItem( PageMargins pageMargins, string marginName )
		{
			GalleryToolItem item = null;

			item = new GalleryToolItem( "PageMargins-" + Guid.NewGuid().ToString("N") );
			item.Title = marginName;
			// The localized template receives inches in the order top, bottom, left, right; 72
			// shows as 1.
			item.Description = string.Format( UserInterface.Ribbon_Print_Preview_Page_Margin_Sizes,
				pageMargins.Top/72.0F, pageMargins.Bottom/72.0F, pageMargins.Left/72.0F, pageMargins.Right/72.0F );
			item.Tag = pageMargins;

			return item;			
		}

		/// <summary>
		/// Adds seven paper sizes; sizes without their own icon share Page_Size_Unknown_32.
		/// </summary>
		private void InitializePageSizes()
		{
			GalleryToolItem item = null;
			PopupGalleryTool gallery = (PopupGalleryTool)this.toolbarPrintPreview.Tools[ "Page Sizes" ];

			item = this.CreatePageSizeItem( PageSizes.Letter, UserInterface.Page_Size_Letter );
			item.Settings.Appearance.Image = Resources.Page_Size_Letter_32;
			gallery.Items.Add( item );

			item = this.CreatePageSizeItem( PageSizes.Legal, UserInterface.Page_Size_Legal );
			item.Settings.Appearance.Image = Resources.Page_Size_Legal_32;
			gallery.Items.Add( item );

			item = this.CreatePageSizeItem( PageSizes.A4, UserInterface.Page_Size_A4 );
			item.Settings.Appearance.Image = Resources.Page_Size_A4_32;
			gallery.Items.Add( item );

			item = this.CreatePageSizeItem( PageSizes.Executive, UserInterface.Page_Size_Executive );
			item.Settings.Appearance.Image = Resources.Page_Size_Unknown_32;
			gallery.Items.Add( item );

			item = this.CreatePageSizeItem( PageSizes.A5, UserInterface.Page_Size_A5 );
			item.Settings.Appearance.Image = Resources.Page_Size_Unknown_32;
			gallery.Items.Add( item );

			item = this.CreatePageSizeItem( PageSizes.A3, UserInterface.Page_Size_A3 );
			item.Settings.Appearance.Image = Resources.Page_Size_Unknown_32;
			gallery.Items.Add( item );

			item = this.CreatePageSizeItem( PageSizes.Ledger, UserInterface.Page_Size_Ledger );
			item.Settings.Appearance.Image = Resources.Page_Size_Unknown_32;
			gallery.Items.Add( item );
		}

		private GalleryToolItem CreatePageSizeItem( PageSize pageSize, string pageSizeName )
		{
			// Same GUID key scheme as the margins items; the Tag is what the handler uses.
			GalleryToolItem item = new GalleryToolItem( "PageSize-" + Guid.NewGuid().ToString( "N" ) );
			item.Title = pageSizeName;

			// Do not internationalize!
			item.Description = String.Format( "{0:0.##}\" x {1:0.##}\"", pageSize.Width / 72.0F, pageSize.Height / 72.0F );
			item.Tag = pageSize;

			return item;
		}

		/// <summary>
		/// Each level tool is registered in the manager's root Tools collection first, because the
		/// menu's AddTool takes only the key.
		/// </summary>
		private void InitializeZoomLevels()
		{
			ButtonTool tool = null;
			PopupMenuTool zoomMenu = (PopupMenuTool)this.toolbarPrintPreview.Tools[ "Zoom Levels" ];

			tool = this.CreateZoomLevelTool( 30 );
			this.toolbarPrintPreview.Tools.Add( tool );
			zoomMenu.Tools.AddTool( tool.Key );

			tool = this.CreateZoomLevelTool( 40 );
			this.toolbarPrintPreview.Tools.Add( tool );
			zoomMenu.Tools.AddTool( tool.Key );

			tool = this.CreateZoomLevelTool( 50 );
			this.toolbarPrintPreview.Tools.Add( tool );
			zoomMenu.Tools.AddTool( tool.Key );

			tool = this.CreateZoomLevelTool( 60 );
			this.toolbarPrintPreview.Tools.Add( tool );
			zoomMenu.Tools.AddTool( tool.Key );

			tool = this.CreateZoomLevelTool( 70 );
			this.toolbarPrintPreview.Tools.Add( tool );
			zoomMenu.Tools.AddTool( tool.Key );

			tool = this.CreateZoomLevelTool( 80 );
			this.toolbarPrintPreview.Tools.Add( tool );
			zoomMenu.Tools.AddTool( tool.Key );

			tool = this.CreateZoomLevelTool( 90 );
			this.toolbarPrintPreview.Tools.Add( tool );
			zoomMenu.Tools.AddTool( tool.Key );

			tool = this.CreateZoomLevelTool( 100 );
			this.toolbarPrintPreview.Tools.Add( tool );
			zoomMenu.Tools.AddTool( tool.Key );

			tool = this.CreateZoomLevelTool( 125 );
			this.toolbarPrintPreview.Tools.Add( tool );
			zoomMenu.Tools.AddTool( tool.Key );

			tool = this.CreateZoomLevelTool( 150 );
			this.toolbarPrintPreview.Tools.Add( tool );
			zoomMenu.Tools.AddTool( tool.Key );

			tool = this.CreateZoomLevelTool( 175 );
			this.toolbarPrintPreview.Tools.Add( tool );
			zoomMenu.Tools.AddTool( tool.Key );

			tool = this.CreateZoomLevelTool( 200 );
			this.toolbarPrintPreview.Tools.Add( tool );
			zoomMenu.Tools.AddTool( tool.Key );

			tool = this.CreateZoomLevelTool( 300 );
			this.toolbarPrintPreview.Tools.Add( tool );
			zoomMenu.Tools.AddTool( tool.Key );
		}

		/// <summary>
		/// Level 125 gives key "Zoom-125", tag 1.25 and a percent caption from "p0" in the current
		/// culture; the prefix and the double tag are the two things ToolClick checks.
		/// </summary>
		private ButtonTool CreateZoomLevelTool( int level )
		{
			const string PREFIX = "Zoom-";
			string toolName = PREFIX + level.ToString();
			// The division is done in float and widened, so some levels are not exact: 30 gives
			// 0.30000001192092896.
			double zoom = level / 100.0f;

			ButtonTool tool = new ButtonTool(toolName);
			tool.SharedProps.Caption = zoom.ToString("p0");
			tool.SharedProps.Tag = zoom;

			return tool;
		}

		/// <summary>
		/// The page-setup dialog edits a temporary PrinterConfiguration built from the document;
		/// only after OK are its paper settings and header/footer written back, followed by a
		/// rebuild and refresh.
		/// </summary>
		private void CustomMargins()
		{
			// build a document root config class to enable us to add paper settings

			PrinterConfiguration config = new PrinterConfiguration();

			// we need to get a copy of the header and footer since doing this
			// directly will cause the top reference (on the root) to freak out
			// as the parent was only set one time - the second time (for the margin
			// dialog - the reference to the parent was being lost)
			config.Header = this.PrintDocument.Header.Clone() as PrinterHeaderFooterSetting;
			// Header and footer are clones, so cancelling the dialog leaves the document's own
			// objects untouched.
			config.Footer = this.PrintDocument.Footer.Clone() as PrinterHeaderFooterSetting;

			// single paper source object
			PrinterPaperSource source = new PrinterPaperSource();
			// The dialog starts from the document's current orientation.
			source.Landscape = this.PrintDocument.DefaultPageSettings.Landscape;
			source.PaperSource = "0";
			source.PaperSize = "0";
			// The source's id and the configuration's default are the same string, so the one
			// source added is the default.
			config.PaperSources.PaperSourceCollection.Add(source);
			config.PaperSources.Default = "0";

			// single paper configuration object
			PrinterPaperSetting paper = new PrinterPaperSetting();
			paper.Value = "BlankPaper";
            // Margins go from hundredths of an inch to inches: 100 becomes 1.0 and 75 becomes
            // 0.75.
            paper.MarginLeft = this.PrintDocument.DefaultPageSettings.Margins.Left / 100.0f;
            paper.MarginRight = this.PrintDocument.DefaultPageSettings.Margins.Right / 100.0f;
            paper.MarginTop = this.PrintDocument.DefaultPageSettings.Margins.Top / 100.0f;
            paper.MarginBottom = this.PrintDocument.DefaultPageSettings.Margins.Bottom / 100.0f;
			// The paper setting's value and the source's default are both "BlankPaper", making it
			// the default paper.
			source.PaperSettings.PaperSettingCollection.Add(paper);
			source.PaperSettings.Default = "BlankPaper";

			using(PaperSetupForm paperSetup = new PaperSetupForm())
			{
				// setup the paper configuration object to enable us
                // to set paper source and margins only, though
                // we can enable header\footer if we want to expose this
				// functionality
				paperSetup.PrinterConfiguration = config;
                // Limits the dialog to the margin and header/footer areas.
                paperSetup.EnabledAreas = 
                    PaperSetupForm.PaperSetupArea.PaperMargins | 
                    PaperSetupForm.PaperSetupArea.HeaderFooter;
				paperSetup.InternalPrinter = true;	
				paperSetup.Text = UserInterface.Page_Setup;

				// display the paper setup and cancel out if the user
				// clicks the cancel button
				if(paperSetup.ShowDialog() != DialogResult.OK)
					return;

				// apply the paper settings to the printer
				paper.ApplyPaperSettings(this.PrintDocument.PrinterSettings);

				// set the print document paper settings in line with
				// customer settings
				this.PrintDocument.Header = config.Header;
				// The edited copies become the document's header and footer before the rebuild.
				this.PrintDocument.Footer = config.Footer;

				// re-build the document to reflect the page settings and refresh the preview.
				this.PrintDocument.BuildReport();	
				// Forces the preview to regenerate from the rebuilt report.
				this.controlPrintPreview.InvalidatePreview();
			}
		}

		/// <summary>
		/// Fills the localized template with the current page and the page count, and is re-run
		/// after a culture change.
		/// </summary>
		private void DisplayStatus()
		{
			this.statusPrintPreview.Text = string.Format( UserInterface.Print_Preview_Status_Current_Page,
				this.controlPrintPreview.CurrentPage, this.controlPrintPreview.PageCount );
		}
		#endregion // Private Methods

		#region Dispose
		/// <summary>
		/// components holds the toolbars manager created with it; the docked controls are disposed
		/// by the base Form through its Controls collection.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			if( disposing )
			{
				if (components != null) 
				{
					components.Dispose();
				}
			}
			base.Dispose( disposing );
		}
		#endregion // Dispose

		#region Windows Form Designer generated code
		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
            this.components = new System.ComponentModel.Container();
            Infragistics.Win.UltraWinToolbars.RibbonTab ribbonTab1 = new Infragistics.Win.UltraWinToolbars.RibbonTab("Print Preivew");
            Infragistics.Win.UltraWinToolbars.RibbonGroup ribbonGroup1 = new Infragistics.Win.UltraWinToolbars.RibbonGroup("Print");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool1 = new Infragistics.Win.UltraWinToolbars.ButtonTool("Print");
            Infragistics.Win.UltraWinToolbars.RibbonGroup ribbonGroup2 = new Infragistics.Win.UltraWinToolbars.RibbonGroup("Page Setup");
            Infragistics.Win.UltraWinToolbars.PopupGalleryTool popupGalleryTool1 = new Infragistics.Win.UltraWinToolbars.PopupGalleryTool("Page Margins");
            Infragistics.Win.UltraWinToolbars.PopupGalleryTool popupGalleryTool2 = new Infragistics.Win.UltraWinToolbars.PopupGalleryTool("Page Orientation");
            Infragistics.Win.UltraWinToolbars.PopupGalleryTool popupGalleryTool3 = new Infragistics.Win.UltraWinToolbars.PopupGalleryTool("Page Sizes");
            Infragistics.Win.UltraWinToolbars.RibbonGroup ribbonGroup3 = new Infragistics.Win.UltraWinToolbars.RibbonGroup("Zoom");
            Infragistics.Win.UltraWinToolbars.PopupMenuTool popupMenuTool1 = new Infragistics.Win.UltraWinToolbars.PopupMenuTool("Zoom Levels");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool2 = new Infragistics.Win.UltraWinToolbars.ButtonTool("Zoom In");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool3 = new Infragistics.Win.UltraWinToolbars.ButtonTool("Zoom Out");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool4 = new Infragistics.Win.UltraWinToolbars.ButtonTool("Zoom 100");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool5 = new Infragistics.Win.UltraWinToolbars.ButtonTool("Zoom One Page");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool6 = new Infragistics.Win.UltraWinToolbars.ButtonTool("Zoom Two Pages");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool7 = new Infragistics.Win.UltraWinToolbars.ButtonTool("Zoom Page Width");
            Infragistics.Win.UltraWinToolbars.RibbonGroup ribbonGroup4 = new Infragistics.Win.UltraWinToolbars.RibbonGroup("Preview");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool8 = new Infragistics.Win.UltraWinToolbars.ButtonTool("Previous Page");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool9 = new Infragistics.Win.UltraWinToolbars.ButtonTool("Next Page");
            Infragistics.Win.UltraWinToolbars.StateButtonTool stateButtonTool1 = new Infragistics.Win.UltraWinToolbars.StateButtonTool("Continuous", "");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool10 = new Infragistics.Win.UltraWinToolbars.ButtonTool("Close");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool11 = new Infragistics.Win.UltraWinToolbars.ButtonTool("Print");
            Infragistics.Win.Appearance appearance1 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance2 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool12 = new Infragistics.Win.UltraWinToolbars.ButtonTool("Zoom 100");
            Infragistics.Win.Appearance appearance3 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance4 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool13 = new Infragistics.Win.UltraWinToolbars.ButtonTool("Zoom One Page");
            Infragistics.Win.Appearance appearance5 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance6 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool14 = new Infragistics.Win.UltraWinToolbars.ButtonTool("Zoom Page Width");
            Infragistics.Win.Appearance appearance7 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance8 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool15 = new Infragistics.Win.UltraWinToolbars.ButtonTool("Next Page");
            Infragistics.Win.Appearance appearance9 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance10 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool16 = new Infragistics.Win.UltraWinToolbars.ButtonTool("Previous Page");
            Infragistics.Win.Appearance appearance11 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance12 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool17 = new Infragistics.Win.UltraWinToolbars.ButtonTool("Close");
            Infragistics.Win.Appearance appearance13 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance14 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinToolbars.PopupMenuTool popupMenuTool2 = new Infragistics.Win.UltraWinToolbars.PopupMenuTool("Zoom Levels");
            Infragistics.Win.Appearance appearance15 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance16 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool18 = new Infragistics.Win.UltraWinToolbars.ButtonTool("Zoom In");
            Infragistics.Win.Appearance appearance17 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance18 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool19 = new Infragistics.Win.UltraWinToolbars.ButtonTool("Zoom Out");
            Infragistics.Win.Appearance appearance19 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance20 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool20 = new Infragistics.Win.UltraWinToolbars.ButtonTool("Zoom Two Pages");
            Infragistics.Win.Appearance appearance21 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance22 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinToolbars.StateButtonTool stateButtonTool2 = new Infragistics.Win.UltraWinToolbars.StateButtonTool("Continuous", "");
            Infragistics.Win.Appearance appearance23 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance24 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool21 = new Infragistics.Win.UltraWinToolbars.ButtonTool("Custom Margins");
            Infragistics.Win.UltraWinToolbars.PopupGalleryTool popupGalleryTool4 = new Infragistics.Win.UltraWinToolbars.PopupGalleryTool("Page Sizes");
            Infragistics.Win.Appearance appearance25 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance26 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinToolbars.PopupGalleryTool popupGalleryTool5 = new Infragistics.Win.UltraWinToolbars.PopupGalleryTool("Page Orientation");
            Infragistics.Win.UltraWinToolbars.GalleryToolItem galleryToolItem1 = new Infragistics.Win.UltraWinToolbars.GalleryToolItem("Portrait", "Protrait");
            Infragistics.Win.Appearance appearance27 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinToolbars.GalleryToolItem galleryToolItem2 = new Infragistics.Win.UltraWinToolbars.GalleryToolItem("Landscape", "Landscape");
            Infragistics.Win.Appearance appearance28 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance29 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance30 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinToolbars.PopupGalleryTool popupGalleryTool6 = new Infragistics.Win.UltraWinToolbars.PopupGalleryTool("Page Margins");
            Infragistics.Win.Appearance appearance31 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance32 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool22 = new Infragistics.Win.UltraWinToolbars.ButtonTool("Custom Margins");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool23 = new Infragistics.Win.UltraWinToolbars.ButtonTool("Page Setup");
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(PrintPreviewForm));
            this.PrintPreviewForm_Fill_Panel = new System.Windows.Forms.Panel();
            this.controlPrintPreview = new Infragistics.Win.Printing.UltraPrintPreviewControl();
            this.splitterPrintPreview = new System.Windows.Forms.Splitter();
            this.thumbnailPrintPreview = new Infragistics.Win.Printing.UltraPrintPreviewThumbnail();
            this.printDialog = new System.Windows.Forms.PrintDialog();
            this._PrintPreviewForm_Toolbars_Dock_Area_Left = new Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea();
            this.toolbarPrintPreview = new Infragistics.Win.UltraWinToolbars.UltraToolbarsManager(this.components);
            this._PrintPreviewForm_Toolbars_Dock_Area_Right = new Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea();
            this._PrintPreviewForm_Toolbars_Dock_Area_Top = new Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea();
            this._PrintPreviewForm_Toolbars_Dock_Area_Bottom = new Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea();
            this.statusPrintPreview = new Infragistics.Win.UltraWinStatusBar.UltraStatusBar();
            this.PrintPreviewForm_Fill_Panel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.controlPrintPreview)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.thumbnailPrintPreview)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.toolbarPrintPreview)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.statusPrintPreview)).BeginInit();
            this.SuspendLayout();
            // 
            // PrintPreviewForm_Fill_Panel
            // 
            this.PrintPreviewForm_Fill_Panel.Controls.Add(this.controlPrintPreview);
            this.PrintPreviewForm_Fill_Panel.Controls.Add(this.splitterPrintPreview);
            this.PrintPreviewForm_Fill_Panel.Controls.Add(this.thumbnailPrintPreview);
            this.PrintPreviewForm_Fill_Panel.Cursor = System.Windows.Forms.Cursors.Default;
            this.PrintPreviewForm_Fill_Panel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.PrintPreviewForm_Fill_Panel.Location = new System.Drawing.Point(8, 158);
            this.PrintPreviewForm_Fill_Panel.Name = "PrintPreviewForm_Fill_Panel";
            this.PrintPreviewForm_Fill_Panel.Size = new System.Drawing.Size(784, 419);
            this.PrintPreviewForm_Fill_Panel.TabIndex = 0;
            // 
            // controlPrintPreview
            // 
            this.controlPrintPreview.BackColorInternal = System.Drawing.SystemColors.ControlDark;
            this.controlPrintPreview.Dock = System.Windows.Forms.DockStyle.Fill;
            this.controlPrintPreview.ForeColor = System.Drawing.SystemColors.ControlLightLight;
            this.controlPrintPreview.Location = new System.Drawing.Point(203, 0);
            this.controlPrintPreview.Name = "controlPrintPreview";
            this.controlPrintPreview.Size = new System.Drawing.Size(581, 419);
            this.controlPrintPreview.TabIndex = 0;
            this.controlPrintPreview.PreviewGenerated += new System.EventHandler(this.controlPrintPreview_PreviewGenerated);
            this.controlPrintPreview.CurrentPageChanged += new System.EventHandler(this.controlPrintPreview_CurrentPageChanged);
            // 
            // splitterPrintPreview
            // 
            this.splitterPrintPreview.Location = new System.Drawing.Point(200, 0);
            this.splitterPrintPreview.Name = "splitterPrintPreview";
            this.splitterPrintPreview.Size = new System.Drawing.Size(3, 419);
            this.splitterPrintPreview.TabIndex = 2;
            this.splitterPrintPreview.TabStop = false;
            // 
            // thumbnailPrintPreview
            // 
            this.thumbnailPrintPreview.BackColorInternal = System.Drawing.SystemColors.ControlDark;
            this.thumbnailPrintPreview.Dock = System.Windows.Forms.DockStyle.Left;
            this.thumbnailPrintPreview.ForeColor = System.Drawing.SystemColors.ControlLightLight;
            this.thumbnailPrintPreview.Location = new System.Drawing.Point(0, 0);
            this.thumbnailPrintPreview.Name = "thumbnailPrintPreview";
            this.thumbnailPrintPreview.PreviewControl = this.controlPrintPreview;
            this.thumbnailPrintPreview.Size = new System.Drawing.Size(200, 419);
            this.thumbnailPrintPreview.TabIndex = 1;
            // 
            // printDialog
            // 
            this.printDialog.AllowCurrentPage = true;
            this.printDialog.AllowPrintToFile = false;
            this.printDialog.AllowSomePages = true;
            this.printDialog.UseEXDialog = true;
            // 
            // _PrintPreviewForm_Toolbars_Dock_Area_Left
            // 
            this._PrintPreviewForm_Toolbars_Dock_Area_Left.AccessibleRole = System.Windows.Forms.AccessibleRole.Grouping;
            this._PrintPreviewForm_Toolbars_Dock_Area_Left.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(191)))), ((int)(((byte)(219)))), ((int)(((byte)(255)))));
            this._PrintPreviewForm_Toolbars_Dock_Area_Left.DockedPosition = Infragistics.Win.UltraWinToolbars.DockedPosition.Left;
            this._PrintPreviewForm_Toolbars_Dock_Area_Left.ForeColor = System.Drawing.SystemColors.ControlText;
            this._PrintPreviewForm_Toolbars_Dock_Area_Left.InitialResizeAreaExtent = 8;
            this._PrintPreviewForm_Toolbars_Dock_Area_Left.Location = new System.Drawing.Point(0, 158);
            this._PrintPreviewForm_Toolbars_Dock_Area_Left.Name = "_PrintPreviewForm_Toolbars_Dock_Area_Left";
            this._PrintPreviewForm_Toolbars_Dock_Area_Left.Size = new System.Drawing.Size(8, 419);
            this._PrintPreviewForm_Toolbars_Dock_Area_Left.ToolbarsManager = this.toolbarPrintPreview;
            // 
            // toolbarPrintPreview
            // 
            this.toolbarPrintPreview.Cursor = System.Windows.Forms.Cursors.Hand;
            this.toolbarPrintPreview.DesignerFlags = 0;
            this.toolbarPrintPreview.DockWithinContainer = this;
            this.toolbarPrintPreview.DockWithinContainerBaseType = typeof(System.Windows.Forms.Form);
            this.toolbarPrintPreview.IsGlassSupported = false;
            this.toolbarPrintPreview.MenuAnimationStyle = Infragistics.Win.UltraWinToolbars.MenuAnimationStyle.FontFaceSlideDown;
            this.toolbarPrintPreview.Office2007UICompatibility = false;
            this.toolbarPrintPreview.Ribbon.FileMenuStyle = Infragistics.Win.UltraWinToolbars.FileMenuStyle.ViewMenuItems;
            ribbonTab1.Caption = "Print Preivew";
            ribbonGroup1.Caption = "Print";
            buttonTool1.InstanceProps.MinimumSizeOnRibbon = Infragistics.Win.UltraWinToolbars.RibbonToolSize.Normal;
            buttonTool1.InstanceProps.PreferredSizeOnRibbon = Infragistics.Win.UltraWinToolbars.RibbonToolSize.Large;
            ribbonGroup1.Tools.AddRange(new Infragistics.Win.UltraWinToolbars.ToolBase[] {
            buttonTool1});
            ribbonGroup2.Caption = "Page Setup";
            ribbonGroup2.DialogBoxLauncherKey = "Page Setup";
            popupGalleryTool1.InstanceProps.MinimumSizeOnRibbon = Infragistics.Win.UltraWinToolbars.RibbonToolSize.Normal;
            popupGalleryTool1.InstanceProps.PreferredSizeOnRibbon = Infragistics.Win.UltraWinToolbars.RibbonToolSize.Large;
            popupGalleryTool2.InstanceProps.MinimumSizeOnRibbon = Infragistics.Win.UltraWinToolbars.RibbonToolSize.Normal;
            popupGalleryTool2.InstanceProps.PreferredSizeOnRibbon = Infragistics.Win.UltraWinToolbars.RibbonToolSize.Large;
            popupGalleryTool3.InstanceProps.MinimumSizeOnRibbon = Infragistics.Win.UltraWinToolbars.RibbonToolSize.Normal;
            popupGalleryTool3.InstanceProps.PreferredSizeOnRibbon = Infragistics.Win.UltraWinToolbars.RibbonToolSize.Large;
            ribbonGroup2.Tools.AddRange(new Infragistics.Win.UltraWinToolbars.ToolBase[] {
            popupGalleryTool1,
            popupGalleryTool2,
            popupGalleryTool3});
            ribbonGroup3.Caption = "Zoom";
            popupMenuTool1.InstanceProps.MinimumSizeOnRibbon = Infragistics.Win.UltraWinToolbars.RibbonToolSize.Large;
            popupMenuTool1.InstanceProps.PreferredSizeOnRibbon = Infragistics.Win.UltraWinToolbars.RibbonToolSize.Large;
            buttonTool2.InstanceProps.MinimumSizeOnRibbon = Infragistics.Win.UltraWinToolbars.RibbonToolSize.Normal;
            buttonTool2.InstanceProps.PreferredSizeOnRibbon = Infragistics.Win.UltraWinToolbars.RibbonToolSize.Normal;
            buttonTool3.InstanceProps.MinimumSizeOnRibbon = Infragistics.Win.UltraWinToolbars.RibbonToolSize.Normal;
            buttonTool3.InstanceProps.PreferredSizeOnRibbon = Infragistics.Win.UltraWinToolbars.RibbonToolSize.Normal;
            buttonTool4.InstanceProps.IsFirstInGroup = true;
            buttonTool4.InstanceProps.MinimumSizeOnRibbon = Infragistics.Win.UltraWinToolbars.RibbonToolSize.Large;
            buttonTool4.InstanceProps.PreferredSizeOnRibbon = Infragistics.Win.UltraWinToolbars.RibbonToolSize.Large;
            buttonTool5.InstanceProps.MinimumSizeOnRibbon = Infragistics.Win.UltraWinToolbars.RibbonToolSize.Normal;
            buttonTool5.InstanceProps.PreferredSizeOnRibbon = Infragistics.Win.UltraWinToolbars.RibbonToolSize.Normal;
            buttonTool6.InstanceProps.MinimumSizeOnRibbon = Infragistics.Win.UltraWinToolbars.RibbonToolSize.Normal;
            buttonTool6.InstanceProps.PreferredSizeOnRibbon = Infragistics.Win.UltraWinToolbars.RibbonToolSize.Normal;
            buttonTool7.InstanceProps.MinimumSizeOnRibbon = Infragistics.Win.UltraWinToolbars.RibbonToolSize.Normal;
            buttonTool7.InstanceProps.PreferredSizeOnRibbon = Infragistics.Win.UltraWinToolbars.RibbonToolSize.Normal;
            ribbonGroup3.Tools.AddRange(new Infragistics.Win.UltraWinToolbars.ToolBase[] {
            popupMenuTool1,
            buttonTool2,
            buttonTool3,
            buttonTool4,
            buttonTool5,
            buttonTool6,
            buttonTool7});
            ribbonGroup4.Caption = "Preview";
            buttonTool8.InstanceProps.IsFirstInGroup = true;
            buttonTool8.InstanceProps.MinimumSizeOnRibbon = Infragistics.Win.UltraWinToolbars.RibbonToolSize.Normal;
            buttonTool9.InstanceProps.MinimumSizeOnRibbon = Infragistics.Win.UltraWinToolbars.RibbonToolSize.Normal;
            stateButtonTool1.InstanceProps.MinimumSizeOnRibbon = Infragistics.Win.UltraWinToolbars.RibbonToolSize.Normal;
            stateButtonTool1.InstanceProps.PreferredSizeOnRibbon = Infragistics.Win.UltraWinToolbars.RibbonToolSize.Normal;
            buttonTool10.InstanceProps.IsFirstInGroup = true;
            buttonTool10.InstanceProps.MinimumSizeOnRibbon = Infragistics.Win.UltraWinToolbars.RibbonToolSize.ImageOnly;
            buttonTool10.InstanceProps.PreferredSizeOnRibbon = Infragistics.Win.UltraWinToolbars.RibbonToolSize.Large;
            ribbonGroup4.Tools.AddRange(new Infragistics.Win.UltraWinToolbars.ToolBase[] {
            buttonTool8,
            buttonTool9,
            stateButtonTool1,
            buttonTool10});
            ribbonTab1.Groups.AddRange(new Infragistics.Win.UltraWinToolbars.RibbonGroup[] {
            ribbonGroup1,
            ribbonGroup2,
            ribbonGroup3,
            ribbonGroup4});
            this.toolbarPrintPreview.Ribbon.NonInheritedRibbonTabs.AddRange(new Infragistics.Win.UltraWinToolbars.RibbonTab[] {
            ribbonTab1});
            this.toolbarPrintPreview.Ribbon.QuickAccessToolbar.Visible = false;
            this.toolbarPrintPreview.Ribbon.Visible = true;
            this.toolbarPrintPreview.RuntimeCustomizationOptions = Infragistics.Win.UltraWinToolbars.RuntimeCustomizationOptions.None;
            this.toolbarPrintPreview.ShowFullMenusDelay = 500;
            this.toolbarPrintPreview.ShowQuickCustomizeButton = false;
            this.toolbarPrintPreview.Style = Infragistics.Win.UltraWinToolbars.ToolbarStyle.Office2007;
            appearance1.Image = global::Protractor.Client.ReportManager.Properties.Resources.Print_32;
            buttonTool11.SharedPropsInternal.AppearancesLarge.Appearance = appearance1;
            appearance2.Image = global::Protractor.Client.ReportManager.Properties.Resources.Print_16;
            buttonTool11.SharedPropsInternal.AppearancesSmall.Appearance = appearance2;
            buttonTool11.SharedPropsInternal.Caption = "Print";
            appearance3.Image = global::Protractor.Client.ReportManager.Properties.Resources.Zoom_100_32;
            buttonTool12.SharedPropsInternal.AppearancesLarge.Appearance = appearance3;
            appearance4.Image = global::Protractor.Client.ReportManager.Properties.Resources.Zoom_100_16;
            buttonTool12.SharedPropsInternal.AppearancesSmall.Appearance = appearance4;
            buttonTool12.SharedPropsInternal.Caption = "100%";
            appearance5.Image = global::Protractor.Client.ReportManager.Properties.Resources.Zoom_One_Page_32;
            buttonTool13.SharedPropsInternal.AppearancesLarge.Appearance = appearance5;
            appearance6.Image = global::Protractor.Client.ReportManager.Properties.Resources.Zoom_One_Page_16;
            buttonTool13.SharedPropsInternal.AppearancesSmall.Appearance = appearance6;
            buttonTool13.SharedPropsInternal.Caption = "One Page";
            appearance7.Image = global::Protractor.Client.ReportManager.Properties.Resources.Zoom_Page_Width_32;
            buttonTool14.SharedPropsInternal.AppearancesLarge.Appearance = appearance7;
            appearance8.Image = global::Protractor.Client.ReportManager.Properties.Resources.Zoom_Page_Width_16;
            buttonTool14.SharedPropsInternal.AppearancesSmall.Appearance = appearance8;
            buttonTool14.SharedPropsInternal.Caption = "Page Width";
            appearance9.Image = global::Protractor.Client.ReportManager.Properties.Resources.Page_Next_32;
            buttonTool15.SharedPropsInternal.AppearancesLarge.Appearance = appearance9;
            appearance10.Image = global::Protractor.Client.ReportManager.Properties.Resources.Page_Next_16;
            buttonTool15.SharedPropsInternal.AppearancesSmall.Appearance = appearance10;
            buttonTool15.SharedPropsInternal.Caption = "Next Page";
            appearance11.Image = global::Protractor.Client.ReportManager.Properties.Resources.Page_Previous_32;
            buttonTool16.SharedPropsInternal.AppearancesLarge.Appearance = appearance11;
            appearance12.Image = global::Protractor.Client.ReportManager.Properties.Resources.Page_Previous_16;
            buttonTool16.SharedPropsInternal.AppearancesSmall.Appearance = appearance12;
            buttonTool16.SharedPropsInternal.Caption = "Previous Page";
            appearance13.Image = global::Protractor.Client.ReportManager.Properties.Resources.Close_32;
            buttonTool17.SharedPropsInternal.AppearancesLarge.Appearance = appearance13;
            appearance14.Image = global::Protractor.Client.ReportManager.Properties.Resources.Close_16;
            buttonTool17.SharedPropsInternal.AppearancesSmall.Appearance = appearance14;
            buttonTool17.SharedPropsInternal.Caption = "Close Print Preview";
            appearance15.Image = global::Protractor.Client.ReportManager.Properties.Resources.Zoom_32;
            popupMenuTool2.SharedPropsInternal.AppearancesLarge.Appearance = appearance15;
            appearance16.Image = global::Protractor.Client.ReportManager.Properties.Resources.Zoom_16;
            popupMenuTool2.SharedPropsInternal.AppearancesSmall.Appearance = appearance16;
            popupMenuTool2.SharedPropsInternal.Caption = "Zoom";
            appearance17.Image = global::Protractor.Client.ReportManager.Properties.Resources.Zoom_In_32;
            buttonTool18.SharedPropsInternal.AppearancesLarge.Appearance = appearance17;
            appearance18.Image = global::Protractor.Client.ReportManager.Properties.Resources.Zoom_In_16;
            buttonTool18.SharedPropsInternal.AppearancesSmall.Appearance = appearance18;
            buttonTool18.SharedPropsInternal.Caption = "Zoom In";
            appearance19.Image = global::Protractor.Client.ReportManager.Properties.Resources.Zoom_Out_32;
            buttonTool19.SharedPropsInternal.AppearancesLarge.Appearance = appearance19;
            appearance20.Image = global::Protractor.Client.ReportManager.Properties.Resources.Zoom_Out_16;
            buttonTool19.SharedPropsInternal.AppearancesSmall.Appearance = appearance20;
            buttonTool19.SharedPropsInternal.Caption = "Zoom Out";
            appearance21.Image = global::Protractor.Client.ReportManager.Properties.Resources.Zoom_Two_Pages_32;
            buttonTool20.SharedPropsInternal.AppearancesLarge.Appearance = appearance21;
            appearance22.Image = global::Protractor.Client.ReportManager.Properties.Resources.Zoom_Two_Pages_16;
            buttonTool20.SharedPropsInternal.AppearancesSmall.Appearance = appearance22;
            buttonTool20.SharedPropsInternal.Caption = "Two Pages";
            appearance23.Image = global::Protractor.Client.ReportManager.Properties.Resources.Page_Break_32;
            stateButtonTool2.SharedPropsInternal.AppearancesLarge.Appearance = appearance23;
            appearance24.Image = global::Protractor.Client.ReportManager.Properties.Resources.Page_Break_16;
            stateButtonTool2.SharedPropsInternal.AppearancesSmall.Appearance = appearance24;
            stateButtonTool2.SharedPropsInternal.Caption = "Continuous";
            buttonTool21.SharedPropsInternal.Caption = "Custom Margins";
            popupGalleryTool4.AllowResizeDropDown = false;
            appearance25.Image = global::Protractor.Client.ReportManager.Properties.Resources.Page_Size_32;
            popupGalleryTool4.SharedPropsInternal.AppearancesLarge.Appearance = appearance25;
            appearance26.Image = global::Protractor.Client.ReportManager.Properties.Resources.Page_Size_16;
            popupGalleryTool4.SharedPropsInternal.AppearancesSmall.Appearance = appearance26;
            popupGalleryTool4.SharedPropsInternal.Caption = "Size";
            popupGalleryTool4.ShowFilterBar = false;
            popupGalleryTool4.ShowPreviewInRibbon = false;
            popupGalleryTool5.AllowResizeDropDown = false;
            appearance27.Image = global::Protractor.Client.ReportManager.Properties.Resources.Print_Portrait_32;
            galleryToolItem1.Settings.Appearance = appearance27;
            appearance28.Image = global::Protractor.Client.ReportManager.Properties.Resources.Print_Landscape_32;
            galleryToolItem2.Settings.Appearance = appearance28;
            popupGalleryTool5.ItemsInternal.AddRange(new Infragistics.Win.UltraWinToolbars.GalleryToolItem[] {
            galleryToolItem1,
            galleryToolItem2});
            appearance29.Image = global::Protractor.Client.ReportManager.Properties.Resources.Page_Orientation_32;
            popupGalleryTool5.SharedPropsInternal.AppearancesLarge.Appearance = appearance29;
            appearance30.Image = global::Protractor.Client.ReportManager.Properties.Resources.Page_Orientation_16;
            popupGalleryTool5.SharedPropsInternal.AppearancesSmall.Appearance = appearance30;
            popupGalleryTool5.SharedPropsInternal.Caption = "Orientation";
            popupGalleryTool5.ShowFilterBar = false;
            popupGalleryTool5.ShowPreviewInRibbon = false;
            popupGalleryTool6.AllowResizeDropDown = false;
            appearance31.Image = global::Protractor.Client.ReportManager.Properties.Resources.Page_Margins_32;
            popupGalleryTool6.SharedPropsInternal.AppearancesLarge.Appearance = appearance31;
            appearance32.Image = global::Protractor.Client.ReportManager.Properties.Resources.Page_Margins_16;
            popupGalleryTool6.SharedPropsInternal.AppearancesSmall.Appearance = appearance32;
            popupGalleryTool6.SharedPropsInternal.Caption = "Margins";
            popupGalleryTool6.ShowFilterBar = false;
            popupGalleryTool6.ShowPreviewInRibbon = false;
            popupGalleryTool6.Tools.AddRange(new Infragistics.Win.UltraWinToolbars.ToolBase[] {
            buttonTool22});
            buttonTool23.SharedPropsInternal.Caption = "Page Setup";
            this.toolbarPrintPreview.Tools.AddRange(new Infragistics.Win.UltraWinToolbars.ToolBase[] {
            buttonTool11,
            buttonTool12,
            buttonTool13,
            buttonTool14,
            buttonTool15,
            buttonTool16,
            buttonTool17,
            popupMenuTool2,
            buttonTool18,
            buttonTool19,
            buttonTool20,
            stateButtonTool2,
            buttonTool21,
            popupGalleryTool4,
            popupGalleryTool5,
            popupGalleryTool6,
            buttonTool23});
            this.toolbarPrintPreview.UseOsThemes = Infragistics.Win.DefaultableBoolean.True;
            this.toolbarPrintPreview.GalleryToolItemClick += new Infragistics.Win.UltraWinToolbars.GalleryToolItemEventHandler(this.toolbarPrintPreview_GalleryToolItemClick);
            this.toolbarPrintPreview.BeforeToolbarListDropdown += new Infragistics.Win.UltraWinToolbars.BeforeToolbarListDropdownEventHandler(this.toolbarPrintPreview_BeforeToolbarListDropdown);
            this.toolbarPrintPreview.ToolClick += new Infragistics.Win.UltraWinToolbars.ToolClickEventHandler(this.toolbarPrintPreview_ToolClick);
            // 
            // _PrintPreviewForm_Toolbars_Dock_Area_Right
            // 
            this._PrintPreviewForm_Toolbars_Dock_Area_Right.AccessibleRole = System.Windows.Forms.AccessibleRole.Grouping;
            this._PrintPreviewForm_Toolbars_Dock_Area_Right.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(191)))), ((int)(((byte)(219)))), ((int)(((byte)(255)))));
            this._PrintPreviewForm_Toolbars_Dock_Area_Right.DockedPosition = Infragistics.Win.UltraWinToolbars.DockedPosition.Right;
            this._PrintPreviewForm_Toolbars_Dock_Area_Right.ForeColor = System.Drawing.SystemColors.ControlText;
            this._PrintPreviewForm_Toolbars_Dock_Area_Right.InitialResizeAreaExtent = 8;
            this._PrintPreviewForm_Toolbars_Dock_Area_Right.Location = new System.Drawing.Point(792, 158);
            this._PrintPreviewForm_Toolbars_Dock_Area_Right.Name = "_PrintPreviewForm_Toolbars_Dock_Area_Right";
            this._PrintPreviewForm_Toolbars_Dock_Area_Right.Size = new System.Drawing.Size(8, 419);
            this._PrintPreviewForm_Toolbars_Dock_Area_Right.ToolbarsManager = this.toolbarPrintPreview;
            // 
            // _PrintPreviewForm_Toolbars_Dock_Area_Top
            // 
            this._PrintPreviewForm_Toolbars_Dock_Area_Top.AccessibleRole = System.Windows.Forms.AccessibleRole.Grouping;
            this._PrintPreviewForm_Toolbars_Dock_Area_Top.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(191)))), ((int)(((byte)(219)))), ((int)(((byte)(255)))));
            this._PrintPreviewForm_Toolbars_Dock_Area_Top.DockedPosition = Infragistics.Win.UltraWinToolbars.DockedPosition.Top;
            this._PrintPreviewForm_Toolbars_Dock_Area_Top.ForeColor = System.Drawing.SystemColors.ControlText;
            this._PrintPreviewForm_Toolbars_Dock_Area_Top.Location = new System.Drawing.Point(0, 0);
            this._PrintPreviewForm_Toolbars_Dock_Area_Top.Name = "_PrintPreviewForm_Toolbars_Dock_Area_Top";
            this._PrintPreviewForm_Toolbars_Dock_Area_Top.Size = new System.Drawing.Size(800, 158);
            this._PrintPreviewForm_Toolbars_Dock_Area_Top.ToolbarsManager = this.toolbarPrintPreview;
            // 
            // _PrintPreviewForm_Toolbars_Dock_Area_Bottom
            // 
            this._PrintPreviewForm_Toolbars_Dock_Area_Bottom.AccessibleRole = System.Windows.Forms.AccessibleRole.Grouping;
            this._PrintPreviewForm_Toolbars_Dock_Area_Bottom.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(191)))), ((int)(((byte)(219)))), ((int)(((byte)(255)))));
            this._PrintPreviewForm_Toolbars_Dock_Area_Bottom.DockedPosition = Infragistics.Win.UltraWinToolbars.DockedPosition.Bottom;
            this._PrintPreviewForm_Toolbars_Dock_Area_Bottom.ForeColor = System.Drawing.SystemColors.ControlText;
            this._PrintPreviewForm_Toolbars_Dock_Area_Bottom.Location = new System.Drawing.Point(0, 577);
            this._PrintPreviewForm_Toolbars_Dock_Area_Bottom.Name = "_PrintPreviewForm_Toolbars_Dock_Area_Bottom";
            this._PrintPreviewForm_Toolbars_Dock_Area_Bottom.Size = new System.Drawing.Size(800, 0);
            this._PrintPreviewForm_Toolbars_Dock_Area_Bottom.ToolbarsManager = this.toolbarPrintPreview;
            // 
            // statusPrintPreview
            // 
            this.statusPrintPreview.BorderStylePanel = Infragistics.Win.UIElementBorderStyle.Formfield;
            this.statusPrintPreview.Location = new System.Drawing.Point(0, 577);
            this.statusPrintPreview.Name = "statusPrintPreview";
            this.statusPrintPreview.Size = new System.Drawing.Size(800, 23);
            this.statusPrintPreview.TabIndex = 0;
            this.statusPrintPreview.ViewStyle = Infragistics.Win.UltraWinStatusBar.ViewStyle.Office2007;
            // 
            // PrintPreviewForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.SystemColors.ControlLightLight;
            this.ClientSize = new System.Drawing.Size(800, 600);
            this.Controls.Add(this.PrintPreviewForm_Fill_Panel);
            this.Controls.Add(this._PrintPreviewForm_Toolbars_Dock_Area_Left);
            this.Controls.Add(this._PrintPreviewForm_Toolbars_Dock_Area_Right);
            this.Controls.Add(this._PrintPreviewForm_Toolbars_Dock_Area_Bottom);
            this.Controls.Add(this.statusPrintPreview);
            this.Controls.Add(this._PrintPreviewForm_Toolbars_Dock_Area_Top);
            this.ForeColor = System.Drawing.SystemColors.ControlText;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "PrintPreviewForm";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.Text = "Print Preview";
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.PrintPreviewForm_FormClosed);
            this.Load += new System.EventHandler(this.PrintPreviewForm_Load);
            this.PrintPreviewForm_Fill_Panel.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.controlPrintPreview)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.thumbnailPrintPreview)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.toolbarPrintPreview)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.statusPrintPreview)).EndInit();
            this.ResumeLayout(false);
        }
        #endregion // Windows Form Designer generated code
	}
}
