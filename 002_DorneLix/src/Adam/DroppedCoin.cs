/*
 * A coin or boss-remains pickup that, once Play is called, sprays out from where it stands in a
 * random horizontal direction while bouncing on that starting height, then after its second ground
 * contact flies along a quadratic Bézier curve to the battle panel's skill button. Update drives
 * the phase machine: Spurt runs the spin, horizontal drift and vertical bounce; StartConverge and
 * Converge follow the curve over convergeTime seconds; End hands the object to the callback, or
 * returns it to the VFX pool when there is none. In NGUI mode the object is reparented under the
 * UI camera and redrawn on the UI layer, otherwise it stays in world space. OnDespawned resets all
 * motion, layer, scale and trail state so the pooled object can be played again.
 */
using System;
using UnityEngine;
using DorneLix.Adam.Motion;
using Spine;
using DorneLix.UI;
using DorneLix.UI.Battle;

namespace DorneLix.Adam
{
    /// <summary>
    /// 掉落的金币及boss骨灰
    /// </summary>
    public class DroppedCoin : MonoBehaviour
    {
        /// <summary>
        /// Off during the spurt; enabled in StartConverge with its time zeroed, and its configured
        /// time restored on the first Converge frame, so the trail only starts drawing once the
        /// object is on its curve.
        /// </summary>
        public TrailRenderer trail;

        public MeshRenderer meshRenderer;
        /// <summary>
        /// 具体几种类型的金币
        /// </summary>
        public static int[] prefabs = new int[] { (int)VFX.PickUp_GoldLarge, (int)VFX.PickUp_ManCore };

        public static Vector2 spawnCoinCountRange = new Vector2(2f, 5f);
        public static Vector2 spawnBoxCountRange = new Vector2(1f, 3f);

        /// <summary>
        /// Switched to the NGUI layer when converging in NGUI mode, and back to layer 0 on despawn.
        /// </summary>
        public Layers layers;
        //角速度
        public float angularSpeed;
        //朝x方向的弹跳范围
        public Vector2 jumpRange;
        //重力摩擦力
        public float gravityDrag;
        //反弹系数
        public float bounceDamping;

        //推力范围
        public Vector2 pushRange;
        //推力摩擦力
        public float pushDrag;
        //ui 上的缩放
        public float uiScale;
        //收敛所用的时间
        public float convergeTime;
        //贝塞尔曲线的长度
        public float bezierLength;
        //移动的方式，诸如飞到ui，还是因果轮
        public MoveType moveType;

        /// <summary>
        /// Velocity on the ground plane: v.x moves along world x and v.y along world z.
        /// </summary>
        struct Horizontal
        {
            public Vector2 v;
        }

        /// <summary>
        /// v is the upward speed, ground is the height captured in Play, and bounce counts ground
        /// contacts; the second contact ends the spurt.
        /// </summary>
        struct Vertical
        {
            public float v;
            public float ground;
            public int bounce;
        }

        public enum MoveType
        {
            NGUI,
            D3,
        };
        
        public enum Phase
        {
            None,
            Spurt,          //向四周喷
            StartConverge,  //初始化飞向ui
            Converge,       //飞向ui
            End,
        }

        public enum SoundType
        {
            Spawn,
            Bounce,
            Collect,
        }

        public Phase phase { get { return mPhase; } }

        /// <summary>
        /// True only in Spurt, StartConverge and Converge.
        /// </summary>
        public bool isPlaying { get { return mPhase != Phase.None && mPhase != Phase.End; } }

        Phase mPhase;

        Horizontal mHorizontal;
        Vertical mVertical;
        float mTrailTime;
        int mTrophyCount;

        Action mCallback;
        float mConvergeTimer;
        /// <summary>
        /// Start, control and end points of the convergence curve, filled by StartConverge.
        /// </summary>
        Vector3[] mBezierPoints = new Vector3[3];

        UnityEngine.Transform xform;

        void Awake()
        {
            xform = transform;
        }

        /// <summary>
        /// Picks a uniform random direction on the ground plane and a random speed in pushRange,
        /// e.g. pushRange (2, 4) gives a speed between 2 and 4 along that angle. The current height
        /// becomes the ground, so the coin bounces back onto the level it was spawned at. A
        /// non-null callback takes over from the pool despawn once the End phase is reached.
        /// </summary>
        public void Play(System.Action callback = null)
        {
            mCallback = callback;
            float radAngle = SRand.Range(0f, Mathf.PI * 2);
            Vector2 unitVec = new Vector2(Mathf.Cos(radAngle), Mathf.Sin(radAngle));
            mHorizontal.v = unitVec * SRand.Range(pushRange.x, pushRange.y);
            mVertical.v = SRand.Range(jumpRange.x, jumpRange.y);
            mVertical.ground = xform.position.y;

            mPhase = Phase.Spurt;
        }

        void Update()
        {
            if (mPhase == Phase.Spurt)
            {
                xform.Rotate(Vector3.up, angularSpeed * Time.deltaTime);

                UpdateHorizontal();

                UpdateVertical();
            }
            else if (mPhase == Phase.StartConverge || mPhase == Phase.Converge)
            {
                ConvergeToPoint();
            }
            else if (mPhase == Phase.End)
            {
                if (null != mCallback)
                {
                    mCallback();
                }
                else
                {
                    SpawnPoolManager.Instance.vfxPool.DespawnToPool(xform);
                }
            }
        }

        /// <summary>
        /// Pool hook: zeroes velocities, bounce count, timers and the callback, and restores layer,
        /// unit scale and a disabled trail, so a reused coin starts from None as if new.
        /// </summary>
        void OnDespawned()
        {
            mHorizontal = new Horizontal();
            mVertical = new Vertical();
            mPhase = Phase.None;
            layers.SetLayer(0);
            xform.localScale = Vector3.one;
            trail.enabled = false;
            mTrailTime = 0f;
            mTrophyCount = 0;
            mConvergeTimer = 0f;
            mCallback = null;
        }

        /// <summary>
        /// Works on a copy of the struct and writes it back. Moves by the current velocity, then
        /// pulls the velocity toward zero by the fraction pushDrag * deltaTime; e.g. pushDrag 2 at
        /// 0.05 s keeps 90% of the speed each frame. Lerp clamps its factor to 1, so a large drag
        /// stops the push within one frame.
        /// </summary>
        void UpdateHorizontal()
        {
            Horizontal tmp = mHorizontal;
            Vector2 delta = tmp.v * Time.deltaTime;
            tmp.v = Vector2.Lerp(tmp.v, Vector2.zero, pushDrag * Time.deltaTime);
            xform.position += new Vector3(delta.x, 0, delta.y);
            mHorizontal = tmp;
        }

        /// <summary>
        /// Simple ballistic step: height rises by v * deltaTime; on reaching the ground it is
        /// clamped there and the speed is reflected and scaled by bounceDamping (v = -5 with
        /// damping 0.5 becomes 2.5 upward). Gravity is applied only on airborne frames.
        /// </summary>
        void UpdateVertical()
        {
            Vertical tmp = mVertical;
            float deltaTime = Time.deltaTime;
            Vector3 position = xform.position;
            position.y += tmp.v * deltaTime;
            if (position.y <= tmp.ground)
            {
                position.y = tmp.ground;
                tmp.v = -tmp.v * bounceDamping;
                ++tmp.bounce;
            }
            else
            {
                tmp.v -= gravityDrag * deltaTime;
            }
            xform.position = position;
            mVertical = tmp;

            if (tmp.bounce >= 2)
            {
                // Sets the phase to StartConverge, so Update stops calling the spurt steps from
                // the next frame on.
                StartConverge();
            }
        }

        void StartConverge()
        {
            var camera = UICamera.mainCamera;
            trail.enabled = true;
            mTrailTime = trail.time;
            trail.time = 0f;

            if (moveType == MoveType.NGUI)
            {
                // The coin's world position goes through the main camera to viewport coordinates,
                // then through the UI camera back to world space, then into the space of the UI
                // camera's parent, with z forced to 1.
                Vector3 viewPort = UnityEngine.Camera.main.WorldToViewportPoint(xform.position);
                Vector3 pos = camera.ViewportToWorldPoint(viewPort);
                pos = camera.transform.parent.transform.InverseTransformPoint(pos);
                pos.z = 1;

                layers.SetLayer(Layers.NGUI);
                // Both materials go one render queue above the battle panel's starting queue;
                // sharedMaterial changes every renderer using those materials.
                trail.sharedMaterial.renderQueue = battlePanel.PanelObj.startingRenderQueue + 1;
                meshRenderer.sharedMaterial.renderQueue = battlePanel.PanelObj.startingRenderQueue + 1;

                xform.parent = camera.transform;
                xform.localRotation = Quaternion.identity;
                xform.localScale = new Vector3(uiScale, uiScale, uiScale);
                xform.localPosition = pos;

                // The control point lies bezierLength straight below the start, so the path dips
                // downward before curving up to the button anchor.
                mBezierPoints[0] = xform.position;
                mBezierPoints[1] = xform.position - new Vector3(0, bezierLength, 0);
                mBezierPoints[2] = battlePanel.skillGrowableBtn.anchor.transform.position;
            }
            else
            {
                // World-space mode runs the projection the other way: the button anchor goes from
                // the UI camera to screen coordinates, then at depth 1 back into the world through
                // the main camera, flattened to y = 0.
                Vector3 chargePos = camera.WorldToScreenPoint(battlePanel.skillGrowableBtn.anchor.transform.position);
                chargePos.z = 1;
                chargePos = UnityEngine.Camera.main.ScreenToWorldPoint(chargePos);
                chargePos.y = 0;
                mBezierPoints[0] = xform.position;
                mBezierPoints[1] = xform.position - new Vector3(0, bezierLength, 0);
                mBezierPoints[2] = chargePos;
            }

            mPhase = Phase.StartConverge;
        }

        /// <summary>
        /// Progress t is mConvergeTimer / convergeTime; e.g. with convergeTime 0.5 and 0.25 s
        /// elapsed, t = 0.5 and the position is 0.25·p0 + 0.5·p1 + 0.25·p2. Once the timer reaches
        /// convergeTime, the collect sound plays and the phase moves to End.
        /// </summary>
        void ConvergeToPoint()
        {
            if (mPhase == Phase.StartConverge)
            {
                trail.time = mTrailTime;
                mTrailTime = 0f;
                mPhase = Phase.Converge;
            }

            // 让收敛在规定时间内完成（如果有动画的话）
            if (mConvergeTimer < convergeTime)
            {
                var pos = QuadraticBezier(mConvergeTimer / convergeTime, mBezierPoints);
                xform.position = pos;

                mConvergeTimer += Time.deltaTime;
            }
            else
            {
                AddSfx();

                mPhase = Phase.End;
            }
        }

        /// <summary>
        /// Quadratic Bézier: (1−t)²·p0 + 2(1−t)t·p1 + t²·p2, giving p0 at t = 0 and p2 at t = 1.
        /// </summary>
        Vector3 QuadraticBezier(float t, Vector3[] p)
        {
            Vector3 p0 = Mathf.Pow((1 - t), 2) * p[0];
            Vector3 p1 = 2 * (1 - t) * t * p[1];
            Vector3 p2 = Mathf.Pow(t, 2) * p[2];
            return p0 + p1 + p2;
        }

        public void AddSfx()
        {
            //播放点击音效
            SfxManager.Instance.Add(5041);
        }

        /// <summary>
        /// Looked up through UIManager on every access; nothing is cached.
        /// </summary>
        DorneLix.UI.Battle.BattlePanel battlePanel
        {
            get { return UIManager.Instance.GetPanel<DorneLix.UI.Battle.BattlePanel>(null); }
        }

        public static void SpawnCoins(Vector3 position, int total)
        {
        }

        public static void SpawnBox(Vector3 position, int total)
        {
        }
    }
}
