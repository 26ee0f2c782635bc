/*
 * Spells a number below 100000 in Chinese numerals by prefixing each digit with its place unit,
 * then collapsing zeros with string replacements.
 */
using System;
using DorneLix.Const;
namespace DorneLix
{
    public class ConvertIntToChinese
    {
        static string[] cstr = new string[] { "零", "一", "二", "三", "四", "五", "六", "七", "八", "九" };
        static string[] wstr = new string[] { string.Empty, "十", "百", "千", "万" };

        public static string ConvertInt(uint number)
        {
            // A sixth digit would need a place unit past the end of wstr, so input of 100000 or
            // more returns a fixed marker string instead.
            if (number >= 100000)
            {
                return "不支持";
            }

            if (number == 0)
            {
                return cstr[0];
            }

            string numStr = string.Empty;
            uint cCount = 0;

            while(number != 0)
            {
                // Digits are read from the lowest: 305 builds 五, then 零十五, then 三百零十五, which the
                // replacements below turn into 三百零五.
                numStr = cstr[number % 10] + wstr[cCount] + numStr;
                number = number / 10;
                ++cCount;
            }

            numStr = numStr.Replace("十零", "十");
            numStr = numStr.Replace("零十", "零");
            numStr = numStr.Replace("零百", "零");
            numStr = numStr.Replace("零千", "零");
            for (cCount = 0; cCount < 6; cCount++ )
            {
                numStr = numStr.Replace("零零", "零");
            }
            numStr = numStr.TrimEnd('零');

            if (numStr.StartsWith("一十"))
            {
                numStr = numStr.Replace("一十", "十");
            }

            return numStr;
        }
    }
}
