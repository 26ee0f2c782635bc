/*
 * Shows the local player's growable skill, which comes from a PlayerGrowableSkillSummon scene
 * widget. The panel has an icon per config and level, a level label, an experience bar, level-up
 * and max effects, and a cooldown fill. Init finds the widget, builds the icons and hooks the
 * click. The panel is redrawn only when the scene-widget update event arrives with that widget
 * type as its first argument. After Init, each Update refreshes the cooldown fill and the greyed
 * state; without a widget, redraw, cooldown and cast do nothing.
 */
using UnityEngine;
using System;
using System.Collections.Generic;

using DorneLix.Locale;
using DorneLix.Table;
using DorneLix.Adam;
using DorneLix.Adam.SceneWidgets;
using DorneLix.Adam.XInput;

namespace DorneLix.UI.Battle {
    public class SkillGrowableBtn : MonoBehaviour {
        public GameObject   defaultSkillIcon;
        public GameObject   iconPrefab;
        public Transform    anchor;
        public UILabel      level;
        public UISprite     exp;
        public UISprite     spCD;

        public GameObject   activeFx;
        public GameObject   levelupFx;
        public GameObject   maxFx;

        private BattlefieldManager battlefield { get { return BattlefieldManager.Instance; } }
        private BattlePlayer player { get { return battlefield.player.mine; } }

        private bool    mInitialized    = false;
        private bool    mEnabledState   = true;

        /// <summary>
        /// Values from the last UpdatePanel; -1 marks never drawn, so the first redraw counts every
        /// value as changed.
        /// </summary>
        private int skillLevel          = -1;
        private int skillExp            = -1;
        private int skillConfigIndex    = -1;

        private struct Icon {
            public TexturePoint texture;

            public void Init(string prefabName, Transform anchor) {
            }

            /// <summary>
            /// Destroys the icon's GameObject immediately rather than at the end of the frame.
            /// </summary>
            public void Clear() {
                if(texture != null) GameObject.DestroyImmediate(texture.gameObject);
            }
        }
        private List<Icon>[] mIcons;
        private GreyableWidgets mGreyableWidgets;

        private PlayerGrowableSkillSummon mRigPlayerGrowableSkill;
        private PlayerGrowableSkillSummon.Skill mGrowableSkill;

        /// <summary>
        /// Also called lazily from UpdatePanel, so a notification arriving before an explicit Init
        /// still builds the icons.
        /// </summary>
        public void Init() {
            if (!mInitialized) {
                InitFromWidget();

                UIEventListener.Get(anchor.gameObject).onClick = OnCast;
                mInitialized    = true;
            }
        }

        /// <summary>
        /// Casting needs only the cached usable state (alive and not silenced) and a found widget;
        /// no SP or cooldown check is made here.
        /// </summary>
        public void CastSkill() {
            if (mEnabledState) {
                if (mRigPlayerGrowableSkill != null) {
                    mRigPlayerGrowableSkill.Cast(player);
                }
            }
        }

        /// <summary>
        /// A rebuild first destroys any icons from an earlier build. mIcons[config][level] holds
        /// one icon per level icon name, each added to the greyable set. The player's skill record
        /// is fetched even when the widget has no configs.
        /// </summary>
        void InitFromWidget() {
            mRigPlayerGrowableSkill = SceneWidgetManager.Instance.root.FindWidget<PlayerGrowableSkillSummon>();
            if (null != mRigPlayerGrowableSkill) {
                if (null != mRigPlayerGrowableSkill.skillConfigs
                    && mRigPlayerGrowableSkill.skillConfigs.Count > 0) {
                    if (null != mIcons) {
                        for(int i = 0; i < mIcons.Length; i++) {
                            for(int j = 0; j < mIcons[i].Count; j++) mIcons[i][j].Clear();
                        }
                    }

                    mIcons = new List<Icon>[mRigPlayerGrowableSkill.skillConfigs.Count];
                    for (int i = 0; i < mRigPlayerGrowableSkill.skillConfigs.Count; ++i) {
                        mIcons[i] = new List<Icon>();
                        for (int j = 0; j < mRigPlayerGrowableSkill.skillConfigs[i].levelIconList.Length; ++j) {
                            GameObject iconGo   = Instantiate(iconPrefab) as GameObject;
                            iconGo.transform.parent   = anchor;
                            iconGo.transform.Reset();
                            TexturePoint t      = iconGo.GetComponent<TexturePoint>();
                            t.SetIcon(mRigPlayerGrowableSkill.skillConfigs[i].levelIconList[j], false, true);

                            mIcons[i].Add(new Icon() { texture = t });
                            mGreyableWidgets.tps.Add(t);
                        }
                    }
                }
                mGrowableSkill = mRigPlayerGrowableSkill.GetPlayerSkill(battlefield.player.mine);
            }
        } 

        void UpdatePanel() {
            if (!mInitialized) {
                Init();
            }

            if (mRigPlayerGrowableSkill == null || mGrowableSkill == null) {
                return;
            }
            anchor.gameObject.SetActive(true);

            PlayerGrowableSkillSummon.Skill skill = mGrowableSkill;
            List<PlayerGrowableSkillSummon.LevelConfig> levelConfigs = mRigPlayerGrowableSkill.levelConfigs;
            // Experience fill is exp over the level's maxExp, capped at 1: exp 30 of 120 gives
            // 0.25. A maxExp of 0 or less gives 0, and a level outside the configs leaves the bar
            // unchanged.
            if(skill.level >= 0 && skill.level < levelConfigs.Count) {
                int max_exp = levelConfigs[skill.level].maxExp;
                float exp_percent = 0.0f;
                if(max_exp > 0) {
                    exp_percent = (float)skill.exp / (float)max_exp;
                    if(exp_percent > 1.0f) exp_percent = 1.0f;
                }
                exp.fillAmount = exp_percent;
            }
            defaultSkillIcon.SetActive((skill.level <= 0));
            for(int i = 0; i < mIcons.Length; i++) {
                for(int j = 0; j < mIcons[i].Count; j++) {
                    mIcons[i][j].texture.gameObject.SetActive(false);
                }
            }
            // All icons were hidden above; only the one for the current config and level is shown,
            // and none when either is out of range.
            if(skill.configId >= 0 && skill.configId < mIcons.Length &&
                skill.level >= 0 && skill.level < mIcons[skill.configId].Count) {
                mIcons[skill.configId][skill.level].texture.gameObject.SetActive(true);
            }

            bool config_changed = (skillConfigIndex < 0 || skillConfigIndex != skill.configId);
            bool level_changed  = (skillLevel < 0 || skillLevel != skill.level);
            skillConfigIndex    = skill.configId;
            skillLevel          = skill.level;
            bool exp_changed    = (skillExp < 0 || skillExp != skill.exp);
            skillExp            = skill.exp;
            // The last level config counts as max: with 4 configs, level 3 is max.
            bool is_max_level = (skill.level + 1 >= mRigPlayerGrowableSkill.levelConfigs.Count);
            if (config_changed || level_changed) {
                if (is_max_level) {
                    level.text              = "Max";
                } else {
                    level.text              = string.Format("LV.{0}", skill.level);
                }
                // skillLevel already holds the new level here, so the label is hidden at level 0
                // or below.
                level.gameObject.SetActive((skillLevel > 0));
            }
            // A level change plays the level-up effect unless the new level is max. The exp effect
            // plays only when the level is unchanged and exp moved. The first redraw counts as a
            // level change.
            if (level_changed) {
                if (!is_max_level) {
                    ActiveFx(levelupFx);
                }
            } else if (exp_changed) {
                ActiveFx(activeFx);
            }
            maxFx.SetActive(is_max_level);
            UpdateEnabledState(true);
        }
        /// <summary>
        /// SP and cooldown play no part here; only being alive and not silenced decide the greyed
        /// state.
        /// </summary>
        void UpdateEnabledState(bool force = false) {
            Character hero = player.hero;
            bool enabled = hero.status.alive && !hero.status.GetFlag(CharacterStatus.Flag.Silence);
            if (force || enabled != mEnabledState) {
                mEnabledState = enabled;
                mGreyableWidgets.grey = !enabled;
            }
        }
        void UpdateCD() {
            if (null == mRigPlayerGrowableSkill || null == mGrowableSkill) {
                return;
            }

            float p = 0.0f;
            p = 1 - mGrowableSkill.cdProgress;
            // Values at or below 0.001 snap to zero so no sliver of the overlay remains when the
            // cooldown is essentially over.
            if (p <= 0.001f) {
                p = 0.0f;
            }

            spCD.fillAmount = p;
        }

        void ActiveFx(GameObject fx) {
            if (null != fx) {
                fx.SetActive(false);
                fx.SetActive(true);
            }
        }

        void Awake() {
            mGreyableWidgets = anchor.GetComponent<GreyableWidgets>();
            GameEvent.Subscribe(eGameEvent.eGE_SCENE_WIDGET_UPDATE_PANEL, OnPlayerGrowableSkillNotify);
        }
        void OnDestroy() {
            GameEvent.Unsubscribe(eGameEvent.eGE_SCENE_WIDGET_UPDATE_PANEL, OnPlayerGrowableSkillNotify);
        }

        void Update() {
            if (mInitialized) {
                UpdateCD();
                UpdateEnabledState();
            }
        }
        /// <summary>
        /// Other scene widgets raise this event too; only a notification from the growable-skill
        /// widget type redraws the panel.
        /// </summary>
        void OnPlayerGrowableSkillNotify(int e, params object[] p) {
            if (p[0].GetType() == typeof(PlayerGrowableSkillSummon)) {
                UpdatePanel();
            }
        }
        public void OnCast(GameObject go) {
            CastSkill();
        }
    }
}
