/*
 * Gives a character a numeric sync id and a set of message handlers for networked state. On awake
 * it registers with SyncObjectSystem under that id, and components then call RegisterSync once per
 * protobuf message type to get a Stub. Incoming SyncData is mapped from its message id to a type,
 * decoded, and routed to the stub for that type. FullSync asks every stub for a snapshot and packs
 * the non-null ones into one proto.SyncObject. Dispose unregisters the id and resets the counters,
 * and useUnityMessage decides which despawn path calls it.
 */
using System;
using System.Collections.Generic;
using System.IO;
using DorneLix;
using DorneLix.Adam;
using DorneLix.Network;
using DorneLix.Adam.Sync;
using DorneLix.Adam.CommunicationSystem;
using DorneLix.Adam.XAnim;
using LionFramework;

using LionFramework.Event;
using ProtoBuf;
using ProtoBuf.Meta;
using UnityEngine;

using proto;

namespace DorneLix.Adam
{

    [CharacterComponent.NameAttribute("syncObject")]
    public class SyncObject : CharacterComponent
    {

        //members

        public int id { get; private set; }

        public bool isMasterObject { get; set; }

        public int syncSent { get; private set; }

        public int syncRecv { get; private set; }

        public float activeTimer { get; private set; }

        public int maxLinger { get; private set; }

        public TargetObject targetObject { get { return mTargetObject; } }

        /// <summary>
        /// Chooses the despawn hook: true disposes from the OnDespawned message and false from the
        /// COnDespawned component callback, so Dispose runs from only one of the two.
        /// </summary>
        public bool useUnityMessage = true;

        //methods
        public override void CAwake()
        {
            Init(ccfg.isMasterObject, ccfg.syncIdHint);
        }

        public void Init(bool isMasterObject, int syncId)
        {

            // Looked up only once; later Init calls keep the cached TargetObject.
            if (null == mTargetObject)
                mTargetObject = GetComponent<TargetObject>();

            this.isMasterObject = isMasterObject;
            id = syncId;

            // The system ignores a negative syncId, and an id already held by a live object makes
            // Add throw.
            DorneLix.Adam.SyncObjectSystem.Instance.Add(this);

        }

        public void Dispose()
        {
            DorneLix.Adam.SyncObjectSystem.Instance.Remove(id);

            // -1 marks the object as unregistered; Init must run again before it can sync.
            id = -1;
            isMasterObject = false;
            syncSent = syncRecv = 0;
            activeTimer = 0;
            maxLinger = 0;
        }

        public override void COnDespawned()
        {
            if (!useUnityMessage)
            {
                Dispose();
            }
        }
        private void OnDespawned()
        {
            if (useUnityMessage)
            {
                Dispose();
            }
        }
        public Stub<T> RegisterSync<T>(Stub.ApplySyncD applySync, Stub.FullSyncOutD fullSyncOut = null) where T : IExtensible, new()
        {
            Type t = typeof(T);
            // Only one stub is allowed per message type, since incoming messages are routed by
            // type.
            if (null != Find(t))
            {
                throw new Exception("sync type has already been registered:" + t.Name);
            }
            Stub<T> proxy = Stub.Create<T>(this, applySync, fullSyncOut);
            mStubs.Add(proxy);
            return proxy;
        }

        public IStub Find(Type type)
        {
            for (int i = 0; i < mStubs.Count; ++i)
            {
                if (mStubs[i].messageType == type)
                {
                    return mStubs[i];
                }
            }
            return null;
        }

        public void ApplySync(proto.SyncData syncData)
        {
            uint mid = syncData.message_id;
            // Unknown ids and undecodable data are logged and skipped; a known type with no
            // registered stub is dropped silently.
            Type type = MessageMapping.Query(mid);
            if (null == type)
            {
                Debug.LogError("unknown sync message: " + mid);
                return;
            }
            IExtensible message = null;
            using (MemoryStream ms = new MemoryStream(syncData.data))
            {
                message = mSerializer.Deserialize(ms, null, type) as IExtensible;
            }
            if (null == message)
            {
                Debug.LogError(string.Format("failed to decode message: ({0}){1}", mid, type.Name));
                return;
            }
            IStub stub = Find(type);
            if (null != stub)
            {
                stub.ApplySync(message);
            }
        }

        public proto.SyncObject FullSync()
        {
            proto.SyncObject fullSync = null;
            if (mStubs.Count > 0)
            {
                List<proto.SyncData> fullSyncs = null;
                for (int i = 0; i < mStubs.Count; ++i)
                {
                    IStub stub = mStubs[i];
                    IExtensible cs = stub.FullSyncOut();
                    if (null != cs)
                    {
                        // encodeStream is static and shared by all instances, so it is reset
                        // before each message and its bytes are copied out with ToArray before
                        // reuse.
                        encodeStream.SetLength(0);
                        mSerializer.Serialize(encodeStream, cs);
                        proto.SyncData data = new proto.SyncData
                        {
                            message_id = MessageMapping.Query(cs.GetType()),
                            data = encodeStream.ToArray(),
                        };
                        if (null == fullSyncs)
                        {
                            fullSyncs = new List<proto.SyncData>();
                        }
                        fullSyncs.Add(data);
                    }
                }

                if (null != fullSyncs)
                {
                    fullSync = new proto.SyncObject();
                    fullSync.sync_frame.AddRange(fullSyncs);
                }

                // When no stub returns a snapshot the result is null and syncSent is not
                // incremented.
                if (null != fullSync)
                {
                    fullSync.sync_id = id;
                    fullSync.svr_time = BattlefieldManager.Instance.connectivity.svrTime;
                    syncSent++;
                }
            }

            return fullSync;
        }

        public void RecvFullSync(proto.SyncObject message)
        {
            for (int i = 0; i < message.sync_frame.Count; ++i)
            {
                ApplySync(message.sync_frame[i]);
            }
        }

        //members
        TargetObject mTargetObject;

        List<IStub> mStubs = new List<IStub>();

        Serializer mSerializer = new Serializer();

        static MemoryStream encodeStream = new MemoryStream(4096);

    }
}
