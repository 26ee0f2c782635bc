// Engine stand-in: UnityEngine.Input, Touch and TouchPhase. There is no device: the host or a test feeds it
// between frames (stand-in only): Input.touches = new[] { new Touch { fingerId = 0, position = p, phase = TouchPhase.Began } },
// Input.mousePosition = p, Input.SetMouseButton(0, true). A button pressed or released between two frames reads as
// GetMouseButtonDown/Up during the next frame.
namespace UnityEngine
{
    public enum TouchPhase { Began, Moved, Stationary, Ended, Canceled }

    public partial struct Touch
    {
        public int fingerId { get; set; }
        public Vector2 position { get; set; }
        public Vector2 deltaPosition { get; set; }
        public TouchPhase phase { get; set; }
    }

    public static partial class Input
    {
        static readonly bool[] buttons = new bool[3];
        static readonly int[] changedFrame = { -1, -1, -1 };

        public static Touch[] touches { get; set; } = new Touch[0];
        public static int touchCount { get { return touches.Length; } }
        public static Vector3 mousePosition { get; set; }
        public static bool anyKeyDown { get { return GetMouseButtonDown(0) || GetMouseButtonDown(1) || GetMouseButtonDown(2); } }

        public static Touch GetTouch(int index) { return touches[index]; }

        public static void SetMouseButton(int button, bool down)
        {
            if (buttons[button] == down) return;
            buttons[button] = down;
            changedFrame[button] = EngineLoop.InFrame ? Time.frameCount : Time.frameCount + 1;
        }

        public static bool GetMouseButton(int button) { return buttons[button]; }
        public static bool GetMouseButtonDown(int button) { return buttons[button] && changedFrame[button] == Time.frameCount; }
        public static bool GetMouseButtonUp(int button) { return !buttons[button] && changedFrame[button] == Time.frameCount; }

        internal static void Reset()
        {
            touches = new Touch[0];
            mousePosition = Vector3.zero;
            for (int i = 0; i < buttons.Length; i++) { buttons[i] = false; changedFrame[i] = -1; }
        }
    }
}
