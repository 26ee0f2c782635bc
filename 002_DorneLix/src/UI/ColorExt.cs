/*
 * Converts between Color and its hex text and packed int forms. Every channel goes through Byte,
 * so all conversions round and clamp the same way.
 */
using System;
using System.Globalization;
using UnityEngine;

namespace DorneLix
{
    /// <summary>
    /// Colours as the UI writes them: hex "rrggbb" (or "rrggbbaa") as in NGUI colour markup, and
    /// one int packed as 0xRRGGBBAA for the battle gameplay data.
    /// </summary>
    public static class ColorExt
    {
        public static Color FromHex(this string hex)
        {
            // The '#' is optional, but at least six hex digits must follow. Otherwise Substring or
            // byte.Parse throws.
            hex = hex.TrimStart('#');
            byte r = byte.Parse(hex.Substring(0, 2), NumberStyles.HexNumber);
            byte g = byte.Parse(hex.Substring(2, 2), NumberStyles.HexNumber);
            byte b = byte.Parse(hex.Substring(4, 2), NumberStyles.HexNumber);
            // Without an alpha pair the colour is opaque; digits after the eighth are ignored.
            byte a = hex.Length >= 8 ? byte.Parse(hex.Substring(6, 2), NumberStyles.HexNumber) : (byte)255;
            return new Color(r / 255f, g / 255f, b / 255f, a / 255f);
        }

        public static string ToHex(this Color color, bool includeAlpha = false)
        {
            string hex = Byte(color.r).ToString("x2") + Byte(color.g).ToString("x2") + Byte(color.b).ToString("x2");
            return includeAlpha ? hex + Byte(color.a).ToString("x2") : hex;
        }

        public static int ToInt32(this Color color)
        {
            // Red 1, green 0.5, blue 0 and alpha 1 give bytes 255, 128, 0 and 255, packed as
            // 0xFF8000FF. Any red above 127 sets the sign bit, so the int is negative.
            return (Byte(color.r) << 24) | (Byte(color.g) << 16) | (Byte(color.b) << 8) | Byte(color.a);
        }

        public static Color FromInt32(int value)
        {
            // Masking each shift with 0xff drops the sign extension of >>, so negative ints from
            // ToInt32 decode correctly.
            return new Color(((value >> 24) & 0xff) / 255f, ((value >> 16) & 0xff) / 255f, ((value >> 8) & 0xff) / 255f, (value & 0xff) / 255f);
        }

        private static int Byte(float channel)
        {
            // Rounds to the nearest step and clamps, so channels above 1 or below 0 stay within a
            // byte.
            return Mathf.Clamp(Mathf.RoundToInt(channel * 255f), 0, 255);
        }
    }
}
