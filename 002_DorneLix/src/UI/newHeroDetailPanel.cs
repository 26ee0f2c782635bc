/*
 * Shows one hero's detail page: portrait pane, attributes, leader and assistant texts, fate lines,
 * skills and story, for an owned hero or, in drop mode, a preview built from the hero id alone.
 * Open stores the id and mode, then RefreshData fills every section from the hero table record and
 * defers the scroll layout by one frame. Drop mode and an unowned hero both suppress the
 * strengthen path, and the red-point refresh and strengthen click are ignored in drop mode. Two
 * game events keep the red point current until the panel is destroyed.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using UnityEngine;
using DorneLix.Adam;
using DorneLix.UI.Strengthen;

namespace DorneLix.UI {
    public class NewHeroDetailPanel : Panel {
        public GameObject closeBtn;
        public DorneLix.UI.Strengthen.HeroPane heroPane;

        public HeroAttrs heroAttrs;
        public UIGrid btnGrid;
        public GameObject solidBtn;
        public GameObject solidRed;
        public GameObject attributeDetails;

        public UILabel[] heroDetails;
        public UITable heroDetailsTable;

        public List<FateLineInfo> fate_line_one;
        public UITable fataTable;
        public GameObject fataRoot;

        public GameObject skillRoot;
        public HeroSkill[] skillDetailsTemp;
        public UITable skillTable;

        public UILabel storyDetails;
        public UISprite storyBg;
        public GameObject scrollFlag;
        public UIScrollView scrollView;
        public UITable scrollViewTable;

        private int heroId = -1;
        private UIPanel mPanel;
        private bool isHeroDrop = false;

        /// <summary>
        /// Wires the buttons, keeps the skill area hidden until RefreshData has bound skills, and
        /// caches the scroll view's UIPanel for the visibility test in OnStoppedMoving.
        /// </summary>
        protected override void OnEventSetup() {
            UIEventListener.Get(closeBtn).onClick += OnCloseClick;
            UIEventListener.Get(attributeDetails).onClick += OnAttributeDetailClick;
            UIEventListener.Get(solidBtn).onClick += OnSolidClick;
            scrollView.onStoppedMoving = OnStoppedMoving;
            skillRoot.gameObject.SetActive(false);
            mPanel = scrollView.GetComponent<UIPanel>();

            GameEvent.Subscribe(GameEvent.HeroWakeLevelUp, RefreshUpRed);
            GameEvent.Subscribe(GameEvent.ItemChange, RefreshUpRed);
        }


        /// <summary>
        /// Unsubscribes exactly the two events subscribed in OnEventSetup, so a destroyed panel
        /// stops receiving red-point refreshes.
        /// </summary>
        protected override void OnDestroy() {
            GameEvent.Unsubscribe(GameEvent.HeroWakeLevelUp, RefreshUpRed);
            GameEvent.Unsubscribe(GameEvent.ItemChange, RefreshUpRed);
        }

        /// <summary>
        /// In drop mode the shown hero is a preview, so there is nothing to strengthen and the red
        /// point is left as RefreshData set it; for unowned ids the lookup returns null and nothing
        /// changes.
        /// </summary>
        private void RefreshUpRed(int e, object[] p) {
            if (!isHeroDrop) {
                UserHero user_hero = HeroManager.Instance.GetUserHeroByID(heroId);
                if (user_hero != null) {
                    solidRed.gameObject.SetActive(user_hero.HeroHasSomethingToDo(true));
                }
            }
        }

        /// <summary>
        /// The scroll flag hints that more content lies below: it is shown only while the story
        /// background is outside the scroll panel's visible area. The panel is fetched lazily in
        /// case it was not found at setup, and any missing reference hides the flag.
        /// </summary>
        private void OnStoppedMoving() {
            if (mPanel == null) {
                mPanel = scrollView.GetComponent<UIPanel>();
            }
            if (storyBg != null && scrollFlag != null && mPanel != null) {
                bool moreInfoAtDown = mPanel.IsVisible(storyBg);
                scrollFlag.gameObject.SetActive(!moreInfoAtDown);
            }
            else if (scrollFlag != null) {
                scrollFlag.gameObject.SetActive(false);
            }
        }
        private void OnCloseClick(GameObject go) {
            Show = false;
        }

        /// <summary>
        /// Only owned heroes have an attribute breakdown; the delegate runs once the panel has
        /// loaded asynchronously and captures the hero found at click time.
        /// </summary>
        private void OnAttributeDetailClick(GameObject go) {
            UserHero user_hero = HeroManager.Instance.GetUserHeroByID(heroId);
            if (user_hero != null) {
                UIManager.Instance.StartCoroutine(UIManager.Instance.AsyncGetPanel<HeroAttributeDetailPanel>(
                            delegate(Panel p) {
                                HeroAttributeDetailPanel hero_attribute_panel = p as HeroAttributeDetailPanel;
                                hero_attribute_panel.Open(user_hero);
                            }, false));
            }
        }

        /// <summary>
        /// Strengthening needs an owned, active hero and is blocked for drop previews; the hero's
        /// voice is stopped before the next panel takes over.
        /// </summary>
        private void OnSolidClick(GameObject go) {
            if (isHeroDrop) {
                return;
            }
            UserHero user_hero = HeroManager.Instance.GetUserHeroByID(heroId);
            if (user_hero != null && user_hero.IsActive) {
                HeroManager.Instance.StopHeroSound(heroId);
                UIManager.Instance.StartCoroutine(UIManager.Instance.AsyncGetPanel<NewHeroStrengthenPanel>(
                            delegate(Panel p) {
                                NewHeroStrengthenPanel heroStrenthenPanel = p as NewHeroStrengthenPanel;
                                heroStrenthenPanel.Open(user_hero);
                            }, false));
            }
        }

        /// <summary>
        /// isHeroDrop and heroId must be set before RefreshData, which reads both to choose between
        /// the owned hero and a preview. The guide first tries to resume a guide for this panel
        /// type and only triggers a special guide when nothing resumed.
        /// </summary>
        public void Open(int heroId_, bool is_drop = false) {
            heroPane.playEnteringClips = true;
            heroPane.Open();
            isHeroDrop = is_drop;
            Show = true;
            heroId = heroId_;
            RefreshData();
            HeroManager.Instance.StopHeroSound(heroId);
            if (!GuideManager.Instance.GuideResumeCheck(GetType().Name, new List<int>())) {
                GuideManager.Instance.SpecialGuideTriggerCheck(this.GetType().Name, new List<int>(), true);
            }
        }
        /// <summary>
        /// Silences the voice of whichever hero was last shown when the panel is hidden.
        /// </summary>
        protected override void OnInvisible() {
            HeroManager.Instance.StopHeroSound(heroId);
        }
        /// <summary>
        /// Lets other panels push changes; a refresh happens only when the changed id is the one on
        /// display.
        /// </summary>
        public void UpdateHeroInfo(int hero_id_) {
            if (heroId == hero_id_) {
                RefreshData();
            }
        }
        /// <summary>
        /// A hero not found in HeroManager, or any drop preview, is represented by a UserHero built
        /// from the id, so the sections below always get a non-null hero. Without a hero table
        /// record the content sections are left unchanged.
        /// </summary>
        public void RefreshData() {
            UserHero user_hero;
            if (isHeroDrop) {
                user_hero = new UserHero(heroId, true);
                solidBtn.gameObject.SetActive(false);
            }
            else {
                user_hero = HeroManager.Instance.GetUserHeroByID(heroId);
                if (user_hero == null) {
                    user_hero = new UserHero(heroId, true);
                    solidBtn.gameObject.SetActive(false);
                }
                else {
                    solidBtn.gameObject.SetActive(true);
                }
            }
            //temporal judge
            solidBtn.gameObject.SetActive(false);
            btnGrid.repositionNow = true;
            btnGrid.Reposition();
            solidRed.gameObject.SetActive(user_hero.HeroHasSomethingToDo(true));
            table.HeroRecord tb_hero = TableManager.Instance.hero_.GetRecord(heroId);
            if (tb_hero != null) {
                heroPane.UpdateContent(user_hero);
                heroAttrs.ShowAttr(user_hero);
                RefreshDetails(tb_hero);
                RefreshFate(user_hero, tb_hero);
                skillRoot.gameObject.SetActive(true);
                ShowActiveSkillData(user_hero);
                RefreshStory(tb_hero);
                StartCoroutine(RefreshPosition());
            }
        }
        /// <summary>
        /// Needs at least two labels: index 0 gets the leader description and index 1 the assistant
        /// description; with fewer labels the section is left as it was.
        /// </summary>
        private void RefreshDetails(table.HeroRecord tb_hero) {
            if (heroDetails.Length >= 2) {
                heroDetails[0].text = DorneLix.Table.StringTable.getValue(tb_hero.leader_desc);
                heroDetails[1].text = DorneLix.Table.StringTable.getValue(tb_hero.asst_desc);
                heroDetailsTable.repositionNow = true;
                heroDetailsTable.Reposition();
            }
        }

        private void RefreshFate(UserHero user_hero, table.HeroRecord tb_hero) {
            int fate_count = 0;
            // 英雄宿命
            for (int i = 0; i < fate_line_one.Count; ++i) {
                fate_line_one[i].obj_fate.gameObject.SetActive(false);
            }
            var fate_table = tb_hero.fate_id;
            for (int i = 0; i < fate_table.Count; ++i) {
                if (i >= fate_line_one.Count) {
                    break;
                }
                FateLineInfo fate_line = fate_line_one[i];
                if (RefreshFateLine(fate_line, user_hero, fate_table[i], true)) {
                    fate_line.obj_fate.SetActive(true);
                    ++fate_count;
                }
            }
            int fate_equip_count = 0;
            // 装备宿命
            var equip_fate_table = tb_hero.fate_equip_id;
            for (int i = 0; i < equip_fate_table.Count; ++i) {
                if (i + fate_count >= fate_line_one.Count) {
                    break;
                }
                FateLineInfo fate_line = fate_line_one[i + fate_count];
                if (RefreshFateLine(fate_line, user_hero, equip_fate_table[i], false)) {
                    fate_line.obj_fate.SetActive(true);
                    ++fate_equip_count;
                }
            }
            fataTable.Reposition();
            fataRoot.gameObject.SetActive(fate_count > 0 || fate_equip_count > 0);
        }

        /// <summary>
        /// Returns false, leaving the caller to keep the line hidden, when the fate id has no table
        /// record. Hero fates are checked by fate id and equipment fates by the whole record.
        /// Active fates print normally, and inactive ones are wrapped in the grey colour code or
        /// greyscaled. The description's format slot is filled with the related hero or equipment
        /// name.
        /// </summary>
        private bool RefreshFateLine(
            FateLineInfo fate_line, 
            UserHero hero, 
            int fate_id, 
            bool is_hero_fate) {
            fate_line.Reset();
            table.HeroFateRecord tb_fate = TableManager.Instance.hero_fate_.GetRecord(fate_id);
            if (tb_fate == null) {
                return false;
            }
            fate_line.active_lb_fate_desc.gameObject.SetActive(true);
            
            if (is_hero_fate) {
                bool is_activated = (hero == null ? false : hero.IsFateActive(tb_fate.id));
                if (is_activated) {
                    fate_line.active_lb_fate_name.text = string.Format("{0}:",
                        DorneLix.Table.StringTable.getValue(tb_fate.name));
                    fate_line.active_lb_fate_desc.text = string.Format(DorneLix.Table.StringTable.getValue(tb_fate.desc),
                        tb_fate.GetHeroFateName());
                }
                else {
                    fate_line.active_lb_fate_name.text = StringExt.BBCodeGreyscaled(string.Format("[9a9a9a]{0}:[-]",
                        DorneLix.Table.StringTable.getValue(tb_fate.name)));
                    string string_tmp = string.Format(DorneLix.Table.StringTable.getValue(tb_fate.desc),
                        tb_fate.GetHeroFateName());
                    fate_line.active_lb_fate_desc.text = string.Format("[9a9a9a]{0}:[-]",
                        string_tmp);
                }
            }
            else {
                bool is_activated = (hero == null ? false : hero.IsEquipFateActive(tb_fate));
                if (is_activated) {
                    fate_line.active_lb_fate_name.text = string.Format("{0}:",
                        DorneLix.Table.StringTable.getValue(tb_fate.name));
                    fate_line.active_lb_fate_desc.text = string.Format(tb_fate.Description(true),
                        tb_fate.GetEquipFateName());
                }
                else {
                    fate_line.active_lb_fate_name.text = StringExt.BBCodeGreyscaled(string.Format("{0}:",
                        DorneLix.Table.StringTable.getValue(tb_fate.name)));
                    fate_line.active_lb_fate_desc.text = StringExt.BBCodeGreyscaled(string.Format(tb_fate.Description(true),
                       tb_fate.GetEquipFateName()));
                }
            }
            return true;
        }
        /// <summary>
        /// Binds one template per skill in the hero's skill list, up to the number of templates.
        /// Surplus skills are not shown, and unused templates stay hidden. Each template root is
        /// renamed to its index ("0", "1", ...), and the area is shown only when the hero has at
        /// least one skill.
        /// </summary>
        private void ShowActiveSkillData(UserHero userHero) {
            var tb_hero = TableManager.Instance.hero_.GetRecord(heroId);
            if (tb_hero == null) {
                return;
            }
            for (int i = 0; i < skillDetailsTemp.Length; ++i) {
                skillDetailsTemp[i].skillRoot.gameObject.SetActive(false);
            }
            var skill_ids = userHero.skills.skillList;
            for (int i = 0; i < skill_ids.Count; ++i) {
                if (i >= skillDetailsTemp.Length) {
                    break;
                }
                skillDetailsTemp[i].BindData(userHero, skill_ids[i]);
                skillDetailsTemp[i].skillRoot.name = i.ToString();
            }
            skillTable.Reposition();
            skillRoot.gameObject.SetActive(skill_ids.Count > 0);
        }

        private void RefreshStory(table.HeroRecord tb_hero) {
            storyDetails.text = DorneLix.Table.StringTable.getValue(tb_hero.desc);
        }

        /// <summary>
        /// Waits one frame so the texts set in RefreshData are in place before the outer table
        /// repositions. The scroll view then returns to its start and the scroll flag is
        /// re-evaluated for that position.
        /// </summary>
        IEnumerator RefreshPosition() {
            yield return null;
            scrollViewTable.repositionNow = true;
            scrollViewTable.Reposition();
            scrollView.ResetPosition();
            OnStoppedMoving();
        }
    }

    /// <summary>
    /// Serializable inspector entry pairing a fate background sprite with its name label; its
    /// tooltip is created at runtime rather than in the inspector.
    /// </summary>
    [System.Serializable]
    public class UserFatalism {
        public UISprite bg;
        public UILabel fatalisName;
        [HideInInspector]
        public ButtonTips tip;
        public UserFatalism(string bgNmae,string fatalismName_) {
            if (bg != null) bg.spriteName = bgNmae;
            if (fatalisName != null) fatalisName.text = fatalismName_;
        }
        /// <summary>
        /// Adds the ButtonTips component to the background once, guarded by the null check, so
        /// repeated calls do not stack components; the tip text itself is assigned later by the
        /// caller.
        /// </summary>
        public void AddTips() {
            if (tip == null) {
                tip = bg.gameObject.AddComponent<ButtonTips>();
                tip.tipsPivot = TipsPanel.ePivot.left;
                tip.tipsHyperlink = TipsPanel.eHyperlink.tips;
                tip.SetEventListner();
                tip.RemoveClick();
            }
        }
    }
}
