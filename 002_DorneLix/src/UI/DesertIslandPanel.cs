/*
 * Main desert island map screen. Open shows the panel and sends the island reset message with
 * is_reset false; the reset button sends it with true. FreshData splits NowProgressIndex into a
 * stage and one of three battles in it, redraws the stages, moves the sword marker and can scroll
 * to the current spot. InitLineUp attaches the mode's lineup and rebuilds it without heroes that
 * are under the minimum level or dead, packing the kept heroes to the front. The other buttons
 * open the guidebook and the island exchange shop.
 */
using System;
using System.Collections.Generic;
using UnityEngine;
using DorneLix.Locale;

namespace DorneLix.UI
{
    public class DesertIslandPanel: Panel
    {
        #region ui components
        public GameObject btn_guide;
        public GameObject btn_charge;
        public GameObject btn_reset;
        public GameObject btn_close;

        public UILabel lb_join;
        public UIScrollView scroll_view;
        /// <summary>
        /// Indexed by progress / 3; each stage's enemies and battle entries are addressed by
        /// progress % 3.
        /// </summary>
        public DesertIslandStage[] stages;
        public GameObject obj_templet;
        public GameObject obj_sword_anim;
        #endregion //end ui components

        [HideInInspector]
        public LineUpAdjust lineupAdjust = new LineUpAdjust();

        [HideInInspector]
        public List<UserHero> deadHero = new List<UserHero>();	// 死亡英雄

        #region ui event
        protected override void OnEventSetup()
        {
            UIEventListener.Get(btn_guide).onClick += GuideClick;
            UIEventListener.Get(btn_charge).onClick += ChargeClick;
            UIEventListener.Get(btn_reset).onClick += ResetClick;
            UIEventListener.Get(btn_close).onClick = (go) =>
            {
                Show = false;
            };
        }

        /// <summary>
        /// Runs on every OnVisible, so the stages are set up again each time the panel is shown.
        /// </summary>
        private void PanelInit()
        {
            for (int i = 0; i < stages.Length; i++)
            {
                stages[i].Init(this, obj_templet, i);
            }
        }

        protected override void OnVisible()
        {
            base.OnVisible();
            PanelInit();
        }
        #endregion //end ui event

        //已经绑定系统线路
        public void InitLineUp()
        {
            UserLineUpProxy myLineUp = LineUpManager.Instance.GetLineUpProxyByType(proto.LineUpType.DesertIsland);
            // Attached here, then ResetLineUp rebuilds the proxy's lineup and attaches it again.
            lineupAdjust.Attach(myLineUp, false);
            ResetLineUp();
        }

        public void FreshData(bool need_reset_positon)
        {
            // The label shows remaining resets out of the maximum. With a maximum of 3 and 1 reset
            // used, it shows 2 and 3 through s_NeedValue.
            int reset_item_max = TableManager.Instance.GetGlobalInt("G_DESERT_ISLAND_MAX_RESET_TIMES", 0);
            int reset_times = reset_item_max - DesertIslandManager.Instance.ResetTimes;
            lb_join.text = string.Format(Text.s_NeedValue,
                    reset_times,
                    reset_item_max);
            // Three battles per stage: progress 7 gives stage 2, battle 1.
            int index = DesertIslandManager.Instance.NowProgressIndex / 3;
            int sub_index = DesertIslandManager.Instance.NowProgressIndex % 3;

            for (int i = 0; i < stages.Length; i++)
            {
                // Earlier stages are marked passed. Only the current stage gets its own index as
                // the last argument; all others get -1.
                stages[i].SetPath(i < index, sub_index, i == index? index : -1);
                stages[i].FreshData(index, sub_index);
            }

            // Below index 5 the current stage's cloud is removed; at 5 nothing is hidden.
            if (index < 5)
            {
                stages[index].obj_cloud.gameObject.SetActive(false);
            }

            // When progress has passed the last stage, index reaches stages.Length and the marker
            // is hidden.
            if(index < stages.Length)
            {
                // Reparented under the current enemy with its local transform reset, so it sits 95
                // units above that enemy.
                obj_sword_anim.transform.parent = stages[index].EnemyItem[sub_index].transform;
                obj_sword_anim.transform.localPosition = new Vector3(0, 95, 0);
                obj_sword_anim.transform.localRotation = Quaternion.identity;
                obj_sword_anim.transform.localScale = Vector3.one;
                obj_sword_anim.gameObject.SetActive(true);
            }
            else
            {
                obj_sword_anim.gameObject.SetActive(false);
            }

            StartCoroutine(MoveToPosition(need_reset_positon));
        }

        public void Open()
        {
            Show = true;
            proto.MSG_CS_DesertIslandReset message = new proto.MSG_CS_DesertIslandReset();
            message.is_reset = false;
            Network.NetworkManager.Instance.SendMessage<proto.MSG_CS_DesertIslandReset>(message);
        }

        #region buttons clicked

        void GuideClick(GameObject go)
        {
            StartCoroutine(UIManager.Instance.AsyncGetPanel<DesertIslandGuidebookPanel>((p) =>
            {
                (p as DesertIslandGuidebookPanel).Open();
            }));
        }

        void ChargeClick(GameObject go)
        {
            StartCoroutine(UIManager.Instance.AsyncGetPanel<ExchangeShopPanel>((p) =>
            {
                (p as ExchangeShopPanel).Open(ShopType.Island);
            }));
        }

        void ResetClick(GameObject go)
        {
            proto.MSG_CS_DesertIslandReset message = new proto.MSG_CS_DesertIslandReset();
            message.is_reset = true;
            Network.NetworkManager.Instance.SendMessage<proto.MSG_CS_DesertIslandReset>(message);
        }

        #endregion

        #region other methods

        /// <summary>
        /// Does nothing unless asked. Otherwise it scrolls horizontally so the current battle flag,
        /// or the building of a stage whose award can be claimed, lines up with the view's clip
        /// offset. Stage 5 counts as past the end: it uses stage 0's flag and checks stage 4's
        /// award.
        /// </summary>
        System.Collections.IEnumerator MoveToPosition(bool need_calculate_position)
        {
            if(need_calculate_position == false)
            {
                yield break;
            }

            scroll_view.UpdateScrollbars(true);
            // One frame passes between updating the scrollbars and resetting the position.
            yield return null;
            scroll_view.ResetPosition();


            if (scroll_view != null)
            {
                int stage_index = DesertIslandManager.Instance.NowProgressIndex / 3;
                int detail_index = DesertIslandManager.Instance.NowProgressIndex % 3;
                // Progress 15 gives stage 5 and battle 0, so the target is stage 0's flag, and the
                // award check uses index 4.
                Vector3 target_position = stages[(stage_index == 5) ? 0 : stage_index].battle_info[detail_index].obj_flag.transform.position;
                int find_award_index = (stage_index == 5) ? 4 : stage_index;
                bool get_last_award = DesertIslandManager.Instance.AwardCanGet(find_award_index);

                if (get_last_award)
                {
                    target_position = stages[find_award_index].obj_building.transform.position;
                }

                // Only horizontal distance counts, so y is zeroed on both points.
                target_position.y = 0f;

                // The clip offset is in the scroll view's local space; TransformPoint converts it
                // to world space to match the target.
                Vector3 current_position = new Vector3(scroll_view.panel.clipOffset.x, 0f);
                current_position = scroll_view.transform.TransformPoint(current_position);
                current_position.y = 0f;
                Vector3 offset = target_position - current_position;
                // Negated because the content has to move opposite to the gap to bring the target
                // to the current point.
                offset.x = -offset.x;
                scroll_view.MoveAbsolute(offset);
                // Clamps the result to the content bounds.
                scroll_view.RestrictWithinBounds(false, scroll_view.canMoveHorizontally, scroll_view.canMoveVertically);
            }
        }

        /// <summary>
        /// The first pass empties positions whose hero is under the minimum level or dead, skipping
        /// missing or inactive heroes. The second pass builds a LineUpInfo: kept active heroes come
        /// first in order, each with its equip grid indexes (-1 for empty). Padding entries with
        /// hero -1 follow, so the entry count equals heroList.Count. The proxy is then
        /// re-initialised from this info and attached again.
        /// </summary>
        void ResetLineUp()
        {
            deadHero.Clear();
            List<LineUpPos> heroList = lineupAdjust.GetProxy().ListUpHeroList();
            for (int i = 0; i < heroList.Count; i++)
            {
                if (heroList[i].Hero == null || !heroList[i].Hero.IsActive)
                {
                    continue;
                }

                // The minimum level is read with 0 as the fallback value.
                if(heroList[i].Hero.RawInfo.level < TableManager.Instance.GetGlobalInt("G_DESERT_ISLAND_MIN_HERO_LEVEL", 0))
                {
                    heroList[i].SetEmpty();
                    continue;
                }

                DesertIslandHero hero = DesertIslandManager.Instance.GetDesertHero(heroList[i].Hero.RawInfo.grid_index);
                // Only heroes that have a valid island record and are marked dead are removed.
                if(hero.Valid() && hero.Dead)
                {
                    deadHero.Add(heroList[i].Hero);
                    heroList[i].SetEmpty();
                }
            }

            

            proto.LineUpInfo lineup_info = new proto.LineUpInfo();
            lineup_info.lineup_index = lineupAdjust.GetProxy().Info.lineup_index;
            List<proto.LineUpPosInfo> tempLineUpPosList = new List<proto.LineUpPosInfo>();
            int result_num = 0;
            for (int i = 0; i < heroList.Count; i++)
            {
                proto.LineUpPosInfo lineup_pos_info = new proto.LineUpPosInfo();
                // Active heroes are collected in position order, which packs them to the front of
                // the rebuilt lineup.
                if (heroList[i].Hero != null && heroList[i].Hero.IsActive)
                {
                    lineup_pos_info.hero_index = (int)heroList[i].Hero.RawInfo.grid_index;
                    for (int j = 0; j < heroList[i].Equips.Count; j++)
                    {
                        if (heroList[i].Equips[j] != null)
                        {
                            lineup_pos_info.equip_index.Add((int)heroList[i].Equips[j].Info.grid_index);
                        }
                        else
                        {
                            lineup_pos_info.equip_index.Add(-1);
                        }
                    }

                    result_num++;
                    tempLineUpPosList.Add(lineup_pos_info);
                }
            }

            tempLineUpPosList.ForEach((m) =>
            {
                lineup_info.heros.Add(m);
            });

            // One padding entry per position not collected. Each takes its equip count from
            // heroList[i] counted from 0: with 5 positions and 3 collected, the two pads use
            // positions 0 and 1.
            if (result_num < heroList.Count)
            {
                for (int i = 0; i < heroList.Count - result_num; i++)
                {
                    proto.LineUpPosInfo lineup_pos_info = new proto.LineUpPosInfo();
                    lineup_pos_info.hero_index = -1;

                    for (int j = 0; j < heroList[i].Equips.Count; j++)
                    {
                        lineup_pos_info.equip_index.Add(-1);
                    }

                    lineup_info.heros.Add(lineup_pos_info);
                }
            }

            UserLineUpProxy lineup_proxy = lineupAdjust.GetProxy();
            // The main hero id is passed along with the rebuilt info.
            lineup_proxy.InitLineUp(lineup_info, UserManager.Instance.GetMainHeroID());
            lineupAdjust.Attach(lineup_proxy, false);
        }

        #endregion //end other methods
    }
}
