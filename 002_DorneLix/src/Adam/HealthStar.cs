/*
 * A healing pickup spawned at a health chest that glides toward the local player's hero and, when
 * it gets within the hero's body radius, adds a character effect, sends a skill effect and returns
 * itself to the VFX pool. Create fills in the target and effect ids after spawning. OnSpawned
 * registers with TUpdater, so movement runs in CFixedUpdate on that tick, while Update only drives
 * the MovementInterpolator for the render object. If the hero is missing, dead or inactive,
 * CFixedUpdate dispatches at once instead of moving.
 */
using UnityEngine;
using System.Collections.Generic;
using DorneLix.Adam.SkillEffect;

namespace DorneLix.Adam
{
    //可拾取回血的玩家
    public class HealthStar : MonoBehaviour, IUpdate
    {
        /// <summary>
        /// Effect ids and camp default to -1 and are put back to -1 on despawn.
        /// </summary>
        int mVfx = -1;
        int mEffect = -1;
        int mCamp = -1;

        float mTimer;

        public Transform renderObject; 
        /// <summary>
        /// Seconds for the pull factor to climb from 0 to 1.
        /// </summary>
        public float time = 1f;
        bool showSound;

        Transform xform;
        Character mHero;
        SyncObject mHealthChest;
        MovementInterpolator mInterpolator;

        /// <summary>
        /// Spawns nothing when there is no hero. The spawned object's own HealthStar component
        /// carries the ids and the chest reference.
        /// </summary>
        public static void Create(SyncObject healthChest, int characterEffect, int skillEffect, bool showSound)
        {
            Character target = FindTarget();
            if (null == target) { return; }

            Transform healthStar = SpawnPoolManager.Instance.vfxPool.SpawnVfx((int)VFX.Act_ReHp_S, healthChest.cachedTransform.position, Quaternion.identity);
            HealthStar hs = healthStar.GetComponent<HealthStar>();
            hs.mVfx = characterEffect;
            hs.mEffect = skillEffect;
            hs.mHero = target;
            hs.mCamp = target.targetObject.camp;
            hs.mHealthChest = healthChest;
            hs.showSound = showSound;
        }

        static Character FindTarget()
        {
            //获取队长
            return BattlefieldManager.Instance.player.mine.hero;
        }

        void Awake()
        {
            xform = transform;

            mInterpolator = new MovementInterpolator(renderObject);
        }

        void Update()
        {
            mInterpolator.RenderUpdate();
        }

        /// <summary>
        /// Restarts the pull timer and joins the TUpdater tick; OnDespawned leaves it again.
        /// </summary>
        void OnSpawned()
        {
            mTimer = 0f;
            mInterpolator.Warp();
            TUpdater.Add(this);
        }

        void OnDespawned()
        {
            mVfx = -1;
            mEffect = -1;
            mCamp = -1;
            mHero = null;
            mHealthChest = null;
            TUpdater.Remove(this);
        }

        public bool activeSelf { get { return gameObject.activeSelf; } }

        public bool activeInHierarchy { get { return gameObject.activeInHierarchy; } }

        bool IUpdate.enabled { get { return enabled; } }

        /// <summary>
        /// Each tick lerps from the current position toward the hero's current position by a factor
        /// that grows to 1 over time, so the star closes a larger share of the remaining gap each
        /// tick and lands on the hero by then. E.g. with time = 1 and 0.5 s elapsed, it covers half
        /// of what is left that tick. It returns early while still outside bodyRadius.
        /// </summary>
        public void CFixedUpdate()
        {
            if (null != mHero && mHero.status.alive && mHero.gameObject.activeInHierarchy)
            {
                mTimer += TUpdater.deltaTime;
                float ratio = Mathf.Clamp01(mTimer / time);

                Vector3 targetPosition = mHero.position;
                Vector3 myPosition = Vector3.Lerp(xform.position, targetPosition, ratio);

                xform.position = myPosition;

                mInterpolator.CFixedUpdate(myPosition, xform.rotation);

                //检查是否是执行效果的时机
                float distance = Vector3.Distance(myPosition, targetPosition);
                if (distance > mHero.targetObject.bodyRadius)
                {
                    return;
                }
            }

            Dispatch();
        }

        /// <summary>
        /// The character effect is added only while the hero is alive and active. The sound depends
        /// on showSound. The skill effect is sent and the object despawned in every case.
        /// </summary>
        void Dispatch()
        {
            if (null != mHero && mHero.status.alive && mHero.gameObject.activeInHierarchy)
            {
                mHero.effects.Add(mVfx, 1f);
            }

            if (showSound)
            {
                SfxManager.Instance.Add(5040);
            }

            ApplyEffect.SendEffectsDirectly(mEffect, mHero, true);

            SpawnPoolManager.Instance.vfxPool.DespawnToPool(transform);
        }

        void Dispatch(List<Character> list)
        {
            for (int i = 0; i < list.Count; i++)
            {
                Character c = list[i];
                if (c.gameObject.activeInHierarchy && c.status.alive)
                {
                    DorneLix.Adam.SkillEffect.EffectBase e = DorneLix.Adam.SkillEffect.EffectBase.CreateEffect(mEffect);
                    if (null != e)
                    {
                        e.ctx.Capture(mHealthChest, -1, null, Vector3.zero);
                        c.targetObject.Accept(e);
                    }
                }
            }
        }
    }
}
