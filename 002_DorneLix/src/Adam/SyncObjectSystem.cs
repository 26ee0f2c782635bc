/*
 * Holds the registry of SyncObjects by sync id and batches their changes over the network during a
 * multiplayer battle. Outgoing messages built by stubs are queued by AddSyncData, and SyncChanges
 * sends them together as one MSG_CSC_SyncBattleObjects. Incoming batches are queued by
 * ReceiveChanges and applied by ApplyChanges, so changes take effect when the caller chooses and
 * not when the packet arrives. RecvFullSync applies a snapshot to one object after dropping every
 * cached incremental batch. Nothing is queued or sent outside the battle phase, in single player,
 * or while the locked-step tester is active.
 */
using System.Collections.Generic;
using System.IO;
using DorneLix;
using DorneLix.Adam;
using DorneLix.Network;
using DorneLix.Adam.Sync;
using DorneLix.Adam.CommunicationSystem;
using DorneLix.Adam.SceneWidgets;
using DorneLix.Adam.XAnim;
using LionFramework;

using LionFramework.Event;
using ProtoBuf;
using ProtoBuf.Meta;
using UnityEngine;

namespace DorneLix.Adam
{

    public class SyncObjectSystem : MonoBehaviour
    {

        public const int heroStart = 0;
        public const int rigStart = 100;

        public delegate void OnSync(int sequence);

        public static SyncObjectSystem Instance { get; private set; }
        public float syncInterval = 0.05f;
        public struct SyncData
        {

            public SyncData(int id, IExtensible msg)
            {
                syncId = id;
                message = msg;
            }
            public int syncId;
            public IExtensible message;
        }

        //Unity Message

        void Awake()
        {
            Instance = this;
        }

        /// <summary>
        /// Linear search over the registered objects; Find, Add, Remove and Exists all go through
        /// it.
        /// </summary>
        int FindIndex(int id)
        {
            for (int i = 0; i < mObjects.Count; ++i)
            {
                if (mObjects[i].id == id)
                {
                    return i;
                }
            }
            return -1;
        }

        bool Exists(int id)
        {
            return -1 != FindIndex(id);
        }

        public int cachedSyncCount { get { return mCachedSyncPackets.Count; } }

        public void AddSyncData(int id, IExtensible msg)
        {
            BattlefieldManager bm = BattlefieldManager.Instance;
            // Outside these conditions the message is discarded, so stubs can call Build freely in
            // any mode.
            if (bm.battlePhase == BattlefieldManager.BattlePhase.Battle && bm.Multiplayer && !LockedStepTester.active)
            {
                mSyncDatas.Add(new SyncData(id, msg));
            }
        }

        public void ApplyChanges()
        {
            // Batches are applied in arrival order; entries whose sync id has no registered object
            // are skipped.
            while (mCachedSyncPackets.Count > 0)
            {
                var sync = mCachedSyncPackets.Dequeue();
                for (int i = 0; i < sync.sync_datas.Count; ++i)
                {
                    var syncMessage = sync.sync_datas[i];
                    SyncObject so = Find(syncMessage.sync_id);
                    if (null != so)
                    {
                        so.ApplySync(syncMessage);
                    }
                }
            }
        }

        public void SyncChanges()
        {
            BattlefieldManager bm = BattlefieldManager.Instance;
            if (bm.battlePhase == BattlefieldManager.BattlePhase.Battle && bm.Multiplayer && !LockedStepTester.active)
            {
                // SceneWidgetManager's sync runs on every call in this state, even when no object
                // messages are queued.
                SceneWidgetManager.Instance.SyncChanges();

                if (mSyncDatas.Count > 0)
                {
                    proto.MSG_CSC_SyncBattleObjects sync = new proto.MSG_CSC_SyncBattleObjects();
                    sync.battlefield_id = BattlefieldManager.Instance.battlefieldId;
                    for (int i = 0; i < mSyncDatas.Count; ++i)
                    {
                        SyncData syncData = mSyncDatas[i];
                        // The shared static stream is reset for each message and copied out with
                        // ToArray, so each SyncData gets its own bytes.
                        encodeStream.SetLength(0);
                        mSerializer.Serialize(encodeStream, syncData.message);

                        proto.SyncData data = new proto.SyncData
                        {
                            sync_id = syncData.syncId,
                            message_id = MessageMapping.Query(syncData.message.GetType()),
                            data = encodeStream.ToArray(),
                        };

                        sync.sync_datas.Add(data);
                    }

                    NetworkManager.Instance.SendMessage(sync, false);
                    // The queue is cleared only after sending, so every message queued since the
                    // previous send goes into this one packet.
                    mSyncDatas.Clear();
                }
            }
        }

        public void ReceiveChanges(proto.MSG_CSC_SyncBattleObjects sync)
        {
            mCachedSyncPackets.Enqueue(sync);
        }

        public void Clear()
        {
            mObjects.Clear();
            mCachedSyncPackets.Clear();
        }

        public void Add(SyncObject syncObject)
        {
            if (syncObject.id < 0)
                return;
            int index = FindIndex(syncObject.id);
            if (index != -1)
            {
                SyncObject so = mObjects[index];
                // A stale entry that compares equal to null is replaced; a live object already
                // holding the same id is an error.
                if (null == so)
                {
                    mObjects.RemoveAt(index);
                }
                else
                {
                    throw new System.Exception(string.Format("sync id {0} is now occupied by {1}", syncObject.id, so.name));
                }
            }
            mObjects.Add(syncObject);
        }

        public void Remove(int id)
        {
            int index = FindIndex(id);
            if (index != -1)
            {
                mObjects.RemoveAt(index);
            }
        }

        public SyncObject Find(int id)
        {
            int index = FindIndex(id);
            return index != -1 ? mObjects[index] : null;
        }

        public void RecvFullSync(proto.SyncObject message)
        {
            SyncObject so = Find(message.sync_id);
            if (null == so)
            {
                return;
            }
            // Every cached incremental batch, for all objects, is discarded before the snapshot is
            // applied; nothing is cleared when the id is unknown.
            mCachedSyncPackets.Clear();
            so.RecvFullSync(message);
        }

        //members

        Serializer mSerializer = new Serializer();

        List<SyncObject> mObjects = new List<SyncObject>();

        List<SyncData> mSyncDatas = new List<SyncData>(10);

        Queue<proto.MSG_CSC_SyncBattleObjects> mCachedSyncPackets = new Queue<proto.MSG_CSC_SyncBattleObjects>();

        static MemoryStream encodeStream = new MemoryStream(4096);

    }
}
