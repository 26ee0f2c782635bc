/*
 * Turns a character prefab into a working character and defines the per-character behaviours
 * attached to it. ProcessPrefab adds a Character, swaps skin shaders by the outline switch,
 * prepares animations, then adds every type listed in Collection as a disabled component. Each
 * component is stored in a Character field found by reflection, and motions and an optional
 * trailing child are wired last. Components get empty C-prefixed lifecycle hooks to override.
 * CharacterEffects stacks tint layers and a timed flash, CharacterEvents dispatches callbacks
 * keyed by event, and CharacterIndicator creates and moves floating text, status bar, minimap icon
 * and top mark UI.
 */
using DorneLix.UI;
using System;
using Attribute = System.Attribute;
using System.Collections.Generic;
using System.Reflection;
using System.Text.RegularExpressions;
using UnityEngine;
using DorneLix.Adam.Preload;
using DorneLix.Adam.Motion;

namespace DorneLix.Adam
{
    public class CharacterComponent : MonoBehaviour
    {
        /// <summary>
        /// Set by SetupCharacterComponents, along with cachedTransform and typeName, before the
        /// component is stored on the Character.
        /// </summary>
        public Character character;
        public Transform cachedTransform;
        public string typeName;

        #region properties

        public Character.Configuration ccfg => character.config;

        public bool initialized => null != character && character.initialized;

        public BattlefieldManager battlefield => BattlefieldManager.Instance;

        /// <summary>
        /// True only when a battlefield exists, it reports Multiplayer, and LockedStepTester is not
        /// active; any one failing makes it false.
        /// </summary>
        public bool multiplayer => null != battlefield && battlefield.Multiplayer && false == LockedStepTester.active;

        public Vector3 position => cachedTransform.position;

        public Quaternion rotation => cachedTransform.rotation;

        /// <summary>
        /// Derived from the cached rotation on every access, so it follows the transform without
        /// being stored.
        /// </summary>
        public Vector3 forward => rotation * Vector3.forward;

        public Vector3 up => rotation * Vector3.up;

        public Vector3 right => rotation * Vector3.right;

        #endregion

        public virtual void Awake() { }

        public virtual void CAwake() { }

        public virtual void CStart() { }

        public virtual void CUpdate() { }

        public virtual void CFixedUpdate() { }

        public virtual void CLateUpdate() { }

        public virtual void COnSpawned() { }

        public virtual void COnDespawned() { }

        /// <summary>
        /// The order of the Add calls fixes the order in which components are attached and listed
        /// in Character.characterComponents. The static constructor fills the list once, on first
        /// use.
        /// </summary>
        private class Collection
        {
            public static List<Type> componentTypes { get; private set; }

            static Collection()
            {
                componentTypes = new List<Type>();

                Add<CharacterEvents>();
                Add<TargetObject>();
                Add<CharacterAttr>();
                Add<CharacterStatus>();
                Add<PerceptionSystem>();
                Add<CharacterAction>();
                Add<ControllerSystem>();
                Add<MotionSystem>();
                Add<MovementSystem>();
                Add<SkillSystem>();
                Add<DamageSystem>();
                Add<CharacterEffects>();
                Add<CharacterAI>();
                Add<AggroSystem>();
                Add<CharacterIndicator>();
                Add<SyncObject>();
            }

            private static void Add<T>() where T : CharacterComponent
            {
                componentTypes.Add(typeof(T));
            }
        }

        /// <summary>
        /// Overrides the Character field name that SetupCharacterComponents derives from the type
        /// name. Inherited is false, so a subclass does not pick up its base class's name.
        /// </summary>
        [AttributeUsage(AttributeTargets.Class, AllowMultiple = false, Inherited = false)]
        public class NameAttribute : Attribute
        {
            public NameAttribute(string v) => Value = v;

            public string Value { get; private set; }
        }

        /// <summary>
        /// The order matters: renderers are collected and characterComponents is reset before
        /// components are added, and motions and trailing are set up after the component fields
        /// exist.
        /// </summary>
        public static GameObject ProcessPrefab(GameObject go, Preloader preloader)
        {
            var ch = go.AddComponent<Character>();

            var res = go.GetComponentsInChildren<SkinnedMeshRenderer>();
            for (int i = 0; i < res.Length; i++)
            {
                SetupOutline(go, res[i]);

                ch.renderers.Add(res[i]);
            }
            ch.characterComponents = new List<CharacterComponent>();
            ch.renderObject = RenderObjectTool.Find(go);
            HeroCommonAnimations.Instance.Setup(go);
            HeroCommonAnimations.Instance.SetupClass(go);
            // Stops the animation from starting a clip on its own once the prefab is live.
            ch.blender.animation.playAutomatically = false;

            SetupCharacterComponents(ch);
            SetupMotions(ch, preloader);
            SetupTrailing(ch);

            return go;
        }

        private static void SetupMotions(Character character, Preloader preloader)
        {
            // The key is character.name, which Unity takes from the GameObject's name, so the
            // prefab's name must match a config key.
            var cfg = preloader.blackboard.characterPrefabConfigs[character.name];
            character.animPrefix = cfg.animPrefix;
            // ToArray copies the config's motion list into a new array.
            character.motion.motions = cfg.motions.ToArray();
        }

        private static void SetupOutline(GameObject go, SkinnedMeshRenderer skin)
        {
            // Switch value 0 gives every skinned renderer the unlit shader. Value 1 does so only
            // when the object's name contains "monster_". Any other value keeps the original
            // shader. For example, with 1, "monster_wolf" gets unlit and "hero_a" keeps its
            // material.
            int result = UIManager.Instance.GetSwitchOnOffValue(SwitchOnoffKey.CHARACTER_OUTLINE);
            if (result == 0 || (result == 1 && go.name.Contains("monster_")))
            {
                // Reading Renderer.material gives this renderer its own material instance, so the
                // shader swap does not change a shared material asset.
                Material mat = skin.material;
                mat.shader = Shader.Find("DorneLix/UnlitTexture");
            }
        }

        private static void SetupCharacterComponents(Character character)
        {
            for (int i = 0; i < Collection.componentTypes.Count; ++i)
            {
                var type = Collection.componentTypes[i];
                var comp = (CharacterComponent)character.gameObject.AddComponent(type);
                // Added disabled so Unity does not run their messages.
                comp.enabled = false;
                comp.character = character;
                comp.cachedTransform = character.transform;
                comp.typeName = comp.GetType().Name;
                character.characterComponents.Add(comp);

                string name;
                var nameAttrs = type.GetCustomAttributes(typeof(NameAttribute), false);
                if (nameAttrs.Length > 0)
                {
                    name = ((NameAttribute)nameAttrs[0]).Value;
                }
                else
                {
                    // A space goes before each capital that does not start a word, then the last
                    // word is taken, or the word before it when the last is "System". Example:
                    // "DamageSystem" becomes "Damage System", then "damage". "CharacterEvents"
                    // becomes "events", and "CharacterAttr" becomes "attr".
                    name = Regex.Replace(type.Name, @"\B[A-Z]", m => " " + m.ToString());
                    var ns = name.Split(' ');
                    name = ns[ns.Length - 1] == "System" ? ns[ns.Length - 2] : ns[ns.Length - 1];
                    name = name.ToLower();
                }
                // Sets the public instance field of that name declared directly on the Character's
                // runtime type to this component. If no field matches, InvokeMember throws.
                comp.character.GetType().InvokeMember(
                    name,
                    BindingFlags.DeclaredOnly | BindingFlags.SetField |
                    BindingFlags.Instance | BindingFlags.Public, null,
                    comp.character, new object[] { comp });
            }
            // These fields exist only after the loop has assigned them by reflection, so these
            // lines must stay after it.
            character.syncObject.useUnityMessage = false;
            character.targetObject.useUnityMessage = false;
        }

        private static void SetupTrailing(Character character)
        {
            // Transform.Find with a plain name only looks at direct children. A prefab without a
            // "trailing" child simply gets no Trailing.
            var trailing = character.cachedTransform.Find("trailing");
            if (null != trailing)
            {
                character.trailing = trailing.gameObject.AddComponent<Trailing>();
                character.trailing.character = character;
            }
        }
    }

    /// <summary>
    /// Makes sure an AOVfx sits on the same object, so CAwake's GetComponent finds one.
    /// </summary>
    [RequireComponent(typeof(AOVfx))]
    public class CharacterEffects : CharacterComponent
    {
        /// <summary>
        /// Pairs the key handed back to callers with an index into skinColor.
        /// </summary>
        private struct ColorLayer
        {
            public int key;
            public int index;

            public ColorLayer(int key, int index)
            {
                this.key = key;
                this.index = index;
            }
        }

        private AOVfx mVfx;
        private List<ColorLayer> mColorLayers = new List<ColorLayer>(10);
        /// <summary>
        /// Starts at -1 so the first layer's key is 0. Keys only grow until despawn resets this.
        /// </summary>
        private int mMaxColorKey = -1;

        /// <summary>
        /// Indexed by (int)TwinkleColor: White uses entry 0 and Red entry 1. A new enum value needs
        /// a config at its index.
        /// </summary>
        public CharacterEffects.TwinkleImpl.Config[] twinkleCfgs = new TwinkleImpl.Config[] {
            new TwinkleImpl.Config(Color.white, 0.2f, 0.3f, 0.6f, true),
            new TwinkleImpl.Config(Color.red,   1.0f, 0.3f, 1.0f, false),
        };

        private CharacterEffects.TwinkleImpl mTwinkle = new TwinkleImpl();

        public enum TwinkleColor
        {
            White,
            Red,
        }

        public class TwinkleImpl
        {
            [System.Serializable]
            public class Config
            {
                public Color color;
                public float stay;
                public float time = 0.4f;
                public float intensity = 1.0f;
                public bool additive;

                public Config(Color c, float s, float t, float i, bool a)
                {
                    color = c;
                    stay = s;
                    time = t;
                    intensity = i;
                    additive = a;
                }
            }

            private Config mConfig;
            private Character mCharacter;

            private float mStayTimer;
            private float mFadeTimer;
            private Color mColor;

            /// <summary>
            /// Calls Stop first, so a running flash is cut off and its colour restored before the
            /// new one is applied.
            /// </summary>
            public void Start(Config cfg, Character c)
            {
                Stop();

                mConfig = cfg;
                mStayTimer = 0.0f;
                mFadeTimer = 0.0f;
                // Color times float scales all four channels. White at intensity 0.6 becomes (0.6,
                // 0.6, 0.6, 0.6); red at 1.0 is unchanged.
                mColor = mConfig.color * mConfig.intensity;
                mCharacter = c;

                if (mConfig.additive)
                {
                    mCharacter.additiveColor = mColor;
                }
                else
                {
                    mCharacter.overlayColor = mColor;
                }
            }

            /// <summary>
            /// Holds the flash colour for stay seconds, then fades it over time seconds, then calls
            /// Stop. It does nothing while no flash is running.
            /// </summary>
            public void Update()
            {
                if (mConfig == null)
                {
                    return;
                }

                mStayTimer += Time.deltaTime;
                if (mStayTimer < mConfig.stay)
                {
                    return;
                }

                mFadeTimer += Time.deltaTime;
                if (mFadeTimer < mConfig.time)
                {
                    if (mConfig.additive)
                    {
                        // Each frame lerps from the already faded colour, not the start colour, so
                        // the fade moves faster than linear. With time 0.3, t is 0.5 at 0.15 s
                        // into the fade.
                        mColor = Color.Lerp(mColor, Color.black, mFadeTimer / mConfig.time);
                        mCharacter.additiveColor = mColor;
                    }
                    else
                    {
                        // Fades toward the top tint layer's colour, so an active debuff tint shows
                        // again as the flash ends.
                        mColor = Color.Lerp(mColor, mCharacter.effects.currentColor, mFadeTimer / mConfig.time);
                        mCharacter.overlayColor = mColor;
                    }
                }
                else
                {
                    Stop();
                }
            }

            /// <summary>
            /// mConfig and mCharacter are set together in Start and cleared together here. A
            /// character is always present with a config, and calling Stop when idle only resets
            /// the timers.
            /// </summary>
            public void Stop()
            {
                if (null != mCharacter)
                {
                    if (mConfig.additive)
                    {
                        mCharacter.additiveColor = Color.black;
                    }
                    else
                    {
                        mCharacter.overlayColor = mCharacter.effects.currentColor;
                    }
                }

                mConfig = null;
                mCharacter = null;
                mStayTimer = 0.0f;
                mFadeTimer = 0.0f;
            }
        }

        /// <summary>
        /// Looks up AOVfx only once, then resets the overlay to white.
        /// </summary>
        public override void CAwake()
        {
            if (null == mVfx)
            {
                mVfx = GetComponent<AOVfx>();
            }

            character.overlayColor = Color.white;
        }

        public override void CUpdate()
        {
            mTwinkle.Update();
        }

        /// <summary>
        /// Drops every tint layer and restarts key numbering, so a pooled character respawns
        /// untinted.
        /// </summary>
        public override void COnDespawned()
        {
            mColorLayers.Clear();
            mMaxColorKey = -1;
            character.overlayColor = Color.white;
        }

        /// <summary>
        /// Ends any flash when the component is disabled, so the character is not left mid-flash.
        /// </summary>
        private void OnDisable()
        {
            mTwinkle.Stop();
        }
        #region vfx

        /// <summary>
        /// The effect variant depends on camp: Enemy when the local player's camp is hostile to
        /// this character's camp, Mine otherwise, and None without a target object. The transform's
        /// x scale is passed along as the size.
        /// </summary>
        public int Add(int id, float speed = 1.0f)
        {
            // 特效显示根据阵营来确定显示类型
            VfxSelector.RelationType relationType = VfxSelector.RelationType.None;
            if (character.targetObject != null)
            {
                relationType = (Relation.Is(BattlefieldManager.Instance.player.mine.camp, character.targetObject.camp, Relation.Hostile)
                                   ? VfxSelector.RelationType.Enemy
                                   : VfxSelector.RelationType.Mine);
            }
            return mVfx.Add(id, speed, cachedTransform.localScale.x, relationType);
        }

        public void Remove(int index)
        {
            mVfx.Remove(index);
        }

        public void Detach(int index)
        {
            mVfx.Detach(index);
        }
        #endregion vfx


        #region color
        /// <summary>
        /// The colour of the most recently added layer that is still present, or white when no
        /// layers remain.
        /// </summary>
        private Color currentColor => mColorLayers.Count > 0 ? skinColor[mColorLayers[mColorLayers.Count - 1].index] : Color.white;

        public List<int> colorLayerKeys => mColorLayers.ConvertAll(v => v.key);

        /// <summary>
        /// Indexed by debuffType. White entries mean that debuff gets no tint.
        /// </summary>
        private static Color[] skinColor = new Color[] {
        new Color(1.0f, 0.25f, 1.0f),   // 浅紫
        new Color(1.0f, 0.00f, 0.00f),  // 红
        Color.black,    // 黑
        Color.white,    // 白
        Color.white,    // 白
        new Color(0.0f, 0.78f, 1.0f),   // 浅蓝
        new Color(0.0f, 1.00f, 0.09f),  // 绿
        Color.white,    // 白
        Color.white,    // 白
        Color.white,    // 白
    };
        /// <summary>
        /// Returns -1 for an out-of-range type or a white entry, and otherwise the new layer's key.
        /// Example: adding type 1 returns key 0 and tints red. Adding type 6 next returns key 1 and
        /// tints green. Removing key 1 goes back to red.
        /// </summary>
        public int AddEffectColor(int debuffType)
        {
            if (debuffType < 0 || debuffType >= skinColor.Length)
            {
                Debug.LogError("debuffType error => " + debuffType);
                return -1;
            }
            if (skinColor[debuffType] == Color.white)
            {
                return -1;
            }
            mColorLayers.Add(new ColorLayer(mMaxColorKey += 1, debuffType));
            character.overlayColor = currentColor;
            return mMaxColorKey;
        }

        /// <summary>
        /// Negative keys are ignored, so the -1 that AddEffectColor returns can be passed back
        /// harmlessly. At most one layer is removed, since keys are unique.
        /// </summary>
        public void RemoveEffectColor(int key, bool updateColor = true)
        {
            if (key < 0)
            {
                return;
            }
            for (int i = 0; i < mColorLayers.Count; i++)
            {
                if (mColorLayers[i].key == key)
                {
                    mColorLayers.RemoveAt(i);
                    break;
                }
            }
            if (updateColor)
            {
                character.overlayColor = currentColor;
            }
        }

        /// <summary>
        /// Removes without repainting, then lets AddEffectColor repaint. The replacement goes on
        /// top with a new key, so callers must keep the returned key.
        /// </summary>
        public int UpdateEffectColor(int key, int debuffType)
        {
            RemoveEffectColor(key, false);
            return AddEffectColor(debuffType);
        }
        #endregion

        public void Twinkle(TwinkleColor color)
        {
            mTwinkle.Start(twinkleCfgs[(int)color], character);
        }
    }

    public class CharacterEvents : CharacterComponent
    {
        public enum Event
        {
            None,

            #region casting
            OnHitWhenShieldBashing,
            OnDodging,
            OnAttackHit,
            OnComboHit,
            OnChargeAttackHit,
            OnInstantSkillHit,
            OnShieldAttackHit,
            OnQteHit,
            OnComboCast,
            OnChargeAttackCast,
            OnInstantSkillCast,
            OnShieldAttackCast,
            OnQteCast,
            OnCriticalHit,
            OnHealHit,
            OnMeleeContact,
            OnRangedFire,
            OnProcessTargetPass,
            OnKeyEffect,
            OnAttackEnd,
            OnComboEnd,
            OnChargeAttackEnd,
            OnInstantSkillEnd,
            OnShieldAttackEnd,
            OnQteEnd,
            #endregion

            #region being attacked
            OnBeHit,
            OnBeHitByTrap,
            OnBeCriticalHit,
            #endregion

            #region stage
            OnSpawned,
            OnDespawned,
            OnTransported,
            OnKill,
            OnComboInterrupted,
            OnDying,
            OnDead,
            OnTargetInSight,
            OnRevive,
            #endregion

            #region UI
            OnQtePrompt,
            #endregion

            #region asst
            OnAsstJumpIn,
            OnSwitchIn,   //登场
            #endregion
        }

        /// <summary>
        /// Receives the other target involved, which may be null, and the extra int parameters
        /// passed to Fire.
        /// </summary>
        public delegate void OnEventD(TargetObject targetObject, int[] p);

        private CallbackDict mEvents = new CallbackDict();

        /// <summary>
        /// Converts an event name string to the enum through Util.EnumCvt.
        /// </summary>
        public static CharacterEvents.Event ToEvent(string e)
        {
            return Util.EnumCvt<Event>.Get(e, false);
        }

        public override void COnDespawned()
        {
            mEvents.Clear();
        }

        /// <summary>
        /// BeginList and EndList bracket the loop over the event's callbacks. Entries already
        /// disposed or expired are skipped. An entry that reports expired after its call is removed
        /// from the event.
        /// </summary>
        public void Fire(Event e, TargetObject targetObject = null, params int[] p)
        {
            var calls = mEvents.BeginList((int)e);
            if (null != calls)
            {
                for (int i = 0; i < calls.Count; ++i)
                {
                    var cb = calls[i];
                    if (!cb.disposed && !cb.expired)
                    {
                        var onEvent = (OnEventD)cb.Invoke();
                        onEvent.Invoke(targetObject, p);
                        if (cb.expired)
                        {
                            mEvents.Remove((int)e, onEvent);
                        }
                    }
                }
                mEvents.EndList(ref calls);
            }
        }

        /// <summary>
        /// A triggerCount of zero is raised to one, so the callback still fires once. Subscriptions
        /// to None are ignored.
        /// </summary>
        public void Subscribe(Event e, OnEventD onEvent, int triggerCount = -1)
        {
            if (triggerCount == 0)
            {
                triggerCount = 1;
            }

            if (Event.None != e)
            {
                mEvents.Add((int)e, onEvent, triggerCount);
            }
        }

        public void Unsubscribe(Event e, OnEventD onEvent)
        {
            if (Event.None != e)
            {
                mEvents.Remove((int)e, onEvent);
            }
        }
    }

    public class CharacterIndicator : CharacterComponent
    {
        public bool stopUpdatePosition;

        public Vector2 bubbleOffset = new Vector2(50f, 95);
        public float bubbleStay = 2.0f;

        [System.NonSerialized]
        public TopMark.Type topMark;
        [System.NonSerialized]
        public MiniMap.Icon minimapIcon = MiniMap.Icon.Num;

        /// <summary>
        /// Holds the follow targets of the UI this component creates. CStart turns off their Unity
        /// messages, so CUpdate moves them by hand.
        /// </summary>
        private List<UIFollowTarget> mFollowTargets = new List<UIFollowTarget>();

        public FloatingText floatingText { get; private set; }
        public StatusBarPanel statusBar { get; private set; }

        public override void CAwake()
        {
            bubbleOffset = ccfg.bubbleOffset;
        }

        /// <summary>
        /// The UI must be created before the loop so its follow targets are in the list. Dying and
        /// revive events then hide and show the status bar.
        /// </summary>
        public override void CStart()
        {
            CreateFloatingText();
            CreateStatusBar();

            for (int i = 0; i < mFollowTargets.Count; ++i)
            {
                mFollowTargets[i].useUnityMessage = false;
            }

            SetMiniMapIcon(ccfg.minimapIcon);

            character.events.Subscribe(CharacterEvents.Event.OnDying, OnDying);
            character.events.Subscribe(CharacterEvents.Event.OnRevive, OnRevive);
        }

        /// <summary>
        /// Setting stopUpdatePosition freezes every floating UI element where it is.
        /// </summary>
        public override void CUpdate()
        {
            if (false == stopUpdatePosition)
            {
                for (int i = 0; i < mFollowTargets.Count; ++i)
                {
                    mFollowTargets[i].UpdatePosition();
                }
            }
        }

        /// <summary>
        /// Clears the UI, marks and minimap registration so a pooled character starts clean when
        /// reused.
        /// </summary>
        public override void COnDespawned()
        {
            DestroyFloatingText();
            DestroyStatusBar();

            minimapIcon = MiniMap.Icon.Num;
            topMark = TopMark.Type.None;
            boss = false;

            mFollowTargets.Clear();

            if (null != BattlefieldManager.Instance.miniMap)
            {
                BattlefieldManager.Instance.miniMap.RemoveMapObj(cachedTransform);
            }
        }

        /// <summary>
        /// MiniMap.Icon.Num acts as "no icon". The old registration is removed before the new one
        /// is added. Example: going from an icon to Num removes it and adds nothing.
        /// </summary>
        public void SetMiniMapIcon(MiniMap.Icon icon)
        {
            if (minimapIcon != icon)
            {
                var miniMap = BattlefieldManager.Instance.miniMap;
                if (minimapIcon != MiniMap.Icon.Num)
                {
                    miniMap.RemoveMapObj(cachedTransform);
                }
                minimapIcon = icon;
                if (minimapIcon != MiniMap.Icon.Num)
                {
                    miniMap.UpdateMapObj(minimapIcon, cachedTransform, true);
                }
            }
        }

        /// <summary>
        /// The mark is only created while the object is active. Otherwise OnEnable creates it later
        /// from the stored topMark.
        /// </summary>
        public void SetTopMark(TopMark.Type mark)
        {
            if (topMark != mark)
            {
                topMark = mark;
                if (base.gameObject.activeInHierarchy)
                {
                    // Places the mark 0.4 beyond the body radius.
                    TopMark.Create(topMark, character.focus, character.targetObject.bodyRadius + 0.4f);
                }
            }
        }

        /// <summary>
        /// Shows bubble id for bubbleStay seconds at the character's focus, shifted by
        /// bubbleOffset.
        /// </summary>
        public void AddBubble(int id)
        {
            BattleBubble.Create(id, bubbleStay, character.focus, bubbleOffset);
        }

        private void OnDying(TargetObject targetObject, int[] p)
        {
            HideStatusBar();
        }

        private void OnRevive(TargetObject targetObject, int[] p)
        {
            ShowStatusBar();
        }
        private void OnEnable()
        {
            if (TopMark.Type.None != topMark)
            {
                TopMark.Create(topMark, character.focus, character.targetObject.bodyRadius + 0.4f);
            }
        }

        /// <summary>
        /// floatingText stays null when indicators are disabled, so each of these text calls then
        /// does nothing.
        /// </summary>
        public void Absorb(Character chracter = null)
        {
            if (null != floatingText)
            {
                floatingText.Add(FloatingText.TextFlag.Absorb, character);
            }
        }

        public void Block(Character chracter = null)
        {
            if (null != floatingText)
            {
                floatingText.Add(FloatingText.TextFlag.Block, chracter);
            }
        }

        public void QTE(Character chracter = null)
        {
            if (null != floatingText)
            {
                floatingText.Add(FloatingText.TextFlag.QTE, chracter);
            }
        }

        /// <summary>
        /// Floating text sits at half the body height, capped at 1. A body height of 3 gives 1; a
        /// body height of 1.2 gives 0.6.
        /// </summary>
        private static float floatingTextHeightLimit = 1f;

        private void CreateFloatingText()
        {
            if (false == AdamProfiler.Instance.disableIndicators)
            {
                Vector3 position = new Vector3(0, Mathf.Min(character.targetObject.bodyHeight / 2f, floatingTextHeightLimit), 0);
                floatingText = FloatingText.Create(character.focus, position);
                mFollowTargets.Add(floatingText.followTarget);
            }
        }

        private void DestroyFloatingText()
        {
            if (null != floatingText)
            {
                // Returned to the UI pool instead of destroyed, and the reference is cleared so
                // later calls see no text.
                SpawnPoolManager.Instance.uiPool.DespawnToPool(floatingText.transform);
                floatingText = null;
            }
        }

        public void ShowStatusBar()
        {
            if (null != statusBar)
            {
                statusBar.visible = true;
            }
        }

        public void HideStatusBar()
        {
            if (null != statusBar)
            {
                statusBar.visible = false;
            }
        }

        public void InsufficientSP()
        {
            if (null != statusBar)
            {
                statusBar.InsufficientSP();
            }
        }

        public void ResetStatusBar()
        {
            if (null != statusBar)
            {
                statusBar.Reset();
            }
        }

        public StatusBarPanel.SliderType barType { get; private set; }

        public bool boss { get; private set; }

        /// <summary>
        /// Reads None and ignores writes while no status bar exists.
        /// </summary>
        public StatusBarPanel.BarColor barColor
        {
            get
            {
                return null != statusBar ? statusBar.barColor : StatusBarPanel.BarColor.None;
            }
            set
            {
                if (null != statusBar)
                {
                    statusBar.barColor = value;
                }
            }
        }

        /// <summary>
        /// The status bar sits at the full body height, capped at 3. A body height of 4.5 gives 3.
        /// </summary>
        private static float statusBarHeightLimit = 3f;
        private void CreateStatusBar()
        {
            if (false == AdamProfiler.Instance.disableIndicators)
            {
                Vector3 position = new Vector3(0f, Mathf.Min(character.targetObject.bodyHeight, statusBarHeightLimit), 0f);
                statusBar = StatusBarPanel.Create(character.focus, character.status.aoStatus, character.attr.aoAttr,
                    position, ccfg.sliderType);

                int campIdx = BattlefieldManager.Instance.player.mine.camp;
                // Red when this character is hostile to the local player's camp, green
                // otherwise.
                statusBar.barColor = character.targetObject.RelationWith(campIdx, Relation.Hostile) ?
                    StatusBarPanel.BarColor.Red : StatusBarPanel.BarColor.Green;

                statusBar.nameTag = ccfg.topName;
                // Shares the skill system's charge timer, so the bar can show charging progress.
                statusBar.chargeTimer = character.skill.chargeTimer;

                // 如果是自己就不显示属性标签了
                if (false == CompareTag("Player") && false == CompareTag("Asst"))
                {
                    statusBar.elementIcons.Setup(character.attr.elementType);
                }

                // Added to the follow list so CUpdate keeps the bar over the character.
                mFollowTargets.Add(statusBar.followTarget);
            }
        }

        public void DestroyStatusBar()
        {
            if (null != statusBar)
            {
                SpawnPoolManager.Instance.uiPool.DespawnToPool(statusBar.transform);
                statusBar = null;
            }
        }
    }
}
