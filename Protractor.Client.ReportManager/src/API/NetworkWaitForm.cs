/*
 * Shows a wait dialog while a network request runs on another thread. On load it sizes and centers
 * itself, hands AsyncWaitHandle, UserCancelledEvent and itself to a
 * ProtractorAPINetworkWaitThread, and starts a timer that keeps the elapsed-time label current.
 * The form closes only with a DialogResult of OK, set by CloseForm, or Abort, set after the user
 * confirms Cancel; the Abort path also sets UserCancelledEvent. Assign both handle properties
 * before the form loads, because Load copies their values into the thread at that moment.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using System.Threading;
using Protractor.Client.ReportManager.i18n;
using Protractor.Client.ReportManager.Properties;
namespace Protractor.Client.ReportManager.API
{
    public partial class NetworkWaitForm : Form
    {
        #region Properties
        /// <summary>
        /// Defaults to the moment the form is constructed; set it to the real start time to count
        /// from an earlier point.
        /// </summary>
        private DateTime _operationStartedTimestamp = DateTime.Now;
        public DateTime OperationStartedTimestamp
        {
            get
            {
                return _operationStartedTimestamp;
            }
            set
            {
                _operationStartedTimestamp = value;
            }
        }
        private WaitHandle _asyncWaitHandle = null;
        public WaitHandle AsyncWaitHandle
        {
            get
            {
                return _asyncWaitHandle;
            }
            set
            {
                _asyncWaitHandle = value;
            }
        }
        private EventWaitHandle _eventUserCancelled = null;
        public EventWaitHandle UserCancelledEvent
        {
            get
            {
                return _eventUserCancelled;
            }
            set
            {
                _eventUserCancelled = value;
            }
        }
        private ProtractorAPINetworkWaitThread _networkWaitThread = null;
        #endregion
        #region Public Methods
        public NetworkWaitForm()
        {
            InitializeComponent();
            i18nHelper.i18nForm(this);
        }
        /// <summary>
        /// Can be called from any thread. Off the UI thread it posts itself through BeginInvoke and
        /// returns without waiting for the close. Setting OK first is what lets FormClosing accept
        /// the close.
        /// </summary>
        public void CloseForm()
        {
            if (this.InvokeRequired)
            {
                this.BeginInvoke(new CloseFormDelegate(CloseForm));
                return;
            }
            this.DialogResult = DialogResult.OK;
            this.Close();
        }
        private delegate void CloseFormDelegate();
        #endregion
        #region Private Event Handlers
        private void NetworkWaitForm_Load(object sender, EventArgs e)
        {
            // Trims the height to 16 pixels below the Cancel button: the designer puts the button
            // at y 134 with height 25, so Bottom is 159 and the client height becomes 175.
            this.ClientSize = new Size(this.ClientSize.Width, this.buttonCancel.Bottom + 16);
            // A visible owner gets the dialog centered over it; with no owner or a hidden one, the
            // dialog is centered on screen and kept topmost.
            if (this.Owner != null)
            {
                if (this.Owner.Visible)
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
            this.UseWaitCursor = true;
            ProtractorAPINetworkWaitThread networkWaitThread = new ProtractorAPINetworkWaitThread
            {
                Name = "ProtractorAPINetworkWaitThread",
                AsyncWaitHandle = this.AsyncWaitHandle,
                UserCancelledEvent = this.UserCancelledEvent,
                NetworkWaitDialog = this
            };
            networkWaitThread.Start();
            this.UpdateTimeElapsed();
            this.timerElapsed.Start();
        }
        private void NetworkWaitForm_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Any other result, such as None or Cancel, keeps the dialog open.
            if (this.DialogResult != DialogResult.Abort && this.DialogResult != DialogResult.OK)
            {
                e.Cancel = true;
                return;
            }
            // Set makes UserCancelledEvent signaled for any code waiting on it, which includes the
            // wait thread it was handed to in Load.
            if (this.DialogResult == DialogResult.Abort && this._eventUserCancelled != null)
            {
                this._eventUserCancelled.Set();
            }
        }
        private void NetworkWaitForm_FormClosed(object sender, FormClosedEventArgs e)
        {
            if (this._networkWaitThread != null)
            {
                this._networkWaitThread.Stop(new TimeSpan(0, 0, 1));
            }
        }
        private void buttonCancel_Click(object sender, EventArgs e)
        {
            // Button2, No, is the default, so pressing Enter keeps the wait going.
            DialogResult dialogResult = MessageBox.Show(this, UserInterface.Network_Wait_Cancel_Confirmation, UserInterface.Network_Wait_Cancel_Caption, MessageBoxButtons.YesNo, MessageBoxIcon.Exclamation, MessageBoxDefaultButton.Button2);
            if (dialogResult != DialogResult.Yes)
            {
                return;
            }
            this.DialogResult = DialogResult.Abort;
            this.Close();
        }
        private void timerElapsed_Tick(object sender, EventArgs e)
        {
            this.UpdateTimeElapsed();
        }
        private void UpdateTimeElapsed()
        {
            // Duration makes the span non-negative, so a start timestamp later than now still
            // shows a positive time.
            TimeSpan _elapsedTimeSpan = DateTime.Now - this.OperationStartedTimestamp;
            this.labelElapsed.Text = string.Format(UserInterface.Network_Wait_Elapsed, this.TimeSpanToString(_elapsedTimeSpan.Duration()));
        }
        private string TimeSpanToString(TimeSpan timeSpan)
        {
            // Under a day, 5 min 7 s gives 00:05:07; with days, 1 day 2 h 3 min 4 s gives
            // 1.02:03:04.
            if (timeSpan.Days <= 0)
            {
                return string.Format("{0}:{1}:{2}", timeSpan.Hours.ToString("D2"), timeSpan.Minutes.ToString("D2"), timeSpan.Seconds.ToString("D2"));
            }
            return string.Format("{0}.{1}:{2}:{3}", timeSpan.Days.ToString(), timeSpan.Hours.ToString("D2"), timeSpan.Minutes.ToString("D2"), timeSpan.Seconds.ToString("D2"));
        }
        #endregion
    }
}
