/*
 * Decodes fixed-width symbols from a range decoder by walking a binary tree of adaptive bit
 * models, one per node. Decode reads bits most significant first; the ReverseDecode variants read
 * least significant first.
 */
namespace SevenZip.Compression.RangeCoder
{
	struct BitTreeDecoder
	{
		BitDecoder[] Models;
		int NumBitLevels;

		public BitTreeDecoder(int numBitLevels)
		{
			NumBitLevels = numBitLevels;
			// Node indices run from 1 to 2^N - 1; slot 0 is never used, which is why Init starts
			// at 1.
			Models = new BitDecoder[1 << numBitLevels];
		}

		public void Init()
		{
			for (uint i = 1; i < (1 << NumBitLevels); i++)
				Models[i].Init();
		}

		public uint Decode(Decoder rangeDecoder)
		{
			uint m = 1;
			for (int bitIndex = NumBitLevels; bitIndex > 0; bitIndex--)
				m = (m << 1) + Models[m].Decode(rangeDecoder);
			return m - ((uint)1 << NumBitLevels);
		}

		public uint ReverseDecode(Decoder rangeDecoder)
		{
		    uint m = 1;
		    uint symbol = 0;
		    for(int bitIndex = 0; bitIndex < NumBitLevels; bitIndex++)
		    {
		        uint bit = Models[m].Decode(rangeDecoder);
		        m <<= 1;
		        m += bit;
		        // The node path matches Decode, but each bit lands at position bitIndex, so bits
		        // 1,0,1 give 1 + 0 + 4 = 5.
		        symbol |= (bit << bitIndex);
		    }
		    return symbol;
		}

        /// <summary>
        /// Runs the same walk over a slice of a shared model array that begins at startIndex.
        /// </summary>
        public static uint ReverseDecode(BitDecoder[] Models, uint startIndex, 
                Decoder rangeDecoder, int NumBitLevels)
        {
		    uint m = 1;
		    uint symbol = 0;
		    for(int bitIndex = 0; bitIndex < NumBitLevels; bitIndex++)
		    {
		        uint bit = Models[startIndex + m].Decode(rangeDecoder);
		        m <<= 1;
		        m += bit;
		        symbol |= (bit << bitIndex);
		    }
		    return symbol;
        }
  }
}
