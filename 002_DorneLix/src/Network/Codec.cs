using System;
using System.IO;
using ProtoBuf;
using DorneLix.Util;

namespace DorneLix.Network
{
    /// <summary>
    /// Turns a message into one packet and back: a Header, then the body, which is the message
    /// written by DorneLix.Serializer and AES-encrypted. A Fixed body uses AES's own key, a Dynamic
    /// body the share key of the login handshake.
    /// </summary>
    public sealed class Codec
    {
        private static readonly DorneLix.Serializer serializer_ = new DorneLix.Serializer();

        public byte[] Encode(IExtensible message, ushort seq, EncryptType encrypt, byte[] share_key)
        {
            uint cmd = MessageMapping.Query(message.GetType());
            if (cmd == UInt32.MaxValue)
            {
                throw new ArgumentException("message type has no command: " + message.GetType());
            }

            byte[] body;
            using (var stream = new MemoryStream())
            {
                serializer_.Serialize(stream, message);
                body = AES.AESEncrypt(stream.GetBuffer(), (int)stream.Length, KeyOf(encrypt, share_key));
            }

            var header = new Header();
            header.length = (uint)body.Length;
            header.command = (ushort)cmd;
            header.seq = seq;
            header.timestamp = (uint)GameClock.nowTS;
            header.encrypt = encrypt;

            var packet = new byte[Header.Size + body.Length];
            header.Write(packet, 0);
            Buffer.BlockCopy(body, 0, packet, Header.Size, body.Length);
            return packet;
        }

        /// <summary>
        /// Returns null with nothing consumed while the buffer holds less than one whole packet. A
        /// whole packet is always consumed, also when its command is unknown, which throws
        /// UnknownCommandException.
        /// </summary>
        public IExtensible Decode(byte[] buffer, int index, int length, out int consumed, out ushort seq, out Header header, byte[] share_key)
        {
            consumed = 0;
            seq = 0;
            header = new Header();
            if (length < Header.Size)
            {
                return null;
            }

            header = Header.Read(buffer, index);
            if (length - Header.Size < header.length)
            {
                return null;
            }

            consumed = Header.Size + (int)header.length;
            seq = header.seq;

            Type type = MessageMapping.Query((uint)header.command);
            if (type == null)
            {
                throw new UnknownCommandException(header.command);
            }
            if (header.encrypt != EncryptType.Fixed && header.encrypt != EncryptType.Dynamic)
            {
                throw new InvalidDataException("unknown encrypt type " + header.encrypt + " of command " + header.command);
            }

            byte[] encrypted = new byte[header.length];
            Buffer.BlockCopy(buffer, index + Header.Size, encrypted, 0, encrypted.Length);
            byte[] body = AES.AESDecrypt(encrypted, encrypted.Length, KeyOf(header.encrypt, share_key));
            if (body == null)
            {
                throw new InvalidDataException("cannot decrypt command " + header.command);
            }

            using (var stream = new MemoryStream(body))
            {
                return (IExtensible)serializer_.Deserialize(stream, null, type);
            }
        }

        private static byte[] KeyOf(EncryptType encrypt, byte[] share_key)
        {
            return encrypt == EncryptType.Dynamic ? share_key : null;
        }
    }
}
