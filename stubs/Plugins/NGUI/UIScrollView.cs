// Stand-in for the NGUI plug-in's scrolling: UIScrollView (moves its content inside its panel's clip region: a move
// shifts the view's transform and the clip offset the other way, so the clip region stays put on screen),
// UIDragScrollView (hands an object's press and drag to its scroll view), SpringPanel (eases a panel to a position
// on the frame loop) and UICenterOnChild (springs a child of the scroll view to the centre of the view).
using UnityEngine;

public class UIScrollView : MonoBehaviour
{
    public enum Movement { Horizontal, Vertical, Unrestricted, Custom }

    public enum DragEffect { None, Momentum, MomentumAndSpring }

    public delegate void OnDragNotification();

    /// <summary>How far one unit of Scroll moves the content (per second of momentum).</summary>
    const float ScrollDistance = 100f;

    public Movement movement = Movement.Horizontal;
    public DragEffect dragEffect = DragEffect.MomentumAndSpring;
    public Vector2 customMovement = new Vector2(1f, 0f);
    public UIWidget.Pivot contentPivot = UIWidget.Pivot.TopLeft;
    public bool restrictWithinPanel = true;
    public bool smoothDragStart = true;
    public bool iOSDragEmulation = true;
    public float momentumAmount = 35f;
    public UIProgressBar horizontalScrollBar;
    public OnDragNotification onDragStarted;
    public OnDragNotification onDragFinished;
    public OnDragNotification onStoppedMoving;

    protected Transform mTrans;
    protected UIPanel mPanel;
    protected Plane mPlane;
    protected Vector3 mLastPos;
    protected bool mPressed;
    protected Vector3 mMomentum = Vector3.zero;
    protected bool mShouldMove = true;
    protected int mDragID = -10;
    protected Vector2 mDragStartOffset = Vector2.zero;
    protected bool mDragStarted;

    public UIPanel panel { get { Init(); return mPanel; } }

    public bool isDragging { get { return mPressed && mDragStarted; } }

    public Vector3 currentMomentum { get { return mMomentum; } set { mMomentum = value; } }

    public bool canMoveHorizontally
    {
        get { return movement == Movement.Horizontal || movement == Movement.Unrestricted || (movement == Movement.Custom && customMovement.x != 0f); }
    }

    public bool canMoveVertically
    {
        get { return movement == Movement.Vertical || movement == Movement.Unrestricted || (movement == Movement.Custom && customMovement.y != 0f); }
    }

    /// <summary>The content's widget bounds in the view's own space.</summary>
    public Bounds bounds { get { Init(); return NGUIMath.CalculateRelativeWidgetBounds(mTrans, mTrans); } }

    void Init()
    {
        if (mTrans != null) return;
        mTrans = transform;
        mPanel = GetComponent<UIPanel>();
    }

    protected virtual void Awake() { Init(); }

    public virtual void MoveRelative(Vector3 relative)
    {
        Init();
        mTrans.localPosition += relative;
        if (mPanel != null) mPanel.clipOffset -= new Vector2(relative.x, relative.y);
        UpdateScrollbars(false);
    }

    public void MoveAbsolute(Vector3 absolute)
    {
        Init();
        MoveRelative(mTrans.InverseTransformPoint(absolute) - mTrans.InverseTransformPoint(Vector3.zero));
    }

    public bool RestrictWithinBounds(bool instant) { return RestrictWithinBounds(instant, true, true); }

    /// <summary>Brings the content back inside the clip region, at once or by a spring.</summary>
    public bool RestrictWithinBounds(bool instant, bool horizontal, bool vertical)
    {
        Init();
        if (mPanel == null) return false;
        Bounds b = bounds;
        Vector3 constraint = mPanel.CalculateConstrainOffset(b.min, b.max);
        if (!horizontal) constraint.x = 0f;
        if (!vertical) constraint.y = 0f;
        if (constraint.sqrMagnitude <= 0.1f) return false;
        if (!instant && dragEffect == DragEffect.MomentumAndSpring)
        {
            SpringPanel.Begin(mPanel.gameObject, mTrans.localPosition + constraint, 13f);
        }
        else
        {
            MoveRelative(constraint);
            mMomentum = Vector3.zero;
        }
        return true;
    }

    /// <summary>Places the content so that 0 shows its left/top end and 1 its right/bottom end at the clip's edge
    /// (content that fits its clip too); content with no extent stays where it is.</summary>
    public virtual void SetDragAmount(float x, float y, bool updateScrollbars)
    {
        Init();
        if (mPanel == null) return;
        Bounds b = bounds;
        if (b.min.x == b.max.x || b.min.y == b.max.y) return;
        Vector4 clip = mPanel.finalClipRegion;
        float left = b.min.x + clip.z * 0.5f, right = b.max.x - clip.z * 0.5f;
        float top = b.max.y - clip.w * 0.5f, bottom = b.min.y + clip.w * 0.5f;
        Vector3 move = Vector3.zero;
        if (canMoveHorizontally) move.x = clip.x - Mathf.Lerp(left, right, x);
        if (canMoveVertically) move.y = clip.y - Mathf.Lerp(top, bottom, y);
        MoveRelative(move);
        if (updateScrollbars) UpdateScrollbars(false);
    }

    public void ResetPosition()
    {
        Vector2 pv = NGUIMath.GetPivotOffset(contentPivot);
        SetDragAmount(pv.x, 1f - pv.y, false);
        UpdateScrollbars(true);
    }

    /// <summary>Shows on the horizontal scroll bar how far the content is scrolled.</summary>
    public void UpdateScrollbars(bool recalculateBounds)
    {
        if (horizontalScrollBar == null || mPanel == null) return;
        Bounds b = bounds;
        Vector4 clip = mPanel.finalClipRegion;
        float left = b.min.x + clip.z * 0.5f, right = b.max.x - clip.z * 0.5f;
        horizontalScrollBar.value = right > left ? (clip.x - left) / (right - left) : 0f;
    }

    public void Press(bool pressed)
    {
        if (pressed)
        {
            mPressed = true;
            mDragStarted = false;
            mDragID = -10;
            mMomentum = Vector3.zero;
            return;
        }
        mPressed = false;
        bool wasDragged = mDragStarted;
        mDragStarted = false;
        if (restrictWithinPanel) RestrictWithinBounds(dragEffect == DragEffect.None, canMoveHorizontally, canMoveVertically);
        if (wasDragged && onDragFinished != null) onDragFinished();
        if (mMomentum == Vector3.zero && onStoppedMoving != null) onStoppedMoving();
    }

    /// <summary>Moves the content by the current touch's last move, along the axes it may move on.</summary>
    public void Drag()
    {
        if (!enabled || !NGUITools.GetActive(gameObject) || !mShouldMove || UICamera.currentTouch == null) return;
        if (!mDragStarted)
        {
            mDragStarted = true;
            if (onDragStarted != null) onDragStarted();
        }
        Vector2 delta = UICamera.currentTouch.delta;
        Vector3 offset = new Vector3(canMoveHorizontally ? delta.x : 0f, canMoveVertically ? delta.y : 0f, 0f);
        if (movement == Movement.Custom) offset.Scale(customMovement);
        mMomentum = dragEffect == DragEffect.None ? Vector3.zero : offset * momentumAmount;
        MoveRelative(offset);
        if (restrictWithinPanel && dragEffect != DragEffect.MomentumAndSpring) RestrictWithinBounds(true, canMoveHorizontally, canMoveVertically);
    }

    /// <summary>A positive delta moves the content back along its axis (left, or down), a negative one forward.</summary>
    public void Scroll(float delta)
    {
        if (!enabled || !NGUITools.GetActive(gameObject)) return;
        Vector3 axis = canMoveHorizontally ? Vector3.right : Vector3.up;
        mMomentum -= axis * (delta * ScrollDistance);
    }

    /// <summary>Spends the momentum over the frames; when it runs out the content is brought back inside and
    /// onStoppedMoving is called.</summary>
    protected virtual void LateUpdate()
    {
        if (mPressed || mMomentum == Vector3.zero) return;
        float dt = RealTime.deltaTime;
        MoveRelative(mMomentum * dt);
        mMomentum *= Mathf.Clamp01(1f - 5f * dt);
        if (mMomentum.magnitude > 1f) return;
        mMomentum = Vector3.zero;
        if (restrictWithinPanel) RestrictWithinBounds(false, canMoveHorizontally, canMoveVertically);
        if (onStoppedMoving != null) onStoppedMoving();
    }
}

public class UIDragScrollView : MonoBehaviour
{
    public UIScrollView scrollView;

    void Start()
    {
        if (scrollView == null) scrollView = NGUITools.FindInParents<UIScrollView>(gameObject);
    }

    void OnPress(bool pressed) { if (scrollView != null && enabled) scrollView.Press(pressed); }

    void OnDrag(Vector2 delta) { if (scrollView != null && enabled) scrollView.Drag(); }

    void OnScroll(float delta) { if (scrollView != null && enabled) scrollView.Scroll(delta); }
}

public class SpringPanel : MonoBehaviour
{
    public delegate void OnFinished();

    public Vector3 target = Vector3.zero;
    public float strength = 10f;
    public OnFinished onFinished;

    /// <summary>Starts (or retargets) the panel's spring towards pos, its local position.</summary>
    public static SpringPanel Begin(GameObject go, Vector3 pos, float strength)
    {
        SpringPanel sp = go.GetComponent<SpringPanel>();
        if (sp == null) sp = go.AddComponent<SpringPanel>();
        sp.target = pos;
        sp.strength = strength;
        sp.onFinished = null;
        sp.enabled = true;
        return sp;
    }

    void Update()
    {
        Transform t = transform;
        Vector3 before = t.localPosition;
        Vector3 after = Vector3.Lerp(before, target, Mathf.Clamp01(strength * RealTime.deltaTime));
        bool done = (target - after).sqrMagnitude < 0.01f;
        if (done) after = target;
        Move(after - before);
        if (!done) return;
        enabled = false;
        if (onFinished != null) onFinished();
    }

    void Move(Vector3 offset)
    {
        transform.localPosition += offset;
        UIPanel panel = GetComponent<UIPanel>();
        if (panel != null) panel.clipOffset -= new Vector2(offset.x, offset.y);
    }
}

public class UICenterOnChild : MonoBehaviour
{
    public delegate void OnCenterCallback(GameObject centeredObject);

    public float springStrength = 8f;
    public float nextPageThreshold;
    public OnCenterCallback onCenter;

    GameObject mCenteredObject;

    public GameObject centeredObject { get { return mCenteredObject; } }

    /// <summary>Centres the active child nearest to the view's centre.</summary>
    public void Recenter()
    {
        UIScrollView view = NGUITools.FindInParents<UIScrollView>(gameObject);
        if (view == null || view.panel == null) return;
        Vector3 centre = ClipCentreInWorld(view.panel);
        Transform nearest = null;
        float min = float.MaxValue;
        for (int i = 0; i < transform.childCount; i++)
        {
            Transform t = transform.GetChild(i);
            if (!t.gameObject.activeInHierarchy) continue;
            float d = (t.position - centre).sqrMagnitude;
            if (d < min)
            {
                min = d;
                nearest = t;
            }
        }
        if (nearest != null) CenterOn(nearest);
    }

    public void CenterOn(Transform target)
    {
        UIScrollView view = NGUITools.FindInParents<UIScrollView>(gameObject);
        if (view == null || view.panel == null || target == null) return;
        UIPanel panel = view.panel;
        Transform pt = panel.cachedTransform;
        Vector3 offset = pt.InverseTransformPoint(target.position) - pt.InverseTransformPoint(ClipCentreInWorld(panel));
        if (!view.canMoveHorizontally) offset.x = 0f;
        if (!view.canMoveVertically) offset.y = 0f;
        offset.z = 0f;
        view.currentMomentum = Vector3.zero;
        SpringPanel.Begin(panel.gameObject, pt.localPosition - offset, springStrength);
        mCenteredObject = target.gameObject;
        if (onCenter != null) onCenter(mCenteredObject);
    }

    static Vector3 ClipCentreInWorld(UIPanel panel)
    {
        Vector4 clip = panel.finalClipRegion;
        return panel.cachedTransform.TransformPoint(new Vector3(clip.x, clip.y, 0f));
    }
}
