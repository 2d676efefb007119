// Stand-in for the bar code symbologies of DevExpress.XtraPrinting.BarCode (DevExpress is not served
// here): Code 128 turns a text into the widths of its bars and spaces, as the symbology defines them.
using System;
using System.Collections.Generic;

namespace DevExpress.XtraPrinting.BarCode
{
    public enum Code128Charset { CharsetA, CharsetB, CharsetC, CharsetAuto }

    /// <summary>A symbology: gives the alternating bar and space widths, in modules, of a text.</summary>
    public abstract class BarCodeGeneratorBase
    {
        /// <summary>Bar, space, bar, ... widths in modules, or null when the text can't be encoded.</summary>
        internal abstract int[] Encode(string text);
    }

    public class Code128Generator : BarCodeGeneratorBase
    {
        // Widths of the 107 symbols (bar, space, bar, space, bar, space; the stop adds a last bar).
        static readonly string[] Patterns =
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
            "114131", "311141", "411131", "211412", "211214", "211232", "2331112"
        };

        const int StartA = 103, StartB = 104, StartC = 105, Stop = 106;

        public Code128Charset CharacterSet { get; set; } = Code128Charset.CharsetAuto;

        internal override int[] Encode(string text)
        {
            if (string.IsNullOrEmpty(text)) return null;
            List<int> codes = Codes(text);
            if (codes == null) return null;
            int sum = codes[0];
            for (int i = 1; i < codes.Count; i++) sum += i * codes[i];
            codes.Add(sum % 103);
            codes.Add(Stop);
            var widths = new List<int>();
            foreach (int code in codes)
                foreach (char w in Patterns[code])
                    widths.Add(w - '0');
            return widths.ToArray();
        }

        /// <summary>Symbol values from the start code on, without check symbol and stop.</summary>
        List<int> Codes(string text)
        {
            Code128Charset set = CharacterSet;
            // Auto picks one subset for the whole text and never switches within it. A text with
            // both a control character and a lowercase letter therefore gets null, whereas
            // DevExpress's Auto mode switches subsets inside the text.
            if (set == Code128Charset.CharsetAuto)
                set = AllDigits(text) && text.Length % 2 == 0 ? Code128Charset.CharsetC
                    : HasControlChars(text) ? Code128Charset.CharsetA : Code128Charset.CharsetB;
            var codes = new List<int>();
            switch (set)
            {
                case Code128Charset.CharsetC:
                    if (!AllDigits(text) || text.Length % 2 != 0) return null;
                    codes.Add(StartC);
                    for (int i = 0; i < text.Length; i += 2)
                        codes.Add((text[i] - '0') * 10 + text[i + 1] - '0');
                    break;
                case Code128Charset.CharsetA:
                    codes.Add(StartA);
                    foreach (char c in text)
                    {
                        if (c >= 32 && c <= 95) codes.Add(c - 32);
                        else if (c < 32) codes.Add(c + 64);
                        else return null;
                    }
                    break;
                default:
                    codes.Add(StartB);
                    foreach (char c in text)
                    {
                        if (c < 32 || c > 127) return null;
                        codes.Add(c - 32);
                    }
                    break;
            }
            return codes;
        }

        static bool AllDigits(string s)
        {
            foreach (char c in s)
                if (c < '0' || c > '9') return false;
            return true;
        }

        static bool HasControlChars(string s)
        {
            foreach (char c in s)
                if (c < 32) return true;
            return false;
        }
    }
}
