// Stand-in for the NGUI plug-in's layouts: UIGrid (children in cells of cellWidth x cellHeight, maxPerLine to a line),
// UITable (children by their own widget bounds, columns to a row, with padding) and UIWrapContent (a fixed set of
// items along its scroll view, each handed its index through onInitializeItem). Reposition lays out the active
// children in order (or by onCustomSort) and calls onReposition; repositionNow asks for it on the next frame.
using System.Collections.Generic;
using UnityEngine;

public class UIGrid : MonoBehaviour
{
    public enum Arrangement { Horizontal, Vertical }

    public delegate void OnReposition();

    public Arrangement arrangement = Arrangement.Horizontal;
    public int maxPerLine;
    public float cellWidth = 200f;
    public float cellHeight = 200f;
    public bool repositionNow;
    public OnReposition onReposition;
    public System.Comparison<Transform> onCustomSort;

    /// <summary>The active children in sibling order, sorted by onCustomSort if set.</summary>
    public List<Transform> GetChildList()
    {
        List<Transform> list = new List<Transform>();
        for (int i = 0; i < transform.childCount; i++)
        {
            Transform t = transform.GetChild(i);
            if (t.gameObject.activeSelf) list.Add(t);
        }
        if (onCustomSort != null) list.Sort(onCustomSort);
        return list;
    }

    public Transform GetChild(int index)
    {
        List<Transform> list = GetChildList();
        return index < list.Count ? list[index] : null;
    }

    public void AddChild(Transform trans)
    {
        if (trans == null) return;
        trans.parent = transform;
        Reposition();
    }

    public bool RemoveChild(Transform t)
    {
        if (t == null || t.parent != transform) return false;
        t.parent = null;
        Reposition();
        return true;
    }

    public void Reposition()
    {
        repositionNow = false;
        List<Transform> list = GetChildList();
        for (int i = 0; i < list.Count; i++)
        {
            int along = maxPerLine > 0 ? i % maxPerLine : i;
            int line = maxPerLine > 0 ? i / maxPerLine : 0;
            Vector3 pos = arrangement == Arrangement.Horizontal
                ? new Vector3(cellWidth * along, -cellHeight * line, 0f)
                : new Vector3(cellWidth * line, -cellHeight * along, 0f);
            pos.z = list[i].localPosition.z;
            list[i].localPosition = pos;
        }
        if (onReposition != null) onReposition();
    }

    protected virtual void Start() { Reposition(); }

    protected virtual void Update() { if (repositionNow) Reposition(); }
}

public class UITable : MonoBehaviour
{
    public enum Direction { Down, Up }

    public delegate void OnReposition();

    public int columns;
    public Direction direction = Direction.Down;
    public Vector2 padding = Vector2.zero;
    public UIWidget.Pivot pivot = UIWidget.Pivot.TopLeft;
    public UIWidget.Pivot cellAlignment = UIWidget.Pivot.TopLeft;
    public bool repositionNow;
    public OnReposition onReposition;

    /// <summary>Each active child takes the size of its widgets' bounds plus padding; columns is the row length
    /// (0: one row). Rows run down (or up), each as high as its tallest child.</summary>
    public void Reposition()
    {
        repositionNow = false;
        List<Transform> list = new List<Transform>();
        for (int i = 0; i < transform.childCount; i++)
        {
            Transform t = transform.GetChild(i);
            if (t.gameObject.activeSelf) list.Add(t);
        }
        float y = 0f;
        int perRow = columns > 0 ? columns : Mathf.Max(1, list.Count);
        for (int start = 0; start < list.Count; start += perRow)
        {
            float x = 0f, rowHeight = 0f;
            for (int i = start; i < start + perRow && i < list.Count; i++)
            {
                Transform t = list[i];
                Bounds b = NGUIMath.CalculateRelativeWidgetBounds(t);
                Vector3 pos = t.localPosition;
                pos.x = x + padding.x - b.min.x;
                pos.y = direction == Direction.Down ? -y - padding.y - b.max.y : y + padding.y - b.min.y;
                t.localPosition = pos;
                x += b.size.x + padding.x * 2f;
                rowHeight = Mathf.Max(rowHeight, b.size.y + padding.y * 2f);
            }
            y += rowHeight;
        }
        if (onReposition != null) onReposition();
    }

    protected virtual void Start() { Reposition(); }

    protected virtual void Update() { if (repositionNow) Reposition(); }
}

public class UIWrapContent : MonoBehaviour
{
    public delegate void OnInitializeItem(GameObject go, int wrapIndex, int realIndex);

    public int itemSize = 100;
    public int minIndex;
    public int maxIndex;
    public OnInitializeItem onInitializeItem;

    /// <summary>Places the children one itemSize apart along the scroll view's movement (right, or down) and hands
    /// each its index: realIndex is the child's index along the axis (negative going down). A child whose index
    /// falls outside minIndex..maxIndex (when they differ) is hidden.</summary>
    public void Init()
    {
        UIScrollView view = NGUITools.FindInParents<UIScrollView>(gameObject);
        bool horizontal = view == null || view.movement == UIScrollView.Movement.Horizontal;
        for (int i = 0; i < transform.childCount; i++)
        {
            Transform t = transform.GetChild(i);
            t.localPosition = horizontal ? new Vector3(i * itemSize, 0f, 0f) : new Vector3(0f, -i * itemSize, 0f);
            int realIndex = horizontal ? i : -i;
            bool inRange = minIndex == maxIndex || (realIndex >= minIndex && realIndex <= maxIndex);
            t.gameObject.SetActive(inRange);
            if (inRange && onInitializeItem != null) onInitializeItem(t.gameObject, i, realIndex);
        }
    }

    /// <summary>Takes the items off the content into removed, which the caller then disposes of.</summary>
    public void Clear(List<Transform> removed)
    {
        while (transform.childCount > 0)
        {
            Transform t = transform.GetChild(0);
            t.parent = null;
            removed.Add(t);
        }
    }
}
