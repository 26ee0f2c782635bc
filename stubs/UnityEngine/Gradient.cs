// Engine stand-in: UnityEngine.Gradient with its colour and alpha keys; Evaluate blends between the keys as Unity does.
using System;

namespace UnityEngine
{
    public partial struct GradientColorKey
    {
        public Color color;
        public float time;

        public GradientColorKey(Color col, float time) { color = col; this.time = time; }
    }

    public partial struct GradientAlphaKey
    {
        public float alpha;
        public float time;

        public GradientAlphaKey(float alpha, float time) { this.alpha = alpha; this.time = time; }
    }

    [Serializable]
    public partial class Gradient
    {
        GradientColorKey[] colors = { new GradientColorKey(Color.white, 0f), new GradientColorKey(Color.white, 1f) };
        GradientAlphaKey[] alphas = { new GradientAlphaKey(1f, 0f), new GradientAlphaKey(1f, 1f) };

        public GradientColorKey[] colorKeys
        {
            get { return (GradientColorKey[])colors.Clone(); }
            set { colors = Sorted(value, k => k.time); }
        }

        public GradientAlphaKey[] alphaKeys
        {
            get { return (GradientAlphaKey[])alphas.Clone(); }
            set { alphas = Sorted(value, k => k.time); }
        }

        static T[] Sorted<T>(T[] keys, Func<T, float> time)
        {
            T[] copy = (T[])(keys ?? new T[0]).Clone();
            Array.Sort(copy, (a, b) => time(a).CompareTo(time(b)));
            return copy;
        }

        public Color Evaluate(float time)
        {
            Color c = Blend(colors, time, k => k.time, k => k.color, Color.Lerp, Color.white);
            c.a = Blend(alphas, time, k => k.time, k => k.alpha, Mathf.Lerp, 1f);
            return c;
        }

        static T Blend<K, T>(K[] keys, float time, Func<K, float> at, Func<K, T> value, Func<T, T, float, T> lerp, T none)
        {
            if (keys.Length == 0) return none;
            if (time <= at(keys[0])) return value(keys[0]);
            for (int i = 1; i < keys.Length; i++)
            {
                if (time > at(keys[i])) continue;
                float span = at(keys[i]) - at(keys[i - 1]);
                return lerp(value(keys[i - 1]), value(keys[i]), span > 0f ? (time - at(keys[i - 1])) / span : 1f);
            }
            return value(keys[keys.Length - 1]);
        }
    }
}
