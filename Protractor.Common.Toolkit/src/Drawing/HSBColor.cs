/*
 * Adjusts a colour's brightness or saturation while keeping its hue and alpha. It reads the colour
 * as HSV, changes one component, clamps it to 0-255 and converts back through FromHsb.
 */
using System;
using System.Drawing;

namespace Protractor.Common.Toolkit.Drawing
{
    /// <summary>
    /// Hue, saturation and brightness of a colour, saturation and brightness on a 0 to 255
    /// scale.
    /// </summary>
    public static class HSBColor
    {
        public static Color ShiftBrighness(Color color, float shift)
        {
            return FromHsb(color.A, color.GetHue(), Saturation(color), Clamp(Brightness(color) + shift));
        }

        public static Color ShiftSaturation(Color color, float shift)
        {
            return FromHsb(color.A, color.GetHue(), Clamp(Saturation(color) + shift), Brightness(color));
        }

        private static float Brightness(Color color)
        {
            return Math.Max(color.R, Math.Max(color.G, color.B));
        }

        private static float Saturation(Color color)
        {
            float max = Brightness(color);
            float min = Math.Min(color.R, Math.Min(color.G, color.B));
            // For (200, 100, 50): max 200, min 50, so saturation is 150 × 255 / 200 = 191.25;
            // black gives 0 instead of dividing by zero.
            return max == 0 ? 0 : (max - min) * 255f / max;
        }

        private static float Clamp(float value)
        {
            return Math.Max(0f, Math.Min(255f, value));
        }

        private static Color FromHsb(int alpha, float hue, float saturation, float brightness)
        {
            float v = brightness, s = saturation / 255f;
            // Hue is split into six 60-degree sectors; that same colour has hue 20, so sector
            // 0.33, i = 0, f = 0.33, giving p = 50, t = 100 and back r, g, b = 200, 100, 50.
            float sector = (hue % 360f) / 60f;
            int i = (int)Math.Floor(sector);
            float f = sector - i;
            float p = v * (1 - s), q = v * (1 - s * f), t = v * (1 - s * (1 - f));
            float r, g, b;
            switch (i)
            {
                case 0: r = v; g = t; b = p; break;
                case 1: r = q; g = v; b = p; break;
                case 2: r = p; g = v; b = t; break;
                case 3: r = p; g = q; b = v; break;
                case 4: r = t; g = p; b = v; break;
                default: r = v; g = p; b = q; break;
            }
            return Color.FromArgb(alpha, (int)Math.Round(r), (int)Math.Round(g), (int)Math.Round(b));
        }
    }
}
