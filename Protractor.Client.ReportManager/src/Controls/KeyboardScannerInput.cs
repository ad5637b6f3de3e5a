/*
 * A user control that collects the characters a keyboard-emulating scanner types while the control
 * has focus, and raises DataReceived once the typing pauses. Each key press appends to a buffer
 * and restarts a 500 ms timer. When the timer fires, input is locked, and the buffered text is
 * trimmed and handed to subscribers. Reset must be called before another scan is accepted. The
 * label and image show whether the control is ready, processing, done or needs focus.
 */
namespace Protractor.Client.ReportManager.Controls
{
    using System;
    using System.Drawing;
    using System.Text;
    using System.ComponentModel;
    using System.Windows.Forms;
    using Infragistics.Win.Misc;
    using Protractor.Client.ReportManager.i18n;
    using Protractor.Client.ReportManager.Properties;
    using Resources = Protractor.Client.ReportManager.Properties.Resources;

    /// <summary>
    /// This class provides a man-machine interface to get input from a keyboard scanner.
    /// </summary>
    public class KeyboardScannerInput : UserControl
    {
        #region Delegates

        public delegate void DataReceivedHandler(object sender, KeyboardScannerInputDataReceivedEventArgs e);

        #endregion

        #region Member Variables

        /// <summary>
        /// Set true by Reset and false when a scan completes. While it is false, key presses are
        /// swallowed without being buffered.
        /// </summary>
        private bool _isReadyToInputData;
        private IContainer components;
        private UltraLabel labelPrompt;
        private PictureBox picturePrompt;
        private Timer timerInputCheck;
        /// <summary>
        /// Holds the characters of the current scan. Only Reset replaces it; a completed tick
        /// leaves it intact.
        /// </summary>
        private StringBuilder _scannedData = new StringBuilder();

        #endregion

        #region Events

        /// <summary>
        /// Raised from the timer tick on the UI thread. The text may be empty if only spaces or
        /// line breaks were typed.
        /// </summary>
        public event DataReceivedHandler DataReceived;

        #endregion

        #region Constructors and Finalizers

        public KeyboardScannerInput()
        {
            InitializeComponent();
            Reset();
        }

        #endregion

        #region Methods

        /// <summary>
        /// While ready, the plain gear is shown. After a finished scan that is awaiting Reset, the
        /// OK image is shown instead.
        /// </summary>
        private void KeyboardScannerInput_Enter(object sender, EventArgs e)
        {
            labelPrompt.Text = UserInterface.Keyboard_Scanner_Input_Ready;

            if (_isReadyToInputData)
            {
                picturePrompt.Image = Resources.Gear_48;
            }
            else
            {
                picturePrompt.Image = Resources.Gear_OK_48;
            }
        }

        private void KeyboardScannerInput_Leave(object sender, EventArgs e)
        {
            labelPrompt.Text = UserInterface.Keyboard_Scanner_Input_Need_Focus;
            picturePrompt.Image = Resources.Gear_Forbidden_48;
        }

        private void KeyboardScannerInput_Resize(object sender, EventArgs e)
        {
            picturePrompt.Left = (Width - picturePrompt.Width) / 2;
        }

        private void KeyboardScannerInput_Click(object sender, EventArgs e)
        {
            if (CanFocus)
            {
                Focus();
            }
        }

        private void KeyboardScannerInput_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (!_isReadyToInputData)
            {
                e.Handled = true;
                return;
            }

            labelPrompt.Text = UserInterface.Keyboard_Scanner_Input_Processing;
            picturePrompt.Image = Resources.Gear_Run_48;

            // Handled is set so the scanner's characters are not processed any further by the
            // control.
            _scannedData.Append(e.KeyChar);
            e.Handled = true;

            // Switching the timer off and on restarts its 500 ms interval, so Tick fires only
            // after half a second with no key presses.
            timerInputCheck.Enabled = false;
            timerInputCheck.Enabled = true;
        }

        private void timerInputCheck_Tick(object sender, EventArgs e)
        {
            // The timer is stopped first so Tick runs once per scan instead of repeating every
            // interval.
            timerInputCheck.Enabled = false;

            _isReadyToInputData = false;
            labelPrompt.Text = UserInterface.Keyboard_Scanner_Input_Done;
            picturePrompt.Image = Resources.Gear_OK_48;

            var output = _scannedData.ToString();
            // Only leading and trailing spaces, CR and LF are removed. For example, "12345\r\n"
            // becomes "12345".
            output = output.Trim(new [] { ' ', '\r', '\n' });

            if (DataReceived != null)
            {
                DataReceived(this, new KeyboardScannerInputDataReceivedEventArgs(output));
            }
        }

        /// <summary>
        /// Starts a new scan by clearing the buffer and trying to take focus. The prompt then shows
        /// ready or need-focus, depending on whether focus was obtained. Input is re-enabled in
        /// either case.
        /// </summary>
        public void Reset()
        {
            _scannedData = new StringBuilder();

            if (CanFocus)
            {
                Focus();
            }

            if (Focused)
            {
                labelPrompt.Text = UserInterface.Keyboard_Scanner_Input_Ready;
                picturePrompt.Image = Resources.Gear_48;
            }
            else
            {
                labelPrompt.Text = UserInterface.Keyboard_Scanner_Input_Need_Focus;
                picturePrompt.Image = Resources.Gear_Forbidden_48;
            }

            _isReadyToInputData = true;
        }

        #endregion

        #region Other Method

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                // Disposing this container also disposes the timer that was created with it.
                components.Dispose();
            }

            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            components = new Container();
            Infragistics.Win.Appearance appearance16 = new Infragistics.Win.Appearance();
            labelPrompt = new UltraLabel();
            timerInputCheck = new Timer(components);
            picturePrompt = new PictureBox();
            ((ISupportInitialize)picturePrompt).BeginInit();
            SuspendLayout();
            //
            // labelPrompt
            //
            appearance16.FontData.BoldAsString = "True";
            appearance16.TextHAlignAsString = "Center";
            appearance16.TextVAlignAsString = "Middle";
            labelPrompt.Appearance = appearance16;
            labelPrompt.Dock = DockStyle.Top;
            labelPrompt.Location = new Point(0, 0);
            labelPrompt.Name = "labelPrompt";
            labelPrompt.Size = new Size(200, 20);
            labelPrompt.TabIndex = 0;
            labelPrompt.Text = "Please Click Here...";
            labelPrompt.Click += KeyboardScannerInput_Click;
            //
            // timerInputCheck
            //
            timerInputCheck.Interval = 500;
            timerInputCheck.Tick += timerInputCheck_Tick;
            //
            // picturePrompt
            //
            picturePrompt.Image = Resources.Gear_48;
            picturePrompt.Location = new Point(76, 26);
            picturePrompt.Name = "picturePrompt";
            picturePrompt.Size = new Size(48, 48);
            picturePrompt.TabIndex = 1;
            picturePrompt.TabStop = false;
            picturePrompt.Click += KeyboardScannerInput_Click;
            //
            // KeyboardScannerInput
            //
            AutoScaleDimensions = new SizeF(6F, 13F);
            AutoScaleMode = AutoScaleMode.Font;
            Controls.Add(picturePrompt);
            Controls.Add(labelPrompt);
            MinimumSize = new Size(200, 80);
            Name = "KeyboardScannerInput";
            Size = new Size(200, 80);
            Click += KeyboardScannerInput_Click;
            Leave += KeyboardScannerInput_Leave;
            Resize += KeyboardScannerInput_Resize;
            KeyPress += KeyboardScannerInput_KeyPress;
            Enter += KeyboardScannerInput_Enter;
            ((ISupportInitialize)picturePrompt).EndInit();
            ResumeLayout(false);
        }

        #endregion
    }

    /// <summary>
    /// Carries the trimmed scanned text to DataReceived handlers.
    /// </summary>
    public class KeyboardScannerInputDataReceivedEventArgs : EventArgs
    {
        #region Member Variables

        private string _data;

        #endregion

        #region Public Properties

        public string Data
        {
            get { return _data; }
            set { _data = value; }
        }

        #endregion

        #region Constructors and Finalizers

        public KeyboardScannerInputDataReceivedEventArgs(string data)
        {
            _data = data;
        }

        #endregion
    }
}
