// Stand-in for the NGUI plug-in's drag and drop: UIDragDropItem follows the touch that pressed it (or a clone of
// itself with cloneOnDrag) while it is dragged, and on release drops into the UIDragDropContainer under the touch,
// or goes back to its parent, and has its grid or table lay it out again. UIDragDropRoot names where dragged items
// are held meanwhile. The events arrive by message as UICamera.Notify sends them (OnPress, OnDragStart, OnDrag,
// OnDragEnd); the subclasses take over the steps they override.
using System.Collections;
using UnityEngine;

public class UIDragDropItem : MonoBehaviour
{
    public enum Restriction { None, Horizontal, Vertical, PressAndHold }

    public Restriction restriction = Restriction.None;
    public bool cloneOnDrag;
    public bool interactable = true;
    public float pressAndHoldDelay = 1f;

    protected Transform mTrans;
    protected Transform mParent;
    protected Collider mCollider;
    protected Collider2D mCollider2D;
    protected UIButton mButton;
    protected UIRoot mRoot;
    protected UIGrid mGrid;
    protected UITable mTable;
    protected UIDragScrollView mDragScrollView;
    protected UICamera.MouseOrTouch mTouch;
    protected bool mPressed;
    protected bool mDragging;
    protected float mDragStartTime;

    protected virtual void Start()
    {
        mTrans = transform;
        mCollider = GetComponent<Collider>();
        mCollider2D = GetComponent<Collider2D>();
        mButton = GetComponent<UIButton>();
        mDragScrollView = GetComponent<UIDragScrollView>();
    }

    protected virtual void OnPress(bool isPressed)
    {
        if (!interactable) return;
        mPressed = isPressed;
        if (!isPressed) return;
        mTouch = UICamera.currentTouch;
        mDragStartTime = RealTime.time + pressAndHoldDelay;
    }

    protected virtual void Update()
    {
        if (restriction == Restriction.PressAndHold && mPressed && !mDragging && mDragStartTime < RealTime.time) StartDragging();
    }

    /// <summary>Begins the drag unless the touch moved against the restriction (press-and-hold begins in Update).</summary>
    protected virtual void OnDragStart()
    {
        if (!interactable || !enabled || mTouch != UICamera.currentTouch) return;
        if (restriction == Restriction.PressAndHold) return;
        if (restriction != Restriction.None && mTouch != null)
        {
            Vector2 delta = mTouch.totalDelta;
            bool across = restriction == Restriction.Horizontal ? Mathf.Abs(delta.x) < Mathf.Abs(delta.y) : Mathf.Abs(delta.y) < Mathf.Abs(delta.x);
            if (across) return;
        }
        StartDragging();
    }

    protected virtual void StartDragging()
    {
        if (!interactable || mDragging) return;
        if (!cloneOnDrag)
        {
            mDragging = true;
            OnDragDropStart();
            return;
        }
        mPressed = false;
        GameObject clone = NGUITools.AddChild(transform.parent.gameObject, gameObject);
        clone.transform.localPosition = transform.localPosition;
        clone.transform.localRotation = transform.localRotation;
        clone.transform.localScale = transform.localScale;
        if (mTouch != null && mTouch.pressed == gameObject)
        {
            mTouch.current = clone;
            mTouch.pressed = clone;
            mTouch.dragged = clone;
            mTouch.last = clone;
        }
        UIDragDropItem item = clone.GetComponent<UIDragDropItem>();
        item.mTouch = mTouch;
        item.mPressed = true;
        item.mDragging = true;
        item.Start();
        item.OnDragDropStart();
        if (UICamera.currentTouch == null) UICamera.currentTouch = mTouch;
        mTouch = null;
        UICamera.Notify(gameObject, "OnPress", false);
        UICamera.Notify(gameObject, "OnHover", false);
    }

    protected virtual void OnDrag(Vector2 delta)
    {
        if (!interactable || !mDragging || !enabled || mTouch != UICamera.currentTouch) return;
        OnDragDropMove(mRoot != null ? delta * mRoot.pixelSizeAdjustment : delta);
    }

    protected virtual void OnDragEnd()
    {
        if (!interactable || !enabled || mTouch != UICamera.currentTouch) return;
        if (!mDragging) return;
        mDragging = false;
        OnDragDropRelease(UICamera.hoveredObject);
    }

    /// <summary>Lifts the item out of its layout: its collider is off and it is held under the drag root.</summary>
    protected virtual void OnDragDropStart()
    {
        if (mDragScrollView != null) mDragScrollView.enabled = false;
        if (mButton != null) mButton.isEnabled = false;
        else if (mCollider != null) mCollider.enabled = false;
        else if (mCollider2D != null) mCollider2D.enabled = false;
        mParent = mTrans.parent;
        mRoot = NGUITools.FindInParents<UIRoot>(mParent);
        mGrid = NGUITools.FindInParents<UIGrid>(mParent);
        mTable = NGUITools.FindInParents<UITable>(mParent);
        if (UIDragDropRoot.root != null) mTrans.parent = UIDragDropRoot.root;
        Vector3 pos = mTrans.localPosition;
        pos.z = 0f;
        mTrans.localPosition = pos;
        NGUITools.MarkParentAsChanged(gameObject);
        if (mTable != null) mTable.repositionNow = true;
        if (mGrid != null) mGrid.repositionNow = true;
    }

    protected virtual void OnDragDropMove(Vector2 delta)
    {
        mTrans.localPosition += new Vector3(delta.x, delta.y, 0f);
    }

    /// <summary>Drops into the container under the touch (or back into the old parent); a clone is destroyed.</summary>
    protected virtual void OnDragDropRelease(GameObject surface)
    {
        mDragging = false;
        if (cloneOnDrag)
        {
            NGUITools.Destroy(gameObject);
            OnDragDropEnd();
            return;
        }
        if (mButton != null) mButton.isEnabled = true;
        else if (mCollider != null) mCollider.enabled = true;
        else if (mCollider2D != null) mCollider2D.enabled = true;
        UIDragDropContainer container = surface ? NGUITools.FindInParents<UIDragDropContainer>(surface) : null;
        if (container != null)
        {
            mTrans.parent = container.reparentTarget != null ? container.reparentTarget : container.transform;
            Vector3 pos = mTrans.localPosition;
            pos.z = 0f;
            mTrans.localPosition = pos;
        }
        else
        {
            mTrans.parent = mParent;
        }
        mParent = mTrans.parent;
        mGrid = NGUITools.FindInParents<UIGrid>(mParent);
        mTable = NGUITools.FindInParents<UITable>(mParent);
        if (mDragScrollView != null) StartCoroutine(EnableDragScrollView());
        NGUITools.MarkParentAsChanged(gameObject);
        if (mTable != null) mTable.repositionNow = true;
        if (mGrid != null) mGrid.repositionNow = true;
        OnDragDropEnd();
    }

    protected virtual void OnDragDropEnd() { }

    /// <summary>Turns the drag scroll view back on a frame later, so the release does not scroll.</summary>
    protected IEnumerator EnableDragScrollView()
    {
        yield return null;
        if (mDragScrollView != null) mDragScrollView.enabled = true;
    }
}

public class UIDragDropRoot : MonoBehaviour
{
    public static Transform root;

    void OnEnable() { root = transform; }

    void OnDisable() { if (root == transform) root = null; }
}

public class UIDragDropContainer : MonoBehaviour
{
    public Transform reparentTarget;
}
