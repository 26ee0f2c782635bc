/*
 * Shows floating combat numbers and word effects above a followed character. Add applies the
 * FollowTargetConfig filter, then queues a pooled Request stamped with the current frame. Update
 * handles at most one queued request per frame, and only requests from earlier frames. Each
 * request becomes a main number and an optional elemental number through HUDText, styled by
 * flag-matched Plans. Word effects such as Critical are pooled prefabs placed relative to the
 * number and kept in a list until their table lifetime ends; Update expires them and toggles the
 * roots' visibility, and Clear or despawn returns everything to its pools.
 */
using System.Collections.Generic;
using UnityEngine;
using DorneLix;
using DorneLix.Adam;
using table;

namespace DorneLix.UI
{

    /// <summary>
    /// Spawned from the UI pool by Create and tied to one target; owns the request queue, the
    /// request pool and the live word-effect list.
    /// </summary>
    public class FloatingText : MonoBehaviour
    {
        /// <summary>
        /// Bit flags that pick a number Plan; plans match the whole combined value, not single
        /// bits. None sits mid-list but equals 0.
        /// </summary>
        [System.FlagsAttribute]

        public enum Flag
        {
            Damage = 1 << 0,  // 伤害
            Heal = 1 << 1, // 恢复
            Debuff = 1 << 2, // 异常状态
            ToEnemy = 1 << 3, // 对敌人伤害
            ToPlayer = 1 << 4, // 对自己伤害
            Normal = 1 << 5,
            Bonus = 1 << 6, // 额外效果
            Suppressed = 1 << 7, // 法术抵抗/排斥
            EleWater = 1 << 8, // 元素伤害 - 水
            EleFire = 1 << 9, // 元素伤害 - 火
            EleWind = 1 << 10, // 元素伤害 - 风
            EleEarth = 1 << 11, // 元素伤害 - 地

            Score = 1 << 12, // 分数
            None = 0,
            Periodic = 1 << 13, // 持续伤害
            Pvp0 = 1 << 14, // PVP 同阵营得分
            Pvp1 = 1 << 15, // PVP 不同阵营得分
            Add = 1 << 16 // 加分
        }

        /// <summary>
        /// Each set bit i is also the row id in the floating text table and the index into
        /// textPlans.
        /// </summary>
        [System.FlagsAttribute]

        public enum TextFlag
        {
            None = 0,
            Critical = 1 << 0,  // 暴击
            CriticalToPlayer = 1 << 1,   //受到暴击
            Backstab = 1 << 2,  // 背刺
            Block = 1 << 3,     // 格挡
            Absorb = 1 << 4,    // 吸收
            QTE = 1 << 5        // QTE
            , TakenAback = 1 << 6  // 打断
            , PvpScore = 1 << 7 // 分数
        };
        /// <summary>
        /// Counts every value except None: Flag has 18 values, giving 17.
        /// </summary>
        public static int flagCount = System.Enum.GetValues(typeof(Flag)).Length - 1;
        /// <summary>
        /// TextFlag has 9 values, giving 8, which covers bits 0 to 7.
        /// </summary>
        public static int textFlagCount = System.Enum.GetValues(typeof(TextFlag)).Length - 1;

        /// <summary>
        /// EleWater is bit 8, the first of the four element bits.
        /// </summary>
        public static int eleFlagShift = 8;

        /// <summary>
        /// Display settings for one number style, chosen in GetPlans by exact flag equality; a
        /// fontSize of 0 falls back to defaultFontSize.
        /// </summary>
        [System.Serializable]
        public class Plan
        {
            public Flag flag;
            public Vector2 position;
            public int fontSize = 25;
            public Gradient gradient;
            public bool vibration;
            /// <summary>
            /// Default offset keys run from (0,0) to (3,40), and default scale keys from (0,0) to
            /// (0.25,1).
            /// </summary>
            public AnimationCurve offsetCurve = new AnimationCurve(
            new Keyframe(0, 0), new Keyframe(3, 40));
            public AnimationCurve scaleCurve = new AnimationCurve(
            new Keyframe(0, 0), new Keyframe(0.25f, 1));
            public float vibAmplitude = 3;
            public float vibSpeed = 25;
            public float vibTime = 1;
        }

        /// <summary>
        /// Override for one TextFlag bit: a numberPlanIndex of -1 leaves plan choice to flag
        /// matching, and any other value indexes the plan list directly.
        /// </summary>
        [System.Serializable]
        public class TextPlan
        {
            public int tableId;
            public int numberPlanIndex;
        }

        /// <summary>
        /// Pooled through mUnusedRequests; frameIndex holds each request back until a later frame.
        /// </summary>
        class Request
        {
            public Flag flag;
            public int value;
            public Flag eleFlag;
            public int eleValue;
            public TextFlag textFlag;
            public Vector2 direction;
            public int frameIndex;
            public string prefix;
            public DorneLix.Adam.Character causeCharacter;
        }

        class TextLife
        {
            public TextLife(float lifeTime, Transform textObject)
            {
                this.lifeTime = lifeTime;
                this.textObject = textObject;
                mTime = Time.time;
            }

            /// <summary>
            /// True once lifeTime seconds have passed since construction; a lifeTime of 0 is
            /// already expired at the next check.
            /// </summary>
            public bool expired { get { return (Time.time - mTime) >= lifeTime; } }

            public float lifeTime;
            public Transform textObject;
            private float mTime;
        }
        /// <summary>
        /// Registered placement strategies, looked up by exact TextFlag in GetCalculation.
        /// </summary>
        class CalculateCollection
        {
            public static List<IFloatingTextVector> list;
            static CalculateCollection()
            {
                list = new List<IFloatingTextVector>();
                list.Add(new CommonVector());
                list.Add(new PvpSCoreVector());
            }

        }



        public List<Plan> plans;
        public List<Plan> elePlans;
        public List<TextPlan> textPlans;

        public HUDText hudText;
        public UIFollowTarget followTarget;
        public Transform textRoot;

        public Vector2 randomPositionRange = Vector2.zero;
        public int defaultFontSize;
        public float exaggerateRate;

        public int cachedRequests { get { return mRequests.Count; } }
        public BattlefieldManager battlefieldManager { get { return BattlefieldManager.Instance; } }

        /// <summary>
        /// Used as a stack: the most recently released request is reused first.
        /// </summary>
        private List<Request> mUnusedRequests = new List<Request>();
        private Queue<Request> mRequests = new Queue<Request>();
        /// <summary>
        /// Live word effects; each is despawned when its TextLife expires.
        /// </summary>
        private LinkedList<TextLife> mTexts = new LinkedList<TextLife>();

        /// <summary>
        /// Reuses a pooled request when one exists, fills it and stamps it with the current frame.
        /// </summary>
        void NewRequest(Flag flag, int value, Flag eleFlag, int eleValue, TextFlag textFlag,
            Vector2 direction, string prefix, DorneLix.Adam.Character causeCharacter)
        {
            Request req = null;
            if (mUnusedRequests.Count > 0)
            {
                req = mUnusedRequests[mUnusedRequests.Count - 1];
                mUnusedRequests.RemoveAt(mUnusedRequests.Count - 1);
            }
            else
            {
                req = new Request();
            }

            req.flag = flag;
            req.value = value;
            req.eleFlag = eleFlag;
            req.eleValue = eleValue;
            req.textFlag = textFlag;
            req.direction = direction;
            req.frameIndex = Time.frameCount;
            req.prefix = prefix;
            req.causeCharacter = causeCharacter;
            mRequests.Enqueue(req);
        }

        void ProcessRequests()
        {
            // Handles at most one request per frame and never one queued in the current frame:
            // three requests added in frame 10 show in frames 11, 12 and 13.
            if (mRequests.Count > 0 && Time.frameCount > mRequests.Peek().frameIndex)
            {
                ProcessRequest(mRequests.Dequeue());
            }
        }

        void ProcessRequest(Request req)
        {
            // A zero or negative main value produces no main number; the elemental number is still
            // tried and is prefixed with + when a main number shows.
            HUDText.Entry mainEnt = req.value > 0 ? AddHudText(GetPlans(plans, req.flag, req.textFlag), req.value, req.direction, req.prefix, req.textFlag) : null;
            HUDText.Entry eleEnt = AddHudText(GetPlans(elePlans, req.eleFlag), req.eleValue, req.direction, (mainEnt != null ? "+" : null));
            if (mainEnt != null && eleEnt != null)
            {
                // 主伤害和元素伤害排列在一起
                var mainPosition = mainEnt.label.transform.localPosition;
                // Places the elemental number to the right of the main one: widths 40 and 20 shift
                // it by (40+20)*0.5+10 = 40.
                mainPosition.x += (mainEnt.label.width + eleEnt.label.width) * 0.5f + 10;
                eleEnt.label.transform.localPosition = mainPosition;
            }

            // Word effects are added even when no main number showed; without an entry they use
            // table offsets.
            AddTextEffect(mainEnt, req.textFlag, req.causeCharacter);

            mUnusedRequests.Add(req);
        }


        public static FloatingText Create(Transform target, Vector3 offset)
        {
            // Spawns from the UI pool under floatingRoot and resets the local transform.
            Transform obj = SpawnPoolManager.Instance.uiPool.SpawnUI((int)FloatingTextID.DamageText, UIManager.Instance.floatingRoot);
            obj.localPosition = Vector3.zero;
            obj.localRotation = Quaternion.identity;
            obj.localScale = Vector3.one;

            var floatingText = obj.GetComponent<FloatingText>();
            floatingText.followTarget.SetTarget(target, Vector2.zero, offset);
            // Each instance keeps its own target, and Check compares against it.
            floatingText.mCharacter = target.GetComponent<DorneLix.Adam.Character>();

            return floatingText;
        }

        DorneLix.Adam.Character mCharacter;
        public void Add(Flag flag, TextFlag textFlag, int value, DorneLix.Adam.Character causeCharacter = null,
                        Vector2 direction = default(Vector2), string prefix = null)
        {
            // Number only: the elemental value is 0 and the elemental flag is None.
            Add(flag, value, 0, 0, textFlag, causeCharacter, direction, prefix);
        }

        public void Add(Flag flag, int value, Flag eleFlag, int eleValue, TextFlag textFlag, DorneLix.Adam.Character causeCharacter = null,
                        Vector2 direction = default(Vector2), string prefix = null)
        {
            // When both values are zero, no request is queued.
            if (value == 0 && eleValue == 0)
            {
                return;
            }
            if (!Check(causeCharacter)) return;
            NewRequest(flag, value, eleFlag, eleValue, textFlag, direction, prefix, causeCharacter);
        }

        /// <summary>
        /// Shows word effects immediately, without queueing and without a number, placed by table
        /// offsets.
        /// </summary>
        public void Add(TextFlag textFlag, DorneLix.Adam.Character causeCharacter = null)
        {
            if (!Check(causeCharacter)) return;
            AddTextEffect(null, textFlag, causeCharacter);
        }

        public void Clear()
        {
            // Queued requests go back to the pool instead of being dropped.
            while (mRequests.Count > 0)
            {
                mUnusedRequests.Add(mRequests.Dequeue());
            }

            hudText.Clear();

            for (var itr = mTexts.First; itr != null; itr = itr.Next)
            {
                SpawnPoolManager.Instance.uiPool.DespawnToPool(itr.Value.textObject);
            }
            mTexts.Clear();
        }

        Plan GetPlans(List<Plan> planList, Flag flag, TextFlag textFlag = TextFlag.None)
        {
            // None yields no plan, so a None elemental flag adds no elemental number.
            if (flag == Flag.None)
            {
                return null;
            }
            int flags = (int)textFlag;
            TextPlan textPlan = null;
            // The lowest set TextFlag bit decides the override: Critical|Block uses textPlans[0].
            for (int i = 0; i < textFlagCount; i++)
            {
                if ((flags & (1 << i)) != 0)
                {
                    textPlan = textPlans[i];
                    break;
                }
            }
            if (textPlan != null && textPlan.numberPlanIndex != -1)
            {
                return planList[textPlan.numberPlanIndex];
            }
            // Fallback: the first plan whose flag equals the whole combined flag.
            for (int i = 0; i < planList.Count; i++)
            {
                if (planList[i].flag == flag)
                {
                    return planList[i];
                }
            }
            return null;
        }

        HUDText.Entry AddHudText(Plan plan, int value, Vector2 direction, string prefix = null, TextFlag textflag = TextFlag.None)
        {
            if (plan == null)
            {
                return null;
            }

            HUDText.Entry ent = hudText.Add();
            // 从以挂起的请求中可能出现的过期请求
            if (ent == null)
            {
                return null;
            }

            HUDText.Param param = ent.param;

            param.fontSize = (plan.fontSize == 0) ? defaultFontSize : plan.fontSize;
            IFloatingTextVector c = GetCalculation(textflag);
            // The position is the plan position plus random jitter plus the offset of any vector
            // registered for exactly this text flag.
            param.position = plan.position + RandomPosition() + (c != null ? c.hudOffset : Vector2.zero);
            param.direction = direction;
            param.offsetCurve = plan.offsetCurve;
            param.scaleCurve = plan.scaleCurve;
            param.vibration = plan.vibration;
            param.vibAmplitude = plan.vibAmplitude;
            param.vibSpeed = plan.vibSpeed;
            param.vibTime = plan.vibTime;
            param.effect = UILabel.Effect.None;
            param.effect = UILabel.Effect.Outline8;
            param.effectColor = Color.black;
            param.gradient = plan.gradient;

            ent.Setup(prefix, value, hudText.driftForce);

            return ent;
        }

        /// <summary>
        /// 添加数字之外的浮动文字
        /// </summary>
        void AddTextEffect(HUDText.Entry ent, TextFlag textFlag, DorneLix.Adam.Character causeCharacter = null)
        {
            int flags = (int)textFlag;
            // Each set bit i spawns the prefab of floating text row i.
            for (int i = 0; i < textFlagCount; i++)
            {
                if ((flags & (1 << i)) != 0)
                {
                    FloatingTextRecord record = TableManager.Instance.floating_text_.GetRecord(i);
                    Transform trans = SpawnPoolManager.Instance.uiPool.SpawnUI(record.prefab, textRoot);
                    var animation = trans.GetComponent<FloatingTextAnimation>();

                    float textHeight = animation.widget.height;
                    Vector3 position = Vector3.zero;
                    // With ignore_entry 1 a registered vector places the text; without one, the
                    // text falls back to sitting above the label.
                    if (record.ignore_entry == 1 && ent != null)
                    {
                        IFloatingTextVector c = GetCalculation(textFlag);
                        if (c != null)
                        {
                            position = c.calculatePosition(ent.label, animation);
                        }
                        else
                        {
                            position = ent.label.transform.localPosition;
                            position.y += (ent.label.height + textHeight) * 0.5f + 10;
                        }
                    }
                    else if (ent != null)
                    {
                        position = ent.label.transform.localPosition;
                        // Placed above the label: a label height of 30 and a text height of 20
                        // raise it by 35.
                        position.y += (ent.label.height + textHeight) * 0.5f + 10;
                    }
                    else if (record.offset.Count > 0)
                    {
                        position = new Vector3(record.offset[0], record.offset[1], 0);
                    }
                    trans.localPosition = position;
                    trans.localScale = Vector3.one;

                    animation.Play();

                    // Tracked so that Update can despawn it after record.life_time.
                    mTexts.AddLast(new TextLife(record.life_time, trans));
                }
            }
        }
        Vector2 RandomPosition()
        {
            // 玩家有浮动位置，怪物没有，因为玩家锚点是根据骨骼位置算的
            if (followTarget.target.gameObject.layer != gameObject.layer)
            {
                // The jitter is uniform within half the range each way: range (40,20) gives x in
                // -20..20 and y in -10..10.
                float xx = randomPositionRange.x * 0.5f;
                xx = UnityEngine.Random.Range(-xx, xx);

                float yy = randomPositionRange.y * 0.5f;
                yy = UnityEngine.Random.Range(-yy, yy);
                return new Vector2(xx, yy);
            }

            return Vector2.zero;
        }

        void Update()
        {
            ProcessRequests();

            for (var itr = mTexts.First; itr != null;)
            {
                // Next is read before Remove because removing a node clears its links.
                var itrNext = itr.Next;
                if (itr.Value.expired)
                {
                    SpawnPoolManager.Instance.uiPool.DespawnToPool(itr.Value.textObject);
                    mTexts.Remove(itr);
                }
                itr = itrNext;
            }

            // Each root stays active only while it has something to show.
            textRoot.gameObject.SetActive(mTexts.Count > 0);
            hudText.gameObject.SetActive(hudText.entryCount > 0 || mTexts.Count > 0);
            followTarget.gameObject.SetActive(mTexts.Count > 0 || hudText.entryCount > 0);
        }

        /// <summary>
        /// Empties the queue and returns all effects to the pool on despawn.
        /// </summary>
        void OnDespawned()
        {
            Clear();
        }
        /// <summary>
        /// When DisableOtherPlayer is off, everything passes. When it is on, text passes only if
        /// this instance's Create target is the local hero, or if the cause is the hero of a player the
        /// battlefield knows. A null cause fails the second test.
        /// </summary>
        bool Check(DorneLix.Adam.Character character)
        {
            if (FollowTargetConfig.DisableOtherPlayer)
            {
                if (mCharacter != null && mCharacter == battlefieldManager.player.mine.hero)
                    return true;
                if (character != null)
                {
                    var player = battlefieldManager.player.GetPlayer(character);
                    if (player != null && player.hero == character)
                        return true;
                }
                return false;
            }
            return true;
        }
        /// <summary>
        /// Returns the first registered vector whose flag equals textFlag exactly; combined flags
        /// match none and return null.
        /// </summary>
        public IFloatingTextVector GetCalculation(TextFlag textFlag)
        {
            for (int i = 0; i < CalculateCollection.list.Count; i++)
            {
                IFloatingTextVector c = CalculateCollection.list[i];
                if (c.flag == textFlag)
                {
                    return c;
                }
            }
            return null;
        }
    }
}
