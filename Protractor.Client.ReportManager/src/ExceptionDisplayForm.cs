/*
 * Shows an error dialog for an exception, with an optional message and note, and returns the
 * button the user picked. The static ShowException overloads run on the owner's UI thread, build a
 * form, set Source, Message, Note and Exception, then show it modally. On Load, DisplayException
 * fills the labels and picks the General or Network look, and LayoutForm then stacks the visible
 * labels and sizes the window. The properties must be set before the form loads, because they are
 * only read in the Load handler.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using Infragistics.Win.Misc;

using Protractor.Client.ReportManager.i18n;
using Protractor.Client.ReportManager.Properties;
using Resources = Protractor.Client.ReportManager.Properties.Resources;

using Protractor.Common.Toolkit.Drawing;


namespace Protractor.Client.ReportManager
{
  public partial class ExceptionDisplayForm : Form
  {
    /// <summary>
    /// General shows a single OK button and no Retry; Network shows Retry and Cancel and maps known
    /// service errors to fixed texts.
    /// </summary>
    public enum ExceptionSource : int
    {
      General = 0,
      Network = 1,
    }

    private delegate DialogResult ShowExceptionDelegate(Control owner, ExceptionSource source, string message, string note, Exception exception);

    public static DialogResult ShowException(Control owner, string message, Exception exception)
    {
      // The text is passed in the note slot, so it shows in the lower label and replaces the
      // exception's own message there, while the bold message label stays hidden.
      return ShowException(owner, ExceptionSource.General, null, message, exception);
    }

    public static DialogResult ShowException(Control owner, string message, string note, Exception exception)
    {
      return ShowException(owner, ExceptionSource.General, message, note, exception);
    }

    public static DialogResult ShowException(Control owner, ExceptionSource source, string message, string note, Exception exception)
    {
      if (owner != null)
      {
        // Invoke runs the dialog on the thread that owns the owner control and blocks until it
        // closes, so this can be called from a worker thread; the result comes back boxed and is
        // cast.
        return (DialogResult)owner.Invoke(new ShowExceptionDelegate(ShowExceptionInvoked), owner, source, message, note, exception);
      }
      else
      {
        return ShowExceptionInvoked(owner, source, message, note, exception);
      }
    }

    private static DialogResult ShowExceptionInvoked(Control owner, ExceptionSource source, string message, string note, Exception exception)
    {
      // The using block disposes the form once ShowDialog returns, so each call gets a new form.
      using (ExceptionDisplayForm form = new ExceptionDisplayForm())
      {
        form.Source = source;
        form.Message = message;
        form.Note = note;
        form.Exception = exception;

        if (owner != null)
        {
          return form.ShowDialog(owner);
        }
        else
        {
          form.TopLevel = true;
          return form.ShowDialog();
        }
      }
    }

    public ExceptionDisplayForm()
    {
      // The controls must exist before i18nHelper.i18nForm is given the form.
      this.InitializeComponent();

      i18nHelper.i18nForm(this);
    }

    public ExceptionSource Source
    {
      get { return _source; }
      set { _source = value; }
    }

    public string Message
    {
      get { return _message; }
      set { _message = value; }
    }

    public string Note
    {
      get { return _note; }
      set { _note = value; }
    }

    public Exception Exception
    {
      get { return _exception; }
      set { _exception = value; }
    }

    private void ExecutionErrorForm_Load(object sender, EventArgs e)
    {
      // DisplayException must run first: LayoutForm places labels and buttons by the visibility
      // and text that it sets.
      this.DisplayException();
      this.LayoutForm();

      if (this.Owner != null)
      {
        // With a hidden owner, centering on it could place the dialog off screen, so it is
        // centered on the screen and kept on top instead.
        if (this.Owner.Visible == true)
        {
          this.CenterToParent();
        }
        else
        {
          this.CenterToScreen();
          this.TopMost = true;
        }
      }
      else
      {
        this.CenterToScreen();
        this.TopMost = true;
      }
    }

    private void ExecutionErrorForm_FormClosing(object sender, FormClosingEventArgs e)
    {
      // Closing is refused while no result is set, so the dialog ends only after a button has set
      // DialogResult.
      if (this.DialogResult == DialogResult.None)
      {
        e.Cancel = true;
      }
    }

    private void buttonRetry_Click(object sender, EventArgs e)
    {
      this.DialogResult = DialogResult.Retry;
    }

    private void buttonCancel_Click(object sender, EventArgs e)
    {
      this.DialogResult = DialogResult.Cancel;
    }

    private void buttonDetail_Click(object sender, EventArgs e)
    {
      // Opens the detail view modally over this dialog; this dialog's own result is not changed.
      using (ExceptionDetailForm form = new ExceptionDetailForm())
      {
        form.Exception = _exception;
        form.ShowDialog(this);
      }
    }

    /// <summary>
    /// Stacks the controls top to bottom with a 9 pixel gap after the title, after the message
    /// block if any label in it is visible, and after the description, then lines the buttons up
    /// from the right.
    /// </summary>
    private void LayoutForm()
    {
      int x = 0;
      int y = this.labelTitle.Top;

      this.SuspendLayout();

      // The title keeps at least 48 pixels so it is never shorter than the 48 by 48 icon beside
      // it.
      this.labelTitle.Height = DrawHelper.GetDesiredHeight(this.labelTitle);
      if (this.labelTitle.Height < 48)
      {
        this.labelTitle.Height = 48;
      }

      // With Top 12 and height 48, Bottom is 60, so the next row starts at 60 plus the title's
      // bottom margin plus 9.
      y = this.labelTitle.Bottom + this.labelTitle.Margin.Bottom;
      y += 9;

      if (this.labelMessage.Visible == true)
      {
        this.labelMessage.Top = y;
        this.labelMessage.Height = DrawHelper.GetDesiredHeight(this.labelMessage);
        y = this.labelMessage.Bottom + this.labelMessage.Margin.Bottom;
      }

      if (this.labelExceptionMessage.Visible == true)
      {
        this.labelExceptionMessage.Top = y;
        this.labelExceptionMessage.Height = DrawHelper.GetDesiredHeight(this.labelExceptionMessage);
        y = this.labelExceptionMessage.Bottom + this.labelExceptionMessage.Margin.Bottom;
      }

      if (this.labelMessage.Visible == true || this.labelExceptionMessage.Visible == true)
      {
        y += 9;
      }

      this.labelDescription.Top = y;
      this.labelDescription.Height = DrawHelper.GetDesiredHeight(this.labelDescription);
      y = this.labelDescription.Bottom + this.labelDescription.Margin.Bottom;
      y += 9;

      this.buttonDetail.Top = y;
      this.buttonRetry.Top = y;
      this.buttonCancel.Top = y;

      // Buttons are placed right to left from Cancel, which keeps its position; with a left margin
      // of 3 on Cancel at 392, Retry gets Left 392 - 3 - 90 = 299, and hidden buttons take no
      // space.
      x = this.buttonCancel.Left - this.buttonCancel.Margin.Left;
      if (this.buttonRetry.Visible == true)
      {
        this.buttonRetry.Left = x - this.buttonRetry.Width;
        x = this.buttonRetry.Left - this.buttonRetry.Margin.Left;
      }
      if (this.buttonDetail.Visible == true)
      {
        this.buttonDetail.Left = x - this.buttonDetail.Width;
        x = this.buttonDetail.Left - this.buttonDetail.Margin.Left;
      }

      // The height follows the laid-out buttons plus a 12 pixel bottom edge; the width stays as
      // designed.
      this.ClientSize = new Size(this.ClientSize.Width, this.buttonCancel.Bottom + 12);

      this.ResumeLayout();
    }

    /// <summary>
    /// Sets the shared texts first, and the Source branch below may then overwrite them.
    /// </summary>
    private void DisplayException()
    {
      this.labelMessage.Visible = false;
      this.labelExceptionMessage.Visible = false;

      this.labelTitle.Text = UserInterface.Exception_Display_Title_General;

      // An empty message leaves the bold message label hidden.
      if (_message != null && !string.IsNullOrEmpty(_message))
      {
        this.labelMessage.Text = _message;
        this.labelMessage.Visible = true;
      }
      if (_exception != null)
      {
        this.labelExceptionMessage.Text = _exception.Message;
        this.labelExceptionMessage.Visible = true;
      }
      // When both an exception and a note are given, the note replaces the exception text in the
      // same label.
      if (_note != null)
      {
        this.labelExceptionMessage.Text = _note;
        this.labelExceptionMessage.Visible = true;
      }

      this.labelDescription.Text = UserInterface.Exception_Display_Description_No_Retry;

      switch (this.Source)
      {
        case ExceptionSource.General:
          this.DisplayGeneralException();
          break;
        case ExceptionSource.Network:
          this.DisplayNetworkException();
          break;
      }
    }

    private void DisplayGeneralException()
    {
      this.Text = UserInterface.Exception_Display_Caption;
      this.pictureException.Image = Resources.Exception_48;
      this.labelTitle.Text = UserInterface.Exception_Display_Title_General;

      // Enter triggers the OK button, and Esc is not mapped to any button.
      this.AcceptButton = this.buttonCancel;
      this.CancelButton = null;

      this.buttonRetry.Visible = false;
      this.buttonRetry.Enabled = false;
      this.buttonCancel.Text = UserInterface.OK;
    }

    private void DisplayNetworkException()
    {
      this.Text = UserInterface.Exception_Display_Caption_Network_Error;
      this.pictureException.Image = Resources.Client_Network_Error_48;
      this.labelTitle.Text = UserInterface.Exception_Display_Title_Network_Error;

      // Neither Enter nor Esc is mapped here, so the user must click Retry or Cancel.
      this.AcceptButton = null;
      this.CancelButton = null;

      this.buttonRetry.Visible = true;
      this.buttonRetry.Enabled = true;
      this.buttonCancel.Text = UserInterface.Cancel_Menu;

      // The message and note set by DisplayException are hidden; only the fixed texts below are
      // shown.
      this.labelMessage.Visible = false;
      this.labelExceptionMessage.Visible = false;

      this.labelDescription.Text = UserInterface.Exception_Display_Description_Retry;

      if (_exception is System.ServiceModel.FaultException<Protractor.Shared.API.ProtractorAPIFault>)
      {
        Protractor.Shared.API.ProtractorAPIFault fault = (_exception as System.ServiceModel.FaultException<Protractor.Shared.API.ProtractorAPIFault>).Detail;

        // An unknown fault code leaves both labels hidden, and the return below skips the type
        // checks either way.
        switch (fault.Code)
        {
          case "SessionSetupError":
          case "SessionUpdateError":
            this.labelMessage.Text = UserInterface.Exception_Message_Unable_To_Setup_Session;
            this.labelMessage.Visible = true;
            break;
          case "InvalidSession":
            this.labelMessage.Text = UserInterface.Exception_Message_Invalid_Session;
            this.labelMessage.Visible = true;
            this.labelExceptionMessage.Text = UserInterface.Exception_Message_Invalid_Session_Note;
            this.labelExceptionMessage.Visible = true;
            break;
          case "InvalidConnection":
            this.labelMessage.Text = UserInterface.Exception_Message_Invalid_Connection_Certificate;
            this.labelMessage.Visible = true;
            this.labelExceptionMessage.Text = UserInterface.Exception_Message_Invalid_Connection_Certificate_Note;
            this.labelExceptionMessage.Visible = true;
            break;
        }
        return;
      }

      // The checks compare exact types, so a subclass of these exceptions matches none of them and
      // shows only the title and description.
      Type exType = _exception.GetType();

      if (exType == typeof(System.ServiceModel.EndpointNotFoundException))
      {
        this.labelMessage.Text = UserInterface.Exception_Message_Unable_To_Connect_To_Server;
        this.labelMessage.Visible = true;
        this.labelExceptionMessage.Text = UserInterface.Exception_Message_Unable_To_Connect_To_Server_Note;
        this.labelExceptionMessage.Visible = true;
      }
      else if (exType == typeof(System.ServiceModel.CommunicationException))
      {
        this.labelMessage.Text = UserInterface.Exception_Message_Network_Disconnected;
        this.labelMessage.Visible = true;
        this.labelExceptionMessage.Text = UserInterface.Exception_Message_Network_Disconnected_Note;
        this.labelExceptionMessage.Visible = true;
      }
      else if (exType == typeof(System.ServiceModel.CommunicationObjectFaultedException))
      {
        this.labelMessage.Text = UserInterface.Exception_Message_Communication_Fault;
        this.labelMessage.Visible = true;
        this.labelExceptionMessage.Text = UserInterface.Exception_Message_Communication_Fault_Note;
        this.labelExceptionMessage.Visible = true;
      }
      else if (exType == typeof(System.TimeoutException))
      {
        this.labelMessage.Text = UserInterface.Exception_Message_Execution_Timeout;
        this.labelMessage.Visible = true;
        this.labelExceptionMessage.Text = UserInterface.Exception_Message_Execution_Timeout_Note;
        this.labelExceptionMessage.Visible = true;
      }
    }

    /// <summary>
    /// Set through the public properties and read only when the form loads.
    /// </summary>
    private string _message;
    private string _note;
    private Exception _exception;

    private ExceptionSource _source;
  }
}
