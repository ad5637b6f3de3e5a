/*
 * Creates one shared i18nMapper the first time this class is used, connects it to
 * UserInterface.ResourceManager, and loads the mapping XML embedded in this assembly. A failed
 * load is written to the event log instead of being thrown, so the mapper keeps the mappings it
 * was constructed with. i18nForm hands a form to that mapper. i18nInfragistics separately replaces
 * built-in strings of the Infragistics tabbed MDI and Misc libraries with values from
 * UserInterface.
 */
using System;
using System.Windows.Forms;
using System.IO;
using Protractor.Common.Toolkit.Application;
using System.Reflection;

using Infragistics.Win.UltraWinTabbedMdi;
using Infragistics.Win.UltraWinToolbars;
using Infragistics.Win.Misc;


namespace Protractor.Client.ReportManager.i18n
{
	/// <summary>
	/// Provides i18n context to assemblies.
	/// </summary>
	internal static class i18nHelper
	{
		/// <summary>
		/// Creates a <see cref="i18nMapper"/>.
		/// </summary>
		static i18nHelper()
		{
			_mapper = new i18nMapper();
			_mapper.ResourceManager = UserInterface.ResourceManager;

			try
			{
				// This overload of GetManifestResourceStream prefixes the name with the namespace
				// of i18nHelper, so the file must be embedded as
				// Protractor.Client.ReportManager.i18n.i18nMappings.xml. If no such resource
				// exists, the call returns null, no mapping is loaded and forms keep their
				// designer text.
				Stream stream = Assembly.GetExecutingAssembly().GetManifestResourceStream(typeof(i18nHelper), "i18nMappings.xml");

				if (stream != null)
					_mapper.LoadMapping(stream);
			}
			catch (Exception ex)
			{
				// Both the message and the stack trace go into the event log, because the
				// exception is absorbed here and no caller will see it.
				String eventLogMessage = String.Format(
					"Unhandled exception when loading i18n mapping!\n\n{0}\n\n{1}",
					ex.Message, ex.StackTrace);

				Protractor.Common.Toolkit.Application.EventLogger.StaticInstance.WriteEntry(System.Diagnostics.EventLogEntryType.Error, eventLogMessage);
			}
		}

		//
		// Static Member Variables
		//
		private static i18nMapper _mapper = null;

		/// <summary>
		/// Uses the i18n mapper to change the language of a form.
		/// </summary>
		/// <param name="form"></param>
		public static void i18nForm(Form form)
		{
			// The mapper is assigned in the static constructor, so this check only matters if that
			// assignment changes.
			if (_mapper == null)
				return;

			// Without a resource manager every lookup would yield null and nothing would change,
			// so the form is not walked at all.
			if (_mapper.ResourceManager == null)
				return;

			_mapper.i18nForm(form);
		}

		/// <summary>
		/// Changes the language of various Infragistics components.
		/// </summary>
		public static void i18nInfragistics()
		{
			// Each key is a resource name defined by the Infragistics library, and its value
			// replaces that library's default text.
			Infragistics.Shared.ResourceCustomizer tabCI18n = Infragistics.Win.UltraWinTabbedMdi.Resources.Customizer;
			tabCI18n.SetCustomizedString("MenuItemCancel", UserInterface.Cancel_Menu);
			tabCI18n.SetCustomizedString("MenuItemClose", UserInterface.Close_Menu);
			tabCI18n.SetCustomizedString("MenuItemMaximize", UserInterface.Maximize_Menu);
			tabCI18n.SetCustomizedString("MenuItemMoveToNextGroup", UserInterface.Mdi_Tab_Move_To_Next_Group);
			tabCI18n.SetCustomizedString("MenuItemMoveToPreviousGroup", UserInterface.Mdi_Tab_Move_To_Previous_Group);
			tabCI18n.SetCustomizedString("MenuItemNewHorizontalGroup", UserInterface.Mdi_Tab_Next_Horizontal_Group);
			tabCI18n.SetCustomizedString("MenuItemNewVerticalGroup", UserInterface.Mdi_Tab_New_Vertical_Group);
			// The formula error strings are also set through the tabbed MDI customizer, not
			// through a separate calculation library customizer.
			tabCI18n.SetCustomizedString("FormulaCircularityError_Default_Message", UserInterface.Calculation_Manager_Circular_Reference_Error);
			tabCI18n.SetCustomizedString("FormulaCircularityError_Message_Title", UserInterface.Calculation_Manager_Circular_Reference_Error_Title);
			tabCI18n.SetCustomizedString("FormulaSyntaxError_Default_Message", UserInterface.Calculation_Manager_Syntax_Error);
			tabCI18n.SetCustomizedString("FormulaSyntaxError_Message_Title", UserInterface.Calculation_Manager_Syntax_Error_Title);

			// This second customizer covers the print error message and the print and
			// print-preview status dialog.
			Infragistics.Shared.ResourceCustomizer miscI18n = Infragistics.Win.Misc.Resources.Customizer;
			miscI18n.SetCustomizedString("PrintErrorCaption", UserInterface.Print_Error_Caption);
			miscI18n.SetCustomizedString("PrintErrorMessage", UserInterface.Print_Error_Message);
			miscI18n.SetCustomizedString("PrintPreview_Page_Number_ScrollTip", UserInterface.Print_Preview_Status_Current_Page);
			miscI18n.SetCustomizedString("UltraStatusPrintDialog_Title", UserInterface.Print_Preview_Generating_Previews);
			miscI18n.SetCustomizedString("UltraStatusPrintDialog_Label", UserInterface.Print_Preview_Generating_Previews_Current_Page);
			miscI18n.SetCustomizedString("UltraStatusPrintDialog_PrintingTitle", UserInterface.Print_Preview_Printing);
			// The status dialog's cancel button reuses the same Cancel_Menu text as the MDI tab
			// menu.
			miscI18n.SetCustomizedString("UltraStatusPrintDialog_Cancel", UserInterface.Cancel_Menu);
		}
	}
}
