// Stand-in for the NGUI plug-in's helpers the game calls: NGUITools (finding a script in the parents, adding a child
// object, layers, screen size, raycast depth), NGUIMath (the bounds of the widgets under an object) and RealTime
// (the unscaled clock).
using System.Collections.Generic;
using UnityEngine;

public static class NGUITools
{
    public static Vector2 screenSize { get { return new Vector2(Screen.width, Screen.height); } }

    public static T FindInParents<T>(GameObject go) where T : Component
    {
        return go == null ? null : FindInParents<T>(go.transform);
    }

    /// <summary>The first T on the object or the nearest of its parents.</summary>
    public static T FindInParents<T>(Transform trans) where T : Component
    {
        for (Transform t = trans; t != null; t = t.parent)
        {
            T comp = t.GetComponent<T>();
            if (comp != null) return comp;
        }
        return null;
    }

    public static bool GetActive(GameObject go) { return go != null && go.activeInHierarchy; }

    public static bool GetActive(Behaviour mb) { return mb != null && mb.enabled && mb.gameObject.activeInHierarchy; }

    /// <summary>Nothing is cached from the parents (nothing is drawn), so a new parent needs no refresh.</summary>
    public static void MarkParentAsChanged(GameObject go) { }

    public static void SetLayer(GameObject go, int layer)
    {
        go.layer = layer;
        for (int i = 0; i < go.transform.childCount; i++) SetLayer(go.transform.GetChild(i).gameObject, layer);
    }

    /// <summary>Destroys the object, first taking a game object off its parent so it is gone from the layout at once.</summary>
    public static void Destroy(Object obj)
    {
        if (obj == null) return;
        GameObject go = obj as GameObject;
        if (go != null) go.transform.parent = null;
        Object.Destroy(obj);
    }

    public static GameObject AddChild(GameObject parent) { return AddChild(parent, null); }

    /// <summary>A new child of parent (a copy of prefab, or an empty object) at the parent's origin, on its layer.</summary>
    public static GameObject AddChild(GameObject parent, GameObject prefab)
    {
        GameObject go = prefab == null ? new GameObject() : (GameObject)Object.Instantiate(prefab);
        if (parent != null)
        {
            Transform t = go.transform;
            t.parent = parent.transform;
            t.localPosition = Vector3.zero;
            t.localRotation = Quaternion.identity;
            t.localScale = Vector3.one;
            go.layer = parent.layer;
        }
        return go;
    }

    public static Camera FindCameraForLayer(int layer)
    {
        int mask = 1 << layer;
        foreach (Camera cam in Camera.allCameras)
            if ((cam.cullingMask & mask) != 0) return cam;
        return null;
    }

    /// <summary>The highest depth of the widgets on the object and under it (int.MinValue when none).</summary>
    public static int CalculateRaycastDepth(GameObject go)
    {
        int depth = int.MinValue;
        foreach (UIWidget w in go.GetComponentsInChildren<UIWidget>()) depth = Mathf.Max(depth, w.depth);
        return depth;
    }
}

public static class NGUIMath
{
    /// <summary>Where a pivot lies in a widget: (0,0) bottom-left to (1,1) top-right.</summary>
    public static Vector2 GetPivotOffset(UIWidget.Pivot pivot)
    {
        int p = (int)pivot;
        return new Vector2((p % 3) * 0.5f, 1f - (p / 3) * 0.5f);
    }

    public static Bounds CalculateRelativeWidgetBounds(Transform trans) { return CalculateRelativeWidgetBounds(trans, trans, false); }

    public static Bounds CalculateRelativeWidgetBounds(Transform trans, bool considerInactive)
    {
        return CalculateRelativeWidgetBounds(trans, trans, considerInactive);
    }

    public static Bounds CalculateRelativeWidgetBounds(Transform relativeTo, Transform content)
    {
        return CalculateRelativeWidgetBounds(relativeTo, content, false);
    }

    /// <summary>The bounds, in relativeTo's space, of the corners of the widgets on content and under it.</summary>
    public static Bounds CalculateRelativeWidgetBounds(Transform relativeTo, Transform content, bool considerInactive)
    {
        bool any = false;
        Bounds b = new Bounds(Vector3.zero, Vector3.zero);
        foreach (UIWidget w in content.GetComponentsInChildren<UIWidget>(considerInactive))
        {
            if (!considerInactive && !w.enabled) continue;
            foreach (Vector3 corner in w.worldCorners)
            {
                Vector3 p = relativeTo.InverseTransformPoint(corner);
                if (any) b.Encapsulate(p);
                else b = new Bounds(p, Vector3.zero);
                any = true;
            }
        }
        return b;
    }
}

public static class RealTime
{
    public static float time { get { return Time.unscaledTime; } }

    public static float deltaTime { get { return Time.unscaledDeltaTime; } }
}
