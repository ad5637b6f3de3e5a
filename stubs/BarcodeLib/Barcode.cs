// Stands in for the BarcodeLib barcode image library: Barcode.Encode draws the bars of a text in
// Code 39 or Code 128 into an image of the asked size.
using System;
using System.Drawing;
using System.Text;

namespace BarcodeLib
{
    public enum TYPE { CODE39, CODE128, CODE128A }

    /// <summary>Where the bars sit in the image when it is wider than they need.</summary>
    public enum AlignmentPositions { CENTER, LEFT }

    public class Barcode : IDisposable
    {
        private string _data;
        private TYPE _type;

        public Barcode()
        {
            Alignment = AlignmentPositions.CENTER;
        }

        public Barcode(string data, TYPE type)
            : this()
        {
            _data = data;
            _type = type;
        }

        public AlignmentPositions Alignment { get; set; }

        /// <summary>
        /// Draws the text's bars, black on white, into a new image of width x height that the
        /// caller owns. Every module (the narrowest bar or space) gets the same whole number of
        /// pixels; an image narrower than one pixel per module throws.
        /// </summary>
        public Image Encode(TYPE type, string data, int width, int height)
        {
            if (string.IsNullOrEmpty(data))
            {
                throw new ArgumentException("Nothing to encode.", "data");
            }
            if (width <= 0 || height <= 0)
            {
                throw new ArgumentException("The image must be at least 1 x 1 pixel.");
            }
            _data = data;
            _type = type;
            string modules = type == TYPE.CODE39 ? Code39.Encode(data) : Code128.Encode(data, type == TYPE.CODE128A);
            int moduleWidth = width / modules.Length;
            if (moduleWidth < 1)
            {
                throw new ArgumentException(string.Format(
                    "{0} needs {1} modules, more than the {2} pixels of the image's width.", data, modules.Length, width));
            }
            int left = Alignment == AlignmentPositions.LEFT ? 0 : (width - modules.Length * moduleWidth) / 2;

            Bitmap image = new Bitmap(width, height);
            using (Graphics g = Graphics.FromImage(image))
            {
                g.Clear(Color.White);
                for (int i = 0; i < modules.Length; i++)
                {
                    if (modules[i] == '1')
                    {
                        g.FillRectangle(Brushes.Black, left + i * moduleWidth, 0, moduleWidth, height);
                    }
                }
            }
            return image;
        }

        public void Dispose()
        {
        }

        /// <summary>Turns element widths (bar, space, bar...) into modules: 1 for bar, 0 for space.</summary>
        internal static void AppendWidths(StringBuilder modules, string widths)
        {
            for (int i = 0; i < widths.Length; i++)
            {
                modules.Append(i % 2 == 0 ? '1' : '0', widths[i] - '0');
            }
        }
    }
}
