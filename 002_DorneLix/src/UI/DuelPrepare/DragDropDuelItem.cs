/*
 * Drags a duel hero card between the candidate list and the lineup using a four-state machine.
 * StartDragging either drags the card itself or, with cloneOnDrag, spawns a copy through
 * GridDuelHero.Clone and hands the touch to that copy. OnDrag reports each touch position to the
 * panel's ddContainer, and on release ddContainer.OnDragItemEnd decides whether the drop is
 * accepted. An accepted drop returns to None at once. A rejected drop is animated in Update:
 * clones fade out and go back to the pool, and originals slide back to where the drag began and
 * rejoin their old parent.
 */
using UnityEngine;

namespace DorneLix.UI.DuelPrepare
{
    public class DragDropDuelItem : global::UIDragDropItem
    {
        public DuelPreparePanel panel;

        private enum State
        {
            None,
            Dragging,
            Fading,
            Reseting,
        }
        private State mState = State.None;

        /// <summary>
        /// True in every state except None, so a new drag is refused while an earlier one is still
        /// fading or sliding back.
        /// </summary>
        private bool dragging { get { return mState != State.None; } }

        private UIWidget mWidget;

        private Vector3 mStartPosition;

        private BoxCollider[] mColliders;

        private GridDuelHero mItem;

        private bool enableColliders
        {
            set
            {
                for (int i = 0; i < mColliders.Length; ++i)
                    mColliders[i].enabled = value;
            }
        }

        /// <summary>
        /// Clears the drag state and restores full opacity, undoing the fade that Update applies
        /// before a clone is despawned.
        /// </summary>
        private void OnDespawned()
        {
            mState = State.None;
            if (null != mWidget)
                mWidget.alpha = 1;
        }

        protected override void Start()
        {
            base.Start();
            mWidget = base.GetComponent<UIWidget>();
            mColliders = base.GetComponentsInChildren<BoxCollider>(true);
            mItem = base.GetComponent<GridDuelHero>();
        }

        protected override void StartDragging()
        {
            if (!interactable) return;
            // Prevent the item from being dragged if it's already being animated
            if (!dragging)
            {
                // The drag only begins when the container's forbidDragEvent returns true; the
                // panel wires that event to the current manipulator's ForbidDrag.
                if (!panel.ddContainer.forbidDragEvent(mItem))
                    return;
                if (cloneOnDrag)
                {
                    mPressed = false;
                    GridDuelHero clone = GridDuelHero.Clone(mItem);
                    GameObject go = clone.gameObject;
                    // Redirects the touch to the clone so that later drag and release events reach
                    // the clone instead of this card.
                    if (mTouch != null && mTouch.pressed == gameObject)
                    {
                        mTouch.current = go;
                        mTouch.pressed = go;
                        mTouch.dragged = go;
                        mTouch.last = go;
                    }

                    DragDropDuelItem item = go.GetComponent<DragDropDuelItem>();
                    item.mTouch = mTouch;
                    item.mPressed = true;
                    item.mState = State.Dragging;
                    // Start is called by hand because the freshly spawned clone needs mWidget,
                    // mColliders and mItem set before OnDragDropStart uses them.
                    item.Start();
                    item.OnDragDropStart();

                    if (UICamera.currentTouch == null) UICamera.currentTouch = mTouch;
                    // With mTouch cleared, this card's own OnDrag and OnDragEnd guards reject the
                    // rest of the gesture; the two notifications below clear its pressed and hover
                    // look.
                    mTouch = null;
                    UICamera.Notify(gameObject, "OnPress", false);
                    UICamera.Notify(gameObject, "OnHover", false);
                }
                else
                {
                    mState = State.Dragging;
                    OnDragDropStart();
                }
            }
        }

        protected override void OnDragDropStart()
        {
            if (mDragScrollView != null)
                mDragScrollView.enabled = false;

            // Colliders stay off during the drag so that UICamera.hoveredObject, read at release,
            // is the surface under the card rather than the card itself.
            enableColliders = false;

            mParent = mTrans.parent;
            mRoot = UIManager.Instance.UIRoot;
            // Stored in world space so Update can slide the card back even after it has been
            // re-parented under the drag root.
            mStartPosition = mTrans.position;

            if (UIDragDropRoot.root != null) mTrans.parent = UIDragDropRoot.root;
            Vector3 pos = mTrans.localPosition;
            pos.z = 0f;
            mTrans.localPosition = pos;

            NGUITools.MarkParentAsChanged(gameObject);
        }

        protected override void OnDrag(Vector2 delta)
        {
            if (!interactable) return;
            if (!dragging || !base.enabled || mTouch != UICamera.currentTouch) return;
            // The screen-pixel delta is scaled by the root's pixelSizeAdjustment so the card moves
            // in UI units.
            OnDragDropMove(delta * mRoot.pixelSizeAdjustment);
            Vector3 worldPos = UICamera.currentCamera.ScreenToWorldPoint(mTouch.pos);
            panel.ddContainer.OnDragItemMove(worldPos);
        }

        protected override void OnDragEnd()
        {
            if (!interactable) return;
            if (!enabled || mTouch != UICamera.currentTouch)
                return;

            if (dragging)
                OnDragDropRelease(UICamera.hoveredObject);
        }

        protected override void OnDragDropRelease(GameObject surface)
        {
            enableColliders = true;

            Vector3 worldPos = UICamera.currentCamera.ScreenToWorldPoint(mTouch.pos);
            if (panel.ddContainer.OnDragItemEnd(worldPos, mItem))
            {
                if (mDragScrollView != null) StartCoroutine(EnableDragScrollView());

                NGUITools.MarkParentAsChanged(gameObject);
                mState = State.None;
            }
            else
            {
                // A rejected clone is faded and despawned; a rejected original slides back to
                // mStartPosition.
                mState = cloneOnDrag ? State.Fading : State.Reseting;
            }
        }

        protected override void Update()
        {
            if (mState == State.Fading)
            {
                if (null != mWidget)
                {
                    // At 60 fps the factor is 15/60 = 0.25, so alpha loses a quarter of its value
                    // each frame and falls from 1 below 0.01 after about 17 frames.
                    mWidget.alpha = Mathf.Lerp(mWidget.alpha, 0f, Time.deltaTime * 15);
                    if (mWidget.alpha < 0.01f)
                    {
                        mState = State.None;
                        GridDuelHero.Despawn(transform);
                    }
                }
                else
                {
                    mState = State.None;
                    GridDuelHero.Despawn(transform);
                }
            }
            else if (mState == State.Reseting)
            {
                // At 60 fps the factor is 0.5, which halves the remaining distance each frame;
                // once the next position is within 0.01 units, the card snaps to the start and
                // returns to its old parent.
                Vector3 pos = Vector3.Lerp(mTrans.position, mStartPosition, Time.deltaTime * 30);
                if (Vector3.Distance(pos, mStartPosition) < 0.01f)
                {
                    mTrans.position = mStartPosition;
                    mTrans.parent = mParent;
                    if (mDragScrollView != null) StartCoroutine(EnableDragScrollView());
                    NGUITools.MarkParentAsChanged(gameObject);
                    mState = State.None;
                }
                else
                {
                    mTrans.position = pos;
                }
            }
        }
    }
}
