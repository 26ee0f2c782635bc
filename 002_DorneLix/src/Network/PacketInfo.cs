using ProtoBuf;

namespace DorneLix.Network
{
    /// <summary>
    /// One packet in Connection's queues: the encoded bytes on the way out, the decoded message on
    /// the way in. A keep-alive packet has no message and sends no bytes.
    /// </summary>
    public sealed class PacketInfo
    {
        public IExtensible Packet;
        public ushort Seq;
        public bool KeepAlive;
        public byte[] PacketBytes;
    }
}
