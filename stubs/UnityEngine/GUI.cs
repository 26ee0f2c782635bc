// Engine stand-in: the immediate-mode GUI pieces the scripts call (OnGUI is not sent: there is no screen to draw
// on). A control called anyway draws nothing: a button is not pressed, a text field answers its text unchanged.
namespace UnityEngine
{
    public partial class GUIStyleState { }

    public partial class GUIStyle
    {
        public GUIStyleState normal { get; set; } = new GUIStyleState();
        public GUIStyleState hover { get; set; } = new GUIStyleState();
        public GUIStyleState active { get; set; } = new GUIStyleState();
        public GUIStyleState focused { get; set; } = new GUIStyleState();
        public GUIStyleState onNormal { get; set; } = new GUIStyleState();
        public GUIStyleState onHover { get; set; } = new GUIStyleState();
        public GUIStyleState onActive { get; set; } = new GUIStyleState();
        public GUIStyleState onFocused { get; set; } = new GUIStyleState();
    }

    public partial class GUISkin : Object
    {
        public GUIStyle textArea { get; set; } = new GUIStyle();
    }

    public static partial class GUI
    {
        public static GUISkin skin { get; set; } = new GUISkin();

        public static void Label(Rect position, string text) { }
        public static bool Button(Rect position, string text) { return false; }
        public static string TextField(Rect position, string text) { return text; }
        public static string TextArea(Rect position, string text) { return text; }
    }

    /// <summary>The older screen-space texture component: kept, draws nothing.</summary>
    public partial class GUITexture : Behaviour
    {
        public Texture texture { get; set; }
    }
}
