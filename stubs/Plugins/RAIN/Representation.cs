// Stand-in for the RAIN AI plug-in's expressions as the game's actions use them: an expression is what was entered
// for an action's field in the behaviour tree, either a constant (a number, true/false, "text" or a vector (x,y[,z]))
// or the name of a working-memory variable. Evaluate gives the constant or the variable's value as the asked type.
using System;
using System.Globalization;
using RAIN.Memory;
using UnityEngine;

namespace RAIN.Representation
{
    public class Expression
    {
        string mText = "";
        object mConstant;
        bool mIsConstant;

        public Expression()
        {
        }

        public Expression(string text)
        {
            ExpressionAsEntered = text;
        }

        public string ExpressionAsEntered
        {
            get { return mText; }
            set
            {
                mText = null == value ? "" : value.Trim();
                mIsConstant = TryConstant(mText, out mConstant);
            }
        }

        public bool IsValid { get { return mText.Length > 0; } }

        public bool IsConstant { get { return mIsConstant; } }

        public bool IsVariable { get { return IsValid && !mIsConstant && IsName(mText); } }

        public string VariableName { get { return IsVariable ? mText : null; } }

        /// <summary>
        /// Text with operators, such as a variable plus a number, is neither a constant nor a
        /// variable name here, so it evaluates to default(T); RAIN's own expressions would compute
        /// it.
        /// </summary>
        public T Evaluate<T>(float deltaTime, RAINMemory memory)
        {
            if (mIsConstant)
            {
                return (T)RAINMemory.Convert(mConstant, typeof(T));
            }
            if (IsVariable && null != memory)
            {
                return memory.GetItem<T>(mText);
            }
            return default(T);
        }

        static bool IsName(string text)
        {
            if (!(char.IsLetter(text[0]) || text[0] == '_'))
            {
                return false;
            }
            foreach (char c in text)
            {
                if (!(char.IsLetterOrDigit(c) || c == '_' || c == '.'))
                {
                    return false;
                }
            }
            return true;
        }

        static bool TryConstant(string text, out object value)
        {
            value = null;
            if (text.Length == 0)
            {
                return false;
            }
            if (text.Length >= 2 && text[0] == '"' && text[text.Length - 1] == '"')
            {
                value = text.Substring(1, text.Length - 2);
                return true;
            }
            if (text == "true" || text == "false")
            {
                value = text == "true";
                return true;
            }
            int i;
            if (int.TryParse(text, NumberStyles.Integer, CultureInfo.InvariantCulture, out i))
            {
                value = i;
                return true;
            }
            float f;
            if (float.TryParse(text.TrimEnd('f'), NumberStyles.Float, CultureInfo.InvariantCulture, out f) && !IsName(text))
            {
                value = f;
                return true;
            }
            if (text[0] == '(' && text[text.Length - 1] == ')')
            {
                string[] parts = text.Substring(1, text.Length - 2).Split(',');
                float[] v = new float[3];
                for (int n = 0; n < parts.Length && n < 3; n++)
                {
                    v[n] = float.Parse(parts[n], CultureInfo.InvariantCulture);
                }
                value = parts.Length == 2 ? (object)new Vector2(v[0], v[1]) : new Vector3(v[0], v[1], v[2]);
                return true;
            }
            return false;
        }
    }
}
