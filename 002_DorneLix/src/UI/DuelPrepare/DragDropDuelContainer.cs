/*
 * Manages the drop areas of the duel lineup. Awake caches a rectangle per drop widget in container
 * space and one hero slot each. Drag items report moves and drops: moves steer the `selected`
 * highlight to the hovered area, and drops update the panel's lineupAdjust by adding or swapping
 * heroes, then re-parent hero cells via SetHero and notify the panel. Update eases the highlight,
 * fades and despawns a replaced hero, and slides each placed hero to its area's origin. Awake must
 * run before SetHero or the drag callbacks.
 */
using DorneLix.Network;
using DorneLix.Table;
using System;
using UnityEngine;

namespace DorneLix.UI.DuelPrepare
{
    public class DragDropDuelContainer : MonoBehaviour
    {
        public DuelPreparePanel panel;

        /// <summary>
        /// The array index is the lineup position used by lineupAdjust.
        /// </summary>
        public UIWidget[] dropAreas;
        public UISprite selected;
        public DragFinished dragFinishEvent;
        public OnHeroClicked onHeroClicked;
        public ForbidDragEvent forbidDragEvent;

        /// <summary>
        /// Computed once in Awake from each widget's bottom-left corner plus its local position, so
        /// the drop areas are taken as direct children of this container.
        /// </summary>
        Rect[] mDropRects;
        GridDuelHero[] mHeros;
        bool mInArea;
        float mAlpha;
        Transform mTrans;
        Vector3 mTargetPosition;

        /// <summary>
        /// Only one hero fades at a time; a new disposal despawns the previous one at once.
        /// </summary>
        GridDuelHero mDisposingHero;

        public delegate void OnHeroClicked(int index);
        public delegate void DragFinished(GridDuelHero item);
        public delegate bool ForbidDragEvent(GridDuelHero item);

        public void SetHero(GridDuelHero hero, int index, bool dispose = true)
        {
            // Out-of-range indexes are ignored. dispose is false during swaps, so the displaced
            // hero is moved rather than faded out.
            if (index >= 0 && index < mHeros.Length)
            {
                // 回收以前的格子
                if (null != mHeros[index] && dispose)
                {
                    DisposeHero(mHeros[index]);
                    DragDropDuelItem dragItem = mHeros[index].GetComponent<DragDropDuelItem>();
                    if (dragItem != null)
                    {
                        dragItem.restriction = UIDragDropItem.Restriction.Vertical;
                    }
                }
                // UpdateHeroPosition then slides the re-parented cell to local zero.
                hero.transform.parent = dropAreas[index].transform;
                mHeros[index] = hero;
                if (dragFinishEvent != null)
                {
                    dragFinishEvent(hero);
                }
                // The lambda captures the slot index, so the handler is reassigned whenever the
                // hero moves.
                UIEventListener.Get(hero.gameObject).onClick = (GameObject go) =>
                {
                    if (onHeroClicked != null)
                    {
                        onHeroClicked(index);
                    }
                };
                DragDropDuelItem dragDrop = hero.GetComponent<DragDropDuelItem>();
                if (dragDrop != null)
                {
                    dragDrop.restriction = UIDragDropItem.Restriction.None;
                }
            }
        }

        public void OnDragItemMove(Vector3 worldPos)
        {
            int index = FindByPos(worldPos);

            if (index >= 0)
            {
                mTargetPosition = dropAreas[index].transform.localPosition;
                // On first entering an area the highlight jumps there; after that UpdateSelected
                // eases it.
                if (!mInArea)
                {
                    mTrans.localPosition = mTargetPosition;
                }
                mInArea = true;
                mAlpha = 1f;
            }
            else
            {
                mInArea = false;
                mAlpha = 0f;
            }
        }

        /// <summary>
        /// Returns whether the lineup changed.
        /// </summary>
        public bool OnDragItemEnd(Vector3 worldPos, GridDuelHero duelHero)
        {
            mInArea = false;
            mAlpha = 0f;
            int index = FindByPos(worldPos);

            if (index < 0)
            {
                return false;
            }

            var proxy = this.panel.lineupAdjust.GetProxy();
            var lineup = proxy.ListUpHeroList();
            var heroID = (int)duelHero.hero.hero.RawInfo.grid_index;
            var pos = proxy.FindPosByHero(heroID);

            bool isDirty = true;
            // Not yet in the lineup: it is put on, and a drop on an empty position goes to the
            // first empty position instead.
            if (pos == null)
            {
                // 参战的
                if (!lineup[index].IsValid())
                {
                    index = panel.lineupAdjust.GetFirstEmptyPosIndex();
                }

                this.panel.lineupAdjust.HeroOnOff(index, heroID, true);
                SetHero(duelHero, index);
            }
            else
            {
                // Already in the lineup: only a drop on a different, occupied position counts. A
                // hero at 2 dropped on occupied 0 swaps them, and the former 0 hero moves to 2.
                isDirty = (index != pos.lineup_pos_index) && lineup[index].IsValid();
                // 替换位置
                if (isDirty)
                {
                    panel.lineupAdjust.HeroExchange(index, pos.lineup_pos_index);

                    GridDuelHero old = mHeros[index];
                    SetHero(duelHero, index, false);
                    SetHero(old, pos.lineup_pos_index, false);
                }
            }

            if (isDirty)
            {
                this.panel.OnLineupChanged();
            }
            
            return isDirty;
        }

        int FindByPos(Vector3 worldPos)
        {
            // Converts to container space to match the cached rectangles; the first rectangle
            // containing the point wins, else -1.
            Vector3 pos = transform.InverseTransformPoint(worldPos);
            int i = 0;
            int count = mDropRects.Length;

            for (; i < count; ++i)
            {
                if (mDropRects[i].Contains(pos))
                {
                    return i;
                }
            }
            return -1;
        }

        void DisposeHero(GridDuelHero hero)
        {
            // The click is cleared so that a fading cell no longer reports its old index.
            UIEventListener.Get(hero.gameObject).onClick = null;

            if (null != mDisposingHero)
            {
                GridDuelHero.Despawn(mDisposingHero);
            }

            mDisposingHero = hero;
        }


        void UpdateSelected()
        {
            if (mInArea)
            {
                Vector3 pos = mTrans.localPosition;

                if (Vector3.Distance(pos, mTargetPosition) > 0.01f)
                {
                    // At 60 fps the factor is about 0.33, closing a third of the gap each frame.
                    pos = Vector3.Lerp(pos, mTargetPosition, Time.deltaTime * 20f);
                    mTrans.localPosition = pos;
                }
            }

            if (Mathf.Abs(selected.alpha - mAlpha) > 0.01f)
            {
                selected.alpha = Mathf.Lerp(selected.alpha, mAlpha
                                            , Time.deltaTime * 20f);
            }
        }

        void UpdateDisposing()
        {
            // 回收物品
            if (null != mDisposingHero)
            {
                // At 60 fps the factor is 0.25; the cell is despawned once alpha drops below 0.01.
                float alpha = Mathf.Lerp(mDisposingHero.alpha, 0f, Time.deltaTime * 15f);
                if (alpha < 0.01f)
                {
                    GridDuelHero.Despawn(mDisposingHero);
                    mDisposingHero = null;
                }
                else
                {
                    mDisposingHero.alpha = alpha;
                }
            }
        }

        void UpdateHeroPosition()
        {
            for (int i = 0, count = mHeros.Length; i < count; i++)
            {
                if (null != mHeros[i])
                {
                    Vector3 pos = mHeros[i].xform.localPosition;
                    Vector3 target = Vector3.zero;
                    if (Vector3.Distance(pos, target) > 0.01f)
                    {
                        mHeros[i].xform.localPosition = Vector3.Lerp(
                            pos, target, Time.deltaTime * 20f);
                    }
                }
            }
        }

        void Awake()
        {
            mTrans = selected.transform;
            mHeros = new GridDuelHero[dropAreas.Length];
            mDropRects = new Rect[dropAreas.Length];
            for (int i = 0, count = dropAreas.Length; i < count; ++i)
            {
                UIWidget w = dropAreas[i];
                Vector3[] corners = w.localCorners;
                Vector2 pos = corners[0] + w.transform.localPosition;
                mDropRects[i] = new Rect(pos.x, pos.y, w.width, w.height);
            }
        }

        void Update()
        {
            UpdateSelected();
            UpdateDisposing();
            UpdateHeroPosition();
        }
    }
}
