// Stand-in for the NGUI plug-in's UIEventListener: a component the game gets (or adds) on an object to hang delegates
// on its UI events. The events arrive as NGUI sends them, by message (UICamera.Notify(go, "OnClick", null) and so on)
// to the object's scripts, which call the matching delegate; tests and the host raise a click the same way.
using UnityEngine;

public class UIEventListener : MonoBehaviour
{
    public delegate void VoidDelegate(GameObject go);
    public delegate void BoolDelegate(GameObject go, bool state);
    public delegate void IntDelegate(GameObject go, int index);
    public delegate void VectorDelegate(GameObject go, Vector2 delta);

    public object parameter;

    public VoidDelegate onClick;
    public VoidDelegate onDragStart;
    public VoidDelegate onDragOver;
    public BoolDelegate onPress;
    public BoolDelegate onSelect;
    public VectorDelegate onDrag;

    public static UIEventListener Get(GameObject go)
    {
        UIEventListener listener = go.GetComponent<UIEventListener>();
        if (listener == null) listener = go.AddComponent<UIEventListener>();
        return listener;
    }

    void OnClick() { if (onClick != null) onClick(gameObject); }

    void OnPress(bool isPressed) { if (onPress != null) onPress(gameObject, isPressed); }

    void OnSelect(bool selected) { if (onSelect != null) onSelect(gameObject, selected); }

    void OnDragStart() { if (onDragStart != null) onDragStart(gameObject); }

    void OnDrag(Vector2 delta) { if (onDrag != null) onDrag(gameObject, delta); }

    void OnDragOver() { if (onDragOver != null) onDragOver(gameObject); }
}
