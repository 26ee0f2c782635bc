using System;

namespace DorneLix.Network
{
    /// <summary>
    /// The bytes received but not yet decoded. Write appends at the end, GetBuffer exposes the
    /// unread part in place, Consume drops bytes from its front.
    /// </summary>
    public sealed class ChannelBufferLite
    {
        private byte[] buffer_ = new byte[4096];
        private int read_index_ = 0;
        private int write_index_ = 0;

        public int Length { get { return write_index_ - read_index_; } }

        public void Write(byte[] data, int count)
        {
            if (write_index_ + count > buffer_.Length)
            {
                int length = Length;
                // Move the unread part to the front, growing the array when that is not enough.
                byte[] target = length + count > buffer_.Length ? new byte[Math.Max(buffer_.Length * 2, length + count)] : buffer_;
                Buffer.BlockCopy(buffer_, read_index_, target, 0, length);
                buffer_ = target;
                read_index_ = 0;
                write_index_ = length;
            }
            Buffer.BlockCopy(data, 0, buffer_, write_index_, count);
            write_index_ += count;
        }

        public byte[] GetBuffer(out int index, out int length)
        {
            index = read_index_;
            length = Length;
            return buffer_;
        }

        public void Consume(int count)
        {
            read_index_ += Math.Min(count, Length);
            if (read_index_ == write_index_)
            {
                read_index_ = write_index_ = 0;
            }
        }

        public void Clear()
        {
            read_index_ = write_index_ = 0;
        }
    }
}
