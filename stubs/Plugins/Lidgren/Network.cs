// Stand-in for the Lidgren.Network library as the game's locked-step test client calls it: a client peer that is
// started, told to connect and shut down, and never sends or receives anything (ReadMessage always answers null,
// so the client never hears that it is connected).
using System.Net;

namespace Lidgren.Network
{
    public enum NetIncomingMessageType
    {
        StatusChanged,
        Data,
        VerboseDebugMessage,
        DebugMessage,
        WarningMessage,
        ErrorMessage,
    }

    /// <summary>The statuses after Connected are the ones of a connection going or gone.</summary>
    public enum NetConnectionStatus : byte
    {
        None,
        Connected,
        Disconnecting,
        Disconnected,
    }

    public enum NetDeliveryMethod
    {
        ReliableOrdered,
    }

    public class NetPeerConfiguration
    {
        public NetPeerConfiguration(string appIdentifier)
        {
            AppIdentifier = appIdentifier;
        }

        public string AppIdentifier { get; private set; }

        public int DefaultOutgoingMessageCapacity { get; set; }
    }

    public class NetIncomingMessage
    {
        readonly byte[] mData;
        int mRead;

        public NetIncomingMessage(NetIncomingMessageType type, byte[] data)
        {
            MessageType = type;
            mData = data ?? new byte[0];
        }

        public NetIncomingMessageType MessageType { get; private set; }

        public int LengthBytes { get { return mData.Length; } }

        public IPEndPoint SenderEndPoint { get; set; }

        public byte ReadByte()
        {
            return mData[mRead++];
        }

        public int ReadInt32()
        {
            int value = System.BitConverter.ToInt32(mData, mRead);
            mRead += 4;
            return value;
        }

        public byte[] ReadBytes(int numberOfBytes)
        {
            byte[] value = new byte[numberOfBytes];
            System.Array.Copy(mData, mRead, value, 0, numberOfBytes);
            mRead += numberOfBytes;
            return value;
        }

        public string ReadString()
        {
            int length = ReadInt32();
            string value = System.Text.Encoding.UTF8.GetString(mData, mRead, length);
            mRead += length;
            return value;
        }
    }

    public class NetOutgoingMessage
    {
        readonly System.IO.MemoryStream mData = new System.IO.MemoryStream();

        public int LengthBytes { get { return (int)mData.Length; } }

        public void Write(int value)
        {
            mData.Write(System.BitConverter.GetBytes(value), 0, 4);
        }

        public void Write(ulong value)
        {
            mData.Write(System.BitConverter.GetBytes(value), 0, 8);
        }

        public void Write(byte[] source)
        {
            mData.Write(source, 0, source.Length);
        }

        /// <summary>
        /// The length goes before the bytes as a fixed four-byte int, whereas Lidgren writes it as
        /// a variable-length integer, so these messages do not match Lidgren's byte layout.
        /// </summary>
        public void Write(string value)
        {
            byte[] bytes = System.Text.Encoding.UTF8.GetBytes(value ?? "");
            Write(bytes.Length);
            mData.Write(bytes, 0, bytes.Length);
        }
    }

    public class NetClient
    {
        public NetClient(NetPeerConfiguration config)
        {
            Configuration = config;
        }

        public NetPeerConfiguration Configuration { get; private set; }

        public void Start()
        {
        }

        /// <summary>
        /// Opens nothing, unlike Lidgren, whose Connect starts a handshake and returns the new
        /// NetConnection.
        /// </summary>
        public void Connect(string host, int port)
        {
        }

        public void Shutdown(string bye)
        {
        }

        public NetIncomingMessage ReadMessage()
        {
            return null;
        }

        public void Recycle(NetIncomingMessage message)
        {
        }

        public NetOutgoingMessage CreateMessage()
        {
            return new NetOutgoingMessage();
        }

        /// <summary>
        /// The message is dropped here, whereas Lidgren would queue it for sending on the
        /// connection.
        /// </summary>
        public void SendMessage(NetOutgoingMessage message, NetDeliveryMethod method)
        {
        }
    }
}
