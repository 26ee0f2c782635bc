// Stand-in for the NGUI plug-in's UIPanel (a widget group with a depth, an alpha and a clip region), UIDrawCall's
// clipping modes, and UIRoot (the UI's scale: its active height from the screen or the manual height). The clip region
// is kept in the panel's own space; IsVisible tells whether a widget lies inside it. Nothing is drawn.
using UnityEngine;

public class UIDrawCall
{
    public enum Clipping { None, TextureMask, SoftClip, ConstrainButDontClip }
}

public class UIPanel : UIRect
{
    public enum RenderQueue { Automatic, StartAt, Explicit }

    public delegate void OnClippingMoved(UIPanel panel);

    public int depth;
    public RenderQueue renderQueue = RenderQueue.Automatic;
    public int startingRenderQueue = 3000;
    public UIDrawCall.Clipping clipping = UIDrawCall.Clipping.None;
    public Vector2 clipSoftness = new Vector2(4f, 4f);
    public OnClippingMoved onClipMove;

    [SerializeField] float mAlpha = 1f;
    [SerializeField] Vector4 mClipRange;
    [SerializeField] Vector2 mClipOffset;

    public override float alpha { get { return mAlpha; } set { mAlpha = Mathf.Clamp01(value); } }

    /// <summary>Centre x, y and size z, w of the clip region before the offset.</summary>
    public Vector4 baseClipRegion { get { return mClipRange; } set { mClipRange = value; } }

    public Vector2 clipOffset
    {
        get { return mClipOffset; }
        set
        {
            if (mClipOffset == value) return;
            mClipOffset = value;
            if (onClipMove != null) onClipMove(this);
        }
    }

    /// <summary>The clip region the offset moved; without clipping, the screen around the panel.</summary>
    public Vector4 finalClipRegion
    {
        get
        {
            if (clipping == UIDrawCall.Clipping.None)
            {
                Vector2 size = GetViewSize();
                return new Vector4(0f, 0f, size.x, size.y);
            }
            return new Vector4(mClipRange.x + mClipOffset.x, mClipRange.y + mClipOffset.y, mClipRange.z, mClipRange.w);
        }
    }

    public UIPanel parentPanel
    {
        get
        {
            Transform parent = cachedTransform.parent;
            return parent == null ? null : NGUITools.FindInParents<UIPanel>(parent);
        }
    }

    public Vector2 GetViewSize()
    {
        if (clipping != UIDrawCall.Clipping.None) return new Vector2(mClipRange.z, mClipRange.w);
        UIRoot root = NGUITools.FindInParents<UIRoot>(gameObject);
        float scale = root == null ? 1f : root.pixelSizeAdjustment;
        return NGUITools.screenSize * scale;
    }

    public bool IsVisible(UIWidget w) { return IsVisible(w, false); }

    /// <summary>Whether the world point lies inside the clip region (always, without clipping).</summary>
    public bool IsVisible(Vector3 worldPos)
    {
        if (clipping == UIDrawCall.Clipping.None) return true;
        Vector4 clip = finalClipRegion;
        Vector3 p = cachedTransform.InverseTransformPoint(worldPos);
        return Mathf.Abs(p.x - clip.x) <= clip.z * 0.5f && Mathf.Abs(p.y - clip.y) <= clip.w * 0.5f;
    }

    /// <summary>Whether any part of the widget lies inside the clip region (always, without clipping). The widget
    /// must be shown too unless ignoreAlpha.</summary>
    public bool IsVisible(UIWidget w, bool ignoreAlpha)
    {
        if (!ignoreAlpha && (w == null || !w.isVisible)) return false;
        if (clipping == UIDrawCall.Clipping.None) return true;
        Vector4 clip = finalClipRegion;
        Vector3[] corners = w.worldCorners;
        float minX = float.MaxValue, minY = float.MaxValue, maxX = float.MinValue, maxY = float.MinValue;
        foreach (Vector3 c in corners)
        {
            Vector3 p = cachedTransform.InverseTransformPoint(c);
            minX = Mathf.Min(minX, p.x);
            minY = Mathf.Min(minY, p.y);
            maxX = Mathf.Max(maxX, p.x);
            maxY = Mathf.Max(maxY, p.y);
        }
        return maxX >= clip.x - clip.z * 0.5f && minX <= clip.x + clip.z * 0.5f
            && maxY >= clip.y - clip.w * 0.5f && minY <= clip.y + clip.w * 0.5f;
    }

    /// <summary>How far the content between min and max must move to fill the clip region as far as it can.</summary>
    public Vector3 CalculateConstrainOffset(Vector2 min, Vector2 max)
    {
        Vector4 clip = finalClipRegion;
        Vector2 clipMin = new Vector2(clip.x - clip.z * 0.5f, clip.y - clip.w * 0.5f);
        Vector2 clipMax = new Vector2(clip.x + clip.z * 0.5f, clip.y + clip.w * 0.5f);
        return new Vector3(ConstrainAxis(min.x, max.x, clipMin.x, clipMax.x), ConstrainAxis(min.y, max.y, clipMin.y, clipMax.y), 0f);
    }

    static float ConstrainAxis(float min, float max, float clipMin, float clipMax)
    {
        if (max - min < clipMax - clipMin)
        {
            // Content smaller than the view: keep it inside.
            if (min < clipMin) return clipMin - min;
            if (max > clipMax) return clipMax - max;
            return 0f;
        }
        if (min > clipMin) return clipMin - min;
        if (max < clipMax) return clipMax - max;
        return 0f;
    }
}

public class UIRoot : MonoBehaviour
{
    public enum Scaling { Flexible, Constrained, ConstrainedOnMobiles }

    public Scaling scalingStyle = Scaling.Flexible;
    public int manualWidth = 1280;
    public int manualHeight = 720;

    /// <summary>The UI's height in virtual pixels: the screen's when flexible, else the manual height.</summary>
    public int activeHeight { get { return scalingStyle == Scaling.Flexible ? Screen.height : manualHeight; } }

    public float pixelSizeAdjustment { get { return Screen.height <= 0 ? 1f : (float)activeHeight / Screen.height; } }
}
