// Stand-in for the FingerGestures plug-in's finger tracking: the fingers down, read once a frame from the engine
// stand-in's Input.touches (which the host or a test feeds), through GlobalTouchFilter.
using System.Collections.Generic;
using UnityEngine;

public partial class FingerGestures : MonoBehaviour
{
    public delegate bool GlobalTouchFilterDelegate(int fingerIndex, Vector2 position);

    public static GlobalTouchFilterDelegate GlobalTouchFilter;

    public class Finger
    {
        public int Index { get; internal set; }
        public bool IsDown { get; internal set; }
        public Vector2 Position { get; internal set; }
        public Vector2 StartPosition { get; internal set; }
        public float StarTime { get; internal set; }
    }

    public interface IFingerList
    {
        Finger this[int index] { get; }
        int Count { get; }
        Vector2 GetAveragePosition();
        Vector2 GetAverageStartPosition();
    }

    public class FingerList : IFingerList
    {
        readonly List<Finger> list = new List<Finger>();

        public FingerList() { }

        public FingerList(IFingerList other) { for (int i = 0; i < other.Count; i++) list.Add(other[i]); }

        public Finger this[int index] { get { return list[index]; } }
        public int Count { get { return list.Count; } }
        internal void Add(Finger finger) { list.Add(finger); }
        internal void Clear() { list.Clear(); }

        public Vector2 GetAveragePosition() { return Average(f => f.Position); }

        public Vector2 GetAverageStartPosition() { return Average(f => f.StartPosition); }

        Vector2 Average(System.Func<Finger, Vector2> of)
        {
            Vector2 sum = Vector2.zero;
            foreach (Finger f in list) sum += of(f);
            return list.Count == 0 ? sum : sum / list.Count;
        }
    }

    static readonly List<Finger> fingers = new List<Finger>();
    static readonly FingerList touches = new FingerList();
    static int updatedFrame = -1;
    static Touch[] updatedFrom;

    /// <summary>The fingers down in this frame.</summary>
    public static IFingerList Touches
    {
        get
        {
            if (updatedFrame != Time.frameCount || updatedFrom != Input.touches) UpdateFingers();
            return touches;
        }
    }

    static void UpdateFingers()
    {
        updatedFrame = Time.frameCount;
        updatedFrom = Input.touches;
        bool[] seen = new bool[fingers.Count];
        foreach (Touch touch in Input.touches)
        {
            while (fingers.Count <= touch.fingerId) fingers.Add(new Finger { Index = fingers.Count });
            Finger f = fingers[touch.fingerId];
            bool down = touch.phase != TouchPhase.Ended && touch.phase != TouchPhase.Canceled;
            if (down && !f.IsDown && GlobalTouchFilter != null && !GlobalTouchFilter(f.Index, touch.position)) continue;
            if (down && !f.IsDown)
            {
                f.StartPosition = touch.position;
                f.StarTime = Time.unscaledTime;
            }
            if (down || f.IsDown) f.Position = touch.position;
            f.IsDown = down;
            if (f.Index < seen.Length) seen[f.Index] = true;
        }
        for (int i = 0; i < seen.Length; i++)
            if (!seen[i]) fingers[i].IsDown = false;
        touches.Clear();
        foreach (Finger f in fingers)
            if (f.IsDown) touches.Add(f);
    }
}
