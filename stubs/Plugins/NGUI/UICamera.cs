// Stand-in for the NGUI plug-in's UICamera: the UI's event camera. It keeps the current touch and camera that the
// scripts read while handling an event, and Notify sends an event to an object's scripts by message. No input is
// read or raycast: a test or the host notifies objects itself.
using UnityEngine;

public class UICamera : MonoBehaviour
{
    public enum ControlScheme { Mouse, Touch, Controller }

    public enum ClickNotification { None, Always, BasedOnDelta }

    /// <summary>One touch (or the mouse): where it is, how far it moved, and the objects it is on.</summary>
    public class MouseOrTouch
    {
        public Vector2 pos;
        public Vector2 delta;
        public Vector2 totalDelta;
        public GameObject current;
        public GameObject pressed;
        public GameObject dragged;
        public GameObject last;
        public ClickNotification clickNotification = ClickNotification.Always;
    }

    public static MouseOrTouch currentTouch;
    public static int currentTouchID = -1;
    public static ControlScheme currentScheme = ControlScheme.Touch;
    public static GameObject hoveredObject;
    public static Camera currentCamera;

    public bool debug;

    Camera mCamera;

    public Camera cachedCamera { get { if (mCamera == null) mCamera = GetComponent<Camera>(); return mCamera; } }

    /// <summary>The camera of the first enabled UICamera.</summary>
    public static Camera mainCamera
    {
        get
        {
            UICamera cam = FindObjectOfType<UICamera>();
            return cam == null ? null : cam.cachedCamera;
        }
    }

    /// <summary>Sends the event funcName (with obj as its one argument, if any) to the scripts on go.</summary>
    public static void Notify(GameObject go, string funcName, object obj)
    {
        if (go == null || !go.activeInHierarchy) return;
        go.SendMessage(funcName, obj, SendMessageOptions.DontRequireReceiver);
    }
}
