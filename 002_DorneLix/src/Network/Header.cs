namespace DorneLix.Network
{
    /// <summary>
    /// The fixed part in front of every packet, big-endian on the wire:
    /// length (uint32, body bytes after the header), command (uint16, the MessageMapping id),
    /// seq (uint16, 0 when no reply is awaited), timestamp (uint32, the sender's UTC seconds),
    /// encrypt (byte, EncryptType of the body).
    /// </summary>
    public struct Header
    {
        public const int Size = 13;

        public uint length;
        public ushort command;
        public ushort seq;
        public uint timestamp;
        public EncryptType encrypt;

        public void Write(byte[] buffer, int index)
        {
            buffer[index] = (byte)(length >> 24);
            buffer[index + 1] = (byte)(length >> 16);
            buffer[index + 2] = (byte)(length >> 8);
            buffer[index + 3] = (byte)length;
            buffer[index + 4] = (byte)(command >> 8);
            buffer[index + 5] = (byte)command;
            buffer[index + 6] = (byte)(seq >> 8);
            buffer[index + 7] = (byte)seq;
            buffer[index + 8] = (byte)(timestamp >> 24);
            buffer[index + 9] = (byte)(timestamp >> 16);
            buffer[index + 10] = (byte)(timestamp >> 8);
            buffer[index + 11] = (byte)timestamp;
            buffer[index + 12] = (byte)encrypt;
        }

        public static Header Read(byte[] buffer, int index)
        {
            Header header = new Header();
            header.length = (uint)(buffer[index] << 24 | buffer[index + 1] << 16 | buffer[index + 2] << 8 | buffer[index + 3]);
            header.command = (ushort)(buffer[index + 4] << 8 | buffer[index + 5]);
            header.seq = (ushort)(buffer[index + 6] << 8 | buffer[index + 7]);
            header.timestamp = (uint)(buffer[index + 8] << 24 | buffer[index + 9] << 16 | buffer[index + 10] << 8 | buffer[index + 11]);
            header.encrypt = (EncryptType)buffer[index + 12];
            return header;
        }
    }
}
