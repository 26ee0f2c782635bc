/*
 * Base node of a battle-event tree that decides a battle's outcome. Each node is built from a
 * battle_events table record: Create or CreateForEditor picks the subclass, and Init loads the
 * record, checks the type and calls Decode for the parameters. A node reports through SetResult,
 * which stores the result and calls onResultChanged. In an EventSet, that handler combines the
 * children's results up to the root. Nodes are not MonoBehaviours, so coroutines run on
 * SceneWidgetManager, and scene widgets are found through the Root component on the GameObject the
 * node was given.
 */
using UnityEngine;
using System.Collections;
using System.Collections.Generic;
using DorneLix.Table;
using DorneLix.Util;
using DorneLix.Adam.SceneWidgets;

namespace DorneLix.Adam.BattleEvents
{
    public abstract class EventNode
    {
        /// <summary>
        /// 条件满足或不再受时间的影响而发生改变时
        /// </summary>
        public OnResultChanged onResultChanged;
        /// <summary>
        /// Result a subclass reports through SetExpectedResult when its condition is met.
        /// </summary>
        public BattleResult expectedResult;

        BattleResult mResult;
        Root mRigRoot;

        /// <summary>
        /// Shared table cache; once set, it is kept for every node.
        /// </summary>
        public static ProtoBufMap<table.BattleEvents, table.BattleEventsRecord, int> s_tableData;

        public static ProtoBufMap<table.BattleEvents, table.BattleEventsRecord, int> tableData
        {
            get
            {
                if (s_tableData == null)
                {
                    // In play mode it uses the loaded TableManager table; otherwise it loads
                    // battle_events from file, as in the editor.
                    if (Application.isPlaying)
                    {
                        s_tableData = TableManager.Instance.battle_events_;
                    }
                    else
                    {
                        s_tableData = new ProtoBufMap<table.BattleEvents, table.BattleEventsRecord, int>();
                        s_tableData.EditorLoadFromFile("battle_events", false);
                    }
                }
                return s_tableData;
            }
        }

        public static EventNode Create(string type)
        {
            // Converts the record's type string to the enum, then builds the node with no
            // GameObject.
            BattleEvent be = EnumCvt<BattleEvent>.Get(type, true);
            return CreateForEditor(be, null);
        }

        public static EventNode CreateForEditor(BattleEvent be, GameObject gameObject = null)
        {
            EventNode node = null;
            switch (be)
            {
                case BattleEvent.EventSet:
                    node = new EventSet();
                    break;
                case BattleEvent.HerosKilled:
                    node = new HerosKilled();
                    break;
                case BattleEvent.AllTreasureChestsOpened:
                    node = new AllTreasureChestsOpened();
                    break;
                case BattleEvent.MonstersKilled:
                    node = new MonstersKilled();
                    break;
                case BattleEvent.Timeout:
                    node = new Timeout();
                    break;
                case BattleEvent.RigsDestroyed:
                    node = new RigsDestroyed();
                    break;
                case BattleEvent.RigEventTriggered:
                    node = new RigEventTriggered();
                    break;
                case BattleEvent.HerosAliveCount:
                    node = new HerosAliveCount();
                    break;
                case BattleEvent.ConflictZonePvp:
                    node = new ConflictZonePvp();
                    break;
                case BattleEvent.WorldBossSet:
                    node = new WorldBossSet();
                    break;
            }
            // Init later sets the GameObject that rigRoot and child nodes rely on.
            node.gameObject = gameObject;
            return node;
        }

        /// <summary>
        /// Stays -1 when Init found no record.
        /// </summary>
        public int tableId = -1;
        string mFailedReasonDict = string.Empty;

        public virtual bool customizeFailedReason { get { return false; } }
        public virtual string failedReason { get { return StringTable.getValue(mFailedReasonDict); } }

        public abstract BattleEvent battleEvent { get; }

        public EventNode parent { get; set; }

        public BattleResult battleResult { get { return mResult; } }
        public GameObject gameObject { get; private set; }

        public BattlefieldManager battlefield
        {
            get { return BattlefieldManager.Instance; }
        }

        public bool inBattle
        {
            // True only while the battlefield is in battle and the root of this tree has no result
            // yet, so nodes stop reacting once the outcome is decided.
            get { return battlefield.inBattle && eventRoot.battleResult == BattleResult.None; }
        }

        public proto.BattleType battleType
        {
            get { return battlefield.battleType; }
        }

        public string failedReasonDict
        {
            get { return mFailedReasonDict; }
            set
            {
                mFailedReasonDict = value;
            }
        }

        public Root rigRoot
        {
            get
            {
                if (null == mRigRoot)
                {
                    // The GameObject is read lazily and then cached, so it must be set before
                    // first use.
                    mRigRoot = gameObject.GetComponent<Root>();
                }
                return mRigRoot;
            }
        }

        public EventNode eventRoot
        {
            get
            {
                var node = this;
                // Follows parent links to the top node.
                for (; node.parent != null; node = node.parent)
                {

                }
                return node;
            }
        }

        public virtual void Active()
        {
        }

        public virtual void Deactive()
        {
        }

        /// <summary>
        /// 主要用于编辑器中参数的解析
        /// </summary>
        /// <param name="p"></param>
        public virtual void Decode(Parameters p)
        {
        }

        /// <summary>
        /// Resets state first; an id with no record leaves the node empty with tableId -1.
        /// </summary>
        public void Init(int id, GameObject gameObject)
        {
            tableId = -1;
            expectedResult = BattleResult.None;
            mResult = BattleResult.None;
            this.gameObject = gameObject;

            table.BattleEventsRecord r = tableData.GetRecord(id);
            if (r != null)
            {
                // A record whose type differs from this subclass throws rather than loading.
                if (battleEvent != EnumCvt<BattleEvent>.Get(r.type, true))
                {
                    throw new System.Exception(string.Format("id:{0} is expected to be of type {1}, but it's {2}", id, battleEvent, r.type));
                }
                Init(r, gameObject);
            }
        }

        /// <summary>
        /// Does not reset the stored result; the id overload resets it.
        /// </summary>
        public void Init(table.BattleEventsRecord record, GameObject gameObject)
        {
            this.gameObject = gameObject;
            tableId = record.id;
            expectedResult = EnumCvt<BattleResult>.Get(record.expected_result, true);
            failedReasonDict = record.failed_reason_dict;
            // Decode runs last, so gameObject and tableId are already set for subclasses that
            // create children.
            Decode(new Parameters(record));
        }

        public void SetExpectedResult()
        {
            SetResult(expectedResult, this);
        }

        public delegate void OnResultChanged(BattleResult battleResult, EventNode keyNode);

        protected void SetResult(BattleResult battleResult, EventNode keyNode)
        {
            // The result is stored before listeners run, so they see the new value.
            mResult = battleResult;
            if (null != onResultChanged)
            {
                onResultChanged(mResult, keyNode);
            }
        }

        protected Coroutine StartCoroutine(IEnumerator routine)
        {
            // Coroutines run on SceneWidgetManager, so they stop with that object, not with this
            // node.
            return SceneWidgetManager.Instance.StartCoroutine(routine);
        }

        protected void StopCoroutine(ref Coroutine routine)
        {
            // Clears the caller's handle, so stopping twice is harmless.
            if (routine != null)
            {
                SceneWidgetManager.Instance.StopCoroutine(routine);
                routine = null;
            }
        }

        protected Coroutine WaitForFrames(int frames = 10)
        {
            return StartCoroutine(InternalWaitForFrames(frames));
        }

        IEnumerator InternalWaitForFrames(int frames)
        {
            // Yields null once per frame for the given count, 10 by default.
            for (int i = 0; i < frames; ++i)
                yield return null;
        }

        public class Parameters
        {
            public List<int> intParams;
            public List<float> floatParams;
            public List<string> stringParams;

            public Parameters()
            {

            }

            /// <summary>
            /// Exposes the record's int, float and string parameter lists for Decode.
            /// </summary>
            public Parameters(table.BattleEventsRecord record)
            {
                intParams = record.int_params;
                floatParams = record.float_params;
                stringParams = record.string_params;
            }
        }
    }
}
