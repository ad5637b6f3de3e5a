/*
 * Button styled to look like a hyperlink: transparent fill and border, a hand cursor, and
 * underlined text while the pointer is over it.
 */
namespace Protractor.Client.ReportManager.Controls {
    using System.Windows.Forms;
    using System.Drawing;

    public class UltraLinkButton : Infragistics.Win.Misc.UltraButton {
        public UltraLinkButton(): base()
        {
            this.Appearance.BackColor = Color.Transparent;
            this.Appearance.BackColorAlpha = Infragistics.Win.Alpha.Transparent;
            this.Appearance.BorderColor = Color.Transparent;
            this.Appearance.BorderAlpha = Infragistics.Win.Alpha.Transparent;
            // Themed element alpha is made transparent as well, so only the text shows against the
            // parent.
            this.Appearance.ThemedElementAlpha = Infragistics.Win.Alpha.Transparent;
            this.Appearance.Cursor = Cursors.Hand;

            this.HotTrackAppearance.BorderColor = Color.Transparent;
            this.HotTrackAppearance.FontData.Underline = Infragistics.Win.DefaultableBoolean.True;

            this.PressedAppearance.BorderColor = Color.Transparent;

            this.ButtonStyle = Infragistics.Win.UIElementButtonStyle.FlatBorderless;
            // The focus rectangle stays on, so keyboard focus is still visible on a borderless
            // button.
            this.ShowFocusRect = true;
            this.ShowOutline = true;

            this.UseFlatMode = Infragistics.Win.DefaultableBoolean.True;
            // Hot tracking must be on for the underline set in HotTrackAppearance to appear.
            this.UseHotTracking = Infragistics.Win.DefaultableBoolean.True;
            // OS themes are off, so the flat borderless style and the appearances above are drawn
            // instead of the system theme.
            this.UseOsThemes = Infragistics.Win.DefaultableBoolean.False;
        }

    }
}
