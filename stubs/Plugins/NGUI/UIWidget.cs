// Stand-in for the NGUI plug-in's widgets: UIRect, UIWidget and the label, sprite and texture widgets the game sets.
// A widget keeps what it is given (text, sprite name, colour, alpha, size, depth, pivot) and draws nothing; its
// corners and bounds come from its size and pivot, and its final alpha multiplies the alphas of the rects above it.
using UnityEngine;

public abstract class UIRect : MonoBehaviour
{
    Transform mTrans;

    public Transform cachedTransform { get { if (mTrans == null) mTrans = transform; return mTrans; } }

    public abstract float alpha { get; set; }

    /// <summary>This rect's alpha times the final alpha of the nearest rect above it.</summary>
    public float finalAlpha
    {
        get
        {
            Transform parent = cachedTransform.parent;
            UIRect above = parent == null ? null : NGUITools.FindInParents<UIRect>(parent);
            return above == null ? alpha : alpha * above.finalAlpha;
        }
    }

    /// <summary>No anchors are kept: nothing to update.</summary>
    public void UpdateAnchors() { }
}

public class UIWidget : UIRect
{
    public enum Pivot { TopLeft, Top, TopRight, Left, Center, Right, BottomLeft, Bottom, BottomRight }

    public delegate bool HitCheck(Vector3 worldPos);

    public HitCheck hitCheck;
    public Color color = Color.white;
    public Pivot pivot = Pivot.Center;
    public int depth;
    public int width = 100;
    public int height = 100;

    public override float alpha { get { return color.a; } set { color.a = value; } }

    public Vector2 localSize { get { return new Vector2(width, height); } }

    /// <summary>The camera that sees this widget's layer.</summary>
    public Camera anchorCamera { get { return NGUITools.FindCameraForLayer(gameObject.layer); } }

    public bool isVisible { get { return finalAlpha > 0.001f && gameObject.activeInHierarchy; } }

    /// <summary>Where the pivot lies in the widget: (0,0) bottom-left to (1,1) top-right.</summary>
    public Vector2 pivotOffset { get { return NGUIMath.GetPivotOffset(pivot); } }

    /// <summary>Bottom-left, top-left, top-right, bottom-right, in the widget's own space.</summary>
    public Vector3[] localCorners
    {
        get
        {
            Vector2 po = pivotOffset;
            float x0 = -po.x * width, y0 = -po.y * height, x1 = x0 + width, y1 = y0 + height;
            return new[] { new Vector3(x0, y0), new Vector3(x0, y1), new Vector3(x1, y1), new Vector3(x1, y0) };
        }
    }

    public Vector3[] worldCorners
    {
        get
        {
            Vector3[] corners = localCorners;
            for (int i = 0; i < 4; i++) corners[i] = cachedTransform.TransformPoint(corners[i]);
            return corners;
        }
    }

    public Bounds CalculateBounds(Transform relativeParent)
    {
        Vector3[] corners = worldCorners;
        Bounds b = new Bounds(relativeParent.InverseTransformPoint(corners[0]), Vector3.zero);
        for (int i = 1; i < 4; i++) b.Encapsulate(relativeParent.InverseTransformPoint(corners[i]));
        return b;
    }

    public virtual void MakePixelPerfect() { }
}

public class UILabel : UIWidget
{
    public enum Effect { None, Shadow, Outline, Outline8 }

    public string text = "";
    public int fontSize = 16;
    public int spacingY;
    public Effect effectStyle;
    public Color effectColor = Color.black;
    public NGUIText.Alignment alignment;
    public bool applyGradient;
    public Font trueTypeFont;

    /// <summary>No glyphs are measured: one line is fontSize high, one character fontSize wide.</summary>
    public Vector2 printedSize
    {
        get
        {
            if (string.IsNullOrEmpty(text)) return Vector2.zero;
            string[] lines = text.Split('\n');
            int longest = 0;
            foreach (string line in lines) longest = Mathf.Max(longest, line.Length);
            return new Vector2(Mathf.Min(longest * fontSize, width), lines.Length * fontSize + (lines.Length - 1) * spacingY);
        }
    }

    public void Invalidate(bool includeChildren) { }

    /// <summary>The label shows the text it was given and keeps no dictionary key: nothing to look up again.</summary>
    public void RefreshDic() { }
}

public class UIBasicSprite : UIWidget
{
    public enum Flip { Nothing, Horizontally, Vertically, Both }

    public Flip flip;
    public float fillAmount = 1f;
}

public class UISprite : UIBasicSprite
{
    public string spriteName;

    /// <summary>The size is kept as given, so it is always up to date.</summary>
    public void Update() { }
}

public class UITexture : UIBasicSprite
{
    public Texture mainTexture;
}

public class UIFont : MonoBehaviour
{
    public Font dynamicFont;
    public FontStyle dynamicFontStyle;
    public int defaultSize = 16;

    public bool isDynamic { get { return dynamicFont != null; } }
}

public static class NGUIText
{
    public enum Alignment { Automatic, Left, Center, Right, Justified }
}
