// Engine stand-in: UnityEngine.PlayerPrefs, kept in the file PlayerPrefs.txt under Application.persistentDataPath,
// one "key<TAB>i|f|s<TAB>value" line each (tab, newline and backslash escaped); written on every change.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Text;

namespace UnityEngine
{
    public static partial class PlayerPrefs
    {
        static Dictionary<string, object> values;
        static string loadedFrom;

        static string FilePath { get { return Path.Combine(Application.persistentDataPath, "PlayerPrefs.txt"); } }

        static Dictionary<string, object> Values
        {
            get
            {
                if (values != null && loadedFrom == FilePath) return values;
                values = new Dictionary<string, object>();
                loadedFrom = FilePath;
                if (!File.Exists(loadedFrom)) return values;
                foreach (string line in File.ReadAllLines(loadedFrom))
                {
                    string[] f = line.Split('\t');
                    if (f.Length != 3) continue;
                    string key = Unescape(f[0]), v = Unescape(f[2]);
                    values[key] = f[1] == "i" ? int.Parse(v, CultureInfo.InvariantCulture)
                        : f[1] == "f" ? (object)float.Parse(v, CultureInfo.InvariantCulture) : v;
                }
                return values;
            }
        }

        internal static void Reload() { values = null; }

        static string Escape(string s) { return s.Replace("\\", "\\\\").Replace("\t", "\\t").Replace("\n", "\\n"); }

        static string Unescape(string s)
        {
            StringBuilder b = new StringBuilder();
            for (int i = 0; i < s.Length; i++)
            {
                if (s[i] != '\\' || i + 1 == s.Length) { b.Append(s[i]); continue; }
                char c = s[++i];
                b.Append(c == 't' ? '\t' : c == 'n' ? '\n' : c);
            }
            return b.ToString();
        }

        static T Get<T>(string key, T defaultValue) { return Values.TryGetValue(key, out object v) && v is T t ? t : defaultValue; }

        /// <summary>
        /// Each set writes the whole file at once here, whereas Unity holds changes in memory until
        /// Save is called or the application quits normally.
        /// </summary>
        static void Set(string key, object value) { Values[key] = value; Save(); }

        public static int GetInt(string key, int defaultValue = 0) { return Get(key, defaultValue); }
        public static float GetFloat(string key, float defaultValue = 0f) { return Get(key, defaultValue); }
        public static string GetString(string key, string defaultValue = "") { return Get(key, defaultValue); }
        public static void SetInt(string key, int value) { Set(key, value); }
        public static void SetFloat(string key, float value) { Set(key, value); }
        public static void SetString(string key, string value) { Set(key, value); }
        public static bool HasKey(string key) { return Values.ContainsKey(key); }
        public static void DeleteKey(string key) { if (Values.Remove(key)) Save(); }
        public static void DeleteAll() { Values.Clear(); Save(); }

        public static void Save()
        {
            StringBuilder b = new StringBuilder();
            foreach (KeyValuePair<string, object> p in Values)
            {
                string type = p.Value is int ? "i" : p.Value is float ? "f" : "s";
                b.Append(Escape(p.Key)).Append('\t').Append(type).Append('\t')
                    .Append(Escape(Convert.ToString(p.Value, CultureInfo.InvariantCulture))).Append('\n');
            }
            Directory.CreateDirectory(Path.GetDirectoryName(FilePath));
            File.WriteAllText(FilePath, b.ToString());
        }
    }
}
