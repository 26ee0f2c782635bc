/*
 * Links one protobuf message type to a SyncObject. Create builds the binding with two callbacks.
 * Build makes an outgoing message and queues it for the next sync send. FullSyncOut passes full
 * snapshots out and ApplySync passes received messages in, both through the callbacks, and each
 * does nothing when its callback is null.
 */
using System;
using ProtoBuf;

namespace DorneLix.Adam.Sync
{
    public static class Stub
    {
        public delegate void ApplySyncD(IExtensible message);

        public delegate IExtensible FullSyncOutD();

        public static Stub<T> Create<T>(SyncObject syncObject, ApplySyncD applySync, FullSyncOutD fullSyncOut) where T : IExtensible, new()
        {
            return new Stub<T>
            {
                syncObject = syncObject,
                fullSyncOut = fullSyncOut,
                applySync = applySync,
            };
        }
    }

    public class Stub<T> : IStub where T : IExtensible, new()
    {
        public Stub.FullSyncOutD fullSyncOut;
        public Stub.ApplySyncD applySync;
        public SyncObject syncObject;

        internal Stub()
        {
        }

        public Type messageType { get { return typeof(T); } }

        public T Build()
        {
            // Queued at once but serialized only later, in SyncObjectSystem.SyncChanges, so fields
            // set on the returned message after this call are still sent.
            T message = new T();
            SyncObjectSystem.Instance.AddSyncData(syncObject.id, message);
            return message;
        }

        public IExtensible FullSyncOut()
        {
            if (null != fullSyncOut)
            {
                return fullSyncOut();
            }
            return null;
        }

        public void ApplySync(IExtensible message)
        {
            if (null != applySync)
            {
                applySync(message);
            }
        }
    }
}
