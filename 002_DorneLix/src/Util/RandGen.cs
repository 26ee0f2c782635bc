/*
 * Generates pseudo-random numbers from three 32-bit words, each rewritten on every step by shifts,
 * masks and XORs. Their XOR is the raw output. Reset seeds all three words, and every public
 * method draws through Rand on this shared state.
 */
using System;

namespace DorneLix.Util
{
    public class RandGen
    {
        private const uint RandomMax = 0xFFFFFFFF;

        public uint[] m_Seed = new uint[3];

        public RandGen(uint seed = 0)
        {
            Reset(seed);
        }

        public void Reset(uint seed = 0)
        {
            m_Seed[0] = unchecked(((seed ^ 0xFEA09B9D) & ~1U));
            m_Seed[0] = unchecked(m_Seed[0] ^ (((m_Seed[0] << 7) & RandomMax) ^ m_Seed[0]) >> 31);
            m_Seed[1] = unchecked(((seed ^ 0x9C129511) & ~7U));
            m_Seed[1] = unchecked(m_Seed[1] ^ (((m_Seed[1] << 2) & RandomMax) ^ m_Seed[1]) >> 29);
            m_Seed[2] = unchecked(((seed ^ 0x2512CFB8) & ~15U));
            m_Seed[2] = unchecked(m_Seed[2] ^ (((m_Seed[2] << 9) & RandomMax) ^ m_Seed[2]) >> 28);
            // Throws away one output right after seeding.
            Rand();
        }

        private uint Rand()
        {
            m_Seed[0] = unchecked(((((m_Seed[0] & ~1U) << 24) & RandomMax) ^ ((m_Seed[0] ^ ((m_Seed[0] << 7) & RandomMax)) >> 7)));
            m_Seed[1] = unchecked(((((m_Seed[1] & ~7U) << 7) & RandomMax) ^ ((m_Seed[1] ^ ((m_Seed[1] << 2) & RandomMax)) >> 22)));
            m_Seed[2] = unchecked(((((m_Seed[2] & ~15U) << 11) & RandomMax) ^ ((m_Seed[2] ^ ((m_Seed[2] << 9) & RandomMax)) >> 17)));

            return m_Seed[0] ^ m_Seed[1] ^ m_Seed[2];
        }

        private double RandDouble()
        {
            // Divides by 2^32 rather than 2^32 - 1. Even a raw value of 0xFFFFFFFF gives
            // 4294967295/4294967296, so the result stays in [0, 1).
            return Rand() / (RandomMax * 1.0 + 1.0);
        }

        public double GetDoubleRand(double fStart, double fEnd)
        {
            // return [start, end)
            return (((fEnd - fStart) * RandDouble()) + fStart);
        }

        /// <summary>
        /// The cast truncates toward zero, so with nStart &lt; nEnd the result stays below nEnd.
        /// For GetRand(1, 101), a draw of 0.999 gives (int)99.9 + 1 = 100.
        /// </summary>
        public int GetRand(int nStart, int nEnd)
        {
            // return [start, end)
            return (int)((nEnd - nStart) * RandDouble()) + nStart;
        }

        public int Rand100()
        {
            return GetRand(1, 101);
        }

        // 随机从一段整数中采样n个不重复的整数[start, end), 返回实际采样的数量, 保存到sample中
        public int random_sample_n(int start, int end, ref int[] sample, int n)
        {
            // Walks the range once and takes the current value with probability (still
            // needed)/(still left). Picks therefore come out ascending, or descending when end <
            // start. When the two counts meet, the modulo test always passes, so exactly num
            // values are written and sample must hold at least that many.
            int step = 1;

            int range = end - start;
            if (range < 0)
            {
                step = -1;
                range = -range;
            }

            int num = Math.Min(n, range);
            int first = num;
            while (first > 0)
            {
                if (Rand() % (long)range < first)
                {
                    sample[num - first] = start;
                    --first;
                }

                --range;
                start += step;
            }

            return num;
        }
    }
}
