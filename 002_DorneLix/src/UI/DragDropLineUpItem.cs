/*
 * Drags a hero that is already on the line-up to a new place. The drag refuses to start on an
 * empty slot. On release the item snaps back to where it started, and the surface it landed on is
 * sorted into a kind. Dropping on another line-up slot swaps the two heroes through the panel's
 * OnHeroChangeDelegate, moves the panel's click effect onto the target and redraws. Dropping on a
 * bag cell or the background removes the hero from the line-up. Any other surface leaves the
 * line-up as it was.
 */
using System.Collections.Generic;
using UnityEngine;
using DorneLix;
using DorneLix.Locale;
using rec = global::table;
using table;

namespace DorneLix.UI
{
    public class DragDropLineUpItem : UIDragDropItem
    {
        private enum DropComponentType
        {
            /// <summary>
            /// OTHER is both the default and the reset value. It remains when the surface matches
            /// none of the known kinds.
            /// </summary>
            OTHER = 0,
            LINEUP,
            BAG,
            BG
        }
        public LineUpChallengePanel panel_;
        public List<GameObject> obj_inactive;
        public GameObject obj_bg;
        [HideInInspector]
        public int hero_index = -1;
        private DropComponentType type_;
        /// <summary>
        /// Saved at drag start and restored on release. The item never keeps its dragged position,
        /// because the line-up change itself moves the hero.
        /// </summary>
        private Vector3 origin_pos;

        protected override void OnDragStart()
        {
            hero_index = GetComponent<LineUpExchangeHeroItem>().HeroIndex;
            // An empty slot returns before base.OnDragStart, so no drag begins.
            if (hero_index < 0)
            {
                return;
            }

            for (int i = 0; i < obj_inactive.Count; ++i)
            {
                obj_inactive[i].SetActive(false);
            }

            // The click effect is hidden for the length of the drag. Each release branch below
            // decides whether to show it again.
            panel_.ep_click_on_line_up.gameObject.SetActive(false);
            type_ = DropComponentType.OTHER;
            origin_pos = transform.localPosition;

            base.OnDragStart();
        }

        protected override void StartDragging()
        {
            base.StartDragging();
        }

        protected override void OnDragDropRelease(GameObject surface)
        {
            base.OnDragDropRelease(surface);

            for (int i = 0; i < obj_inactive.Count; ++i)
            {
                obj_inactive[i].SetActive(true);
            }
            transform.localPosition = origin_pos;

            // Line-up slot is checked first, then bag cell, then the background object. The first
            // match sets type_.
            LineUpExchangeHeroItem script1 = surface.GetComponent<LineUpExchangeHeroItem>();
            if (script1 != null)
            {
                type_ = DropComponentType.LINEUP;
            }
            else
            {
                ChanllengeBagItem script2 = surface.GetComponent<ChanllengeBagItem>();
                if (script2 != null)
                {
                    type_ = DropComponentType.BAG;
                }
                else if (surface == obj_bg)
                {
                    type_ = DropComponentType.BG;
                }
            }

            // The position the dragged hero held, which is the one every change below applies to.
            int index = panel_.LineUpHeroAdjust.GetProxy().GetLineUpPosIndex(hero_index);
            switch (type_)
            {
                case DropComponentType.BAG:
                case DropComponentType.BG:
                    // BagFateID is reset before the hero is removed. Passing -1 as the new hero
                    // removes the hero from that position.
                    panel_.BagFateID = new List<int>();
                    if (!panel_.OnHeroChangeDelegate(index, -1))
                    {
                        return;
                    }
                    break;
                case DropComponentType.LINEUP:
                    // The target's HeroIndex can be -1 for an empty slot, in which case the
                    // dragged hero moves there rather than swapping.
                    if (!panel_.OnHeroChangeDelegate(index, script1.HeroIndex))
                    {
                        return;
                    }
                    panel_.ep_click_on_line_up.gameObject.SetActive(true);
                    // The effect is reparented and its local transform reset only when index falls
                    // inside hero_on_line_up_item.
                    if (index < panel_.hero_on_line_up_item.Length)
                    {
                        panel_.ep_click_on_line_up.transform.parent = script1.transform;
                        panel_.ep_click_on_line_up.transform.localPosition = Vector3.zero;
                        panel_.ep_click_on_line_up.transform.localScale = Vector3.one;
                        panel_.ep_click_on_line_up.transform.localRotation = Quaternion.identity;
                        panel_.ActivateSoulLinkEffect(panel_.hero_on_line_up_item[index].HeroIndex);
                    }
                    panel_.UpdateInfo();
                    panel_.ShowBagHeros(false);
                    break;
                default:
                    panel_.ep_click_on_line_up.gameObject.SetActive(true);
                    break;
            }
        }
    }
}
