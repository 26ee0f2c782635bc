using System;

namespace DorneLix.Util
{
    /// <summary>
    /// Reads and marks the bits of a flag array in place: bit i is bit (i % 8) of byte i / 8, so a
    /// proto bytes field changed here is changed in its message too. Indexes past the end read
    /// false and mark nothing.
    /// </summary>
    public class BitFlagSetProxy
    {
        private byte[] flags_;

        public BitFlagSetProxy()
        {
        }

        public BitFlagSetProxy(byte[] flags)
        {
            Init(flags);
        }

        /// <summary>
        /// false when there are no flags to read.
        /// </summary>
        public bool Init(byte[] flags)
        {
            flags_ = flags;
            return flags_ != null && flags_.Length > 0;
        }

        /// <summary>
        /// A new, cleared array with room for bit_count bits.
        /// </summary>
        public void Create(int bit_count)
        {
            flags_ = new byte[(Math.Max(bit_count, 1) + 7) / 8];
        }

        /// <summary>
        /// Grows the array, keeping its bits, until bit index fits.
        /// </summary>
        public void Extend(int index)
        {
            int length = index / 8 + 1;
            if (flags_ == null)
            {
                flags_ = new byte[length];
            }
            else if (flags_.Length < length)
            {
                Array.Resize(ref flags_, length);
            }
        }

        public byte[] GetBitFlags()
        {
            return flags_;
        }

        public int GetBitSize()
        {
            return flags_ == null ? 0 : flags_.Length * 8;
        }

        public bool GetFlagByIndex(uint index)
        {
            if (index >= GetBitSize())
            {
                return false;
            }
            return (flags_[index / 8] & (1 << (int)(index % 8))) != 0;
        }

        public void SetFlagByIndex(uint index, bool value)
        {
            if (index >= GetBitSize())
            {
                return;
            }
            if (value)
            {
                flags_[index / 8] |= (byte)(1 << (int)(index % 8));
            }
            else
            {
                flags_[index / 8] &= (byte)~(1 << (int)(index % 8));
            }
        }

        public void MarkFlagByIndex(uint index)
        {
            SetFlagByIndex(index, true);
        }

        public void MarkAllFlags()
        {
            if (flags_ == null)
            {
                return;
            }
            for (int i = 0; i < flags_.Length; ++i)
            {
                flags_[i] = 0xFF;
            }
        }

        public void ClearAllFlags()
        {
            if (flags_ != null)
            {
                Array.Clear(flags_, 0, flags_.Length);
            }
        }

        public bool IsHaveFlagMarked()
        {
            if (flags_ == null)
            {
                return false;
            }
            for (int i = 0; i < flags_.Length; ++i)
            {
                if (flags_[i] != 0)
                {
                    return true;
                }
            }
            return false;
        }
    }
}
