/*
 * Pre-battle stage detail panel. An Open overload stores the stage, plus the ExploreStage for
 * explore stages, and sets Show. OnVisible fills static table data through FreshData. For level
 * stages it also fills the first-clear player, stars, fight counts and sweep buttons through
 * FreshDynamticData, which re-fetches explore_stage_ from ExploreManager by its map, section and
 * stage indices. FreshProbList builds the merged drop list and can pin a material-hint item to the
 * first slot. Challenge checks the cost and opens the lineup panel, then goes through
 * StartChallenge to SendChallengeMsg, which picks the server message by stage type.
 */
namespace DorneLix.UI
{
    using System;
    using System.Collections.Generic;
    using DorneLix.Adam;
    using DorneLix.Network;
    using DorneLix.Table;
    using table;
    using UnityEngine;

    internal sealed class StageDetailPanel : Panel
    {
        /// <summary>
        /// Indexed by the integer value of the explore stage form; only the matching entry is
        /// shown.
        /// </summary>
        public GameObject[] StageTypes;
        /// <summary>
        /// One entry per star condition, filled from the stage's evaluate ids.
        /// </summary>
        public StarDetail[] starDetails;
        public GameObject obj_star;
        public GameObject obj_consume;
        public UILabel lb_consume_type;
        public GameObject obj_consume_gold;
        public GameObject obj_consume_diamond;
        public GameObject obj_consume_energy;
        public UILabel lb_win_condition;
        public GameObject obj_special_limit;
        public UILabel lb_special_limit;
        public GameObject obj_gold;
        public GameObject obj_guild_coin;
        public GameObject obj_pvp_coin;
        public GameObject obj_pve_coin;
        public GameObject obj_prestige_world;
        public GameObject obj_prestige_force;
        public UISprite sp_prestige_force;
        public GameObject obj_red_point;
        public GameObject slotStageDetail;
        public UILabel titleName;
        public TexturePoint heroIcon;
        public UILabel teamName;
        public UILabel teamPower;
        public UIGrid starGrid;
        public UILabel firstHero;
        public UILabel experienceNum;
        public UILabel goldNum;
        public ContainerScrollView containerScrollView;
        public UILabel powerConsume;
        public UILabel timesDetail;
        public UILabel timesDetail1;
        public UILabel timesDetail2;
        public UIGrid gridBtns;
        public GameObject sweepGrayBtn;
        public GameObject sweepBtn;
        public GameObject sweepTips;
        public GameObject fightBtn;
        public GameObject MaterialHitGo;
        public MaterialHintCpt HintCpt;

        private int limit_id_;
        /// <summary>
        /// Reset to 0 each time the panel becomes visible.
        /// </summary>
        private int currentIndex;
        private int sweep_times_;
        /// <summary>
        /// Index of the last award before duplicates are merged; it stays -1 until a stage with an
        /// award record has been shown.
        /// </summary>
        private int lastIndex = -1;
        private GameObject gridAwardTemplate;
        private ExploreStage exploreStage;
        private GridAwardSquare teamMainHero;
        public UILabel droptext;
        private proto.LineUpType lineUpType;
        private proto.StageType stage_type;
        /// <summary>
        /// Both stage fields are set by Open; explore_stage_ stays null for stages opened by stage
        /// type.
        /// </summary>
        private StageUnit stage_;
        private ExploreStage explore_stage_;

        /// <summary>
        /// ActivityId and ActivityDiffId are only read for daily and new-guide challenges, so the
        /// caller sets them before those stages are challenged.
        /// </summary>
        public int ActivityId
        {
            get;
            set;
        }

        public int ActivityDiffId
        {
            get;
            set;
        }

        protected override void OnLoadRes()
        {
            // The award-square prefab loaded here is fetched back in OnEventSetup as the slot
            // template.
            AddLoadRes("Prefabs_UI/Common/new_grid_award_square", ResourceManager.AssetType.UI);
        }

        protected override void OnEventSetup()
        {
            this.gridAwardTemplate = GetLoadRes("Prefabs_UI/Common/new_grid_award_square") as GameObject;
            UIEventListener.Get(this.fightBtn).onClick += OnChallengeButtonClick;
            UIEventListener.Get(this.sweepGrayBtn).onClick += OnSweepGrayClick;
            UIEventListener.Get(this.sweepBtn).onClick += OnSweepClick;
            UIEventListener.Get(firstHero.gameObject).onClick += OnFastPlayerInfoClick;

            containerScrollView.Init(slotStageDetail, 1f, 0f, 0f);

            // Rebuilds the team summary whenever a lineup changes; OnDestroy removes this
            // subscription.
            GameEvent.Subscribe(GameEvent.LineUpChanged, RefreshTeamMainHero);
        }

        protected override void OnVisible()
        {
            base.OnVisible();
            // FreshData runs first for every stage type, and the branches below then overwrite the
            // per-type parts.
            this.currentIndex = 0;
            FreshData();
            firstHero.gameObject.SetActive(true);
            timesDetail.gameObject.SetActive(true);

            // Daily and new-guide stages have no first-clear player or fight counts.
            // explore_stage_ is null for them when they are opened by stage type, so RefreshBtn
            // hides every sweep control.
            if (stage_type == proto.StageType.STAGE_TYPE_DAILY || stage_type == proto.StageType.STAGE_TYPE_NEW_GUIDE)
            {
                firstHero.gameObject.SetActive(false);
                timesDetail.text = string.Empty;
                timesDetail1.text = string.Empty;
                timesDetail2.text = string.Empty;
                timesDetail.gameObject.SetActive(false);
                timesDetail1.gameObject.SetActive(false);
                timesDetail2.gameObject.SetActive(false);
                RefreshBtn();
            }
            else if (stage_type == proto.StageType.STAGE_TYPE_LEVEL)
            {
                FreshDynamticData();
            }

            RefreshTeamMainHero();
        }

        protected override void OnDestroy()
        {
            GameEvent.Unsubscribe(GameEvent.LineUpChanged, RefreshTeamMainHero);

            base.OnDestroy();
        }

        void OnFastPlayerInfoClick(GameObject go)
        {
            // Looks the stage up again from its stored map, section and stage indices to get
            // current data, so explore_stage_ must already be set.
            explore_stage_ =
                ExploreManager.Instance.GetStage(
                    (proto.ExploreMapType) explore_stage_.MapType,
                    explore_stage_.SectionIndex,
                    explore_stage_.StageIndex);
            if (explore_stage_ == null)
            {
                return;
            }
            OtherUserManager.Instance.Send_MSG_CS_OtherUserViewInfo(explore_stage_.FastPlayer.guid, true);
        }

        /// <summary>
        /// Hides all six reward currency icons, then shows only the given one.
        /// </summary>
        void ShowCoinIcon(GameObject obj)
        {
            obj_gold.SetActive(false);
            obj_guild_coin.SetActive(false);
            obj_pvp_coin.SetActive(false);
            obj_pve_coin.SetActive(false);
            obj_prestige_force.SetActive(false);
            obj_prestige_world.SetActive(false);
            obj.SetActive(true);
        }

        /// <summary>
        /// Fills the parts read straight from tables: title, cost, special limit, win condition,
        /// reward currency and experience. The drop list is filled last.
        /// </summary>
        public void FreshData()
        {
            titleName.text = StringTable.getValue(stage_.TBStage.name);

            // A negative consume id means the stage costs nothing.
            if (stage_.TBStage.consume_id < 0)
            {
                powerConsume.text = "+0";
            }
            else
            {
                obj_consume.SetActive(true);
                CheckConsume();
            }

            limit_id_ = stage_.TBStage.limit_id;
            StageLimitRecord record = TableManager.Instance.stage_limit_.GetRecord(stage_.TBStage.limit_id);
            if (record != null)
            {
                // A limit record adds its description after the special-limit caption; without a
                // record that row is hidden.
                lb_special_limit.text = StringTable.getValue("D_SPECIAL_LIMIT") + StringTable.getValue(record.desc);
                obj_special_limit.SetActive(true);
            }
            else
            {
                obj_special_limit.SetActive(false);
            }

            // The reward amount stays hidden unless a positive currency amount is found below.
            goldNum.gameObject.SetActive(false);
            lb_win_condition.text = StringTable.getValue(stage_.TBStage.desc_aim);

            if (stage_.TBStage.award_id < 0)
            {
                experienceNum.text = "+0";
                goldNum.text = "+0";

                ShowCoinIcon(obj_gold);
            }
            else
            {
                StageAwardRecord record2 = TableManager.Instance.stage_award_.GetRecord(stage_.TBStage.award_id);
                if (record2 == null)
                {
                    goldNum.text = "+0";
                    experienceNum.text = "+0";
                }
                else
                {
                    int gold_num = 0;
                    // Gold is the default icon. Only the first positive currency in the order
                    // guild coin, pvp coin, pve coin, force prestige, world prestige, gold is
                    // shown. Example: pvp_coin 20 and gold 500 shows the pvp icon with +20.
                    ShowCoinIcon(obj_gold);
                    if (record2.guild_coin > 0)
                    {
                        gold_num = record2.guild_coin;
                        ShowCoinIcon(obj_guild_coin);
                    }
                    else if (record2.pvp_coin > 0)
                    {
                        gold_num = record2.pvp_coin;
                        ShowCoinIcon(obj_pvp_coin);
                    }
                    else if (record2.pve_coin > 0)
                    {
                        gold_num = record2.pve_coin;
                        ShowCoinIcon(obj_pve_coin);
                    }
                    else if (record2.force_prestige > 0)
                    {
                        gold_num = record2.force_prestige;
                        ShowCoinIcon(obj_prestige_force);
                        // force_id indexes the race icon sprite names.
                        sp_prestige_force.spriteName = Atlas.Sprite.race_icon[record2.force_id];
                        sp_prestige_force.MakePixelPerfect();
                    }
                    else if (record2.world_prestige > 0)
                    {
                        gold_num = record2.world_prestige;
                        ShowCoinIcon(obj_prestige_world);
                    }
                    else if (record2.gold > 0)
                    {
                        gold_num = record2.gold;
                        ShowCoinIcon(obj_gold);
                    }

                    if (gold_num > 0)
                    {
                        goldNum.text = "+" + (gold_num).ToString();
                        goldNum.gameObject.SetActive(true);
                    }
                    // Experience shows +0 when the record has none.
                    if (record2.exp > 0)
                    {
                        experienceNum.text = "+" + record2.exp;
                    }
                    else
                    {
                        experienceNum.text = "+0";
                    }
                }
            }

            // Stars stay hidden here; FreshDynamticData shows them for level stages and hides the
            // win condition.
            obj_star.SetActive(false);
            lb_win_condition.gameObject.SetActive(true);

            RefreshRedDot();

            FreshProbList();
        }


        /// <summary>
        /// Rebuilds the drop list from the stage award record. For an unfinished level stage the
        /// list leads with the first-clear awards. For a level stage it then adds the two-star and
        /// three-star awards not yet earned. Random package awards and preview awards follow.
        /// Duplicates are merged, a hinted material can move to the front, and at least four slots
        /// are filled.
        /// </summary>
        private void FreshProbList()
        {
            string droptext_value = StringTable.getUiValue("D_UI_STAGE_DETAIL_PANEL_3");
            // All existing slots are hidden first, so slots past the new count stay hidden.
            containerScrollView.HideAll();

            List<GridAward.AwardInfo> list = new List<GridAward.AwardInfo>();
            List<proto.AwardSourceType> list2 = new List<proto.AwardSourceType>();

            if (stage_.TBStage.award_id >= 0)
            {
                StageAwardRecord record = TableManager.Instance.stage_award_.GetRecord(stage_.TBStage.award_id);
                if (record == null)
                {
                    // A missing award record leaves the list hidden and the drop caption
                    // unchanged.
                    return;
                }

                if (this.stage_type == proto.StageType.STAGE_TYPE_LEVEL)
                {
                    explore_stage_ =
                        ExploreManager.Instance.GetStage(
                            (proto.ExploreMapType) explore_stage_.MapType,
                            explore_stage_.SectionIndex,
                            explore_stage_.StageIndex);
                    if (explore_stage_ != null)
                    {
                        if (!explore_stage_.Finish)
                        {
                            // Unfinished stages switch the caption and list their first-clear
                            // awards with count 0.
                            droptext_value = StringTable.getUiValue("D_UI_STAGE_DETAIL_PANEL_10");
                            for (int i = 0; i < record.first_award.Count; i++)
                            {
                                list.Add(new GridAward.AwardInfo(record.first_award[i].type, record.first_award[i].id, 0));
                                list2.Add(proto.AwardSourceType.AST_EXPLORE_FIRST_PASS);
                            }
                        }

                        // Example: StarNum 2 adds only the second star award, and StarNum 3 adds
                        // neither.
                        if (explore_stage_.StarNum < 2)
                        {
                            if (record.star_award.Count > 0)
                            {
                                list.Add(new GridAward.AwardInfo(record.star_award[0].type, record.star_award[0].id, 0));
                                list2.Add(proto.AwardSourceType.AST_EXPLORE_FIRST_TWO_STARS);
                            }
                        }
                        if (explore_stage_.StarNum < 3)
                        {
                            if ((record.star_award.Count > 1))
                            {
                                list.Add(new GridAward.AwardInfo(record.star_award[1].type, record.star_award[1].id, 0));
                                list2.Add(proto.AwardSourceType.AST_EXPLORE_FIRST_THREE_STARS);
                            }
                        }
                    }
                }

                // Random package awards are added as display entries before the preview awards,
                // which carry their own counts.
                list.AddRange(RandomAwardHelper.GetDisplayAwardlist(record.random_package_award_id));
                for (int i = 0; i < record.preview_award.Count; i++)
                {
                    list.Add(new GridAward.AwardInfo(record.preview_award[i].type, record.preview_award[i].id, record.preview_award[i].num));
                }
                this.lastIndex = (list.Count - 1);
            }

            droptext.text = droptext_value;
            // i only advances when list[i] has no earlier match. On a match, its count and score
            // are added to the earlier entry and it is removed, so the next item shifts into i.
            // Example: A 2, B 1, A 3 becomes A 5, B 1.
            for (int i = 0; i < list.Count; )
            {
                bool exit = false;

                GridAward.AwardInfo award = list[i];
                for (int u = 0; u < i; ++u)
                {
                    GridAward.AwardInfo award2 = list[u];
                    if (award.type == award2.type && award.id == award2.id)
                    {
                        award2.count += award.count;
                        award2.score += award.score;
                        list.RemoveAt(i);
                        exit = true;
                        break;
                    }
                }

                if (!exit)
                {
                    ++i;
                }
            }

            // The hint is dropped, and its stored jump data reset, once the player already owns
            // the required count.
            bool IsMaterialHintOpen = StageManager.Instance.IsShowMaterialHint();
            if (IsMaterialHintOpen)
            {
                int need_own_count = ItemManager.Instance.GetPropItemCountByID(StageManager.Instance.mMaterialHyperJumpData.itemId);
                if (StageManager.Instance.mMaterialHyperJumpData.itemCnt <= need_own_count)
                {
                    IsMaterialHintOpen = false;
                    StageManager.Instance.ResetMaterialHyperJumpData();
                }
            }

            Transform material_Item = null;

            HintCpt.gameObject.SetActive(false);
            if (IsMaterialHintOpen)
            {
                // The first award with the hinted item id is moved to slot 0.
                int index = -1;
                for (int i = 0; i < list.Count; i++)
                {
                    GridAward.AwardInfo item = list[i];
                    if (IsMaterialHintOpen)
                    {
                        if (item != null)
                        {
                            if (item.id == StageManager.Instance.mMaterialHyperJumpData.itemId)
                            {
                                index = i;
                                break;
                            }
                        }
                    }
                }

                if (index != -1)
                {
                    GridAward.AwardInfo item = list[index];
                    list.RemoveAt(index);
                    list.Insert(0, item);
                }
            }

            // At least four slots are bound; with two awards, slots 2 and 3 get empty data.
            for (int i = 0; i < Mathf.Max(list.Count, 4); i++)
            {
                SlotStageDetail element = containerScrollView.GetElement<SlotStageDetail>(i.ToString());
                if (element == null)
                {
                    element = containerScrollView.NewElement<SlotStageDetail>(i.ToString());
                    element.SetupPrefabGameObject(this.gridAwardTemplate);
                }
                SlotStageDetailData item2 = new SlotStageDetailData();
                item2.awardInfo = (list.Count > i) ? list[i] : null;
                element.BindData(item2);
                element.name = string.Format("slot{0:D2}", i);

                if (IsMaterialHintOpen)
                {
                    if (item2.awardInfo != null)
                    {
                        if (item2.awardInfo.id == StageManager.Instance.mMaterialHyperJumpData.itemId)
                        {
                            // Keeps the slot holding the hinted item as the hint's target.
                            material_Item = element.transform;
                        }
                    }
                }
            }

            containerScrollView.Reposition();
            if (material_Item != null)
            {
                // Builds the hint text from the owned and required counts of the hinted item.
                int need = StageManager.Instance.mMaterialHyperJumpData.itemCnt;
                int haveit = ItemManager.Instance.GetPropItemCountByID(StageManager.Instance.mMaterialHyperJumpData.itemId);
                string hintStr = StringTable.getValue("D_COLLECTION_MATERIAL_HINT_1");
                // The hint calls back after placing itself, and the list is laid out again at that
                // point.
                HintCpt.mCallback = () =>
                {
                    containerScrollView.Reposition();
                };
                HintCpt.SetData(material_Item, string.Format(hintStr, haveit, need));
            }
        }

        public void FreshDynamticData()
        {
            // Re-fetches the explore stage; if it no longer exists, the dynamic parts keep their
            // previous content.
            explore_stage_ =
                ExploreManager.Instance.GetStage(
                    (proto.ExploreMapType) explore_stage_.MapType,
                    explore_stage_.SectionIndex,
                    explore_stage_.StageIndex);
            if (explore_stage_ == null)
            {
                return;
            }
            List<int> ints = new List<int>();
            ints.Add(explore_stage_.MapType);
            ints.Add(explore_stage_.SectionIndex);
            ints.Add(explore_stage_.StageIndex);

            firstHero.gameObject.SetActive(true);
            firstHero.text = string.Empty;
            // Only special and normal forms show the fastest player. When that player is not yet
            // known, a stage sync is requested and the label stays empty; an empty label is hidden
            // below.
            if (explore_stage_.StageForm == proto.ExploreStageForm.SPECIAL ||
                explore_stage_.StageForm == proto.ExploreStageForm.NORMAL)
            {
                var info = explore_stage_.FastPlayer;
                if (info != null)
                {
                    if (info.guid > 0)
                    {
                        firstHero.text = StringTable.getValue("D_FAST") + "[u]" + info.name + "[/u]";
                    }
                }
                else
                {
                    NetworkManager.Instance.SendMessage(new proto.MSG_CS_ExploreSynStage
                        {
                            map_type = explore_stage_.MapType,
                            section_index = explore_stage_.SectionIndex,
                            stage_index = explore_stage_.StageIndex
                        }, false);
                }
            }
            firstHero.gameObject.SetActive(!firstHero.text.Equals(string.Empty));
            lb_win_condition.gameObject.SetActive(false);

            for (int i = 0; i < StageTypes.Length; ++i)
            {
                StageTypes[i].SetActive(i == (int) explore_stage_.StageForm);
            }
            obj_star.gameObject.SetActive(true);
            // All stars are hidden first. Then one is shown per evaluate record, up to the smaller
            // of the star slot count and the evaluate id count; sprite 0 marks an earned star and
            // sprite 1 an unearned one.
            for (int i = 0; i < starDetails.Length; ++i)
            {
                starDetails[i].star.gameObject.SetActive(false);
            }

            for (int i = 0; i < starDetails.Length; ++i)
            {
                if (i < stage_.TBStage.evalute_id.Count)
                {
                    StageEvaluteRecord record = TableManager.Instance.stage_evalute_.GetRecord(stage_.TBStage.evalute_id[i]);
                    if (record != null)
                    {
                        starDetails[i].star.gameObject.SetActive(true);
                        starDetails[i].star.spriteName = explore_stage_.IsStarGet(i)
                            ? Atlas.Sprite.stage_stars[0]
                            : Atlas.Sprite.stage_stars[1];
                        starDetails[i].detail.text = StageUnit.FormatEvaluteDesc(record);
                    }
                }
            }
            starGrid.Reposition();

            // A negative limit means unlimited fights and clears the counts. Otherwise all three
            // labels show the same text, such as the times caption followed by (2/5).
            if (stage_.TBStage.max_fight_times < 0)
            {
                timesDetail.text = string.Empty;
                timesDetail1.text = string.Empty;
                timesDetail2.text = string.Empty;
            }
            else
            {
                timesDetail.text = StringTable.getValue("D_TIMES") + string.Format("({0}/{1})", explore_stage_.FightTimes, stage_.TBStage.max_fight_times);
                timesDetail1.text = StringTable.getValue("D_TIMES") + string.Format("({0}/{1})", explore_stage_.FightTimes, stage_.TBStage.max_fight_times);
                timesDetail2.text = StringTable.getValue("D_TIMES") + string.Format("({0}/{1})", explore_stage_.FightTimes, stage_.TBStage.max_fight_times);
            }

            RefreshBtn();
        }

        private void RefreshBtn()
        {
            if (this.explore_stage_ == null)
            {
                this.sweepGrayBtn.gameObject.SetActive(false);
                this.sweepBtn.gameObject.SetActive(false);
                this.sweepTips.gameObject.SetActive(false);
            }
            else
            {
                // For special and normal forms exactly one of the two sweep buttons shows: the
                // gray one below three stars and the working one at three. Other forms show
                // neither.
                this.sweepGrayBtn.gameObject.SetActive((this.explore_stage_.StageForm == proto.ExploreStageForm.SPECIAL || this.explore_stage_.StageForm == proto.ExploreStageForm.NORMAL) && (this.explore_stage_.StarNum < 3));
                this.sweepBtn.gameObject.SetActive((this.explore_stage_.StageForm == proto.ExploreStageForm.SPECIAL || this.explore_stage_.StageForm == proto.ExploreStageForm.NORMAL) && (this.explore_stage_.StarNum >= 3));
                if (StageManager.Instance.IsShowMaterialHint())
                {
                    int need_own_count = ItemManager.Instance.GetPropItemCountByID(StageManager.Instance.mMaterialHyperJumpData.itemId);
                    // The sweep tip shows while the material hint is active and fewer items are
                    // owned than needed.
                    this.sweepTips.gameObject.SetActive(need_own_count < StageManager.Instance.mMaterialHyperJumpData.itemCnt);
                }
                else
                {
                    this.sweepTips.gameObject.SetActive(false);
                }
            }

            // Lays out the buttons again now that their visibility may have changed.
            this.gridBtns.repositionNow = true;
            this.gridBtns.Reposition();
        }

        /// <summary>
        /// Updates only the hint text and the sweep tip, and leaves the hint's position as it was.
        /// </summary>
        public void RefreshTips()
        {
            int haveit = ItemManager.Instance.GetPropItemCountByID(StageManager.Instance.mMaterialHyperJumpData.itemId);
            int need = StageManager.Instance.mMaterialHyperJumpData.itemCnt;
            string hintStr = StringTable.getValue("D_COLLECTION_MATERIAL_HINT_1");
            HintCpt.SetContent(string.Format(hintStr, haveit, need));
            this.sweepTips.gameObject.SetActive(haveit < StageManager.Instance.mMaterialHyperJumpData.itemCnt);
        }

        public void Open(proto.StageType stage_type, StageUnit stage, proto.LineUpType lineUpType)
        {
            // Calls while the panel is already shown are ignored. A null stage returns after
            // stage_ and explore_stage_ have been cleared, without showing the panel.
            if (Show)
            {
                return;
            }
            stage_ = stage;
            explore_stage_ = null;

            if (stage_ == null)
            {
                return;
            }

            this.stage_type = stage_type;
            this.lineUpType = lineUpType;
            Show = true;
        }

        public void Open(ExploreStage explore_stage, proto.LineUpType lineUpType = proto.LineUpType.ULT_EXPLORE)
        {
            if (Show)
            {
                return;
            }
            // explore_stage must not be null; its stage record becomes stage_.
            stage_ = explore_stage.Stage;
            explore_stage_ = explore_stage;

            if (stage_ == null)
            {
                return;
            }

            this.lineUpType = lineUpType;
            stage_type = proto.StageType.STAGE_TYPE_LEVEL;
            // Records which explore stage is being fought before the panel is shown.
            ExploreManager.Instance.BattleCache.Init((proto.ExploreMapType)explore_stage_.MapType,
                explore_stage_.SectionIndex, explore_stage_.StageIndex);

            Show = true;

            List<int> ints = new List<int>();
            ints.Add(explore_stage.StarNum);
            // A guide that resumes takes precedence; otherwise a special guide check runs with the
            // star count.
            if (!GuideManager.Instance.GuideResumeCheck(GetType().Name, ints))
            {
                GuideManager.Instance.SpecialGuideTriggerCheck(GetType().Name, ints, true);
            }
        }

        private void RefreshTeamMainHero(int eType, object[] eParams)
        {
            RefreshTeamMainHero();
        }

        private void RefreshTeamMainHero()
        {
            // The team number shown is the 1-based lineup index. The hero icon comes from the
            // first lineup slot and keeps its previous image when that slot has no hero record.
            int index = LineUpManager.Instance.GetLineUpIndexByType(lineUpType);

            LineUpAdjust adjust = new LineUpAdjust();
            adjust.Attach(LineUpManager.Instance.GetLineUpProxyByIndex(index));
            List<LineUpPos> heroList = adjust.GetProxy().ListUpHeroList();

            if (heroList.Count > 0)
            {
                if (heroList[0].Hero != null)
                {
                    if (heroList[0].Hero.heroRecord != null)
                    {
                        heroIcon.SetIcon(adjust.GetProxy().ListUpHeroList()[0].Hero.heroRecord.icon);
                    }
                }
            }
            teamName.text = StringTable.getValue("D_TEAM") + (index + 1);
            teamPower.text = StringTable.getValue("D_POWER_0") + adjust.GetProxy().GetCombatPower();
        }

        public void Challenge()
        {
            // CheckConsume both refreshes the cost display and decides whether the challenge may
            // go on.
            if (!CheckConsume())
            {
                return;
            }

            // StartChallenge is passed to the lineup panel, which is opened asynchronously.
            UIManager.Instance.StartCoroutine(UIManager.Instance.AsyncGetPanel<NewSmallLineUpPanel>(p =>
            {
                ((NewSmallLineUpPanel)p).Open(lineUpType, StartChallenge);
            }));
        }

        void StartChallenge()
        {
			// Elite explore stages send the challenge directly; all others go through
			// StageManager.DoChallenge with sending as its callback. For level stages,
			// explore_stage_ must be set.
			if(this.stage_type == proto.StageType.STAGE_TYPE_LEVEL && this.explore_stage_.StageForm == proto.ExploreStageForm.ELITE)
			{
			    SendChallengeMsg();
				return;
			}
				
            StageManager.Instance.DoChallenge(stage_.TBStage, () =>
                {
                    SendChallengeMsg();
                }, lineUpType);
        }

        bool CheckConsume()
        {
            // Only gold and diamond costs can make this false; energy, item and missing-record
            // cases return true. Only the first positive cost in the order energy, gold, diamond,
            // item is shown. Example: gold 100 shows -100 and returns false if gold is short.
            bool enough = true;
            obj_consume_gold.SetActive(false);
            obj_consume_diamond.SetActive(false);
            obj_consume_energy.SetActive(false);
            lb_consume_type.gameObject.SetActive(false);

            if (stage_.TBStage.consume_id >= 0)
            {
                StageConsumeRecord record = TableManager.Instance.stage_consume_.GetRecord(stage_.TBStage.consume_id);
                if (record == null)
                {
                    return enough;
                }

                if (record.energy > 0)
                {
                    powerConsume.text = '-' + (record.energy).ToString();
                    obj_consume_energy.SetActive(true);
                }
                else if (record.gold > 0)
                {
                    powerConsume.text = '-' + (record.gold).ToString();
                    obj_consume_gold.SetActive(true);
                    enough = UserManager.Instance.IsGoldEnough(record.gold, true);
                }
                else if (record.diamond > 0)
                {
                    powerConsume.text = '-' + (record.diamond).ToString();
                    obj_consume_diamond.SetActive(true);
                    enough = UserManager.Instance.IsDiamondEnough(record.diamond, true);
                }
                else if (record.item_id > 0)
                {
                    lb_consume_type.gameObject.SetActive(true);
                    // Assigned with = so each refresh replaces the earlier click handler.
                    UIEventListener.Get(lb_consume_type.gameObject).onClick = ((GameObject go) =>
                    {
                        OnPropItemClick(record.item_id);
                    });
                    lb_consume_type.text = string.Format(
                        Locale.Text.explore_consume_type[3],
                        UICommon.GetAwardName(4,
                                              record.item_id));
                    powerConsume.text = "-" + record.item_num;
                }
            }
            return enough;
        }

        private void OnPropItemClick(int itemID)
        {
            UICommon.AwardClickDetail(4, itemID, true);
        }

        private void OnSweepClick(GameObject go)
        {
            UIManager.Instance.StartCoroutine(
                UIManager.Instance.AsyncGetPanel<SweepPanel>(
                    (p) =>
                    {
                        SweepPanel panel = p as SweepPanel;
                        if (panel)
                        {
                            // Passes whether the material hint is active to the sweep panel.
                            panel.Open(explore_stage_, StageManager.Instance.IsShowMaterialHint());
                        }
                    }));
        }

        private void OnSweepGrayClick(GameObject go)
        {

            UIManager.Instance.Notice(StringTable.getValue("D_SWEEP_TIPS"));
        }

        private void OnChallengeButtonClick(GameObject go)
        {
            Challenge();
        }

        private void SendChallengeMsg()
        {
            // Level stages send an explore challenge. Daily and new-guide stages send an activity
            // command with the difficulty id and 0. Any other type sends nothing.
            switch (stage_type)
            {
                case proto.StageType.STAGE_TYPE_LEVEL:
                    {
                        ExploreManager.Instance.Send_MSG_CS_ExploreChallenge(explore_stage_.SectionIndex, explore_stage_.MapType, explore_stage_.StageIndex, 0);
                        break;
                    }
                case proto.StageType.STAGE_TYPE_DAILY:
                case proto.StageType.STAGE_TYPE_NEW_GUIDE:
                    {
                        var paramList = new List<long>();
                        paramList.Add(ActivityDiffId);
                        paramList.Add(0);
                        ActivityManager.Instance.Send_MSG_CS_ActivityCommand(ActivityId, 0, paramList);
                        break;
                    }
                default: break;
            }
        }

        /// <summary>
        /// Serializable so star slots can be set in the inspector.
        /// </summary>
        [Serializable]
        public class StarDetail
        {
            public UISprite star;
            public UILabel detail;
        }

        public void RefreshRedDot()
        {
        }
    }
}
