/*
 * Reads and writes a small JSON tree. Parse walks the text once with a position shared by ref:
 * ReadValue peeks at the next non-space character, builds an object, array, string, literal or
 * number node and recurses for nested values, and Parse then requires that only whitespace is
 * left. Arrays and objects derive from List and Dictionary, so they are the collections
 * themselves. Writing goes the other way: each ConvertToString appends to one StringBuilder, and
 * containers pass their children through Write, which writes a null child as null.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Text;

/// <summary>
/// Small JSON tree: Parse reads text into nodes (objects, arrays, strings, numbers; true/false are numbers that
/// answer AsBool) and throws FormatException on malformed text; ConvertToString writes a node back.
/// </summary>
public static class MyJson
{
    /// <summary>
    /// There is no bool or null kind: true and false become Value_Number nodes, and null becomes a
    /// Value_String holding a null string. JSON_STRING and JSON_ARRAY are aliases with the same
    /// values as Value_String and Array.
    /// </summary>
    public enum jsontype
    {
        Value_Number,
        Value_String,
        Array,
        Object,
        JSON_STRING = Value_String,
        JSON_ARRAY = Array,
    }

    public interface IJsonNode
    {
        jsontype type { get; }
        string AsString();
        int AsInt();
        double AsDouble();
        bool AsBool();
        IList<IJsonNode> AsList();
        IDictionary<string, IJsonNode> asDict();
        void ConvertToString(StringBuilder sb);
    }

    public class JsonNode_ValueNumber : IJsonNode
    {
        /// <summary>Number format used by ConvertToString; null writes the shortest exact form.</summary>
        public static string format;

        /// <summary>
        /// isBool is set only by the bool constructor, which stores 1 or 0; it affects only
        /// ToString, so a parsed true still answers AsInt with 1.
        /// </summary>
        readonly double value;
        readonly bool isBool;

        public JsonNode_ValueNumber(double value) { this.value = value; }
        public JsonNode_ValueNumber(bool value) { this.value = value ? 1 : 0; isBool = true; }

        public jsontype type { get { return jsontype.Value_Number; } }
        public string AsString() { return ToString(); }
        /// <summary>
        /// The cast truncates toward zero, so 2.9 gives 2 and -2.9 gives -2; doubles outside the
        /// int range give an unspecified result.
        /// </summary>
        public int AsInt() { return (int)value; }
        public double AsDouble() { return value; }
        public bool AsBool() { return value != 0; }
        public IList<IJsonNode> AsList() { throw new InvalidCastException("not a json array"); }
        public IDictionary<string, IJsonNode> asDict() { throw new InvalidCastException("not a json object"); }
        public void ConvertToString(StringBuilder sb) { sb.Append(ToString()); }

        public override string ToString()
        {
            if (isBool) return value != 0 ? "true" : "false";
            // The invariant culture keeps '.' as the decimal mark whatever the thread culture. "R"
            // writes a form that parses back to the same double; with format "F2", 3.14159 is
            // written as 3.14. Because format is static, setting it changes the output of every
            // number node.
            return format == null ? value.ToString("R", CultureInfo.InvariantCulture) : value.ToString(format, CultureInfo.InvariantCulture);
        }
    }

    public class JsonNode_ValueString : IJsonNode
    {
        readonly string value;

        public JsonNode_ValueString(string value) { this.value = value; }

        public jsontype type { get { return jsontype.Value_String; } }
        public string AsString() { return value; }
        /// <summary>
        /// Throws FormatException for text such as "1.5" or "abc", and ArgumentNullException for
        /// the node that a JSON null produces.
        /// </summary>
        public int AsInt() { return int.Parse(value, CultureInfo.InvariantCulture); }
        public double AsDouble() { return double.Parse(value, CultureInfo.InvariantCulture); }
        /// <summary>
        /// Only "1" and "true" in any letter case give true; "0", "yes" and a null value all give
        /// false.
        /// </summary>
        public bool AsBool() { return value == "1" || string.Equals(value, "true", StringComparison.OrdinalIgnoreCase); }
        public IList<IJsonNode> AsList() { throw new InvalidCastException("not a json array"); }
        public IDictionary<string, IJsonNode> asDict() { throw new InvalidCastException("not a json object"); }
        /// <summary>
        /// Returns the raw text with no quotes or escapes, unlike ConvertToString, and returns null
        /// for a node made from the null literal.
        /// </summary>
        public override string ToString() { return value; }

        public void ConvertToString(StringBuilder sb)
        {
            // A node built from the null literal writes a bare null, so null survives a parse and
            // write round trip.
            if (value == null) { sb.Append("null"); return; }
            sb.Append('"');
            foreach (char c in value)
            {
                if (c == '"' || c == '\\') sb.Append('\\').Append(c);
                else if (c == '\n') sb.Append("\\n");
                else if (c == '\r') sb.Append("\\r");
                else if (c == '\t') sb.Append("\\t");
                else if (c < ' ') sb.Append("\\u").Append(((int)c).ToString("x4"));
                else sb.Append(c);
            }
            sb.Append('"');
        }
    }

    /// <summary>
    /// Because the node is the List itself, AsList returns this node, so edits made through that
    /// list change the tree.
    /// </summary>
    public class JsonNode_Array : List<IJsonNode>, IJsonNode
    {
        public jsontype type { get { return jsontype.Array; } }
        public void AddArrayValue(IJsonNode node) { Add(node); }
        public string AsString() { return ToString(); }
        public int AsInt() { throw new InvalidCastException("not a json value"); }
        public double AsDouble() { throw new InvalidCastException("not a json value"); }
        public bool AsBool() { throw new InvalidCastException("not a json value"); }
        public IList<IJsonNode> AsList() { return this; }
        public IDictionary<string, IJsonNode> asDict() { throw new InvalidCastException("not a json object"); }

        public void ConvertToString(StringBuilder sb)
        {
            sb.Append('[');
            for (int i = 0; i < Count; i++)
            {
                if (i > 0) sb.Append(',');
                Write(sb, this[i]);
            }
            sb.Append(']');
        }

        public override string ToString() { StringBuilder sb = new StringBuilder(); ConvertToString(sb); return sb.ToString(); }
    }

    /// <summary>
    /// Output key order follows Dictionary enumeration, which .NET does not promise to match the
    /// order in which keys were added or parsed.
    /// </summary>
    public class JsonNode_Object : Dictionary<string, IJsonNode>, IJsonNode
    {
        public jsontype type { get { return jsontype.Object; } }
        public void SetDictValue(string key, IJsonNode node) { this[key] = node; }
        public void SetDictValue(string key, string value) { this[key] = new JsonNode_ValueString(value); }
        public string AsString() { return ToString(); }
        public int AsInt() { throw new InvalidCastException("not a json value"); }
        public double AsDouble() { throw new InvalidCastException("not a json value"); }
        public bool AsBool() { throw new InvalidCastException("not a json value"); }
        public IList<IJsonNode> AsList() { throw new InvalidCastException("not a json array"); }
        public IDictionary<string, IJsonNode> asDict() { return this; }

        public void ConvertToString(StringBuilder sb)
        {
            sb.Append('{');
            bool first = true;
            foreach (KeyValuePair<string, IJsonNode> pair in this)
            {
                if (!first) sb.Append(',');
                first = false;
                new JsonNode_ValueString(pair.Key).ConvertToString(sb);
                sb.Append(':');
                Write(sb, pair.Value);
            }
            sb.Append('}');
        }

        public override string ToString() { StringBuilder sb = new StringBuilder(); ConvertToString(sb); return sb.ToString(); }
    }

    static void Write(StringBuilder sb, IJsonNode node)
    {
        if (node == null) sb.Append("null");
        else node.ConvertToString(sb);
    }

    public static IJsonNode Parse(string json)
    {
        if (json == null) throw new FormatException("json text is null");
        int pos = 0;
        IJsonNode node = ReadValue(json, ref pos);
        SkipSpace(json, ref pos);
        // Rejects text after the first value. For "[1] x" the array ends at 3 and the whitespace
        // skip reaches 4, which is not the length 5, so it throws at 4.
        if (pos != json.Length) throw new FormatException("json: unexpected text at " + pos);
        return node;
    }

    static void SkipSpace(string s, ref int pos)
    {
        while (pos < s.Length && char.IsWhiteSpace(s[pos])) pos++;
    }

    /// <summary>
    /// Skips whitespace and peeks at the next character without consuming it; the caller advances
    /// pos itself, or Expect does.
    /// </summary>
    static char Next(string s, ref int pos)
    {
        SkipSpace(s, ref pos);
        if (pos >= s.Length) throw new FormatException("json: unexpected end");
        return s[pos];
    }

    static void Expect(string s, ref int pos, char c)
    {
        if (Next(s, ref pos) != c) throw new FormatException("json: expected '" + c + "' at " + pos);
        pos++;
    }

    static IJsonNode ReadValue(string s, ref int pos)
    {
        char c = Next(s, ref pos);
        if (c == '{')
        {
            JsonNode_Object obj = new JsonNode_Object();
            pos++;
            // An empty object is handled here. After a comma the loop demands a key, so a trailing
            // comma, as in {"a":1,}, throws "expected a key".
            if (Next(s, ref pos) == '}') { pos++; return obj; }
            while (true)
            {
                if (Next(s, ref pos) != '"') throw new FormatException("json: expected a key at " + pos);
                string key = ReadString(s, ref pos);
                Expect(s, ref pos, ':');
                // Uses assignment, not Add, so a repeated key keeps its last value instead of
                // throwing.
                obj[key] = ReadValue(s, ref pos);
                if (Next(s, ref pos) == ',') { pos++; continue; }
                Expect(s, ref pos, '}');
                return obj;
            }
        }
        if (c == '[')
        {
            JsonNode_Array array = new JsonNode_Array();
            pos++;
            // A trailing comma, as in [1,], reaches ReadValue at ']', which matches no value and
            // fails as an unexpected character.
            if (Next(s, ref pos) == ']') { pos++; return array; }
            while (true)
            {
                array.Add(ReadValue(s, ref pos));
                if (Next(s, ref pos) == ',') { pos++; continue; }
                Expect(s, ref pos, ']');
                return array;
            }
        }
        if (c == '"') return new JsonNode_ValueString(ReadString(s, ref pos));
        foreach (string word in new[] { "true", "false", "null" })
        {
            // Matches the literal as a prefix only and leaves what follows to the caller, so
            // [truex] reads true and then fails in Expect for ']'.
            if (string.CompareOrdinal(s, pos, word, 0, word.Length) != 0) continue;
            pos += word.Length;
            return word == "null" ? (IJsonNode)new JsonNode_ValueString(null) : new JsonNode_ValueNumber(word == "true");
        }
        // The scan takes any run of sign, digit, dot and exponent characters and leaves validation
        // to double.TryParse. So 1.5e3 gives 1500, 1-2 is taken whole and rejected, and +5 and 01
        // are accepted as 5 and 1. An empty run means the character starts no value.
        int start = pos;
        while (pos < s.Length && "+-0123456789.eE".IndexOf(s[pos]) >= 0) pos++;
        double number;
        if (pos == start || !double.TryParse(s.Substring(start, pos - start), NumberStyles.Float, CultureInfo.InvariantCulture, out number))
            throw new FormatException("json: unexpected character at " + start);
        return new JsonNode_ValueNumber(number);
    }

    static string ReadString(string s, ref int pos)
    {
        StringBuilder sb = new StringBuilder();
        pos++;
        while (true)
        {
            if (pos >= s.Length) throw new FormatException("json: unterminated string");
            char c = s[pos++];
            if (c == '"') return sb.ToString();
            if (c != '\\') { sb.Append(c); continue; }
            if (pos >= s.Length) throw new FormatException("json: unterminated string");
            char e = s[pos++];
            switch (e)
            {
                case 'n': sb.Append('\n'); break;
                case 'r': sb.Append('\r'); break;
                case 't': sb.Append('\t'); break;
                case 'b': sb.Append('\b'); break;
                case 'f': sb.Append('\f'); break;
                case 'u':
                    if (pos + 4 > s.Length) throw new FormatException("json: bad \\u escape");
                    // Takes exactly the next four characters as hex, e.g. 0041 gives 'A'; non-hex
                    // digits make int.Parse throw FormatException.
                    sb.Append((char)int.Parse(s.Substring(pos, 4), NumberStyles.HexNumber));
                    pos += 4;
                    break;
                // Any other escaped character stands for itself, so \" gives a quote, \\ gives a
                // backslash and \/ gives a slash.
                default: sb.Append(e); break;
            }
        }
    }
}
