/*
 * Computes a number from a base value and scale plus a list of modifiers. Each modifier is owned
 * by an object reference and gives either a fixed offset and scale, or a callback that produces
 * them every time the value is read. All offsets are summed, all scales are summed, and the result
 * is clamped.
 */
using System.Collections.Generic;

namespace DorneLix.Adam {
    public class DynamicValue {
        public delegate void ModifierD(ref int val, ref float scale);
        /// <summary>
        /// A struct, so any change made to a copy taken from the list must be written back into the
        /// list.
        /// </summary>
        private struct Modifier {
            public object obj;
            public int val;
            public float scale;
            public ModifierD func;

            public Modifier(object obj, int val, float scale) {
                this.obj = obj;
                this.val = val;
                this.scale = scale;
                this.func = null;
            }

            public Modifier(object obj, ModifierD func) {
                this.obj = obj;
                this.val = 0;
                this.scale = 0f;
                this.func = func;
            }

            /// <summary>
            /// Replaces the data but keeps the owner, so the modifier keeps its place in the list.
            /// </summary>
            public void Overwrite(Modifier m) {
                val = m.val;
                scale = m.scale;
                func = m.func;
            }
        }

        /// <summary>
        /// The limits that FloatValue clamps its result to.
        /// </summary>
        public static float maxFloat = 1000000000000.0f;
        public static float minFloat = -1000000000000.0f;

        private List<Modifier> mMods = new List<Modifier>();

        public void Clear() {
            mMods.Clear();
        }

        public void AddModifier(object obj, int val, float scale) {
            AddModifier(new Modifier(obj, val, scale));
        }

        public void AddModifier(object obj, ModifierD func) {
            AddModifier(new Modifier(obj, func));
        }

        public void RemoveModifier(object obj) {
            int i = Find(obj);
            if (-1 != i)
                mMods.RemoveAt(i);
        }

        /// <summary>
        /// The cast truncates toward zero; for example 180.9 becomes 180.
        /// </summary>
        public int Value(int baseValue, float baseScale) {
            return (int)FloatValue(baseValue, baseScale);
        }

        /// <summary>
        /// Computes (baseValue + summed offsets) * (baseScale + summed scales) in double. For
        /// example, base 100 and scale 1 with one modifier (20, 0.5) give 120 * 1.5 = 180.
        /// </summary>
        public float FloatValue(int baseValue, float baseScale) {
            long val;
            double scl;
            Modification(out val, out scl);
            double d = (baseValue + val) * (baseScale + scl);
            if (d < minFloat)
                return minFloat;
            if (d > maxFloat)
                return maxFloat;
            return (float)d;
        }

        /// <summary>
        /// Callback modifiers are called on every read, each time with zeroed refs, so they
        /// contribute current values instead of stored ones.
        /// </summary>
        public void Modification(out long val, out double scl) {
            val = 0L;
            scl = 0.0;
            for (int i = 0; i < mMods.Count; i++) {
                Modifier m = mMods[i];
                if (null != m.func) {
                    int v = 0;
                    float s = 0f;
                    m.func(ref v, ref s);
                    val += v;
                    scl += s;
                    continue;
                }
                val += m.val;
                scl += m.scale;
            }
        }

        /// <summary>
        /// A null owner never matches, so modifiers added with a null owner are always appended and
        /// RemoveModifier(null) removes nothing.
        /// </summary>
        private int Find(object obj) {
            if (null != obj) {
                for (int i = 0; i < mMods.Count; i++) {
                    if (obj == mMods[i].obj)
                        return i;
                }
            }
            return -1;
        }

        /// <summary>
        /// An owner that is already present is overwritten in place rather than added twice. The
        /// copy is stored back because mMods[i] returns a copy of the struct.
        /// </summary>
        private void AddModifier(Modifier m) {
            int i = Find(m.obj);
            if (-1 != i) {
                Modifier o = mMods[i];
                o.Overwrite(m);
                mMods[i] = o;
            } else {
                mMods.Add(m);
            }
        }
    }
}
