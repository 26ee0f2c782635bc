/*
 * Looks up localised text in the two UTF-8 dictionary tables held by TableManager. Each record
 * stores one text per language, and the numeric value of the current locale, clamped to the
 * record's range, picks the entry. A null key or a missing record gives an empty string.
 * formatUiValue builds on getUiValue and formats only non-empty results.
 */
using System;
using ProtoBuf;
using DorneLix.Locale;
using DorneLix;


namespace DorneLix.Table {
    public class StringTable {
        public static string getValue(string dict_key)
        {
            if (dict_key != null)
            {
                table.Utf8DictionaryRecord proto = TableManager.Instance.utf8_dictionary_.GetRecord(dict_key);
                if (proto != null) {
                    // The clamp lets records with fewer translations fall back to their last
                    // entry. Example: locale value 3 with two texts picks index 1.
                    int index = UnityEngine.Mathf.Clamp( (int)Localization.Instance.locale, 0, proto.text.Count - 1);
                    return proto.text[index];
                }
            }
            return String.Empty;
        }

        //获取语言对照表中的内容
        public static string getUiValue(string dict_key) {
            if(dict_key != null) {
                table.Utf8UiDictionaryRecord proto = TableManager.Instance.utf8_ui_dictionary_.GetRecord(dict_key);
                if(proto != null) {
                    int index = UnityEngine.Mathf.Clamp((int)Localization.Instance.locale, 0, proto.text.Count - 1);
                    return proto.text[index];
                }
            }
            return string.Empty;
        }

        //获取多语言格式化后的string
        public static string formatUiValue(string dict_key, params object[] args) {
            var str = getUiValue(dict_key);
            // An empty lookup skips string.Format, so a missing key returns an empty string and
            // the arguments are ignored.
            if(!string.IsNullOrEmpty(str)) {
                str = string.Format(str, args);
            }
            return str;
        }
    }
}
