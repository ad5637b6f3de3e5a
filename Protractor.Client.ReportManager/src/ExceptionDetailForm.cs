/*
 * Shows a diagnostic report for an exception in a read-only text box and can save that text to a
 * file. On load, the form lays out its controls and then builds the report into one shared
 * StringBuilder in a fixed order: WMI system data, process environment values, the Protractor
 * system identifier with its hardware signatures, and the exception itself. Each section catches
 * its own failures and writes an error line instead, so a failing source leaves the later sections
 * intact. The Exception property must be set before the form loads, because the text is built only
 * from the Load handler.
 */
#region Using directives

using System;
using System.IO;
using System.Text;
using System.Drawing;
using System.Collections;
using System.ComponentModel;
using System.Windows.Forms;

using System.ServiceModel;

using Protractor.Client.ReportManager.i18n;

using Protractor.Shared.API;
using Protractor.Shared.Connection;
using Protractor.Shared.Security;

using Infragistics.Win;
using Infragistics.Shared;
using Infragistics;
using Infragistics.Win.UltraWinGrid;
using Infragistics.Win.Misc;

using Protractor.Common.Toolkit.Windows;

using DiagnosticsManager = Protractor.Common.Toolkit.Management.SystemDiagnostics;

#endregion

#pragma warning disable 1591  // XML comments

namespace Protractor.Client.ReportManager
{
	public class ExceptionDetailForm : System.Windows.Forms.Form
	{
		/// <summary>
		/// Read by AddExceptionInformation; when it is null the exception section is left out of
		/// the report.
		/// </summary>
		private Exception _exception;
		/// <summary>
		/// Shared accumulator for every Add* method; DisplayExceptionReport replaces it so a
		/// rebuild does not append to earlier text.
		/// </summary>
		private StringBuilder _exceptionReport = new StringBuilder();
		private System.ComponentModel.IContainer components;
		private Infragistics.Win.UltraWinEditors.UltraTextEditor textExceptionDetail;
		private Infragistics.Win.Misc.UltraButton buttonClose;
		private System.Windows.Forms.SaveFileDialog saveFileDialog;
		private Infragistics.Win.Misc.UltraButton buttonSaveReport;
		private Infragistics.Win.Misc.UltraLabel labelDescription;

		#region Constructor

		public ExceptionDetailForm()
		{
			InitializeComponent();
			// Runs after InitializeComponent so the controls it works on already exist.
			Protractor.Client.ReportManager.i18n.i18nHelper.i18nForm(this);
		}

		#endregion

		/// <summary>
		/// Setting this after the form has loaded does not refresh the displayed report.
		/// </summary>
		public Exception Exception
		{
			get { return _exception; }
			set { _exception = value; }
		}

		#region Event Handlers

		private void ExceptionDetailForm_Load(object sender, EventArgs e)
		{
			// Layout is applied before the text is filled, so the text box already has its final
			// size.
			ExceptionDetailForm_Resize(this, EventArgs.Empty);
			DisplayExceptionReport();
		}

		/// <summary>
		/// Places the buttons at the bottom right with 12 px margins and the Save button 6 px left
		/// of Close, and stretches the text box between the label and the buttons. At the designer
		/// size of 492x332 with 90x25 buttons: Close top = 332-25-12 = 295 and left = 492-90-12 =
		/// 390, Save left = 390-90-6 = 294. The text box top is 71+3 = 74, so its height is
		/// 295-74-12 = 209.
		/// </summary>
		private void ExceptionDetailForm_Resize(object sender, EventArgs e)
		{
			buttonClose.Top = ClientSize.Height - buttonSaveReport.Height - 12;
			buttonClose.Left = ClientSize.Width - buttonClose.Width - 12;

			buttonSaveReport.Top = buttonClose.Top;
			buttonSaveReport.Left = buttonClose.Left - buttonSaveReport.Width - 6;

			textExceptionDetail.Top = labelDescription.Bottom + 3;
			textExceptionDetail.Width = ClientSize.Width - 24;
			textExceptionDetail.Height = (buttonClose.Top - textExceptionDetail.Top) - 12;
		}

		private void buttonSaveReport_Click(object sender, EventArgs e)
		{
			SaveExceptionReport();
		}

		private void buttonClose_Click(object sender, EventArgs e)
		{
			// Assigning DialogResult closes a modal form; the same button is also the form's
			// CancelButton, so Escape has the same effect.
			DialogResult = DialogResult.Cancel;
		}
		#endregion

		#region Exception Detail

		private void DisplayExceptionReport()
		{
			_exceptionReport = new StringBuilder();

			BuildExceptionReport();

			textExceptionDetail.Text = _exceptionReport.ToString();
		}

		private void BuildExceptionReport()
		{
			// The wait cursor covers all four section queries, because the using block spans them.
			using (new WaitCursor(this))
			{
				AddSystemInformation();
				AddEnvironmentInformation();
				AddProtractorInformation();
				AddExceptionInformation();
			}
		}

		/// <summary>
		/// Runs the WMI query once, then reads individual values by string key from the same
		/// DiagnosticsManager. If the query throws, only the error text and a blank line are
		/// written for this section.
		/// </summary>
		private void AddSystemInformation()
		{
			// Hardware

            DiagnosticsManager management = null;
			string key = string.Empty;
			int count = 0;

			AddLines(_exceptionReport, "System Information");
			AddLines(_exceptionReport, "==================");
			AddLines(_exceptionReport, "");

			try
			{
                management = new DiagnosticsManager();
                management.QuerySystemInformation();
			}
			catch
			{
				AddLines(_exceptionReport, "Error querying system information through WMI!");
				AddLines(_exceptionReport, "");
				return;
			}

			AddLines(_exceptionReport, "Hardware");
			AddLines(_exceptionReport, string.Format("BIOS Manufacture: {0}", management.GetSystemInformation("BIOS Manufacture")));
			AddLines(_exceptionReport, string.Format("BIOS Version: {0}", management.GetSystemInformation("BIOS Version")));

			// Indexed keys are 0-based but printed 1-based: a count of 2 reads "CPU0" and "CPU1"
			// (plus "CPU0 ID" and "CPU1 ID") and prints "CPU 1" and "CPU 2". A null count converts
			// to 0, so the loop adds nothing.
			count = Convert.ToInt32(management.GetSystemInformation("CPU Count"));
			for (int n = 0; n < count; n++)
			{
				key = "CPU" + n.ToString();
				AddLines(_exceptionReport, string.Format("CPU {0}: {1} [{2}]", n + 1, management.GetSystemInformation(key), management.GetSystemInformation(key + " ID")));
			}

			count = Convert.ToInt32(management.GetSystemInformation("Monitor Count"));
			for (int n = 0; n < count; n++)
			{
				key = "Monitor" + n.ToString();

				string detail = string.Empty;
				// The resolution is added only when both width and height are non-null, for
				// example "1024x768"; otherwise the line ends after the name.
				if (management.GetSystemInformation(key + " Width") != null && management.GetSystemInformation(key + " Height") != null)
					detail = string.Format("{0}x{1}", management.GetSystemInformation(key + " Width"), management.GetSystemInformation(key + " Height"));

				AddLines(_exceptionReport, string.Format("Monitor {0}: {1} {2}", n + 1, management.GetSystemInformation(key), detail));
			}

			count = Convert.ToInt32(management.GetSystemInformation("Screen Count"));
			for (int n = 0; n < count; n++)
			{
				key = "Screen" + n.ToString();

				string detail = string.Empty;
				if (management.GetSystemInformation(key + " Width") != null && management.GetSystemInformation(key + " Height") != null)
					detail = string.Format("{0}x{1}", management.GetSystemInformation(key + " Width"), management.GetSystemInformation(key + " Height"));

				AddLines(_exceptionReport, string.Format("Screen {0}: {1} {2}", n + 1, management.GetSystemInformation(key), detail));
			}
			AddLines(_exceptionReport, "");

			// Operating System

			AddLines(_exceptionReport, "Operating System");
			AddLines(_exceptionReport, string.Format("System Name: {0}", management.GetSystemInformation("System Name")));

			AddLines(_exceptionReport, string.Format("OS Manufacture: {0}", management.GetSystemInformation("OS Manufacture")));
			AddLines(_exceptionReport, string.Format("OS Name: {0}", management.GetSystemInformation("OS Name")));
			AddLines(_exceptionReport, string.Format("OS Version: {0}", management.GetSystemInformation("OS Version")));
			AddLines(_exceptionReport, string.Format("OS Language: {0} [{1}]", management.GetSystemInformation("OS Language"), management.GetSystemInformation("OS Language ID")));

			AddLines(_exceptionReport, string.Format("Windows Directory: {0}", management.GetSystemInformation("Windows Directory")));
			AddLines(_exceptionReport, string.Format("System Directory: {0}", management.GetSystemInformation("System Directory")));
			AddLines(_exceptionReport, string.Format("Boot Device: {0}", management.GetSystemInformation("Boot Device")));

			AddLines(_exceptionReport, string.Format("Locale: {0} [0x{1}]", management.GetSystemInformation("Locale Name"), management.GetSystemInformation("Locale")));
			AddLines(_exceptionReport, string.Format("Time Zone: {0}", management.GetSystemInformation("Time Zone")));

			// The N0 grouping is applied only when the value is a numeric type; a string value is
			// printed unchanged.
			AddLines(_exceptionReport, string.Format("Total Visible Memory: {0:N0} KB", management.GetSystemInformation("Total Visible Memory")));
			AddLines(_exceptionReport, string.Format("Free Physical Memory: {0:N0} KB", management.GetSystemInformation("Free Physical Memory")));
			AddLines(_exceptionReport, string.Format("Total Virtual Memory: {0:N0} KB", management.GetSystemInformation("Total Virtual Memory")));
			AddLines(_exceptionReport, string.Format("Free Virtual Memory: {0:N0} KB", management.GetSystemInformation("Free Virtual Memory")));

			AddLines(_exceptionReport, "");
		}

		private void AddEnvironmentInformation()
		{
			AddLines(_exceptionReport, "Current Environment");
			AddLines(_exceptionReport, "===================");
			AddLines(_exceptionReport, "");

			// Lines written before a failure stay in the report, and the catch still ends the
			// section with a blank line.
			try
			{
				AddLines(_exceptionReport, string.Format("Machine Name: {0}", System.Environment.MachineName));
				AddLines(_exceptionReport, string.Format("Processors: {0}", System.Environment.ProcessorCount));
				AddLines(_exceptionReport, string.Format("OS Version: {0}", System.Environment.OSVersion.ToString()));
				AddLines(_exceptionReport, string.Format("CLR Version: {0}", System.Environment.Version.ToString()));
				AddLines(_exceptionReport, string.Format("Working Set: {0:N0} Bytes", System.Environment.WorkingSet));
				AddLines(_exceptionReport, string.Format("Command Line: {0}", System.Environment.CommandLine));
				AddLines(_exceptionReport, string.Format("Current Directory: {0}", System.Environment.CurrentDirectory));
				AddLines(_exceptionReport, string.Format("Current User: {0}\\{1}", System.Environment.UserDomainName, System.Environment.UserName));
			}
			catch
			{
				AddLines(_exceptionReport, "Error querying system information through WMI!");
				AddLines(_exceptionReport, "");
				return;
			}

			AddLines(_exceptionReport, "");
		}

		private void AddProtractorInformation()
		{
			AddLines(_exceptionReport, "Protractor Configuration");
			AddLines(_exceptionReport, "========================");
			AddLines(_exceptionReport, "");

			try
			{
				SystemIdentifier sys = SystemIdentifier.Current;

				AddLines(_exceptionReport, string.Format("System Identifier: {0}", sys.ID.ToString("N")));
				AddLines(_exceptionReport, string.Format("System Name: {0}", sys.Name));

				// Only the three signature types named in the switch are printed, each with a
				// short fixed label; any other type produces no line.
				foreach (HardwareSignature sign in sys.Signatures.ItemCollection)
				{
					switch (sign.Type)
					{
						case "Processor":
							AddLines(_exceptionReport, string.Format("ID CPU: {1} [{2}] {3}", sign.Type, sign.Value, sign.Hash, sign.Description));
							break;

						case "NetworkAdapter":
							AddLines(_exceptionReport, string.Format("ID NIC: {1} [{2}] {3}", sign.Type, sign.Value, sign.Hash, sign.Description));
							break;

						case "Volume":
							AddLines(_exceptionReport, string.Format("ID HDV: {1} [{2}] {3}", sign.Type, sign.Value, sign.Hash, sign.Description));
							break;
					}
				}
			}
			catch
			{
				AddLines(_exceptionReport, "Error getting Protractor settings!");
				AddLines(_exceptionReport, "");
				return;
			}

			AddLines(_exceptionReport, "");
		}

		/// <summary>
		/// Writes a header and the type name with message, then chooses a detail format. A
		/// FaultException carrying a ProtractorAPIFault gets the server fault fields; any other
		/// exception gets the recursive form that follows inner exceptions.
		/// </summary>
		private void AddExceptionInformation()
		{
			if (_exception == null)
				return;

			AddLines(_exceptionReport, "Exception");
			AddLines(_exceptionReport, "=========");
			AddLines(_exceptionReport, "");
			AddLines(_exceptionReport, string.Format("{0}: {1}", _exception.GetType().FullName, _exception.Message));

			if (_exception is FaultException<ProtractorAPIFault>)
			{
				FaultException<ProtractorAPIFault> fe = _exception as FaultException<ProtractorAPIFault>;

				if (fe != null)
					AddExceptionInformation(_exception, fe.Detail, 0);
				else
					AddExceptionInformation(_exception, 0);
			}
			else
				AddExceptionInformation(_exception, 0);

			AddLines(_exceptionReport, "");
		}

		/// <summary>
		/// Joins MessageData by appending each item and then a space, so items 42 and "x" give "42
		/// x ". The server call stack comes first, then the local stack of the exception. Inner
		/// exceptions are not walked in this form.
		/// </summary>
		private void AddExceptionInformation(Exception ex, ProtractorAPIFault protractorFault, int indentLevel)
		{
			string data = string.Empty;
			foreach (object o in protractorFault.MessageData)
			{
				data += o.ToString();
				data += " ";
			}

			AddLines(_exceptionReport, string.Format("Code: {0}", protractorFault.Code), indentLevel);
			AddLines(_exceptionReport, string.Format("Message: {0}", protractorFault.Message), indentLevel);
			AddLines(_exceptionReport, string.Format("Detail: {0}", protractorFault.Detail), indentLevel);
			AddLines(_exceptionReport, string.Format("Message Key: {0}", protractorFault.MessageKey), indentLevel);
			AddLines(_exceptionReport, string.Format("Message Data: {0}", data), indentLevel);
			AddLines(_exceptionReport, "Server Call Stack:", indentLevel);
			AddLines(_exceptionReport, protractorFault.CallStack, indentLevel);
			AddLines(_exceptionReport, "");
			AddLines(_exceptionReport, "Local Call Stack:", indentLevel);
			AddLines(_exceptionReport, ex.StackTrace, indentLevel);
		}

		/// <summary>
		/// Each inner exception is written one level deeper, so with 2 spaces per level the outer
		/// exception is at 0 spaces, its inner at 2 and the next at 4.
		/// </summary>
		private void AddExceptionInformation(Exception ex, int indentLevel)
		{
			AddLines(_exceptionReport, string.Format("Source: {0}", ex.Source), indentLevel);
			AddLines(_exceptionReport, string.Format("Message: {0}", ex.Message), indentLevel);
			AddLines(_exceptionReport, string.Format("Target Site: {0}", ex.TargetSite), indentLevel);
			AddLines(_exceptionReport, "Call Stack:", indentLevel);
			AddLines(_exceptionReport, ex.StackTrace, indentLevel);

			if (ex.InnerException != null)
			{
				AddLines(_exceptionReport, "", indentLevel);
				AddLines(_exceptionReport, "Inner Exception:", indentLevel);
				AddExceptionInformation(ex.InnerException, indentLevel + 1);
			}
		}

		private void AddLines(StringBuilder builder, string lines)
		{
			AddLines(builder, lines, 0);
		}

		/// <summary>
		/// Splits on Environment.NewLine so that every line of a multi-line value such as a stack
		/// trace gets the indent. A null value adds nothing, and an empty string adds one blank
		/// line.
		/// </summary>
		private void AddLines(StringBuilder builder, string lines, int indentLevel)
		{
			if (lines == null)
				return;

			string[] list = lines.Split(new string[] { Environment.NewLine }, StringSplitOptions.None);

			foreach (string s in list)
				builder.AppendLine(new string(' ', (indentLevel * 2)) + s);
		}

		#endregion

		private void SaveExceptionReport()
		{
			// Suggests a name built from the local time in the pattern
			// Exception_yyyy-MM-dd_HHmmss.log; a cancelled dialog writes nothing.
			saveFileDialog.FileName = string.Format("Exception_{0}.log", DateTime.Now.ToString("yyyy-MM-dd_HHmmss"));

			if (saveFileDialog.ShowDialog() != DialogResult.OK)
				return;

			FileStream stream = null;
			TextWriter writer = null;

			try
			{
				// FileMode.Create replaces an existing file. The text written is the text box
				// content, which is exactly what the user saw.
				stream = new FileStream(saveFileDialog.FileName, FileMode.Create, FileAccess.ReadWrite, FileShare.Write);
				writer = new StreamWriter(stream);

				writer.Write(textExceptionDetail.Text);

				// The writer and stream are closed before the success message is shown, so the
				// file is complete by the time success is reported. An exception at any step shows
				// the error message with the chosen file name instead.
				writer.Close();
				stream.Close();

                MessageBox.Show(this, string.Format(Protractor.Client.ReportManager.i18n.Messages.Exception_Report_Save_Success, saveFileDialog.FileName),
					this.Text, MessageBoxButtons.OK, MessageBoxIcon.Information);
			}
			catch
			{
				MessageBox.Show(this, string.Format(Protractor.Client.ReportManager.i18n.Messages.Exception_Report_Save_Error, saveFileDialog.FileName),
					this.Text, MessageBoxButtons.OK, MessageBoxIcon.Error);
			}
			finally
			{
				// Each Dispose has its own guard because the writer or stream stays null if an
				// earlier constructor threw; disposing after Close is harmless.
				try { writer.Dispose(); }
				catch { }

				try { stream.Dispose(); }
				catch { }
			}
		}

		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose(bool disposing)
		{
			// The container is disposed only on an explicit Dispose, not from a finalizer.
			if (disposing && (components != null))
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		#region Windows Form Designer generated code

		/// <summary>
		/// Sets up the text box as read-only and multi-line in Courier New without word wrap, so
		/// indented stack lines stay aligned. It also sets the minimum form size of 500x300 and
		/// wires the Load and Resize handlers.
		/// </summary>
		private void InitializeComponent()
		{
			Infragistics.Win.Appearance appearance1 = new Infragistics.Win.Appearance();
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ExceptionDetailForm));
			this.textExceptionDetail = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
			this.buttonClose = new Infragistics.Win.Misc.UltraButton();
			this.buttonSaveReport = new Infragistics.Win.Misc.UltraButton();
			this.saveFileDialog = new System.Windows.Forms.SaveFileDialog();
			this.labelDescription = new Infragistics.Win.Misc.UltraLabel();
			((System.ComponentModel.ISupportInitialize)(this.textExceptionDetail)).BeginInit();
			this.SuspendLayout();
			// 
			// textExceptionDetail
			// 
			this.textExceptionDetail.AlwaysInEditMode = true;
			appearance1.BackColor = System.Drawing.Color.White;
			this.textExceptionDetail.Appearance = appearance1;
			this.textExceptionDetail.BackColor = System.Drawing.Color.White;
			this.textExceptionDetail.DisplayStyle = Infragistics.Win.EmbeddableElementDisplayStyle.Office2007;
			this.textExceptionDetail.Font = new System.Drawing.Font("Courier New", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.textExceptionDetail.Location = new System.Drawing.Point(12, 77);
			this.textExceptionDetail.MaxLength = 0;
			this.textExceptionDetail.Multiline = true;
			this.textExceptionDetail.Name = "textExceptionDetail";
			this.textExceptionDetail.ReadOnly = true;
			this.textExceptionDetail.Scrollbars = System.Windows.Forms.ScrollBars.Vertical;
			this.textExceptionDetail.Size = new System.Drawing.Size(468, 204);
			this.textExceptionDetail.TabIndex = 0;
			this.textExceptionDetail.TabStop = false;
			this.textExceptionDetail.WordWrap = false;
			// 
			// buttonClose
			// 
			this.buttonClose.DialogResult = System.Windows.Forms.DialogResult.Cancel;
			this.buttonClose.Location = new System.Drawing.Point(390, 295);
			this.buttonClose.Name = "buttonClose";
			this.buttonClose.Size = new System.Drawing.Size(90, 25);
			this.buttonClose.TabIndex = 2;
			this.buttonClose.Text = "&Close";
			this.buttonClose.Click += new System.EventHandler(this.buttonClose_Click);
			// 
			// buttonSaveReport
			// 
			this.buttonSaveReport.Location = new System.Drawing.Point(294, 295);
			this.buttonSaveReport.Name = "buttonSaveReport";
			this.buttonSaveReport.Size = new System.Drawing.Size(90, 25);
			this.buttonSaveReport.TabIndex = 1;
			this.buttonSaveReport.Text = "&Save";
			this.buttonSaveReport.Click += new System.EventHandler(this.buttonSaveReport_Click);
			// 
			// saveFileDialog
			// 
			this.saveFileDialog.DefaultExt = "log";
			this.saveFileDialog.Filter = "Log Files|*.log|All Files|*.*";
			this.saveFileDialog.Title = "Save Exception Report...";
			// 
			// labelDescription
			// 
			this.labelDescription.Location = new System.Drawing.Point(12, 12);
			this.labelDescription.Name = "labelDescription";
			this.labelDescription.Size = new System.Drawing.Size(468, 59);
			this.labelDescription.TabIndex = 3;
			this.labelDescription.Text = resources.GetString("labelDescription.Text");
			// 
			// ExceptionDetailForm
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.BackColor = System.Drawing.SystemColors.ControlLightLight;
			this.CancelButton = this.buttonClose;
			this.ClientSize = new System.Drawing.Size(492, 332);
			this.Controls.Add(this.labelDescription);
			this.Controls.Add(this.buttonSaveReport);
			this.Controls.Add(this.buttonClose);
			this.Controls.Add(this.textExceptionDetail);
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.MinimumSize = new System.Drawing.Size(500, 300);
			this.Name = "ExceptionDetailForm";
			this.ShowIcon = false;
			this.ShowInTaskbar = false;
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
			this.Text = "Exception Report";
			this.Load += new System.EventHandler(this.ExceptionDetailForm_Load);
			this.Resize += new System.EventHandler(this.ExceptionDetailForm_Resize);
			((System.ComponentModel.ISupportInitialize)(this.textExceptionDetail)).EndInit();
			this.ResumeLayout(false);
			this.PerformLayout();

		}
		#endregion
	}
}
