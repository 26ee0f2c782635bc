/*
 * Runs the summon screen for one draw activity: it shows a rotating preview of the prizes the
 * activity can award, the player's currency and the draw-score reward progress. Open looks up the
 * activity, builds the preview list from the draw package table, then starts the scene's opening
 * animation and the ShowAvatar coroutine; isOpenAni stays true until the scene calls
 * ShowPanelAniCallback, and the preview loop and fade callbacks check it meanwhile. The coroutine
 * advances through draw_hero_records on a timer or when the next button is pressed, and fills the
 * hero pane, the equipment widgets or the generic award square by award type. A successful draw
 * fades this content out, plays the scene's draw animation and opens CallSuccessPanel;
 * BackToCallHero restores the content afterwards.
 */
using System;
using System.Collections;
using System.Collections.Generic;

using UnityEngine;

using Config;
using proto;

namespace DorneLix.UI
{
    public class CallHeroPanel : Panel
    {
        /// <summary>
        /// Declares three display categories: hero, weapon and other.
        /// </summary>
        private enum showType
        {
            Hero,
            Weapon,
            Other
        }

        public DorneLix.UI.Strengthen.HeroPane heroPane; //武将图
        public UILabel friendlyCount;//友情点
        public UILabel diamondCount;//充值钻石
        public GameObject diamondBtn;
        public Transform[] hasItemHoders;
        public GameObject back_btn;
        public GameObject people_boxcollider;
        public GameObject hero_preview;
        public GameObject equip_preview;
        public GameObject call_score;
        public GameObject call_score_red;
        public UILabel call_score_detail;
        public UILabel call_score_tips_1;
        public UILabel call_score_tips_10;
        public DrawCallDetail drawCallDetail;
        
        public GameObject obj_info;
        public GameObject heroPaneGo;
        public GameObject equipPaneGo;
        public TexturePoint equipIcon;
        public Transform weaponAnchor;
        public UILabel equipName;
        public UISprite equipRarity;
        public Transform getItemHoder;
        public GameObject weaponParent;
        public TweenAlpha twnAlpha;
        public TweenAlpha twnFlipAlpha;
        public UILabel fragmentValue;
        public GameObject nextBtn;
        public UILabel awardDes;
        public UIScrollView awardScrollView;
        public List<AwardAttr> attrList;
        public UIGrid attrGrid;
        public EffectPoint heroBackEffect;
        public UITexture bgTex;

        bool can_free_get = false;//可以免费抽卡

        /// <summary>
        /// Holds one title/value row before it is copied into an AwardAttr entry of attrList.
        /// </summary>
        class AttrData
        {
            public string title;
            public string value;
        }

        GameObject awardTemp;
        /// <summary>
        /// Prizes shown in the preview rotation: displayable medium-pool records first, then
        /// displayable high-pool records, rebuilt by AddTexture.
        /// </summary>
        List<table.DrawPkgRecord> draw_hero_records = new List<table.DrawPkgRecord>();
        /// <summary>
        /// Index into draw_hero_records of the prize on screen; -1 means nothing has been shown
        /// yet, so the first cycle's pre-increment lands on 0.
        /// </summary>
        int show_avatar_index = -1;

        RenderTexture bgRenderTex;

        private CallHeroScene scene;
        /// <summary>
        /// Single award square that is created once in OnEventSetup and rebound for each non-hero,
        /// non-equipment prize.
        /// </summary>
        private GridAwardSquare getAward;
        private List<GridAwardSquare> gridAwards = new List<GridAwardSquare>();
        public UserHero show_hero;

        /// <summary>
        /// String-table keys indexed directly by the hero or weapon occupation value, so occupation
        /// must be 0 to 5.
        /// </summary>
        string[] occupations =
        {
            "D_UI_COMMON_18",
            "D_UI_COMMON_19",
            "D_UI_COMMON_20",
            "D_UI_COMMON_21",
            "D_UI_COMMON_22",
            "D_UI_COMMON_23"
        };

        /// <summary>
        /// Indexed by sex - 1, so a sex value of 1 selects the first key and 2 the second.
        /// </summary>
        string[] sexs =
        {
            "D_UI_COMMON_54",
            "D_UI_COMMON_55",
        };
        /// <summary>
        /// Indexed directly by element_type, which must be 0 to 3.
        /// </summary>
        string[] elements =
        {
            "D_UI_COMMON_50",
            "D_UI_COMMON_51",
            "D_UI_COMMON_52",
            "D_UI_COMMON_53"
        };

        /// <summary>
        /// Queues the award square prefab so OnEventSetup can fetch it with GetLoadRes.
        /// </summary>
        protected override void OnLoadRes()
        {
            AddLoadRes("Prefabs_UI/Common/new_grid_award_square", ResourceManager.AssetType.UI);
        }

        protected override void OnEventSetup()
        {
            // Relies on OnLoadRes having queued this path; the template is used both for getAward
            // here and for drawCallDetail's buttons in RefreshData.
            awardTemp = GetLoadRes("Prefabs_UI/Common/new_grid_award_square") as GameObject;

            // Diamond or friendship point changes rerun RefreshData, so the currency labels,
            // buttons and score tips follow the server values.
            UIManager.Instance.diamondNotifyer.Register(this, this.RefreshData);
            UIManager.Instance.friendlyNotifyer.Register(this, this.RefreshData);

            UIEventListener.Get(back_btn).onClick = (GameObject a) => { Show = false; };
            UIEventListener.Get(people_boxcollider).onClick += this.OnPeopleClick;
            UIEventListener.Get(hero_preview).onClick += this.PreviewHeroClick;
            UIEventListener.Get(equip_preview).onClick += this.PreviewEquipClick;
            UIEventListener.Get(call_score).onClick += this.GetAwardClick;
            UIEventListener.Get(nextBtn).onClick += this.NextBtnClick;
            UIEventListener.Get(diamondBtn).onClick += (GameObject go_)=>
                {
                    UserManager.Instance.OpenChangePanel();
                };

            // Created once per setup and reused for every non-hero prize; ShowAvatar only rebinds
            // and toggles it.
            getAward = UICommon.InstantiatePrefabToHolder(awardTemp, getItemHoder).GetComponent<GridAwardSquare>();
        }

        /// <summary>
        /// Skips the remaining wait of the current cycle: while a cycle is still animating
        /// (isLockNext) the click is ignored, otherwise the loop is restarted so the next record
        /// appears at once.
        /// </summary>
        private void NextBtnClick(GameObject go)
        {
            if (isLockNext)
                return;
            if (showAvartar != null)
            {
                StopCoroutine(showAvartar);
            }
            showAvartar = StartCoroutine(ShowAvatar(0.1f, 5));
        }

        /// <summary>
        /// Opens the detail view of the prize currently on screen; before the first cycle has shown
        /// anything the index is -1 and the click does nothing.
        /// </summary>
        private void OnPeopleClick(GameObject go)
        {
            if (show_avatar_index >= 0)
            {
                ClosePlayingHeroSound();
                UICommon.AwardClickDetail(draw_hero_records[show_avatar_index].award_type, draw_hero_records[show_avatar_index].award_id);
            }
        }

        /// <summary>
        /// Stops any hero voice before handing over to the hero catalogue panel for this activity.
        /// </summary>
        private void PreviewHeroClick(GameObject go)
        {
            ClosePlayingHeroSound();
            UIManager.Instance.StartCoroutine(UIManager.Instance.AsyncGetPanel<HeroesSpectrumPanel>((p) =>
                {
                    ((HeroesSpectrumPanel)p).Open(activityAdapter.Record.id);
                }));
        }

        private void PreviewEquipClick(GameObject go)
        {

            ClosePlayingHeroSound();
            UIManager.Instance.StartCoroutine(UIManager.Instance.AsyncGetPanel<EquipmentsSpectrumPanel>((p) =>
                {
                    ((EquipmentsSpectrumPanel)p).Open(activityAdapter.Record.id);
                }));
        }

        /// <summary>
        /// Opens the draw-score reward panel for this activity's record id.
        /// </summary>
        private void GetAwardClick(GameObject go)
        {
            ClosePlayingHeroSound();
            UIManager.Instance.StartCoroutine(UIManager.Instance.AsyncGetPanel<DrawCallScoreAwardPanel>((p) =>
                {
                    ((DrawCallScoreAwardPanel)p).Open((uint)activityAdapter.Record.id);
                }));
        }

        /// <summary>
        /// Fetches the activity again by its id so that counters reflect the latest server data,
        /// then redraws the draw buttons, currency labels and score tips; activityAdapter must
        /// already be set, which Open does first.
        /// </summary>
        public void RefreshData()
        {
            activityAdapter = ActivityManager.Instance.GetActivity((uint)activityAdapter.Info.id);
            drawCallDetail.ShowBtn(activityAdapter, awardTemp);


            diamondCount.text = UICommon.FormatClipValueString(UserManager.Instance.DynamicInfo.diamond);
            friendlyCount.text = UICommon.FormatClipValueString(UserManager.Instance.DynamicInfo.friend_value);
            RefreshScores();
        }

        /// <summary>
        /// Collects records keyed by (pool id, index) for index 0, 1, 2… until the first missing
        /// index; records with isdisplay 0 are skipped without ending the scan. The medium pool is
        /// read before the high pool, which fixes the rotation order.
        /// </summary>
        void AddTexture()
        {
            draw_hero_records.Clear();

            for (int index = 0; ; ++index)
            {
                var record = TableManager.Instance.draw_pkg_.GetRecord(TableMetaInfo.DrawPkgMeta.get_map_key(activityAdapter.DrawConfigRecord.medium_id, index));
                if (record == null)
                    break;
                if (record.isdisplay == 0)
                    continue;
                draw_hero_records.Add(record);
            }
            for (int index = 0; ; ++index)
            {
                var record = TableManager.Instance.draw_pkg_.GetRecord(TableMetaInfo.DrawPkgMeta.get_map_key(activityAdapter.DrawConfigRecord.high_id, index));
                if (record == null)
                    break;
                if (record.isdisplay == 0)
                    continue;
                draw_hero_records.Add(record);
            }
        }
        /// <summary>
        /// Endless preview loop: each cycle advances to the next record, fades the flip content
        /// out, optionally plays the page-turn animation, fills the widgets by award type, fades
        /// back in and then waits repeatRate seconds. isLockNext is true from the start of a cycle
        /// until the fade-in ends, which is what makes NextBtnClick ignore clicks during the
        /// transition.
        /// </summary>
        IEnumerator ShowAvatar(float delay, float repeatRate)
        {
            bool showClip = false;
            bool showAudio = false;
            while (true)
            {
                isLockNext = true;
                // IsTopShowPanel returns true in every case, so the else branch below is not
                // reached; only showAudio varies.
                showClip = IsTopShowPanel(ref showAudio);
                if (showClip)
                {
                    // Hides all equipment-only widgets first; the equipment branch below turns
                    // back on only the ones its record needs.
                    equipName.gameObject.SetActive(false);
                    equipIcon.gameObject.SetActive(false);
                    weaponAnchor.gameObject.SetActive(false);

                    // draw_hero_records must not be empty here. The modulo wraps the index, e.g.
                    // with 3 records it goes -1 → 0 → 1 → 2 → 0.
                    show_avatar_index = (++show_avatar_index) % draw_hero_records.Count;
                    table.DrawPkgRecord record = draw_hero_records[show_avatar_index];

                    // Bound on every cycle but hidden; only the generic-award branch below makes
                    // it visible.
                    getAward.BindData(new GridAward.AwardInfo(record.award_type, record.award_id, record.award_cnt));
                    getAward.gameObject.SetActive(false);

                    heroPaneGo.SetActive(record.award_type == (int)table.AwardType.AT_HERO);
                    equipPaneGo.SetActive(record.award_type != (int)table.AwardType.AT_HERO);

                    // The fade-out is started without waiting, so it runs alongside the page-turn
                    // animation.
                    StartCoroutine(ShowFadeCoroutine(false));
                    // show page ani
                    if (isOpenAni)
                        showAudio = false;
                    else
                    {
                        UISound.Play(10058);
                        yield return StartCoroutine(scene.TurnPageAniCoroutine());
                    }
                    if (record.award_type == ((int)table.AwardType.AT_HERO))
                    {
                        // Builds a display-only hero from the award id; it is kept in show_hero so
                        // ClosePlayingHeroSound can stop its voice later.
                        show_hero = new UserHero(draw_hero_records[show_avatar_index].award_id, true);
                        heroPane.UpdateContent(show_hero, showClip, showAudio, false);
                        awardDes.text = Table.StringTable.getValue(show_hero.heroRecord.desc);
                        RefreshHeroAttr(show_hero);
                        awardScrollView.ResetPosition();
                        yield return new WaitForSeconds(.1f);
                    }
                    else if (record.award_type == ((int)table.AwardType.AT_EQUIP))
                    {
                        equipName.gameObject.SetActive(true);
                        var info = TableManager.Instance.equip_item_.GetRecord(record.award_id);
                        if (info != null)
                        {
                            // The rarity icon is only changed when the rarity is a valid index
                            // into the sprite-name table, otherwise the previous sprite stays.
                            if (info.rarity >= 0 && info.rarity < Atlas.Sprite.rarity_spritename.Length)
                            {
                                equipRarity.spriteName = Atlas.Sprite.rarity_spritename[info.rarity];
                                equipRarity.MakePixelPerfect();
                            }
                            equipName.text = Table.StringTable.getValue(info.name);
                            awardDes.text = Table.StringTable.getValue(info.desc);
                            // Weapons get a loaded 3D model and a stats list; other equipment only
                            // gets a flat icon, and its attribute rows are left as they were.
                            if (info.type == (int)table.EquipType.ET_WEAPON)
                            {
                                weaponAnchor.gameObject.SetActive(true);
                                yield return StartCoroutine(ShowWeapon(info));
                                RefreshWeaponAttr(info);
                            }
                            else
                            {
                                equipIcon.gameObject.SetActive(true);
                                equipIcon.SetIcon(info.icon, false);
                            }
                        }
                    }
                    else
                    {
                        // For other award types only the name colour comes from the prop table;
                        // the name text and icon come from the award square bound above.
                        var info = TableManager.Instance.prop_item_.GetRecord(record.award_id);
                        if (info != null)
                        {
                            getAward.SetNameColorByQuality(equipName, info.quality);
                        }
                        equipName.gameObject.SetActive(true);
                        getAward.gameObject.SetActive(true);
                    }
                    // The lock is released only after the fade-in has completed, and the wait
                    // below does not start until the opening animation has finished.
                    yield return StartCoroutine(ShowFadeCoroutine(true));
                    isLockNext = false;
                    while (isOpenAni)
                    {
                        yield return null;
                    }
                    yield return new WaitForSeconds(repeatRate);
                }
                else
                {
                    yield return null;
                }
            }
        }

        /// <summary>
        /// Always reports that the preview may be drawn. Through the ref argument it sets audio on
        /// when this panel is the top panel, or when the top panel is a GuidePanel and
        /// CallSuccessPanel is not visible.
        /// </summary>
        private bool IsTopShowPanel(ref bool ShowAudio)
        {
            var panel = UIManager.Instance.GetTopShowPanel();
			ShowAudio = ((panel == this)||( panel.GetType()==typeof(GuidePanel) && (!UIManager.Instance.IsPanelVisible<CallSuccessPanel>())));
            return true;
        }

        /// <summary>
        /// Builds seven rows for a hero: occupation, sex and element as localized text, then four
        /// numbers read from battle_attr positions 2, 3, 0 and 8 of the hero's battle attribute
        /// record for its star level. Rows are copied into attrList in order, any row beyond
        /// attrList's size is logged and dropped, and unused entries are hidden before the grid is
        /// re-laid out.
        /// </summary>
        void RefreshHeroAttr(UserHero pHero)
        {
            List<AttrData> attrs = new List<AttrData>();
            AttrData attr = new AttrData();
            attr.title = Table.StringTable.getUiValue("D_UI_COMMON_48");
            attr.value = Table.StringTable.getUiValue(occupations[pHero.heroRecord.occupation]);
            attrs.Add(attr);
            attr = new AttrData();
            attr.title = Table.StringTable.getUiValue("D_UI_COMMON_49");
            attr.value = Table.StringTable.getUiValue(sexs[pHero.heroRecord.sex - 1]);
            attrs.Add(attr);
            attr = new AttrData();
            attr.title = Table.StringTable.getUiValue("D_UI_COMMON_47");
            attr.value = Table.StringTable.getUiValue(elements[pHero.heroRecord.element_type]);
            attrs.Add(attr);
            attr = new AttrData();
            attr.title = Table.StringTable.getUiValue("D_UI_COMMON_8");
            int battle_attr_conf_id = pHero.heroRecord.battle_attr_conf_id;
            int key = TableMetaInfo.HeroBattleAttrMeta.get_map_key(battle_attr_conf_id, pHero.Star);
            // The record is looked up by (battle_attr_conf_id, star), so the table must contain a
            // row for that star level.
            table.HeroBattleAttrRecord battle_record = TableManager.Instance.hero_battle_attr_.GetRecord(key);
            attr.value = battle_record.battle_attr[2].ToString();
            attrs.Add(attr);
            attr = new AttrData();
            attr.title = Table.StringTable.getUiValue("D_UI_COMMON_9");
            attr.value = battle_record.battle_attr[3].ToString();
            attrs.Add(attr);
            attr = new AttrData();
            attr.title = Table.StringTable.getUiValue("D_UI_COMMON_10");
            attr.value = battle_record.battle_attr[0].ToString();
            attrs.Add(attr);
            attr = new AttrData();
            attr.title = Table.StringTable.getUiValue("D_UI_COMMON_13");
            attr.value = battle_record.battle_attr[8].ToString();
            attrs.Add(attr);
            int showCount = 0;
            for (int i = 0; i < attrs.Count; i++)
            {
                if (i < attrList.Count)
                {
                    attrList[i].gameObject.SetActive(true);
                    attrList[i].SetData(attrs[i].title, attrs[i].value);
                    showCount++;
                }
                else
                    Debug.LogError("RefreshHeroAttr error");
            }
            for (int i = showCount; i < attrList.Count; i++)
            {
                attrList[i].gameObject.SetActive(false);
            }
            attrGrid.Reposition();
        }
        /// <summary>
        /// Builds the weapon rows from the solid-rule record for (solid_rule_id, star_initial). The
        /// occupation row is always present, and each stat row is added only when its value is
        /// above zero, so a weapon shows between one and five rows. Example: attack 120, defence 0,
        /// health 300, ele_atk 0 gives occupation, attack and health, and the other attrList
        /// entries are hidden.
        /// </summary>
        void RefreshWeaponAttr(table.EquipItemRecord pWeapon)
        {


            int solid_rule_id = pWeapon.solid_rule_id;
            int key = TableMetaInfo.EquipSolidRuleNewMeta.get_map_key(solid_rule_id, pWeapon.star_initial);
            table.EquipSolidRuleNewRecord record = TableManager.Instance.equip_solid_rule_new_.GetRecord(key);
            List<AttrData> attrs = new List<AttrData>();
            AttrData attr = new AttrData();
            attr.title = Table.StringTable.getUiValue("D_UI_COMMON_48");
            attr.value = Table.StringTable.getUiValue(occupations[pWeapon.occupation]);
            attrs.Add(attr);
            attr = new AttrData();
            attr.title = Table.StringTable.getUiValue("D_UI_COMMON_8");
            // A fresh AttrData is created before every stat, so a skipped row never overwrites one
            // already added to the list.
            if (record.attack > 0)
            {
                attr.value = record.attack.ToString();
                attrs.Add(attr);
            }
            attr = new AttrData();
            attr.title = Table.StringTable.getUiValue("D_UI_COMMON_9");
            if (record.defence > 0)
            {
                attr.value = record.defence.ToString();
                attrs.Add(attr);
            }
            attr = new AttrData();
            attr.title = Table.StringTable.getUiValue("D_UI_COMMON_10");
            if (record.health > 0)
            {
                attr.value = record.health.ToString();
                attrs.Add(attr);
            }
            attr = new AttrData();
            attr.title = Table.StringTable.getUiValue("D_UI_COMMON_13");
            if (record.ele_atk > 0)
            {
                attr.value = record.ele_atk.ToString();
                attrs.Add(attr);
            }
            // Same copy-and-hide pass as in RefreshHeroAttr, so rows left over from a previous
            // hero with more rows are hidden.
            int showCount = 0;
            for (int i = 0; i < attrs.Count; i++)
            {
                if (i < attrList.Count)
                {
                    attrList[i].gameObject.SetActive(true);
                    attrList[i].SetData(attrs[i].title, attrs[i].value);
                    showCount++;
                }
                else
                    Debug.LogError("RefreshHeroAttr error");
            }
            for (int i = showCount; i < attrList.Count; i++)
            {
                attrList[i].gameObject.SetActive(false);
            }
            attrGrid.Reposition();
        }

        /// <summary>
        /// Stops the voice of the last hero shown in the preview, if any; it is called before any
        /// other panel opens so the voice does not carry over.
        /// </summary>
        private void ClosePlayingHeroSound()
        {
            if (show_hero != null)
                HeroManager.Instance.StopHeroSound(show_hero.heroRecord.id);
        }

        /// <summary>
        /// Entry point. If the activity is not found, the panel is hidden and nothing else runs.
        /// Otherwise the order matters: the adapter is set before AddTexture and RefreshData read
        /// it, the index is reset so the first cycle shows record 0, and the content alpha is set
        /// to 0 with isOpenAni true before the scene's opening animation starts;
        /// ShowPanelAniCallback later clears the flag and fades the content in.
        /// </summary>
        public void Open(int activityId)
        {
            activityAdapter = ActivityManager.Instance.GetActivity((uint)activityId);
            if (activityAdapter != null)
                Show = true;
            else
            {
                Show = false;
                return;
            }
            if (UserManager.Instance.IsNewFunctionOpen((int)table.NewType.NT_DRAWCALL))
                UserManager.Instance.MarkNewFunctionSeen((int)table.NewType.NT_DRAWCALL);

            UIManager.Instance.screenFader.Fade(ScreenFader.Flag.Black_Clear, 0);
            AddTexture();
            RefreshData();
            show_avatar_index = -1;
            heroPane.Open();
            // The preview button follows the activity's show type: hero activities open the hero
            // catalogue, all others the equipment catalogue.
            hero_preview.SetActive(activityAdapter.GetShowType() == table.AwardType.AT_HERO);
            equip_preview.SetActive(activityAdapter.GetShowType() != table.AwardType.AT_HERO);
            fragmentValue.text = string.Empty;
            // The fragment hint is shown only when a draw-call adapter has a common award;
            // otherwise the label stays empty.
            table.ActivityDrawConfigStruct.Common_award id = null;
            var drawCallAdapter = activityAdapter as ActivityAdapterDrawCall;
            if (drawCallAdapter != null)
                id = drawCallAdapter.GetCommonAward();
            if (null != id)
            {
                if (activityAdapter.GetShowType() == table.AwardType.AT_HERO)
                {
                    fragmentValue.text = Table.StringTable.getUiValue("D_UI_COMMON_64");
                }
                else
                {
                    fragmentValue.text = Table.StringTable.getUiValue("D_UI_COMMON_65");
                }
            }
            UIWidget widget = twnAlpha.GetComponent<UIWidget>();
            widget.alpha = 0;
            isOpenAni = true;
            weaponParent.gameObject.SetActive(false);
            heroBackEffect.gameObject.SetActive(false);
            scene = MainRoot.Instance.CallHeroScene.GetComponent<CallHeroScene>();
            scene.ShowPanelAni(ShowPanelAniCallback);
            scene.SetBgRenderTex(bgTex);
            // Hides the money panel during the opening animation; ShowPanelAniCallback shows it
            // again.
            SetMoneyPanel(false);
            ShowAvatar();
        }

        /// <summary>
        /// Changes only the money panel's alpha and only when it exists and is shown; it never
        /// opens or closes that panel.
        /// </summary>
        void SetMoneyPanel(bool show = true)
        {
            MoneyPanel pMoneyPanel = UIManager.Instance.GetPanel<MoneyPanel>();
            if (pMoneyPanel != null && pMoneyPanel.Show == true)
            {
                float alpha = show ? 1 : 0;
                pMoneyPanel.SetPanelAlpha(alpha);
            }
        }

        /// <summary>
        /// Turns the single and ten-draw buttons' colliders back on and starts the preview loop
        /// with a 5 second interval, keeping the handle so NextBtnClick can stop and restart it.
        /// </summary>
        public void ShowAvatar()
        {
            drawCallDetail.prop_buy_btn_1.GetComponent<BoxCollider>().enabled = true;
            drawCallDetail.prop_buy_btn_10.GetComponent<BoxCollider>().enabled = true;
            showAvartar = StartCoroutine(ShowAvatar(0.1f, 5));
        }

        /// <summary>
        /// Stops the preview loop, and with it every other coroutine this panel started, along with
        /// any pending Invoke calls.
        /// </summary>
        public void CloseTexture()
        {
            CancelInvoke();
            StopAllCoroutines();
        }

        bool isFirstPlayAni = true;
        bool isOpenAni = false;
        /// <summary>
        /// Handle of the running ShowAvatar loop, used by NextBtnClick to stop and restart it.
        /// </summary>
        Coroutine showAvartar;

        ActivityAdapter activityAdapter;

        /// <summary>
        /// True while a preview cycle is changing content; NextBtnClick does nothing while it is
        /// set.
        /// </summary>
        bool isLockNext = false;

        /// <summary>
        /// When the panel is hidden, its loops and the hero voice are stopped and the screen fader
        /// is cleared. DrawCallPanel is refreshed if it is visible so it shows counters changed by
        /// draws made here, and CallManager is told the panel has closed.
        /// </summary>
        protected override void OnInvisible()
        {
            base.OnInvisible();
            CloseTexture();
            StopAllCoroutines();
            ClosePlayingHeroSound();
            UIManager.Instance.screenFader.Fade(ScreenFader.Flag.Black_Clear, 0);
            if (UIManager.Instance.IsPanelVisible<DrawCallPanel>())
            {
                DrawCallPanel drawCallPanel = UIManager.Instance.GetPanel<DrawCallPanel>();
                if (drawCallPanel != null)
                    drawCallPanel.RefreshData();
            }
            CallManager.Instance.CallHeroPanelClose();
        }

        /// <summary>
        /// Reads one draw-point reward tier, keyed by the activity's point_id and the tier index.
        /// </summary>
        private table.DrawPointAwardRecord GetDrawPointAwardRecord(int sub_id)
        {
            return TableManager.Instance.draw_point_award_.GetRecord(TableMetaInfo.DrawPointAwardMeta.get_map_key(activityAdapter.DrawConfigRecord.point_id, sub_id));
        }

        /// <summary>
        /// Shows the score widgets only after at least one ten-draw and when point_id is not
        /// negative. It scans tiers 0, 1, 2… until one is missing: max_sub_id ends at the last
        /// existing tier (-1 if none), can_get_max_sub_id at the highest tier whose condition the
        /// score has reached. Example: conditions 100, 300, 600 with score 350 give can_get 1 and
        /// max 2. The red dot depends only on whether that highest reached tier is unclaimed.
        /// </summary>
        public void RefreshScores()
        {
            int total_count = activityAdapter.GetCount((int)DrawCounterID.POINT);
            bool is_appear_10 = activityAdapter.GetCount((int)DrawCounterID.DRAW_10_COUNT) > 0;
            if (is_appear_10 && activityAdapter.DrawConfigRecord.point_id >= 0)
            {
                call_score.gameObject.SetActive(true);
                call_score_tips_1.gameObject.SetActive(true);
                call_score_tips_10.gameObject.SetActive(true);
                int max_sub_id = 0;
                table.DrawPointAwardRecord record = GetDrawPointAwardRecord(max_sub_id);
                if (record == null)
                    max_sub_id = -1;
                int can_get_max_sub_id = -1;
                while (record != null)
                {
                    if (total_count >= record.condition)
                        can_get_max_sub_id = max_sub_id;
                    ++max_sub_id;
                    record = GetDrawPointAwardRecord(max_sub_id);
                    if (record == null)
                        --max_sub_id;
                }
                // Only the claim bit of the highest reached tier is checked; lower tiers do not
                // affect the red dot.
                bool tempHasCanGet = can_get_max_sub_id >= 0 && !activityAdapter.IsCounterBitFlagMark((uint)DrawCounterBitFlagId.DRAW_POINT_AWARD_FLAG_BITMAP, (uint)can_get_max_sub_id);
                call_score_red.gameObject.SetActive(tempHasCanGet);
                // The detail line is hidden only when the last tier has been reached and claimed.
                bool detailActive = !(can_get_max_sub_id == max_sub_id && !tempHasCanGet);
                call_score_detail.gameObject.SetActive(detailActive);
                call_score_detail.text = string.Empty;
                if (detailActive)
                {
                    if (tempHasCanGet)
                    {
                        call_score_detail.text = Table.StringTable.getValue("D_DRAW_CALL_SCORE_TIPS_3");
                    }
                    else
                    {
                        if (can_get_max_sub_id < max_sub_id)
                        {
                            table.DrawPointAwardRecord next_record = GetDrawPointAwardRecord(can_get_max_sub_id + 1);
                            if (next_record != null)
                            {
                                // Turns the missing points into a count of ten-draws, rounded up.
                                // Example: next condition 600, score 350, award_point[1] = 100
                                // gives 250 missing and 2 + 1 = 3 draws.
                                int count = next_record.condition - total_count;
                                if (activityAdapter.DrawConfigRecord.award_point.Count > 1)
                                {
                                    int draw_count = count / activityAdapter.DrawConfigRecord.award_point[1] + (count % activityAdapter.DrawConfigRecord.award_point[1] > 0 ? 1 : 0);
                                    call_score_detail.text = string.Format(Table.StringTable.getValue("D_DRAW_CALL_SCORE_TIPS_1"), draw_count);
                                }
                            }
                        }
                        
                    }
                }
                // The per-draw point tips stay until the final tier is reached, then they are
                // cleared; award_point[0] and award_point[1] are the points for the single and the
                // ten draw.
                if (can_get_max_sub_id != max_sub_id)
                {
                    if (activityAdapter.DrawConfigRecord.award_point.Count>1)
                    {
                        call_score_tips_1.text = string.Format(Table.StringTable.getValue("D_DRAW_CALL_SCORE_TIPS_2"), activityAdapter.DrawConfigRecord.award_point[0]);
                        call_score_tips_10.text = string.Format(Table.StringTable.getValue("D_DRAW_CALL_SCORE_TIPS_2"), activityAdapter.DrawConfigRecord.award_point[1]);
                    }
                }
                else
                {
                    call_score_tips_1.text = string.Empty;
                    call_score_tips_10.text = string.Empty;
                }
            }
            else
            {
                call_score.gameObject.SetActive(false);
                call_score_tips_1.gameObject.SetActive(false);
                call_score_tips_10.gameObject.SetActive(false);
            }
        }

        /// <summary>
        /// Removes weapon models this panel created before, then loads each weapon prefab in order
        /// and waits for each one. The i-th prefab uses the i-th weapon_ui_transform entry, so that
        /// list needs at least as many entries as weapons. At the end every model owned by the
        /// panel is collected and rotated around the anchor.
        /// </summary>
        IEnumerator ShowWeapon(table.EquipItemRecord equip_record)
        {
            UIManager.Instance.Avatar.RemoveByOwner(PanelObj);

            for (int i = 0; i < equip_record.weapons.Count; ++i)
            {
                string prefab = equip_record.weapons[i].prefab;
                table.EquipItemStruct.Weapon_ui_transform wut = equip_record.weapon_ui_transform[i];
                var coroutine = AvatarModel.CreateWeaponWait(weaponAnchor, PanelObj, prefab,
                        new Vector3(wut.px, wut.py, wut.pz), new Vector3(wut.rx, wut.ry, wut.rz),
                        equip_record.weapon_ui_scale);
                yield return StartCoroutine(coroutine);
            }

            List<AvatarModel> weaponAvatars = new List<AvatarModel>();
            weaponMaterialList.Clear();
            UIManager.Instance.Avatar.GetAvatarsByOwner(PanelObj, weaponAvatars);

            AvatarModel.RotateWeaponAvatar(weaponAvatars, weaponAnchor);
        }

        List<ChangeAvatarMaterial> weaponMaterialList = new List<ChangeAvatarMaterial>();
        /// <summary>
        /// 设置字体颜色
        /// </summary>
        public void SetLabelColor(UILabel pLabel, int pQuality = 0)
        {
            string color = ColorConst.new_font_color[Mathf.Clamp(pQuality,0,ColorConst.new_font_color.Length -1)];
            string outlineColor = ColorConst.new_font_outine_color[Mathf.Clamp(pQuality,0,ColorConst.new_font_outine_color.Length -1)];
            pLabel.color = color.FromHex();
            pLabel.effectStyle = UILabel.Effect.Outline;
            pLabel.effectColor = outlineColor.FromHex();
        }

        float panelFadeOutDuration = 0.3f;

        /// <summary>
        /// Plays an alpha tween from 0 to 1 (show) or 1 to 0 (hide) over pDuration and returns that
        /// duration so callers can wait for it. Each call replaces the tween's finish handlers.
        /// When the tween finishes, the weapon parent is set to match pShow, but only after the
        /// opening animation is done, and then the callback runs.
        /// </summary>
        public float PanelFade(TweenAlpha twnA, bool pShow = true, float pDuration = 1, System.Action<bool> finishCallback = null)
        {
            float tFrom = 0;
            float tTo = 0;
            if (pShow)
            {
                tFrom = 0;
                tTo = 1;
            }
            else
            {
                tFrom = 1;
                tTo = 0;
            }
            twnA.duration = pDuration;
            twnA.from = tFrom;
            twnA.to = tTo;
            twnA.ResetToBeginning();
            twnA.PlayForward();
            twnA.onFinished.Clear();
            twnA.onFinished.Add(new EventDelegate(() =>
            {
                if (!isOpenAni)
                    weaponParent.gameObject.SetActive(pShow);
                if (finishCallback != null)
                {
                    finishCallback(pShow);
                }
            }));
            return twnA.duration;
        }

        /// <summary>
        /// 一次性淡入
        /// </summary>
        public void ShowFade()
        {
            // Fades the main content in over one second and turns the hero background effect on
            // only once the fade has finished.
            PanelFade(twnAlpha, true, 1f, (b) => { heroBackEffect.gameObject.SetActive(b); });
        }

        /// <summary>
        /// 一次性淡出
        /// </summary>
        public void HideFade()
        {
            PanelFade(twnAlpha, false, 1f);
        }

        /// <summary>
        /// Called by the scene when the opening animation ends: shows the money panel again, clears
        /// isOpenAni so the preview loop continues, and fades the content in.
        /// </summary>
        void ShowPanelAniCallback()
        {
            SetMoneyPanel(true);
            isOpenAni = false;
            ShowFade();
        }

        /// <summary>
        /// 循环淡入淡出
        /// </summary>
        IEnumerator ShowFadeCoroutine(bool pShow = true)
        {
            // When hiding, the background effect is turned off at once; when showing, it is turned
            // on only when the 0.2 second tween finishes. The coroutine waits for the tween's
            // duration, so ShowAvatar's yield lasts the whole fade.
            if (!pShow)
                heroBackEffect.ShowEffect = pShow;
            float tDuration = PanelFade(twnFlipAlpha,pShow,0.2f,(b)=>{ heroBackEffect.ShowEffect = b; });
            yield return new WaitForSeconds(tDuration);
        }

        MSG_SC_DrawResult mDrawresult;
        /// <summary>
        /// Stores the draw result, because DrawAniCallback only runs after the scene animation
        /// ends. Meanwhile the content fades out over 0.3 seconds, the same time passed to the
        /// scene's draw animation, and the money panel is hidden.
        /// </summary>
        public void DrawSuccessCallback(MSG_SC_DrawResult pMsg)
        {
            mDrawresult = pMsg;
            PanelFade(twnAlpha, false, panelFadeOutDuration, (b) => { heroBackEffect.ShowEffect = b; });
            SetMoneyPanel(false);
            scene.DrawAni(panelFadeOutDuration, DrawAniCallback, mDrawresult);
        }

        /// <summary>
        /// Opens the result panel with the activity, draw type and awards of the stored draw
        /// result.
        /// </summary>
        void DrawAniCallback()
        {
            UIManager.Instance.StartCoroutine(UIManager.Instance.AsyncGetPanel<CallSuccessPanel>((p) =>
                {
                    ((CallSuccessPanel)p).Open(mDrawresult.activity_id, mDrawresult.draw_type, mDrawresult.awards);
                }));

        }

        /// <summary>
        /// Plays the scene's return animation, then restores the content through ShowPanelContent.
        /// </summary>
        public void BackToCallHero()
        {
            scene.BackToCallHero(ShowPanelContent);
        }

        /// <summary>
        /// Sets both content alphas straight to 1 without a tween and shows the weapon parent and
        /// money panel again, undoing the fade-out of DrawSuccessCallback.
        /// </summary>
        void ShowPanelContent()
        {
            SetMoneyPanel(true);
            twnFlipAlpha.GetComponent<UIWidget>().alpha = 1;
            twnAlpha.GetComponent<UIWidget>().alpha = 1;
            weaponParent.gameObject.SetActive(true);
        }

        static UIEventListener.VoidDelegate bgw;
    }
}
