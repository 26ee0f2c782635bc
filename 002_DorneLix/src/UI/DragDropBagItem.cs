/*
 * Drags a hero out of the challenge bag onto the line-up. When a drag starts, the hero's id, grid
 * index and name are captured from the linked bag cell, and the drag is refused if that hero is
 * already lined up. On release, a drop on a line-up slot swaps that slot's hero for this one. A
 * drop on one of the listed targets fills the first empty position. The panel's
 * OnHeroChangeDelegate decides whether either change goes through, and the panel then redraws the
 * line-up and the bag.
 */
using System;
using System.Collections.Generic;
using UnityEngine;
using DorneLix;
using DorneLix.Locale;
using rec = global::table;
using table;

namespace DorneLix.UI
{
    public class DragDropBagItem : UIDragDropItem
    {
        /// <summary>
        /// When null, the drag runs but the release does nothing beyond the base class.
        /// </summary>
        public ChanllengeBagItem drag_target_chanllenge_item;
        public LineUpChallengePanel panel_;
        public List<GameObject> obj_inactive;
        public List<GameObject> obj_drop_target;
        [HideInInspector]
        public string heroName;
        /// <summary>
        /// Holds the hero's RawInfo.id, which is the value handed to OnHeroChangeDelegate. It stays
        /// -1 until a drag starts with a linked bag cell.
        /// </summary>
        [HideInInspector]
        public int bag_hero_index = -1;
        [HideInInspector]
        public int bag_grid_index = -1;

        protected override void OnDragStart()
        {
            if (drag_target_chanllenge_item != null)
            {
                bag_hero_index = drag_target_chanllenge_item.HeroData.RawInfo.id;
                bag_grid_index = (int)drag_target_chanllenge_item.HeroData.RawInfo.grid_index;
                heroName = drag_target_chanllenge_item.HeroData.Name;
                int lineup_index = panel_.LineUpHeroAdjust.GetProxy().GetLineUpPosIndex(bag_hero_index);
                // A hero already on the line-up returns before base.OnDragStart, so no drag begins
                // and obj_inactive stays visible.
                if (lineup_index >= 0)
                {
                    return;
                }
            }

            for (int i = 0; i < obj_inactive.Count; ++i)
            {
                obj_inactive[i].SetActive(false);
            }
            base.OnDragStart();
        }

        protected override void StartDragging()
        {
            base.StartDragging();
            // Shows again the objects that OnDragStart hid, once base.StartDragging has run.
            for (int i = 0; i < obj_inactive.Count; ++i)
            {
                obj_inactive[i].SetActive(true);
            }
        }

        protected override void OnDragDropRelease(GameObject surface)
        {
            // The base release runs first, before any line-up change.
            base.OnDragDropRelease(surface);


            if (drag_target_chanllenge_item != null)
            {
                LineUpExchangeHeroItem script = surface.GetComponent<LineUpExchangeHeroItem>();
                if (script == null)
                {
                    // When the surface is neither a line-up slot nor a listed target, nothing
                    // changes, but the panel below is still redrawn.
                    if (obj_drop_target.Contains(surface))
                    {
                        int index = panel_.LineUpHeroAdjust.GetFirstEmptyPosIndex();
                        if (!panel_.OnHeroChangeDelegate(index, bag_hero_index))
                        {
                            // A refused placement returns before the redraw.
                            return;
                        }
                    }
                }
                else
                {
                    // Passes false because the redraw below follows anyway, whatever ChangeHero
                    // did.
                    ChangeHero(script, false);
                }

                panel_.UpdateInfo();
                panel_.ShowBagHeros(false);
            }
        }

        protected override void OnDragEnd()
        {
            base.OnDragEnd();
        }

        private void ChangeHero(LineUpExchangeHeroItem item, bool update_info)
        {
            // An empty target slot (HeroIndex < 0) takes no swap.
            if (item.HeroIndex < 0)
            {
                return;
            }

            // Looks up the position that the target's hero holds, then asks the panel to put the
            // bag hero there.
            int index = panel_.LineUpHeroAdjust.GetProxy().GetLineUpPosIndex(item.HeroIndex);
            if (!panel_.OnHeroChangeDelegate(index, bag_hero_index))
            {
                return;
            }

            if (update_info)
            {
                panel_.UpdateInfo();
                panel_.ShowBagHeros(false);
            }
        }
    }
}
