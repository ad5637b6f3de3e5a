/*
 * Renders a string as a barcode image of the given pixel size via BarcodeLib, in Code 39, Code 128
 * subset A or Code 128; each method uses its own encoder, disposed on return, so calls share no
 * state.
 */
using BarcodeLib;
using System.Drawing;

namespace Protractor.Client.ReportManager
{
    public static class BarCodeHelper
    {

        public static System.Drawing.Image DrawCode39(string code, int width, int height)
        {
            using (Barcode cod = new Barcode())
            {
                // Only the Code 39 image is left-aligned; the Code 128 methods keep the library's
                // default alignment.
                cod.Alignment = AlignmentPositions.LEFT;
                return cod.Encode(TYPE.CODE39, code, width, height);
            }
        }

        public static System.Drawing.Image DrawCode128A(string code, int width, int height)
        {
            using (Barcode cod = new Barcode(code, BarcodeLib.TYPE.CODE128))
            {
                return cod.Encode(TYPE.CODE128A, code, width, height);

            }
        }

        public static System.Drawing.Image DrawCode128(string code, int width, int height)
        {
            using (Barcode cod = new Barcode(code, BarcodeLib.TYPE.CODE128))
            {
                return cod.Encode(TYPE.CODE128, code, width, height);
            }
        }
    }
}
