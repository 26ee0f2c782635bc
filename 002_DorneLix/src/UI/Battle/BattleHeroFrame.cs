/*
 * Drives one hero portrait in the battle HUD. Init or UpdateData binds a Character and its cached
 * config, then fills the head icon, element sprite, quality-coloured frame, star gems and SP cost
 * from the config's records. Unity's Update then polls the bound hero each frame: it rewrites the
 * HP and SP bars only when a value or its maximum changes, and greys the widgets through
 * GreyableWidgets when asked or when the hero dies. UpdateRestrain, called from outside, compares
 * this hero and the player's current hero against the current hero's next target, shows the
 * matching marker in spRestrains and toggles the changeHeroVfx effect. Init must run before
 * UpdateData, which reuses the gem list that Init builds.
 */
using UnityEngine;
using System.Collections.Generic;
using DorneLix.Adam;
using proto;
using BattlePlayer = DorneLix.Adam.BattlePlayer;

namespace DorneLix.UI.Battle
{
    public class BattleHeroFrame : MonoBehaviour
    {
        /// <summary>
        /// Serializable so the inspector can wire the state layer's object, cooldown sprite and two
        /// labels as one nested group.
        /// </summary>
        [System.Serializable]
        public class StateLayer : System.Object
        {
            public GameObject gameObject;
            public UISprite cd;
            public UILabel countdown;
            public UILabel label;
        }
        // 主要元素
        public UITexture headIcon;
        public UISprite frame;
        public UISprite frameLight;
        public UISprite fillLight;
        public UISprite element;
        public UIGrid qualityGems;
        public UIProgressBar hpBar;
        public UIProgressBar spBar;
        public GameObject spGem;
        public UILabel spLabel;
        public StateLayer stateLayer;
        public UIWidget wgMask;
        public GameObject goLock;//锁定标记
		public GridBattleHeroItem dragDropItem;
        /// <summary>
        /// Relation markers indexed by EleRestrain value. Only the entry whose index equals the
        /// current relation is active, so with NONE (3) every entry below index 3 is hidden.
        /// </summary>
        public GameObject[] spRestrains;

        /// <summary>
        /// Not serialized, because BattlePanel assigns it after instantiating the frame. It stays
        /// null on frames that got no effect, and UpdateRestrain skips the effect then.
        /// </summary>
        [System.NonSerialized]
        public Transform changeHeroVfx = null;

        /// <summary>
        /// Relation of a hero to a target, as produced by GetRestrain. The integer values double as
        /// indices into spRestrains.
        /// </summary>
        public enum EleRestrain
        {
            UP = 0,
            MIDDLE,
            DOWN,
            NONE,
            // The name the partner pane reads for the upper hand
            Good = UP,
        }

        // 绑定状态
        private int mHp = 0;
        /// <summary>
        /// Last HP, maximum HP, SP and maximum SP written to the bars. UpdateHp and UpdateSp
        /// compare against these to skip frames where nothing changed.
        /// </summary>
        private int mHpTotal = 0;
        private int mSp = 0;
        private int mSpTotal = 0;
        private Character mHero;
        private BattlePlayer.CacheConfig mConfig;
        /// <summary>
        /// mSetGrey is the grey state requested through the grey setter. mIsGrey is the state
        /// actually applied, and only UpdateGrey changes it.
        /// </summary>
        private bool mSetGrey = false;
        private bool mIsGrey = false;
        private bool mIsShowHp = true;
        private EleRestrain mRestrainRelation = EleRestrain.NONE;
        
        private GreyableWidgets mGreyables;

        private List<UISprite> spQualityGemsList;

        /// <summary>
        /// When false, UpdateGrey does nothing, so the frame keeps its colours even if the hero
        /// dies. Init takes this from its argument, while UpdateData forces it to true.
        /// </summary>
        private bool mIsValidGrey = false;

        // 属性
        public Character hero { get { return mHero; } }
        public BattlePlayer.CacheConfig config { get { return mConfig; } }
        public BattlefieldManager battlefield { get { return BattlefieldManager.Instance; } }
        public bool showSpGem { get { return spGem.activeSelf; } set { spGem.SetActive(value); } }
        public bool showElement { get { return element.gameObject.activeSelf; } set { element.gameObject.SetActive(value); } }
        public bool showHp { get { return hpBar.gameObject.activeSelf; } set { hpBar.gameObject.SetActive(value); } }
        public bool showSp { get { return spBar.gameObject.activeSelf; } set { spBar.gameObject.SetActive(value); } }
        /// <summary>
        /// Reading returns the applied state, but writing only records the request. A value set
        /// here shows through the getter after the next Update, and only if mIsValidGrey is set.
        /// </summary>
        public bool grey { get { return mIsGrey; } set { mSetGrey = value; } }
        /// <summary>
        /// Locking also sets the mask's alpha to 0.5; unlocking restores it to 1.
        /// </summary>
        public bool showLock { set { goLock.SetActive(value); wgMask.alpha = value ? 0.5f : 1.0f; } }
        #region Mono

        /// <summary>
        /// Full binding. Besides what UpdateData sets, it builds the gem sprite list, sets the SP
        /// cost gem and HP bar visibility, and resets the restrain markers. It then pushes the
        /// current HP and SP to the bars at once.
        /// </summary>
        public void Init(Character hero, BattlePlayer.CacheConfig config, bool IsValidGrey = true, bool IsShowHp = true)
        {
            mHero = hero;
            mConfig = config;
            mIsValidGrey = IsValidGrey;
            mIsShowHp = IsShowHp;

            headIcon.mainTexture = BattleHeadIconCache.Get(config.heroRecord.icon);
            element.spriteName = Atlas.Sprite.elemet_type_icon[config.heroRecord.element_type];

            // The quality index qi picks the frame sprite, the light colours and the star sprite,
            // and qc is how many gems show. Without heroData both stay 0, giving the first table
            // entries and no gems.
            int qi = 0;
            int qc = 0;
            if (config.heroData != null)
            {
                config.heroData.GetTalentQuality(out qi, out qc);
            }
            frame.spriteName = Atlas.Sprite.quality_to_color_string[qi];

            fillLight.color = ColorConst.new_light_color[qi];
            frameLight.color = ColorConst.new_kuang_color[qi];

            spQualityGemsList = new List<UISprite>();
            // Children at index qc and above are hidden: with qc = 2 and five children, only
            // children 0 and 1 show. Only children carrying a UISprite enter spQualityGemsList.
            for (int i = 0, c = qualityGems.transform.childCount; i < c; ++i)
            {
                Transform child = qualityGems.transform.GetChild(i);
                child.gameObject.SetActive(i < qc);

                UISprite qualityGem = child.GetComponent<UISprite>();
                if (null != qualityGem)
                {
                    spQualityGemsList.Add(qualityGem);
                    qualityGem.spriteName = Atlas.Sprite.order_star[qi];
                }
            }
            // Repositions the grid immediately after the children's visibility has changed.
            qualityGems.repositionNow = true;
            qualityGems.Reposition();

            AsstSkill asstSkill = config.config.asstSkill;
            // The SP gem is hidden when there is no assist skill or it costs nothing; otherwise
            // its label shows the cost text. Nothing in this class reactivates a gem once it is
            // hidden here.
            if (asstSkill == null || asstSkill.spConsume <= 0)
            {
                spGem.SetActive(false);
            }
            else
            {
                spLabel.text = asstSkill.spConsumeText;
            }

            hpBar.gameObject.SetActive(mIsShowHp);

            // Starts with no relation, so the loop leaves only the marker at index 3, if there is
            // one, visible.
            mRestrainRelation = EleRestrain.NONE;
            for (int i = 0; i < spRestrains.Length; i++)
            {
                spRestrains[i].gameObject.SetActive(i == (int)mRestrainRelation);
            }

            UpdateHp();
            UpdateSp();
        }

        /// <summary>
        /// Rebinds to another hero without rebuilding. It refreshes the icon, element, frame
        /// colours, gem visibility and star sprites, but leaves the SP gem, HP bar visibility and
        /// restrain markers as Init left them, and lets the next Update refresh the bars.
        /// spQualityGemsList must already exist from Init.
        /// </summary>
        public void UpdateData(Character hero, BattlePlayer.CacheConfig config)
        {
            mHero = hero;
            mConfig = config;
            mIsValidGrey = true;
            mIsShowHp = true;

            headIcon.mainTexture = BattleHeadIconCache.Get(config.heroRecord.icon);
            element.spriteName = Atlas.Sprite.elemet_type_icon[config.heroRecord.element_type];

            int qi = 0;
            int qc = 0;
            if (config.heroData != null)
            {
                config.heroData.GetTalentQuality(out qi, out qc);
            }
            frame.spriteName = Atlas.Sprite.quality_to_color_string[qi];

            fillLight.color = ColorConst.new_light_color[qi];
            frameLight.color = ColorConst.new_kuang_color[qi];

            for (int i = 0, c = qualityGems.transform.childCount; i < c; ++i)
            {
                Transform child = qualityGems.transform.GetChild(i);
                child.gameObject.SetActive(i < qc);
            }
            for (int i = 0; i < spQualityGemsList.Count; ++i)
            {
				spQualityGemsList[i].spriteName = Atlas.Sprite.order_star[qi];
            }
        }

        /// <summary>
        /// Recursively adds add to the depth of every UIWidget below parent, not including parent
        /// itself. BattlePanel passes 100 for its drag frames.
        /// </summary>
        public void CollectWidget(Transform parent, int add)
        {
            for (int i = 0; i < parent.childCount; ++i)
            {
                Transform sub = parent.GetChild(i);
                UIWidget widget = sub.GetComponent<UIWidget>();
                if (widget != null)
                    widget.depth += add;
                CollectWidget(sub, add);
            }
        }

        private void UpdateHp()
        {
            if (null != mHero && mIsShowHp)
            {
                int hp = mHero.status.hp;
                int hp_total = mHero.attr.GetAttr(Attr.Health);
                // The bar is only written when HP or its maximum changed; for example, 300 of 1200
                // gives 0.25. The whole update is skipped when HP display was turned off in Init.
                if (hp != mHp || hp_total != mHpTotal)
                {
                    mHp = hp;
                    mHpTotal = hp_total;
                    hpBar.value = (float)hp / (float)hp_total;
                }
            }
        }

        private void UpdateSp()
        {
            // 小队总是显示 SP
            if (null != mHero)
            {
                int sp = mHero.status.sp;
                int sp_total = mHero.attr.GetAttr(Attr.Mana);
                // Uses the same change check as UpdateHp; for example, 40 of 100 SP gives a bar
                // value of 0.4.
                if (sp != mSp || sp_total != mSpTotal)
                {
                    mSp = sp;
                    mSpTotal = sp_total;
                    spBar.value = (float)sp / (float)sp_total;
                }
            }
        }

        /// <summary>
        /// Returns this frame's hero's relation to currentHero's next target, and outputs
        /// currentHero's own relation to that target. With no target, or a target lacking a
        /// character or attributes, both are NONE. The returned value is also stored in
        /// mRestrainRelation, which UpdateRestrain reads for the markers.
        /// </summary>
        public EleRestrain GetRestrainState(Character currentHero, out EleRestrain mainHeroRes)
        {
            TargetObject target = currentHero.controller.nextTarget;
            if (null == target)
            {
                mainHeroRes = EleRestrain.NONE;
                mRestrainRelation = EleRestrain.NONE;
            }
            else
            {
                if (null == target.character || null == target.character.attr)
				{
					mainHeroRes = EleRestrain.NONE;
					mRestrainRelation = EleRestrain.NONE;
				}
				else
				{
					mRestrainRelation = GetRestrain(hero, target);
					mainHeroRes = GetRestrain(currentHero, target);
				}
            }
            
            return mRestrainRelation;
        }

        /// <summary>
        /// Does nothing unless the player's current hero is set. The marker shown follows this
        /// frame's relation. The effect turns on only if this hero is alive, not locked, callable
        /// at its index, and the relation pair qualifies.
        /// </summary>
        public void UpdateRestrain(bool hasRestrain, bool showEffect = true)
        {
            Character currentHero = battlefield.player.mine.hero;
            if (null!= currentHero)
            {
                EleRestrain mainHeroRes;
                GetRestrainState(currentHero, out mainHeroRes);

                for (int i = 0; i < spRestrains.Length; i++)
                {
                    spRestrains[i].gameObject.SetActive(i == (int)mRestrainRelation);
                }
                //显示特效
                int index = GetHeroIndex();
				CallPartner.CallFailedReson reson;
				bool canCall = battlefield.player.mine.callPartner.CanCall(index, out reson);

                // Qualifying pairs: the current hero is MIDDLE and this frame is UP; or the
                // current hero is DOWN and this frame is UP when hasRestrain, or MIDDLE when not.
                // For example, current DOWN, frame MIDDLE and hasRestrain false gives active.
                bool active = false;
                switch (mainHeroRes)
                {
                    case EleRestrain.NONE:
                        break;
                    case EleRestrain.UP:
                        break;
                    case EleRestrain.MIDDLE:
                        if (mRestrainRelation == EleRestrain.UP)
                        {
                            active = true;
                        }	
                        break;

                    case EleRestrain.DOWN:
                        if (hasRestrain && mRestrainRelation == EleRestrain.UP)
                        {
                            active = true;
                        }
                        else if (!hasRestrain && mRestrainRelation == EleRestrain.MIDDLE)
                        {
                            active = true;
                        }
                        break;
                    default:
                        break;
                }

                bool itemActive = this.hero.status.alive && !goLock.activeSelf && canCall && active && mainHeroRes != EleRestrain.UP;

                // The effect is only touched when it exists and its active state must change.
                if (null != changeHeroVfx && changeHeroVfx.gameObject.activeSelf != itemActive)
                {
                    changeHeroVfx.gameObject.SetActive(itemActive);
                }
            }
        }

        /// <summary>
        /// Maps UICommon's limit relation between the two element types: BELIMITED gives DOWN,
        /// NORMAL gives UP, and any other value gives MIDDLE.
        /// </summary>
        private EleRestrain GetRestrain(Character currentHero, TargetObject target)
        {
            EleRestrain res;
            HeroLimitRelation relation = UICommon.GetLimitRelation(currentHero.attr.elementType, target.character.attr.elementType);
            if (relation == HeroLimitRelation.BELIMITED)
            {
                res = EleRestrain.DOWN;
            }
            else if (relation == HeroLimitRelation.NORMAL)
            {
                res = EleRestrain.UP;
            }
            else
            {
                res = EleRestrain.MIDDLE;
            }

            return res;
        }

        /// <summary>
        /// Grey when requested or when the bound hero is dead. GreyableWidgets is only written on a
        /// change, and relies on the component found in Awake.
        /// </summary>
        private void UpdateGrey()
        {
            if (mIsValidGrey)
            {
                bool grey = mSetGrey || (null != mHero && !mHero.status.alive);
                if (grey != mIsGrey)
                {
                    mIsGrey = grey;
                    mGreyables.grey = grey;
                }
            }
        }
        
        /// <summary>
        /// Linear search by reference through the player's hero list.
        /// </summary>
        private int GetHeroIndex()
        {
            List<Character> heros = battlefield.player.mine.heros;
            for (int i = 0; i < heros.Count; i++)
            {
                if (heros[i] == mHero)
                {
                    return i;
                }
            }

            return -1;
        }


        private void Awake()
        {
            mGreyables = GetComponent<GreyableWidgets>();
        }

        /// <summary>
        /// Runs every frame. Each step compares with cached state, so frames with no change only
        /// cost the comparisons.
        /// </summary>
        private void Update()
        {
            UpdateHp();
            UpdateSp();
            UpdateGrey();
        }
        #endregion
    }
}
