// Stands in for the BarcodeLib barcode image library: Code 128 symbols.
using System;
using System.Collections.Generic;
using System.Text;

namespace BarcodeLib
{
    /// <summary>
    /// Code 128: a start code, one symbol per character (per digit pair in code set C), a
    /// modulo-103 check symbol and the stop pattern. Set A holds ASCII 0-95, set B 32-127.
    /// </summary>
    internal static class Code128
    {
        private const int CodeB = 100, CodeA = 101, StartA = 103, StartB = 104, StartC = 105;
        private const string Stop = "2331112";

        // Bar and space widths of the symbols 0..105.
        private static readonly string[] Patterns =
        {
            "212222", "222122", "222221", "121223", "121322", "131222", "122213", "122312", "132212", "221213",
            "221312", "231212", "112232", "122132", "122231", "113222", "123122", "123221", "223211", "221132",
            "221231", "213212", "223112", "312131", "311222", "321122", "321221", "312212", "322112", "322211",
            "212123", "212321", "232121", "111323", "131123", "131321", "112313", "132113", "132311", "211313",
            "231113", "231311", "112133", "112331", "132131", "113123", "113321", "133121", "313121", "211331",
            "231131", "213113", "213311", "213131", "311123", "311321", "331121", "312113", "312311", "332111",
            "314111", "221411", "431111", "111224", "111422", "121124", "121421", "141122", "141221", "112214",
            "112412", "122114", "122411", "142112", "142211", "241211", "221114", "413111", "241112", "134111",
            "111242", "121142", "121241", "114212", "124112", "124211", "411212", "421112", "421211", "212141",
            "214121", "412121", "111143", "111341", "131141", "114113", "114311", "411113", "411311", "113141",
            "114131", "311141", "411131", "211412", "211214", "211232",
        };

        /// <summary>
        /// Modules of the text: all in set A when setA is asked for; otherwise set C for a text
        /// of an even number of digits, else set B, changing to set A for control characters.
        /// </summary>
        public static string Encode(string data, bool setA)
        {
            List<int> symbols = new List<int>();
            if (setA)
            {
                symbols.Add(StartA);
                foreach (char c in data)
                {
                    symbols.Add(ValueA(c));
                }
            }
            else if (data.Length % 2 == 0 && IsDigits(data))
            {
                symbols.Add(StartC);
                for (int i = 0; i < data.Length; i += 2)
                {
                    symbols.Add((data[i] - '0') * 10 + data[i + 1] - '0');
                }
            }
            else
            {
                bool inA = data[0] < 32;
                symbols.Add(inA ? StartA : StartB);
                foreach (char c in data)
                {
                    if (c > 127)
                    {
                        throw new ArgumentException(string.Format("'{0}' cannot be encoded in Code 128.", c), "data");
                    }
                    if (c < 32 && !inA)
                    {
                        symbols.Add(CodeA);
                        inA = true;
                    }
                    else if (c > 95 && inA)
                    {
                        symbols.Add(CodeB);
                        inA = false;
                    }
                    symbols.Add(inA ? ValueA(c) : c - 32);
                }
            }

            int check = symbols[0];
            for (int i = 1; i < symbols.Count; i++)
            {
                check += i * symbols[i];
            }
            symbols.Add(check % 103);

            StringBuilder modules = new StringBuilder();
            foreach (int symbol in symbols)
            {
                Barcode.AppendWidths(modules, Patterns[symbol]);
            }
            Barcode.AppendWidths(modules, Stop);
            return modules.ToString();
        }

        private static int ValueA(char c)
        {
            if (c > 95)
            {
                throw new ArgumentException(string.Format("'{0}' cannot be encoded in Code 128 set A.", c), "data");
            }
            return c < 32 ? c + 64 : c - 32;
        }

        private static bool IsDigits(string data)
        {
            foreach (char c in data)
            {
                if (c < '0' || c > '9')
                {
                    return false;
                }
            }
            return true;
        }
    }
}
