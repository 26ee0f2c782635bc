/*
 * EVar is a number that is either a constant or a named blackboard lookup carrying a base value
 * and a scale. Its text forms are a plain number such as "5" or "0.5", "@name", or
 * "@name(base,scale)". Parse builds an EVar from that text and logs an error before returning null
 * on failure, ToString writes it back out, and IsEVar checks the same syntax without building
 * anything. Evaluate returns baseValue times baseScale for a constant and hands both values to the
 * blackboard entry for a name.
 */
#region Namespace

using System;
using System.Globalization;
using UnityEngine;
using System.Text.RegularExpressions;
#endregion

namespace DorneLix.Adam.SkillEffect
{
    public class EVar
    {
        #region Static Method

        public static bool IsEVar(string str)
        {
            if (string.IsNullOrEmpty(str))
            {
                return false;
            }

            if (!str.StartsWith("@"))
            {
                // floatPattern makes the fractional part optional, so integers such as "12" or
                // "-3" also pass.
                return floatPattern.IsMatch(str);
            }

            Match all = namePattern.Match(str);
            if (!all.Success)
            {
                return false;
            }

            // Group 2 is everything after the name. defValPattern is not anchored, so only a
            // "(int,float)" pair somewhere in that text is required.
            string defaultValueString = all.Groups[2].Value;
            if (defaultValueString.Length > 0)
            {
                return defValPattern.IsMatch(defaultValueString);
            }

            return true;
        }

        #endregion

        #region Private Field

        /// <summary>
        /// The name is one or more letters, digits or underscores; whatever follows it is captured
        /// as group 2.
        /// </summary>
        private static Regex namePattern = new Regex(@"@([a-zA-Z0-9_]+)(.*)", RegexOptions.Compiled);
        /// <summary>
        /// Captures an integer base and a decimal scale, with optional spaces around the comma.
        /// </summary>
        private static Regex defValPattern = new Regex(@"\(([+-]?[0-9]+)\s*,\s*([+-]?[0-9]*\.?[0-9]+)\)", RegexOptions.Compiled);
        private static Regex intPattern = new Regex(@"^[+-]?[0-9]+$", RegexOptions.Compiled);
        private static Regex floatPattern = new Regex(@"^[+-]?[0-9]*\.?[0-9]+$", RegexOptions.Compiled);

        #endregion

        #region Public Field

        /// <summary>
        /// Filled once in the constructor from ToString and not updated afterwards.
        /// </summary>
        public string expression;

        #endregion

        #region Public Method
        public EVar()
            : this(null, 0, 1f)
        { }

        public EVar(string name)
            : this(name, 0, 1f)
        { }

        public EVar(int val)
            : this(null, val, 1f)
        { }

        /// <summary>
        /// A float constant is stored as base 1 with the value as its scale. Example: 0.25 becomes
        /// base 1, scale 0.25, and evaluates to 0.25.
        /// </summary>
        public EVar(float val)
            : this(null, 1, val)
        { }

        public EVar(string name, int baseValue, float baseScale)
        {
            this.name = name;
            this.baseValue = baseValue;
            this.baseScale = baseScale;
            // Because ToString runs here, constructing an EVar with an empty name throws.
            expression = this.ToString();
        }

        public float Evaluate(Blackboard blackboard)
        {
            if (name != null)
            {
                var v = blackboard[name];
                return v.FloatValue(baseValue, baseScale);
            }
            else
            {
                return baseValue * baseScale;
            }
        }

        public override string ToString()
        {
            if (name == null)
            {
                return (baseValue * baseScale).ToString();
            }
            // check name
            if (name.Length == 0)
            {
                throw new Exception("EVar: name is empty");
            }
            // scale and output name
            if (baseValue == 0 && Mathf.Approximately(baseScale, 1.0f))
            {
                return string.Format("@{0}", name);
            }
            // default value
            return string.Format(CultureInfo.InvariantCulture, "@{0}({1},{2:0.###})", name, baseValue, baseScale);
        }

        /// <summary>
        /// Returns null, after logging, for empty input and for any text that the private Parse
        /// rejects.
        /// </summary>
        public static EVar Parse(string str)
        {
            if (string.IsNullOrEmpty(str))
            {
                Debug.LogError("EVar: input is null or empty");
                return null;
            }

            string name;
            int baseValue;
            float baseScale;
            if (Parse(str, out name, out baseValue, out baseScale))
            {
                return new EVar(name, baseValue, baseScale);
            }

            return null;
        }

        public string name { get; private set; }

        public int baseValue { get; private set; }

        public float baseScale { get; private set; }
        #endregion

        #region Private Method
        /// <summary>
        /// A leading "@" selects the named form; anything else must be a numeric constant.
        /// </summary>
        private static bool Parse(string str, out string name, out int baseValue, out float baseScale)
        {
            name = null;
            baseValue = 0;
            baseScale = 1;
            if (!str.StartsWith("@"))
            {
                return ParseConstant(str, out name, out baseValue, out baseScale);
            }
            else
            {
                return ParseNameVariable(str, out name, out baseValue, out baseScale);
            }
        }

        private static bool ParseConstant(string str, out string name, out int baseValue, out float baseScale)
        {
            name = null;
            baseValue = 0;
            baseScale = 1;

            // The integer pattern is tried first. "7" becomes base 7, scale 1, while "2.5" becomes
            // base 1, scale 2.5. Digits beyond the int range still match the pattern, so int.Parse
            // throws OverflowException for them.
            if (intPattern.IsMatch(str))
            {
                baseValue = int.Parse(str);
                return true;
            }
            if (floatPattern.IsMatch(str))
            {
                baseValue = 1;
                baseScale = float.Parse(str, CultureInfo.InvariantCulture);
                return true;
            }

            Debug.LogError("EVar: failed to parse constant: " + str);
            return false;
        }

        private static bool ParseNameVariable(string str, out string name, out int baseValue, out float baseScale)
        {
            name = null;
            baseValue = 0;
            baseScale = 1;

            var all = namePattern.Match(str);
            if (!all.Success)
            {
                Debug.LogError("EVar: failed to parse name: " + str);
                return false;
            }
            // Example: "@atk(10, 1.5)" gives name atk, base 10 and scale 1.5; "@atk" alone keeps
            // base 0 and scale 1.
            name = all.Groups[1].Value;
            var defaultValuesString = all.Groups[2].Value;
            if (defaultValuesString.Length > 0)
            {
                all = defValPattern.Match(defaultValuesString);
                if (!all.Success)
                {
                    Debug.LogError("EVar: failed to parse default values: " + str);
                    return false;
                }
                baseValue = int.Parse(all.Groups[1].Value);
                baseScale = float.Parse(all.Groups[2].Value, CultureInfo.InvariantCulture);
            }
            return true;
        }
        #endregion
    }
}
