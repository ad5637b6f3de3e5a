using System.Drawing;
using System.Windows.Forms;

namespace Protractor.Common.Toolkit.Drawing
{
    /// <summary>
    /// Text measurements for sizing controls to their text.
    /// </summary>
    public static class DrawHelper
    {
        /// <summary>
        /// The height the control needs to show all of its text wrapped at its current width.
        /// </summary>
        public static int GetDesiredHeight(Control control)
        {
            Size size = TextRenderer.MeasureText(control.Text, control.Font, new Size(control.ClientSize.Width, 0), TextFormatFlags.WordBreak);
            return size.Height + control.Padding.Vertical + (control.Height - control.ClientSize.Height);
        }

        public static SizeF MeasureString(Control control, string text)
        {
            using (Graphics graphics = control.CreateGraphics())
            {
                return graphics.MeasureString(text, control.Font);
            }
        }
    }
}
