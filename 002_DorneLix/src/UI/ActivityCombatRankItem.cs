/*
 * Renders one row of the rank tab: the place number, with medals for the top three; the player
 * holding that place, when the server sent one; and up to four rewards from the row's config
 * record. The page supplies a RankData with the shared message, the record, the zero-based rank
 * and the minimum power. BindData stores it, and FreshData reads everything through the property
 * wrappers. InstanciatePrefab must run first, since FreshData fills only award slots that already
 * exist.
 */
using System;
using System.Collections.Generic;
using DorneLix.Locale;
using DorneLix.Network;
using proto;
using DorneLix.Table;
using table;
using DorneLix.TableMetaInfo;
using UnityEngine;

namespace DorneLix.UI
{
    public class ActivityCombatRankItem : SlotTypeBase
    {
        public GameObject obj_title_other;
        public GameObject obj_title_mine;
        public GameObject obj_my_frame;
        public UISprite sp_talent;
        public TexturePoint tp_icon;
        public UILabel lb_name;
        public UILabel lb_combat_power;
        public UISprite sp_vip_level_01;
        public UISprite sp_vip_level_02;
        public GameObject obj_vip_level;
        public UILabel lb_level;

        public UILabel lb_rank_desc;
        public GameObject obj_rank_one;
        public GameObject obj_rank_two;
        public GameObject obj_rank_three;
        public UILabel lb_rank_other;

        public GameObject obj_none;
        public GameObject obj_info;

        public UIGrid grid_;

        public UIWidget widget;

        private List<GridAward> award_list = new List<GridAward>();

        #region UI响应函数
        /// <summary>
        /// Replaces, rather than adds to, the click handler on the hero frame sprite.
        /// </summary>
        public UIEventListener.VoidDelegate IconClick
        {
            set
            {
                UIEventListener.Get(sp_talent.gameObject).onClick = value;
            }
        }
        #endregion

        #region 内部状态， 数据
        /// <summary>
        /// Message, Record, Rank and MinPower all read through this cast of the bound object.
        /// </summary>
        public RankData Data
        {
            get
            {
                return GridData as RankData;
            }
        }
        public MSG_SC_ActivityOpen.CombatPowerRankInfo Message
        {
            get { return Data.message_; }
        }

        public ActivityRankConfigRecord Record
        {
            get
            {
                return Data.record_;
            }
        }
        public int Rank
        {
            get
            {
                return Data.rank_;
            }
        }
        //活动的最小的战力
        public int MinPower
        {
            get
            {
                return Data.min_power_;
            }
        }
        #endregion

        public override UIWidget ElementBG
        {
            get { return widget; }
        }

        /// <summary>
        /// Built per row by ActivityCombatPowerRankPage.FreshData; rank_ is zero-based and indexes
        /// message.rankers.
        /// </summary>
        public class RankData
        {
            public MSG_SC_ActivityOpen.CombatPowerRankInfo message_;
            public ActivityRankConfigRecord record_;
            public int rank_;
            public int min_power_;
        }

        /// <summary>
        /// The row stays hidden when Valid is false, but the method returns true either way.
        /// </summary>
        public override bool BindData(object data)
        {
            GridData = data;
            gameObject.SetActive(false);
            if (Valid)
            {
                gameObject.SetActive(true);
                FreshData();
            }
            return true;
        }

        /// <summary>
        /// 创建4个
        /// </summary>
        /// <param name="obj_templet"></param>
        public void InstanciatePrefab(GameObject obj_templet)
        {
            // Appends four new slots on each call, so repeated calls grow award_list beyond four.
            for (int i = 0; i < 4; ++i)
            {
                GridAward award = UICommon.InstantiatePrefabComponent<GridAward>(obj_templet,
                   grid_.transform, 0.6f);
                award_list.Add(award);
            }
            grid_.Reposition();
        }

        void FreshData()
        {
            //设置排名
            obj_rank_one.SetActive(Rank == 0);
            obj_rank_two.SetActive(Rank == 1);
            obj_rank_three.SetActive(Rank == 2);
            // From rank_ 3 upward the label shows the one-based place, so rank_ 3 shows "4"; ranks
            // 0 to 2 use medal objects instead.
            lb_rank_other.gameObject.SetActive(Rank > 2);
            lb_rank_other.text = (Rank + 1).ToString();
            lb_rank_desc.text = string.Format(Text.activity_rank_desc_, Rank + 1);
            
            // Wired for every row, including rows with no player.
            IconClick = HeroIconClick;
               //此处改变上面的相关信息
            if (Rank < Message.rankers.Count && Message.rankers[Rank] != null && Message.rankers[Rank].guid != 0)
            {
                // Reached only when rankers has an entry at this rank with a nonzero guid; a
                // shorter list, a null entry or a zero guid falls to the placeholder branch.
                RankInfo rank_info = Message.rankers[Rank];
                // Compares with the local player's guid to switch on the highlight frame and the
                // "mine" title.
                bool is_me = rank_info.guid == NetworkManager.Instance.Guid;
                obj_my_frame.SetActive(is_me);
                obj_title_mine.SetActive(is_me);
                obj_title_other.SetActive(!is_me);
                obj_info.gameObject.SetActive(true);
                obj_none.SetActive(false);

                obj_rank_one.SetActive(Rank == 0);
                obj_rank_two.SetActive(Rank == 1);
                obj_rank_three.SetActive(Rank == 2);
                lb_rank_other.gameObject.SetActive(Rank > 2);
                lb_rank_other.text = (Rank + 1).ToString();

                // Default frame sprite, replaced only when both a hero record and a wake record
                // are found for the ranker's icon hero and star.
                sp_talent.spriteName = "iconbg_no";
                HeroRecord record_ = TableManager.Instance.hero_.GetRecord(rank_info.icon.hero_id);
                if(record_ != null)
                {
                    tp_icon.SetIcon(record_.icon);
                    HeroWakeRecord record1 = TableManager.Instance.hero_wake_.GetRecord(HeroWakeMeta.get_map_key(record_.wake_conf_id, rank_info.icon.star));
                    if (record1 != null)
                    {
                        sp_talent.spriteName = record1.hero_bg_sprite_name;
                    }
                }
                int vip_level = (int)rank_info.vip_level;
                // VIP levels above 9 use two digit sprites, so 37 shows sprites 3 and 7;
                // single-digit levels hide the second sprite, and level 0 hides the whole VIP
                // block.
                if (vip_level > 9)
                {
                    sp_vip_level_01.spriteName = Atlas.Sprite.user_vip_level[vip_level / 10 % 10];
                    sp_vip_level_02.spriteName = Atlas.Sprite.user_vip_level[vip_level % 10];
                }
                else
                {
                    sp_vip_level_01.spriteName = Atlas.Sprite.user_vip_level[vip_level];
                }
                sp_vip_level_02.gameObject.SetActive(vip_level > 9);
                obj_vip_level.SetActive(vip_level > 0);
                lb_name.text = rank_info.name;
                lb_level.text = string.Format(Text.s_LevelString, rank_info.level);
                lb_combat_power.text = rank_info.score.ToString();
            }
            else
            {
                obj_my_frame.SetActive(false);
                obj_title_mine.SetActive(false);
                obj_title_other.SetActive(true);
                obj_info.gameObject.SetActive(false);
                obj_none.SetActive(true);
            }

            #region 奖励物品列表
            int counter = 0;
            // Slot i shows award i of the record; slots beyond the record's award count are
            // hidden.
            for (int i = 0; i < award_list.Count; i++)
            {
                if (counter < Record.award.Count)
                {
                    GridAward.AwardInfo info = new GridAward.AwardInfo(Record.award[counter].type, (uint)Record.award[counter].id, Record.award[counter].num);
                    award_list[i].BindData(info);
                    award_list[i].SetDetailClick();
                    award_list[i].gameObject.SetActive(true);
                }
                else
                {
                    award_list[i].gameObject.SetActive(false);
                }

                counter++;
            }
            #endregion
        }
        private void HeroIconClick(GameObject go)
        {
            // Another player's info is requested only while the activity has not ended, using the
            // guid of the ranker at this row's rank.
            if (!Message.had_end)
            {
                OtherUserManager.Instance.Send_MSG_CS_OtherUserViewInfo(Message.rankers[Rank].guid);
            }
        }
    }
}
