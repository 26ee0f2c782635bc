/*
 * Provides a string-keyed store of DynamicValue objects that creates entries when they are first
 * read, and a helper that finds a character's render child by its name pattern.
 */
using System.Collections.Generic;
using UnityEngine;

namespace DorneLix.Adam {
    public class Blackboard : Dictionary<string, DynamicValue> {
        /// <summary>
        /// Reading a missing key adds a new, empty DynamicValue and returns it, so a lookup never
        /// fails and the same instance comes back on later reads.
        /// </summary>
        new public DynamicValue this[string key] {
            get {
                if (false == TryGetValue(key, out DynamicValue value))
                    Add(key, value = new DynamicValue());
                return value;
            }
        }
    }

    public static class RenderObjectTool {
        /// <summary>
        /// Matches "player_" or "monster_" followed by the text up to the next underscore; for
        /// example "monster_wolf_01" yields "monster_wolf".
        /// </summary>
        private static System.Text.RegularExpressions.Regex pattern = new System.Text.RegularExpressions.Regex(@"(?:player|monster)_[^_]+", System.Text.RegularExpressions.RegexOptions.Compiled);
        public static Transform Find(GameObject gameObject) {
            return Find(gameObject.transform);
        }
        /// <summary>
        /// Looks for a child named after the pattern match, or for "render_object" when the
        /// transform's name does not match.
        /// </summary>
        public static Transform Find(Transform transform) {
            string name = "render_object";
            var m = pattern.Match(transform.name);
            if (m.Success)
                name = m.Value;
            return transform.Find(name);
        }
    }
}
