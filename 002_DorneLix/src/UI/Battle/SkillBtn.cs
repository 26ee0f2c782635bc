/*
 * Shows the active skill of the local player's on-field hero as a button with its icon, SP cost,
 * greyed state and cooldown overlay. Init builds one icon per hero once, then shows the active
 * hero's; the hero-switch event swaps the shown icon again. After Init, each Update recomputes
 * whether the skill is usable and refreshes the cooldown fill and countdown. The activation effect
 * replays when the skill becomes usable or leaves cooldown. A click casts through the input system
 * only when input is enabled and the skill is usable.
 */
using UnityEngine;
using System;

using DorneLix.Locale;
using DorneLix.Table;
using DorneLix.Adam;
using DorneLix.Adam.XInput;

namespace DorneLix.UI.Battle
{
    public class SkillBtn : MonoBehaviour
    {
        public GameObject   iconPrefab;
        public Transform    anchor;
        public UISprite     sp;
        public UILabel      spNum;

        public GameObject   activeFx;

        public UISprite     cd;
        public UILabel      countdown;

        private BattlefieldManager battlefield  { get { return BattlefieldManager.Instance; } }
        private BattlePlayer player { get { return battlefield.player.mine; } }

        private bool    mInitialized    = false;
        private bool    mEnabledState   = true;
        /// <summary>
        /// Cooldown state from the previous UpdateCD, compared each frame to detect when a cooldown
        /// starts or ends.
        /// </summary>
        private bool    mWasCD          = false;
        /// <summary>
        /// Last whole seconds shown, so the countdown text is rewritten only when it changes.
        /// </summary>
        private int     mCD             = 0;

        private struct Icon {
            public TexturePoint     texture;
            public string           spConsumeText;
        }
        private Icon[]          mIcons;
        private GreyableWidgets mGreyableWidgets;

        /// <summary>
        /// The icon array is indexed by hero index; a hero with no active skill or no icon name
        /// keeps an empty entry. Each created icon is added to the GreyableWidgets fetched in
        /// Awake.
        /// </summary>
        public void Init() {
            if (!mInitialized) {
                mIcons  = new Icon[player.heros.Count];
                for (int i = 0; i < mIcons.Length; ++i) {
                    Character         hero    = player.heros[i];
                    Adam.Skill skill   = hero.skill.GetSkill(Adam.Skill.Type.ActiveSkill, -1);

                    if (null != skill && !String.IsNullOrEmpty(skill.icon)) {
                        GameObject iconGo   = Instantiate(iconPrefab) as GameObject;
                        iconGo.transform.parent   = anchor;
                        iconGo.transform.Reset();

                        TexturePoint t      = iconGo.GetComponent<TexturePoint>();
                        t.SetIcon(skill.icon, false, true);
                        mIcons[i].texture       = t;
                        mIcons[i].spConsumeText = skill.consumeSPText;

                        mGreyableWidgets.tps.Add(t);
                    }
                }
                UIEventListener.Get(anchor.gameObject).onClick = OnCast;
                mInitialized    = true;
            }
            UpdateIcon();
        }

        /// <summary>
        /// Shows only the active hero's icon and SP text and hides the SP sprite when that hero has
        /// no icon. It then forces a greyed-state refresh for the new hero.
        /// </summary>
        void UpdateIcon() {
            int index   = player.heroIndex;
            for (int i = 0; i < mIcons.Length; ++i) {
                bool visible    = (i == index);
                Icon icon   = mIcons[i];
                if (null != icon.texture) {
                    icon.texture.gameObject.SetActive(visible);
                }
                if (visible) {
                    spNum.text  = icon.spConsumeText;
                }
            }
            sp.gameObject.SetActive(null != mIcons[index].texture);
            UpdateEnabledState(true);
        }
        /// <summary>
        /// The skill counts as usable only when the hero has an enabled active skill with enough
        /// SP, is alive and is not silenced. The effect plays only on a change from unusable to
        /// usable; a forced refresh with no change just reapplies the grey state.
        /// </summary>
        void UpdateEnabledState(bool force = false) {
            Character hero  = player.hero;
            DorneLix.Adam.Skill  activeSkill = hero.skill.GetSkill(Adam.Skill.Type.ActiveSkill, -1);
            bool enabled    = (null != activeSkill 
                && activeSkill.enabled 
                && activeSkill.enoughSp
                && hero.status.alive
                && !hero.status.GetFlag(Adam.CharacterStatus.Flag.Silence));
            if (force || enabled != mEnabledState) {
                if (enabled && enabled != mEnabledState) {

                    ActiveFx();
                }
                mEnabledState = enabled;
                mGreyableWidgets.grey   = !enabled;
            }
        }
        /// <summary>
        /// Fill is the remaining fraction (1 - cdProgress). Without an enabled skill, isCD keeps
        /// last frame's value, so the transition branch below is reached only with a non-null
        /// skill. The countdown rounds up: cd 8 with timer 5.4 gives 3. The overlay is dimmer
        /// (alpha 0.45 instead of 0.6) when SP is short.
        /// </summary>
        void UpdateCD() {
            Character hero  = player.hero;
            DorneLix.Adam.Skill  activeSkill = hero.skill.GetSkill(Adam.Skill.Type.ActiveSkill, -1);

            float p = 0.0f;
            bool isCD   = mWasCD;
            if (null != activeSkill && activeSkill.enabled) {
                p       = 1 - activeSkill.cdProgress;
                isCD    = !activeSkill.cdOk;
            }

            if (isCD != mWasCD) {
                cd.fillAmount   = p;
                cd.alpha        = activeSkill.enoughSp ? 0.6f : 0.45f;
                cd.gameObject.SetActive(isCD);

                mCD                     = Mathf.CeilToInt(activeSkill.cd - activeSkill.cdTimer);
                countdown.text          = mCD.ToString();
                countdown.gameObject.SetActive(isCD);
            } else if (isCD && null != activeSkill) {
                cd.fillAmount   = p;
                cd.alpha        = activeSkill.enoughSp ? 0.6f : 0.45f;

                int remain  = Mathf.CeilToInt(activeSkill.cd - activeSkill.cdTimer);
                if (mCD != remain) {
                    mCD             = remain;
                    countdown.text  = mCD.ToString();
                }
            }

            // Leaving cooldown replays the activation effect.
            if (!isCD && isCD != mWasCD) {
                ActiveFx();
            }

            mWasCD  = isCD;
        }

        /// <summary>
        /// Deactivating first makes the object go through activation again even when it is already
        /// active.
        /// </summary>
        void ActiveFx() {
            if (null != activeFx) {
                activeFx.SetActive(false);
                activeFx.SetActive(true);
            }
        }

        void Awake() {
            mGreyableWidgets    = anchor.GetComponent<GreyableWidgets>();
            GameEvent.Subscribe(GameEvent.HeroSwitch, OnHeroSwitch);
        }
        void OnDestroy() {
            GameEvent.Unsubscribe(GameEvent.HeroSwitch, OnHeroSwitch);
        }
        void Update() {
            if (mInitialized) {
                UpdateEnabledState();
                UpdateCD();
            }
        }

        void OnHeroSwitch(int e, params object[] p) {
            UpdateIcon();
        }
        /// <summary>
        /// Every press while the hero has an active skill counts toward the input statistic, even
        /// if no cast follows. The cast itself also needs input enabled, the cached usable state
        /// and the skill enabled.
        /// </summary>
        void OnCast(GameObject go) {
            Character     hero        = player.hero;
            Adam.Skill  activeSkill = hero.skill.GetSkill(Adam.Skill.Type.ActiveSkill, -1);
            if (null != activeSkill) {
                InputStatistical.Instance.activeSkillInput++;
                if (InputSystem.enabled && mEnabledState && activeSkill.enabled) {
                    InputSystem.Instance.SetCastSkill(activeSkill.tableKey);
                }
            }
        }
    }
}
