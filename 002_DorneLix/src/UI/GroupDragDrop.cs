/*
 * Builds a drag-and-drop group of slots. GroupDragDrop holds the shared list of member items. Each
 * GroupDragDropItem extends the base drag item: starting a drag spawns a clone that follows the
 * touch while the original stays in place. While the clone moves, Update asks ShortestPosition for
 * the nearest member and lights only that member's selected light. On release, OnDragEnd reports
 * the dragged key, the target key and the local position through DropedItem, and the clone fades
 * out and destroys itself. Every item reads the same script_elements list, and items that share an
 * ItemKey hide and show their foregrounds together.
 */
using System;
using System.Collections.Generic;
using UnityEngine;
using System.Collections;

namespace DorneLix.UI
{

    public class GroupDragDrop : MonoBehaviour
    {
        /// <summary>
        /// List order matters. ShortestPosition halves the distance between elements 0 and 1 to get
        /// its snap threshold, and the index it returns points into this list.
        /// </summary>
        public List<GroupDragDropItem> script_elements; 
    }

    public class GroupDragDropItem : UIDragDropItem
    {
        /// <summary>
        /// Receives the dragged item's key, the key of the slot it landed on (or its own key again
        /// when that slot refuses drops), and the dragged object's local position.
        /// </summary>
        public delegate void DropedItemDelegate(string drag_item_key, string drop_item_key, Vector3 localPosition);
        /// <summary>
        /// StartDragging copies this callback onto the clone, because the clone is the object that
        /// receives OnDragEnd. When it is null, OnDragEnd calls ResetPosition instead.
        /// </summary>
        public DropedItemDelegate DropedItem { get; set; }
        public GroupDragDrop script_group_drag_drop;
        /// <summary>
        /// Hidden on every item with the same ItemKey for the length of a drag, so the slot looks
        /// empty while the clone carries its picture.
        /// </summary>
        public GameObject script_group_drag_drop_fg;
        public GameObject script_group_drag_drop_bg;
        public GameObject script_selected_light;
        public string ItemKey { get; set; }
        public bool DropEnable { get; set; }
        public bool DragEnable { get; set; }
        [HideInInspector]
        public Vector3 org_position;
        /// <summary>
        /// Stays false until the first OnDragStart, so ResetPosition does nothing before
        /// org_position has been captured.
        /// </summary>
        private bool inited = false;
        /// <summary>
        /// The most recent clone made by StartDragging. isDragging forwards to it because the
        /// original itself never moves.
        /// </summary>
        private GroupDragDropItem objGragging = null;
        /// <summary>
        /// Reports the clone's state when cloning is on, so other items can see that this slot is
        /// being dragged. Update relies on this to avoid switching off the highlight during a drag.
        /// </summary>
        public bool isDragging
        {
            get
            {
                if (this.cloneOnDrag && objGragging != null)
                    return objGragging.isDragging;
                else
                    return mDragging;
            }
        }

        /// <summary>
        /// Forces cloneOnDrag on whatever the inspector says. Missing references are only logged,
        /// so the component keeps running. StartDragging calls this again on the clone, which
        /// resets DragEnable and DropEnable to true there.
        /// </summary>
        void Start()
        {
            cloneOnDrag = true;
            base.Start();
            if (script_group_drag_drop == null)
            {
                Debug.LogException(new Exception("GroupDragDropItem has no GroupDragDrop script_group_drag_drop"));
            }

            if (transform.GetComponent<BoxCollider>() == null)
            {
                Debug.LogException(new Exception("GroupDragDropItem has no BoxCollider"));
            }

            DragEnable = true;
            DropEnable = true;
        }

        /// <summary>
        /// Instead of moving itself, the item builds a clone, hands it the touch and the drag
        /// state, and lets the clone carry the drag.
        /// </summary>
        protected override void StartDragging()
        {
            if (!interactable) return;

            if (!mDragging)
            {
                if (cloneOnDrag)
                {
                    // Clears the original's pressed state so it does not start a second drag.
                    mPressed = false;


                    // The clone is a sibling under the same parent, and the copied local transform
                    // places it exactly over the original.
                    GameObject clone = NGUITools.AddChild(transform.parent.gameObject, gameObject);
                    clone.transform.localPosition = transform.localPosition;
                    clone.transform.localRotation = transform.localRotation;
                    clone.transform.localScale = transform.localScale;

                    UIButtonColor src = clone.GetComponent<UIButtonColor>();
                    // Gives the clone's button color the original's resting color.
                    if (src != null) src.defaultColor = GetComponent<UIButtonColor>().defaultColor;

                    // Redirects the active touch so later move and release events reach the clone
                    // rather than the original.
                    if (mTouch != null && mTouch.pressed == gameObject)
                    {
                        mTouch.current = clone;
                        mTouch.pressed = clone;
                        mTouch.dragged = clone;
                        mTouch.last = clone;
                    }

                    GroupDragDropItem item = clone.GetComponent<GroupDragDropItem>();
                    objGragging = item;


                    // The clone keeps the original's callback and key, so the drop it reports
                    // names the slot the drag began from.
                    item.DropedItem = DropedItem;
                    item.BindKeyData(ItemKey);

                    // The clone must already own the touch and be flagged pressed and dragging
                    // before Start and OnDragDropStart run on it.
                    item.mTouch = mTouch;
                    item.mPressed = true;
                    item.mDragging = true;
                    item.Start();



                    item.OnDragDropStart();
                    // Adjust the depth of the new object to be on top
                    UIPanel p = item.transform.GetComponent<UIPanel>();
                    if (p != null)
                    {
                        // Raising the panel depth draws the clone above its siblings.
                        ++p.depth;
                    }

                    // Hides the clone's background so that only the foreground travels with the
                    // finger.
                    if (item.script_group_drag_drop_bg != null)
                        item.script_group_drag_drop_bg.SetActive(false);

                    // If we don't have a starting touch event, set it to match the current one
                    if (UICamera.currentTouch == null) UICamera.currentTouch = mTouch;
                    // The clone now owns the touch, so the original drops its reference.
                    mTouch = null;

                    // Re-trigger the press and hover events so they go to the correct objects
                    UICamera.Notify(gameObject, "OnPress", false);
                    // Tells the original it is no longer pressed or hovered, since the touch has
                    // moved to the clone.
                    UICamera.Notify(gameObject, "OnHover", false);

                }
                else
                {
                    // Without cloning, the item drags itself, as in the base class.
                    mDragging = true;
                    OnDragDropStart();
                }
            }
        }


        /// <summary>
        /// Moves the item back to its position from the first drag start, and only after that
        /// position has been recorded.
        /// </summary>
        public void ResetPosition()
        {
            if (inited == true)
            {
                transform.position = org_position;
            }
        }

        /// <summary>
        /// Returns true in every case.
        /// </summary>
        public bool BindKeyData(string item_key)
        {
            ItemKey = item_key;

            return true;
        }

        /// <summary>
        /// The home position is recorded before the DragEnable check, so even a refused drag sets
        /// it. When DragEnable is false, base.OnDragStart is skipped and no drag begins.
        /// </summary>
        void OnDragStart()
        {
            if (inited == false)
            {
                org_position = transform.position;
                inited = true;
            }
            if (!DragEnable)
            {
                return;
            }

            base.OnDragStart();


            if (cloneOnDrag == true)
            {


                // Hides the foreground of every item whose key matches, this one included. If
                // several items share a key, all of them go blank.
                foreach (GroupDragDropItem item in this.script_group_drag_drop.script_elements)
                {
                    if (item.ItemKey == ItemKey && item.script_group_drag_drop_fg != null)
                    {
                        item.script_group_drag_drop_fg.gameObject.SetActive(false);
                    }
                }

            }
        }

        /// <summary>
        /// Starts a press-and-hold drag once the hold passes mDragStartTime, then keeps the
        /// highlight on the nearest slot. Example: elements at x 0, 100 and 200 give a threshold of
        /// 50; a clone at x 130 is 30 from element 1, so only element 1 lights up.
        /// </summary>
        protected override void Update()
        {
            // Don't do anything if the press/click hasn't happened or it wasn't on this draggable object
            if (restriction == Restriction.PressAndHold && mPressed && !mDragging && mDragStartTime < RealTime.time)
                StartDragging();

            if (mDragging)
            {
                GroupDragDropItem min_dropitem = null;

                int nMinIndex = ShortestPosition();
                if (nMinIndex >= 0 && nMinIndex < this.script_group_drag_drop.script_elements.Count)
                {
                    min_dropitem = this.script_group_drag_drop.script_elements[nMinIndex];
                }

                // When no slot is within the threshold, the lights keep whatever state they had
                // last.
                if (min_dropitem == null)
                    return;

                for (int i = 0; i < script_group_drag_drop.script_elements.Count; i++)
                {
                    if (script_group_drag_drop.script_elements[i].script_selected_light != null)
                        script_group_drag_drop.script_elements[i].script_selected_light.gameObject.SetActive(i == nMinIndex);
                }
            }
            else
            {
                // Every item runs Update, so an idle item would otherwise clear, each frame, the
                // light set by the dragging clone. The lights are cleared only when no member
                // reports isDragging.
                bool anyDragging = false;
                for (int i = 0; i < script_group_drag_drop.script_elements.Count; i++)
                {
                    if (script_group_drag_drop.script_elements[i] != null && script_group_drag_drop.script_elements[i].isDragging)
                        anyDragging = true;
                }
                for (int i = 0; !anyDragging && i < script_group_drag_drop.script_elements.Count; i++)
                {
                    if (script_group_drag_drop.script_elements[i].script_selected_light != null)
                        script_group_drag_drop.script_elements[i].script_selected_light.gameObject.SetActive(false);
                }

            }
        }

        /// <summary>
        /// Shows the hidden foregrounds again, then picks the drop target the same way the
        /// highlight does.
        /// </summary>
        void OnDragEnd()
        {
            base.OnDragEnd();

            if (cloneOnDrag == true)
            {
                foreach (GroupDragDropItem item in this.script_group_drag_drop.script_elements)
                {
                    if (item.ItemKey == ItemKey && item.script_group_drag_drop_fg != null)
                    {
                        item.script_group_drag_drop_fg.gameObject.SetActive(true);
                    }

                }
            }

            GroupDragDropItem min_dropitem = null;

            int nMinIndex = ShortestPosition();
            if (nMinIndex >= 0 && nMinIndex < this.script_group_drag_drop.script_elements.Count)
            {
                min_dropitem = this.script_group_drag_drop.script_elements[nMinIndex];
            }

            // Released too far from every slot: no callback fires and the position is not reset.
            if (min_dropitem == null)
                return;

            string drag_item_key = ItemKey;
            string drop_item_key = min_dropitem.ItemKey;
            // A target that refuses drops is reported as a drop back onto the dragged item's own
            // key, so both keys match.
            if (min_dropitem.DropEnable == false)
            {
                drop_item_key = drag_item_key;
            }

            if (DropedItem != null)
            {
                DropedItem(drag_item_key, drop_item_key, gameObject.transform.localPosition);
            }
            else
            {
                ResetPosition();
            }

        }

        /// <summary>
        /// Without cloning, this matches the base release: it re-enables the button or collider,
        /// reparents into the container under the surface or back to the old parent, and asks the
        /// grid or table to reposition. With cloning, the released clone is removed.
        /// </summary>
        protected override void OnDragDropRelease(GameObject surface)
        {
            if (cloneOnDrag == false)
            {
                if (mButton != null) { mButton.isEnabled = true; }
                else if (mCollider != null) { mCollider.enabled = true; }
                else if (mCollider2D != null) { mCollider2D.enabled = true; }

                UIDragDropContainer container = surface ? NGUITools.FindInParents<UIDragDropContainer>(surface) : null;

                if (container != null)
                {
                    mTrans.parent = (container.reparentTarget != null) ? container.reparentTarget : container.transform;
                    Vector3 pos = mTrans.localPosition;
                    // Zeroing z keeps the item on the container's plane after reparenting.
                    pos.z = 0f;
                    mTrans.localPosition = pos;
                }
                else
                {
                    mTrans.parent = mParent;
                }

                // Caches the new parent and its layout components so the reposition flags below
                // reach the right grid or table.
                mParent = mTrans.parent;
                mGrid = NGUITools.FindInParents<UIGrid>(mParent);
                mTable = NGUITools.FindInParents<UITable>(mParent);

                if (mDragScrollView != null)
                    StartCoroutine(EnableDragScrollView());

                NGUITools.MarkParentAsChanged(gameObject);

                if (mTable != null)
                    mTable.repositionNow = true;
                if (mGrid != null)
                    mGrid.repositionNow = true;

                OnDragDropEnd();
            }
            else
            {
                // Here the released object is the clone, so it fades out and is destroyed.
                StartCoroutine(this.DestroyCloneObj(gameObject));
            }
        }

        System.Collections.IEnumerator DestroyCloneObj(GameObject go)
        {   //延迟处理过程, 以免闪烁.
            // Alpha goes from 1 to 0.25 over 0.05 seconds, the same time the coroutine waits
            // before destroying the object.
            TweenAlpha fade = go.AddComponent<TweenAlpha>();
            fade.from = 1f;
            fade.to = 0.25f;
            fade.duration = 0.05f;          //duration: 指定变化时间
            fade.PlayForward();              //.to及from是 Alpha max 1 and min 0；

            yield return new WaitForSeconds(0.05f);     //持续时间.
            // Destroys this component's own object, not the go argument.
            NGUITools.Destroy(gameObject);
            yield return null;
        }

        /// <summary>
        /// Returns the index of the member nearest to this object, or -1 when the list is empty or
        /// the nearest distance is at least half the spacing of elements 0 and 1. With fewer than
        /// two elements the threshold is double.MaxValue, so any nearest member counts. Example:
        /// elements at x 0, 100 and 200 with the object at x 150 give distances 150, 50 and 50; the
        /// strict &lt; keeps index 1, and 50 &gt;= 50 returns -1.
        /// </summary>
        int ShortestPosition()
        {
            double minD = double.MaxValue;
            int min = -1;

            double gridD = double.MaxValue;
            if (this.script_group_drag_drop.script_elements.Count >= 2)
            {
                gridD = Mathf.Abs(Vector3.Distance(this.script_group_drag_drop.script_elements[0].transform.position, this.script_group_drag_drop.script_elements[1].transform.position) / 2);
            }

            for (int i = 0; i < this.script_group_drag_drop.script_elements.Count; ++i)
            {
                GroupDragDropItem item = this.script_group_drag_drop.script_elements[i];

                // An item measures itself against its recorded home rather than its current
                // position.
                double d = Vector3.Distance(transform.position, item == this ? item.org_position : item.transform.position);
                if (d < minD)
                {
                    minD = d;
                    min = i;
                }
            }

            if (minD >= gridD)
                return -1;

            return min;
        }

    }
}
