/*
 * Contract for an object that exports full ProtoBuf sync state and applies incoming messages.
 */
using System;
using ProtoBuf;

namespace DorneLix.Adam.Sync
{
    public interface IStub
    {
        Type messageType { get; }
        IExtensible FullSyncOut();
        void ApplySync(IExtensible message);
    }
}
