/*
 * Makes a scene object damageable. Its TargetObject accepts only Damage events, and StartDamage
 * applies a hit cooldown, lowers the shared CombatBase HP, and fires OnHit and OnDestroy on the
 * rig. A deactivation coroutine may follow, ending in OnDeactivate. Initialize must run after
 * Awake and after the rig holds a CombatBase, because it reads total health from it. It also
 * builds pooled status-bar and floating-text UI, which OnDespawned returns to the pool. Config
 * fields round-trip through PB.WidgetCombatTarget, while HP and the enabled flag are synced with
 * MSG_CC_SyncCombatTarget.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using Pathfinding;
using UnityEngine;
using proto;
using DorneLix.Adam;
using DorneLix.Adam.Assets;
using DorneLix.Adam.SkillEffect;
using DorneLix.Adam.Sync;
using PB = telrelor;

namespace DorneLix.Adam.SceneWidgets
{
    [AddComponentMenu("Scene Widgets/SW CombatTarget")]
    [RequireComponent(typeof(TargetObject))]
    [RequireComponent(typeof(AODmgCalc))]
    public class CombatTarget : Widget
    {
        public int statusBarWidth = 48;
        public float bodyHeight;
        public float bodyRadius;
        public Vector2 floatingTextOffset;
        /// <summary>
        /// A negative value means the Deactivating coroutine is never started; zero or more is the
        /// seconds to wait after destruction.
        /// </summary>
        public float deactiveDelay = -1;
        public float hitCooldown;
        public BattleCamp camp;
        public ScaleToZero scaleToZero;
        public bool updateScale = true;
        public bool targetable = true;
        /// <summary>
        /// When above zero, every accepted hit removes a fixed share of total HP and ignores
        /// AODmgCalc.
        /// </summary>
        public int totalHitTimes;

        /// <summary>
        /// Read once from the Health attribute in Initialize; zero makes the target take hits and
        /// fire OnHit without ever losing HP.
        /// </summary>
        int mTotalHP;
        float mHitTime;
        float mDeactiveTimer;
        UI.FloatingText mFloatingText;
        UI.StatusBarPanel mStatusBar;
        AOVfx mVfx;

        public TargetObject targetObject { get; private set; }
        public AODmgCalc dmgCalc { get; private set; }
        public CombatBase combatBase { get; private set; }
        public TargetObject destroyAttacker { get; private set; }

        void Awake()
        {
            targetObject = GetComponent<TargetObject>();
            targetObject.cachedTransform = cachedTransform;
            targetObject.acceptFilter.Add(IsType.Accept<Damage>());
            this.dmgCalc = GetComponent<AODmgCalc>();
            this.scaleToZero.Awake(cachedTransform);
        }

        private static Rig.Event[] s_emitEvents = new Rig.Event[] { Rig.Event.OnHit, Rig.Event.OnDestroy, Rig.Event.OnDeactivate };
        public override Rig.Event[] emitEvents
        {
            get { return s_emitEvents; }
        }

        public override void CFixedUpdate()
        {
            targetObject.CFixedUpdate();
        }

        void OnDespawned()
        {
            if (null != mStatusBar) {
                SpawnPoolManager.Instance.uiPool.DespawnToPool(mStatusBar.transform);
                mStatusBar = null;
            }
            if (null != mFloatingText) {
                SpawnPoolManager.Instance.uiPool.DespawnToPool(mFloatingText.transform);
                mFloatingText = null;
            }
        }

        void StartDamage(Damage e)
        {
            // Targets with zero total HP always pass; the others pass only while HP is above zero.
            if (mTotalHP == 0 || combatBase.status.hp > 0) {
                // mHitTime starts at 0, so the first hit is accepted once BattleUpdater.time
                // reaches hitCooldown.
                if (BattleUpdater.time - mHitTime >= hitCooldown) {          // could be hit
                    mHitTime = BattleUpdater.time;
                    rig.Fire(Rig.Event.OnHit, e.ctx.targetObject);

                    if (mTotalHP > 0) {
                        int damageResult = 0;
                        if (totalHitTimes <= 0) {
                            dmgCalc.CalculateDamage(e, targetObject);
                            damageResult = (int)dmgCalc.totalDamage;
                        }
                        else {
                            // Integer division, e.g. 100 HP over 3 hits gives 33 per hit; 2 HP
                            // over 5 hits gives 0, which Math.Max raises to 1.
                            int perHit = mTotalHP / totalHitTimes;
                            damageResult = Math.Max(1, perHit);
                        }
                        combatBase.status.hp -= damageResult;
                        // The floating text exists only when total HP is above 1, so smaller
                        // targets show no damage numbers.
                        if (null != mFloatingText) {
                            dmgCalc.AddDamageText((int)camp, e.ctx.direction, e.lingerTime, mFloatingText, e.ctx.CompareTag("Monster") == false, e.ctx.character);
                        }

                        AOVfx.AddToPosition(17, cachedTransform.position);

                        // Destruction is checked with exact equality on the HP value after
                        // subtraction.
                        if (combatBase.status.hp == 0) {               // destroy this target
                            AOVfx.AddToPosition(20, cachedTransform.position);

                            // Disabling the target object and collider keeps the dead target from
                            // being hit or targeted again until ReStore or Initialize.
                            targetObject.enabled = false;

                            if (null != collider)
                                collider.enabled = false;

                            // Stored before OnDestroy fires so listeners can read who landed the
                            // final hit.
                            destroyAttacker = e.ctx.targetObject;
                            rig.Fire(Rig.Event.OnDestroy, e.ctx.xform);

                            if (deactiveDelay >= 0)
                                TUpdater.StartRoutine(rig, Deactivating());
                        }
                    }
                }
            }
        }

        IEnumerator Deactivating()
        {
            // The timer is reset only in Initialize, so it accumulates across this coroutine's
            // frames.
            while ((mDeactiveTimer += TUpdater.deltaTime) < deactiveDelay)
                yield return null;

            // OnDeactivate waits until the scale-to-zero routine has finished.
            if (updateScale)
                yield return TUpdater.StartRoutine(rig, scaleToZero.Play());

            AOVfx.AddToPosition(23, cachedTransform.position);
            rig.Fire(Rig.Event.OnDeactivate);
        }

        /// <summary>
        /// Re-enables targeting and the collider but leaves HP, timers and UI untouched, unlike
        /// Initialize.
        /// </summary>
        public void ReStore()
        {
            targetObject.Init((int)camp, bodyHeight, bodyRadius, targetable);
            if (null != collider)
                collider.enabled = true;
        }

        public override void Initialize()
        {
            base.Initialize();
            combatBase = rig.FindWidget<CombatBase>();
            mTotalHP = combatBase.attr.GetAttr(Attr.Health);
            mHitTime = 0;
            mDeactiveTimer = 0;
            targetObject.Init((int)camp, bodyHeight, bodyRadius, targetable);
            targetObject.Handler<Damage>().Setup(StartDamage);
            targetObject.enabled = true;
            targetObject.CStart();

            // Single-HP targets get no status bar and no floating text.
            if (mTotalHP > 1) {
                var pos = new Vector3(0, targetObject.bodyHeight, 0);

                mStatusBar = UI.StatusBarPanel.Create(cachedTransform, combatBase.status, combatBase.attr, pos, (int)UI.StatusBarPanel.SliderType.Trap);
                // Red when this target is hostile to the local player's camp, blue otherwise.
                mStatusBar.barColor = targetObject.RelationWith(BattlefieldManager.Instance.player.mine.camp, Relation.Hostile)
                    ? UI.StatusBarPanel.BarColor.Red : UI.StatusBarPanel.BarColor.Blue;
                mStatusBar.width = statusBarWidth;

                // The bar sits at full body height; the damage text sits at half of it.
                pos.y = targetObject.bodyHeight / 2f;
                mFloatingText = UI.FloatingText.Create(cachedTransform, pos);
            }

            RegisterSync<MSG_CC_SyncCombatTarget>(ApplySync, FullSync);
        }

        protected override ProtoBuf.IExtensible SerializeData()
        {
            var data = new PB.WidgetCombatTarget();
            data.body_height = bodyHeight;
            data.body_radius = bodyRadius;
            data.status_bar_width = statusBarWidth;

            data.floating_text_offset = new PB.V2();
            data.floating_text_offset.x = floatingTextOffset.x;
            data.floating_text_offset.y = floatingTextOffset.y;

            data.deactive_delay = deactiveDelay;
            data.hit_cooldown = hitCooldown;
            data.camp = (int)camp;
            data.update_scale = updateScale;
            data.targetable = targetable;
            data.total_hit_times = totalHitTimes;
            return data;
        }

        protected override void DeserializeData(ProtoBuf.IExtensible d)
        {
            var data = (PB.WidgetCombatTarget)d;

            bodyHeight = data.body_height;
            bodyRadius = data.body_radius;
            statusBarWidth = data.status_bar_width;
            // The offset message is optional; when it is absent, the current offset is kept.
            if (null != data.floating_text_offset) {
                floatingTextOffset = new Vector2(data.floating_text_offset.x, data.floating_text_offset.y);
            }

            deactiveDelay = data.deactive_delay;
            hitCooldown = data.hit_cooldown;
            camp = (BattleCamp)data.camp;
            updateScale = data.update_scale;
            targetable = data.targetable;
            totalHitTimes = data.total_hit_times;
        }

        void ApplySync(ProtoBuf.IExtensible sa)
        {
            var msg = (MSG_CC_SyncCombatTarget)sa;
            // Overwrites state directly without firing OnHit or OnDestroy and without touching the
            // collider.
            combatBase.status.hp = msg.hp;
            targetObject.enabled = msg.targetObjectEnabled;
        }

        ProtoBuf.IExtensible FullSync()
        {
            var msg = new MSG_CC_SyncCombatTarget();
            msg.hp = combatBase.status.hp;
            msg.targetObjectEnabled = targetObject.enabled;
            return msg;
        }
    }
}
