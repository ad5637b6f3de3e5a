// Stands in for the BarcodeLib barcode image library: Code 39 symbols.
using System;
using System.Text;

namespace BarcodeLib
{
    /// <summary>
    /// Code 39: each character is 5 bars and 4 spaces, 3 of the 9 wide (three modules against
    /// one), with a narrow space between characters and '*' as start and stop.
    /// </summary>
    internal static class Code39
    {
        private const string Characters = "0123456789ABCDEFGHIJKLMNOPQRSTUVWXYZ-. $/+%*";

        // Per character, which of its 9 elements are wide.
        private static readonly string[] Wide =
        {
            "000110100", "100100001", "001100001", "101100000", "000110001", "100110000", "001110000", "000100101",
            "100100100", "001100100", "100001001", "001001001", "101001000", "000011001", "100011000", "001011000",
            "000001101", "100001100", "001001100", "000011100", "100000011", "001000011", "101000010", "000010011",
            "100010010", "001010010", "000000111", "100000110", "001000110", "000010110", "110000001", "011000001",
            "111000000", "010010001", "110010000", "011010000", "010000101", "110000100", "011000100", "010101000",
            "010100010", "010001010", "000101010", "010010100",
        };

        public static string Encode(string data)
        {
            StringBuilder modules = new StringBuilder();
            string text = "*" + data + "*";
            for (int i = 0; i < text.Length; i++)
            {
                int index = Characters.IndexOf(text[i]);
                if (index < 0 || (text[i] == '*' && i > 0 && i < text.Length - 1))
                {
                    throw new ArgumentException(string.Format("'{0}' cannot be encoded in Code 39.", text[i]), "data");
                }
                if (i > 0)
                {
                    modules.Append('0');
                }
                StringBuilder widths = new StringBuilder();
                foreach (char w in Wide[index])
                {
                    widths.Append(w == '1' ? '3' : '1');
                }
                Barcode.AppendWidths(modules, widths.ToString());
            }
            return modules.ToString();
        }
    }
}
