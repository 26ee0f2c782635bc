/*
 * Makes a character or object a target that skill effects can be sent to. It holds the object's
 * camp, body size and an effect runner, and registers itself with TargetObjectSystem so area
 * queries can find it. Awake builds the effect runner and accept filters, CAwake calls Init to
 * register, and CStart hooks the owner's dying, dead and revive events, which turn acceptance off
 * and on. Accept checks an effect's context, runs it through the filters and mutex test into the
 * runner, and reclaims any effect that is not kept. Despawning unregisters the object through one
 * of two paths, chosen by useUnityMessage.
 */
using System;
using System.Collections.Generic;
using UnityEngine;

using DorneLix.Adam.SkillEffect;
using DorneLix.Adam.Motion;

namespace DorneLix.Adam
{
    [CharacterComponent.NameAttribute("targetObject")]
    [RequireComponent(typeof(AOAttr))]
    public class TargetObject : CharacterComponent
    {
        /// <summary>
        /// Per-effect-type callbacks; AcceptInternal hands the runner the handler registered for an
        /// effect's exact runtime type.
        /// </summary>
        public interface HandlerBase
        {
            void Start(EffectBase e);
            bool Update(EffectBase e);
            void End(EffectBase e);
        }

        public int camp { get; set; }
        /// <summary>
        /// Chooses which despawn path runs Dispose: the OnDespawned message when true, COnDespawned
        /// when false, so Dispose runs once per despawn.
        /// </summary>
        public bool useUnityMessage = true;

        public SyncObject syncObject;

        private Dictionary<Type, HandlerBase> handlers =
            new Dictionary<Type, HandlerBase>();
        private float mBodyHeight = 0.0f;
        private float mBodyRadius = 0.0f;

        private bool mTargetable = true;

        private SkillEffect.EffectRunnerSystem mEffectRunnerSystem;
        private AcceptFilter mAcceptFilter = new AcceptFilter();

        // @Transparent
        public Trailing trailing
        {
            get {return null != character ? character.trailing : null;}
        }

        // @Property
        public float bodyHeight
        {
            // Raw height scaled by the world x scale only; e.g. a raw 1.5 under a lossy x scale of
            // 2 gives 3.
            get {return mBodyHeight * cachedTransform.lossyScale.x;}
        }

        // @Property
        public float bodyRadius
        {
            get {return mBodyRadius * cachedTransform.lossyScale.x;}
        }

        // @Property
        public float renderBodyRadius
        {
            // Prefers the render object's world x scale so the radius follows the drawn model;
            // falls back to bodyRadius when there is no character or no render object.
            get
            {
                if (null != character && null != character.renderObject)
                {
                    return mBodyRadius * character.renderObject.lossyScale.x;
                }
                else
                {
                    return bodyRadius;
                }
            }
        }

        // @Property
        // root object local scale
        public float followObjectScale
        {
            // Body diameter divided by the root's own local x scale; e.g. a raw radius of 0.5 with
            // local and lossy x scale both 2 gives bodyRadius 1 and a result of 1.
            get {return bodyRadius * 2.0f / cachedTransform.localScale.x;}
        }

        // @Property
        public bool visible
        {
            get {
                // Because && binds tighter than ||, an object with no character is always visible;
                // otherwise it is visible only while neither the Stealth nor the Blink flag is
                // set.
                return null == character ||
                    !character.status.GetFlag(CharacterStatus.Flag.Stealth) &&
                    !character.status.GetFlag(CharacterStatus.Flag.Blink);
            }
        }

        // @Property
        public bool valid
        {
            // Disabling the component (as OnDying does), or calling Init with targetable false,
            // removes the object from Select and Contact results.
            get {return enabled && gameObject.activeInHierarchy && mTargetable;}
        }
        
        public AOAttr aoAttr
        {
            get;
            private set;
        }

        // @Property
        public SkillEffect.EffectRunnerSystem ers
        {
            get {return mEffectRunnerSystem;}
        }

        // @Property
        public DorneLix.Adam.SkillEffect.AcceptFilter acceptFilter
        {
            get {return mAcceptFilter;}
        }

        // @Method
        public SkillEffect.EffectHandler<T> Handler<T>()
            where T : SkillEffect.EffectBase
        {
            // Creates one handler per effect type on first request and caches it; AcceptInternal
            // looks handlers up by e.GetType(), so a handler made for a base type is not found for
            // derived effects.
            Type t = typeof(T);
            HandlerBase handler;
            if (!handlers.TryGetValue(t, out handler))
            {
                handler = new SkillEffect.EffectHandler<T>();
                handlers.Add(t, handler);
            }

            return handler as SkillEffect.EffectHandler<T>;
        }

        // @Method
        public bool RelationWith(Character other, int r)
        {
            return RelationWith(other.targetObject.camp, r);
        }

        // @Method
        public bool RelationWith(TargetObject other, int r)
        {
            return RelationWith(other.camp, r);
        }

        // @Method
        public bool RelationWith(int otherCamp, int r)
        {
            return Relation.Is(camp, otherCamp, r);
        }

        // @Method
        public bool Accept(SkillEffect.EffectBase e)
        {
            // An effect must have its context captured before it is sent; otherwise this throws.
            if (!e.ctx.captured)
            {
                throw new Exception(string.Format(
                    "Effect {0} doesn't have a valid context, did you forget to capture the context before sending it",
                    e.GetType().Name
                ));
            }

            bool accepted; bool addInst;
            AcceptInternal(e, out accepted, out addInst);
            // Effects that are rejected, or accepted without being kept as a running instance, go
            // back to their pool here; only a kept effect stays with the runner.
            if (!accepted || !addInst)
            {
                EffectBase.Reclaim(e);
            }

            return accepted;
        }

        // @Method
        public void AcceptInternal(
            SkillEffect.EffectBase e, out bool accepted, out bool addInst)
        {
            // Both outputs start false, so every early return reports rejection.
            accepted = false;
            addInst = false;

            if (null == e || !enabled)
            {
                return;
            }

            if (!mAcceptFilter.Test(e))
            {
                return;
            }

            // When the runner's mutex check returns true, the effect is dropped before it reaches
            // the runner.
            if (mEffectRunnerSystem.LowerMutex(e))
            {
                return;
            }

            HandlerBase handler;
            // If no handler is registered, handler stays null and the effect is still passed to
            // the runner.
            handlers.TryGetValue(e.GetType(), out handler);
            mEffectRunnerSystem.Add(e, handler, out accepted, out addInst);
            if (accepted)
            {
                // A negative effect from another target adds 1 aggro toward its source;
                // self-inflicted effects and objects without a character add none.
                if (null != e.ctx.targetObject &&
                    SkillEffect.EffectBase.Aspect.Negative == e.aspect &&
                    null != character &&
                    e.ctx.targetObject != character.targetObject)
                {
                    character.aggro.Add(e.ctx.targetObject, 1.0f);
                }
                // Only objects tagged Player or Asst broadcast accepted effects as a game event.
                if (CompareTag("Player") || CompareTag("Asst"))
                {
                    GameEvent.Fire(GameEvent.TargetAcceptEffect, this, e);
                }
            }
        }

        // @Method
        public void Init(
            int camp, float bodyHeight, float bodyRadius, bool targetable = true)
        {
            // Components are fetched only when not already set, so repeat calls keep the earlier
            // references.
            if (null == syncObject) { syncObject = GetComponent<SyncObject>(); }
            if (null == aoAttr) { aoAttr = GetComponent<AOAttr>(); }

            this.camp = camp;
            this.mBodyHeight = bodyHeight;
            this.mBodyRadius = bodyRadius;
            this.mTargetable = targetable;

            enabled = true;

            // Registration has no duplicate check: each Init call adds another entry to the
            // system's list, and each Dispose removes one.
            TargetObjectSystem.Instance.Add(this);
        }

        // @Method
        private void Dispose()
        {
            mEffectRunnerSystem.Clear();
            mBodyHeight = mBodyRadius = 0.0f;

            TargetObjectSystem.Instance.Remove(this);

            enabled = false;
        }

        // @Event
        private void OnDying(TargetObject targetObject, int[] p)
        {
            // Disabling makes AcceptInternal reject all effects and makes valid false until
            // OnRevive enables the component again.
            enabled = false;
        }

        // @Event
        private void OnDead(TargetObject targetObject, int[] p)
        {
            mEffectRunnerSystem.ClearWhenDead();
        }

        // @Event
        private void OnRevive(TargetObject targetObject, int[] p)
        {
            enabled = true;
        }

        public override void CAwake()
        {
            // Reads camp and body size from the character config; the object always starts
            // targetable.
            Init(ccfg.camp, ccfg.bodyHeight, ccfg.bodyRadius, true);
        }

        public override void CStart()
        {
            if (null != character)
            {
                // The subscriptions need a character, so plain objects never react to dying, dead
                // or revive.
                character.events.Subscribe(
                    CharacterEvents.Event.OnDying, OnDying);
                character.events.Subscribe(
                    CharacterEvents.Event.OnDead, OnDead);
                character.events.Subscribe(
                    CharacterEvents.Event.OnRevive, OnRevive);
            }
        }

        public override void CFixedUpdate()
        {
            // Advances only the effects on the WhenActive time channel; TargetObjectSystem
            // advances the Always channel for enabled targets.
            mEffectRunnerSystem.Update(TimeChannel.WhenActive);
        }

        public override void COnDespawned()
        {
            if (!useUnityMessage)
            {
                Dispose();
            }
        }

        // @Event LifecycleMessage
        public override void Awake()
        {
            // The runner must exist before any Accept or update; the three filters are chained in
            // this order only when a character is present.
            mEffectRunnerSystem = new SkillEffect.EffectRunnerSystem(this);

            if (null != character)
            {
                mAcceptFilter
                    .Add(new StatusCheck(character))
                    .Add(new DebuffResistance(character))
                    .Add(new BlockingDamage(character));
            }
        }

        // @Event LifecycleMessage
        void OnDespawned()
        {
            if (useUnityMessage)
            {
                Dispose();
            }
        }
    }
}// namespace DorneLix.Adam
