using System.Windows.Forms;
namespace Protractor.Client.ReportManager.Controls
{
    public partial class TooltipPlaceHolder : UserControl
    {
        /// <summary>
        /// Draws nothing, because both paint overrides are empty, so whatever lies behind it stays
        /// visible.
        /// </summary>
        public TooltipPlaceHolder()
        {
            InitializeComponent();
            this.SetStyle(ControlStyles.SupportsTransparentBackColor, true);
        }
        // Overridden to do nothing to prevent flickering.
        protected override void OnPaintBackground(PaintEventArgs e)
        {
        }
        // Overridden to do nothing to prevent flickering.
        protected override void OnPaint(PaintEventArgs e)
        {
        }
    }
}
