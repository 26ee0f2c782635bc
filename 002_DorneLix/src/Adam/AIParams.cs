/*
 * Loads AI working-memory parameters for a battle AI id from the battle_ai table and writes them
 * into a RAIN AIRig. Parameter strings look like "__key = type:value;", and they are parsed once
 * per id and cached in a static dictionary. The optional default parameter row is parsed first,
 * and the record's override string is parsed after it, so overrides replace defaults that have the
 * same key. On later calls for the same id only the "rig" entries are resolved again, because they
 * point at scene transforms that can change between scenes.
 */
using System;
using System.Collections.Generic;
using System.Text.RegularExpressions;
using System.Globalization;

using UnityEngine;

using RAIN.Core;
using RAIN.Action;
using RAIN.Navigation;
using RAIN.Perception;
using RAIN.Perception.Sensors;
using RAIN.Serialization;
using RAIN.Navigation.NavMesh;
using RAIN.Navigation.Targets;
using RAIN.Navigation.Pathfinding;

using table;

using DorneLix.Adam.SceneWidgets;

namespace DorneLix.Adam {
    public class AIParams {
        private class Item {
            public class Expression {
                public string key;
                public string type;
                public string val;
            }
            public Expression expr = new Expression();

            public Type type;
            public object val;
        }

        /// <summary>
        /// Captures the key (which must start with "__"), a type tag (f, i, b, s, v2, v3 or rig)
        /// and the raw value up to the next ';'; for example "__range = f:2.5;" gives key
        /// "__range", type "f" and value "2.5".
        /// </summary>
        private static Regex pattern = new Regex(@"(__[a-zA-Z0-9_]+)\s*=\s*([fibs]|v2|v3|rig):([^;]+);?");
        private static Regex v2Pattern = new Regex(@"\(([0-9.]+),([0-9.]+)\)");
        private static Regex v3Pattern = new Regex(@"\(([0-9.]+),([0-9.]+),([0-9.]+)\)");
        /// <summary>
        /// Maps a battle_ai id to its parsed items; Parse adds each id exactly once and Set reuses
        /// the stored list afterwards.
        /// </summary>
        private static Dictionary<int, List<Item>> memories = new Dictionary<int, List<Item>>();

        /// <summary>
        /// The first call for an id parses the table rows; later calls refresh only the rig
        /// transforms. Every item, whether cached or new, is then pushed into the rig's working
        /// memory under its key and with its declared type.
        /// </summary>
        public static void Set(AIRig rig, int id) {
            List<Item> exprs = null;
            if (false == memories.TryGetValue(id, out exprs))
                exprs = Parse(id);
            else
                for (int i = 0; i < exprs.Count; i++)
                    UpdateVal(exprs[i]);
            for (int i = 0; i < exprs.Count; i++) {
                var item = exprs[i];
                rig.AI.WorkingMemory.SetItem(item.expr.key, item.val, item.type);
            }
        }

        #region parser

        /// <summary>
        /// The default_params field counts as a link only when it is zero or more. The defaults are
        /// parsed before the overrides, into the same list, so that the override pass can replace
        /// them.
        /// </summary>
        private static List<Item> Parse(int id) {
            var row = TableManager.Instance.battle_ai_.GetRecord(id);
            BattleAiDefaultParamsRecord defaultRow = null;
            if (row.default_params >= 0)
                defaultRow = TableManager.Instance.battle_ai_default_params_.GetRecord(row.default_params);
            var list = new List<Item>();
            if (null != defaultRow)
                Parse(defaultRow.default_params, list);
            Parse(row.override_params, list);
            memories.Add(id, list);

            return list;
        }

        /// <summary>
        /// Null or empty strings add nothing. A key that is already in the list is replaced at its
        /// existing index, so the list keeps the order in which each key first appeared. Any value
        /// that cannot be converted throws.
        /// </summary>
        private static void Parse(string parameters, List<Item> list) {
            if (string.IsNullOrEmpty(parameters))
                return;
            var matches = pattern.Matches(parameters);
            foreach (Match m in matches) {
                if (false == m.Success)
                    throw new Exception("ai parameters parse error => " + parameters);
                var item = new Item();
                var groups = m.Groups;
                item.expr.key = groups[1].ToString();
                item.expr.type = groups[2].ToString();
                item.expr.val = groups[3].ToString();
                item.type = ParseVal(item.expr.type, item.expr.val, out item.val);
                int index = list.FindIndex((v) => { return 0 == string.Compare(v.expr.key, item.expr.key); });
                if (-1 == index)
                    list.Add(item);
                else
                    list[index] = item;
            }
        }

        /// <summary>
        /// Only rig items depend on the current scene; every other value stays as it was parsed.
        /// </summary>
        private static void UpdateVal(Item item) {
            if (0 == string.Compare(item.expr.type, "rig"))
                item.val = FindRig(item.expr.val);
        }

        /// <summary>
        /// Returns the type that is passed to working memory along with the value. For rig the type
        /// is fixed to Transform instead of obj.GetType(), because FindRig returns null when no
        /// scene manager or root exists, and calling GetType on null would throw.
        /// </summary>
        private static Type ParseVal(string type, string val, out object obj) {
            if (0 == string.Compare(type, "f")) {
                // Floats use the invariant culture, so "2.5" parses the same on every system
                // locale.
                obj = float.Parse(val, CultureInfo.InvariantCulture);
            } else if (0 == string.Compare(type, "i")) {
                obj = int.Parse(val);
            } else if (0 == string.Compare(type, "b")) {
                obj = bool.Parse(val);
            } else if (0 == string.Compare(type, "s")) {
                obj = val;
            } else if (0 == string.Compare(type, "v2")) {
                obj = ParseV2(val);
            } else if (0 == string.Compare(type, "v3")) {
                obj = ParseV3(val);
            } else if (0 == string.Compare(type, "rig")) {
                obj = FindRig(val);
                return typeof(Transform);
            } else {
                throw new Exception(string.Format("value parse error => {0}:{1}", type, val));
            }
            return obj.GetType();
        }

        /// <summary>
        /// Expects the form "(x,y)" with digits and dots only, for example "(1.5,2)" gives (1.5,
        /// 2). Text that does not match throws.
        /// </summary>
        private static Vector2 ParseV2(string val) {
            var m = v2Pattern.Match(val);
            if (false == m.Success)
                throw new Exception("vector2 parse error => " + val);
            var groups = m.Groups;
            return new Vector2(float.Parse(groups[1].ToString(), CultureInfo.InvariantCulture), float.Parse(groups[2].ToString(), CultureInfo.InvariantCulture));
        }

        private static Vector3 ParseV3(string val) {
            var m = v3Pattern.Match(val);
            if (false == m.Success)
                throw new Exception("vector3 parse error => " + val);
            var groups = m.Groups;
            return new Vector3(float.Parse(groups[1].ToString(), CultureInfo.InvariantCulture), float.Parse(groups[2].ToString(), CultureInfo.InvariantCulture), float.Parse(groups[3].ToString(), CultureInfo.InvariantCulture));
        }

        /// <summary>
        /// Returns the transform of the first rig in the root's list whose name contains the value
        /// as a substring. It throws when a root exists but no rig matches, and returns null when
        /// no manager or root is loaded.
        /// </summary>
        private static Transform FindRig(string val) {
            var manager = SceneWidgetManager.Instance;
            if (null != manager && null != manager.root) {
                var rigs = manager.root.rigs;
                for (int i = 0; i < rigs.Count; i++) {
                    if (rigs[i].name.Contains(val))
                        return rigs[i].transform;
                }
                throw new Exception("find rig error => " + val);
            }
            return null;
        }

        #endregion
    }
}
