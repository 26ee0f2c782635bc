using System.Globalization;
using System.Text.RegularExpressions;

namespace DorneLix
{
    /// <summary>
    /// Text helpers for NGUI colour markup ([rrggbb]text[-]).
    /// </summary>
    public static class StringExt
    {
        private const string Grey = "9a9a9a";

        private static readonly Regex ColorCode = new Regex(@"\[([0-9a-fA-F]{6})\]");

        /// <summary>
        /// The text shown greyed out, as an inactive entry: each colour code inside turns to the
        /// grey of its brightness, and the rest of the text is grey.
        /// </summary>
        public static string BBCodeGreyscaled(string text)
        {
            string inner = ColorCode.Replace(text, m =>
            {
                int rgb = int.Parse(m.Groups[1].Value, NumberStyles.HexNumber);
                int grey = (int)(0.299f * ((rgb >> 16) & 0xff) + 0.587f * ((rgb >> 8) & 0xff) + 0.114f * (rgb & 0xff));
                return "[" + grey.ToString("x2") + grey.ToString("x2") + grey.ToString("x2") + "]";
            });
            return "[" + Grey + "]" + inner + "[-]";
        }
    }
}
