// Engine stand-in: UnityEngine.Camera and Screen. A camera draws nothing; its projections are plain: camera space is
// the transform's position and rotation (scale ignored), perspective by fieldOfView or orthographic by
// orthographicSize, over the viewport rect of a screen of Screen.width x Screen.height pixels (the host may set it with
// Screen.SetResolution). Screen points are pixels from the bottom left, z the distance in front of the camera.
using System;
using System.Collections.Generic;

namespace UnityEngine
{
    public partial struct Resolution
    {
        public int width { get; set; }
        public int height { get; set; }
    }

    public static partial class Screen
    {
        public static int width { get; private set; } = 1280;
        public static int height { get; private set; } = 720;
        public static int sleepTimeout { get; set; } = SleepTimeout.SystemSetting;

        public static Resolution currentResolution { get { return new Resolution { width = width, height = height }; } }

        /// <summary>
        /// The fullscreen argument is ignored, and the new size applies at once; Unity changes the
        /// resolution only when the current frame has finished.
        /// </summary>
        public static void SetResolution(int width, int height, bool fullscreen)
        {
            Screen.width = width;
            Screen.height = height;
        }
    }

    public static partial class SleepTimeout
    {
        public const int NeverSleep = -1;
        public const int SystemSetting = -2;
    }

    public partial class Camera : Behaviour
    {
        Rect rectValue = new Rect(0f, 0f, 1f, 1f);

        public float fieldOfView = 60f;
        public float nearClipPlane = 0.3f;
        public float farClipPlane = 1000f;
        public bool orthographic;
        public float orthographicSize = 5f;
        public float depth;
        public int cullingMask = -1;
        public Color backgroundColor = new Color(0.19f, 0.3f, 0.47f, 0f);
        public RenderTexture targetTexture;

        /// <summary>The first enabled camera tagged "MainCamera".</summary>
        public static Camera main
        {
            get
            {
                foreach (Component c in EngineLoop.ActiveComponents(typeof(Camera)))
                    if (((Camera)c).enabled && c.CompareTag("MainCamera")) return (Camera)c;
                return null;
            }
        }

        public static Camera[] allCameras
        {
            get
            {
                List<Camera> list = new List<Camera>();
                foreach (Component c in EngineLoop.ActiveComponents(typeof(Camera)))
                    if (((Camera)c).enabled) list.Add((Camera)c);
                return list.ToArray();
            }
        }

        public Rect rect { get { return rectValue; } set { rectValue = value; } }

        public Rect pixelRect
        {
            get
            {
                float w = targetTexture != null ? targetTexture.width : Screen.width, h = targetTexture != null ? targetTexture.height : Screen.height;
                return new Rect(rectValue.x * w, rectValue.y * h, rectValue.width * w, rectValue.height * h);
            }
        }

        public float aspect
        {
            get { Rect r = pixelRect; return aspectValue ?? (r.height > 0f ? r.width / r.height : 1f); }
            set { aspectValue = value; }
        }

        float? aspectValue;

        /// <summary>
        /// This stub has an empty body, so nothing is drawn and targetTexture is never written;
        /// Unity renders the camera's view here.
        /// </summary>
        public void Render() { }

        // Half the view's size at distance 1 (perspective) or its half size (orthographic).
        Vector2 HalfExtent(float distance)
        {
            float h = orthographic ? orthographicSize : distance * (float)Math.Tan(fieldOfView * Mathf.Deg2Rad * 0.5f);
            return new Vector2(h * aspect, h);
        }

        public Vector3 WorldToViewportPoint(Vector3 position)
        {
            Vector3 p = Quaternion.Inverse(transform.rotation) * (position - transform.position);
            Vector2 half = HalfExtent(p.z);
            if (half.x == 0f || half.y == 0f) return new Vector3(0.5f, 0.5f, p.z);
            return new Vector3(0.5f + p.x / (2f * half.x), 0.5f + p.y / (2f * half.y), p.z);
        }

        public Vector3 ViewportToWorldPoint(Vector3 position)
        {
            Vector2 half = HalfExtent(position.z);
            Vector3 p = new Vector3((position.x - 0.5f) * 2f * half.x, (position.y - 0.5f) * 2f * half.y, position.z);
            return transform.position + transform.rotation * p;
        }

        public Vector3 ViewportToScreenPoint(Vector3 position)
        {
            Rect r = pixelRect;
            return new Vector3(r.x + position.x * r.width, r.y + position.y * r.height, position.z);
        }

        public Vector3 ScreenToViewportPoint(Vector3 position)
        {
            Rect r = pixelRect;
            return new Vector3(r.width == 0f ? 0f : (position.x - r.x) / r.width, r.height == 0f ? 0f : (position.y - r.y) / r.height, position.z);
        }

        public Vector3 WorldToScreenPoint(Vector3 position) { return ViewportToScreenPoint(WorldToViewportPoint(position)); }

        public Vector3 ScreenToWorldPoint(Vector3 position) { return ViewportToWorldPoint(ScreenToViewportPoint(position)); }

        public Ray ViewportPointToRay(Vector3 position)
        {
            Vector3 near = ViewportToWorldPoint(new Vector3(position.x, position.y, nearClipPlane));
            Vector3 far = ViewportToWorldPoint(new Vector3(position.x, position.y, nearClipPlane + 1f));
            return new Ray(near, far - near);
        }

        public Ray ScreenPointToRay(Vector3 position) { return ViewportPointToRay(ScreenToViewportPoint(position)); }
    }
}
