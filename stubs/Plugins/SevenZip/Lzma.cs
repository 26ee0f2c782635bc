// Stand-in for the LZMA SDK classes that the game's own SevenZip pieces and FileSystem call.
// The LZMA stream itself is decoded by the served package SharpCompress; the range coder below serves BitTreeDecoder.
using System.IO;

namespace SevenZip
{
    public enum CoderPropID
    {
        DictionarySize,
        PosStateBits,
        LitContextBits,
        LitPosBits,
    }
}

namespace SevenZip.Compression.RangeCoder
{
    class Decoder
    {
        public const uint kTopValue = 1 << 24;
        public uint Range;
        public uint Code;
        public Stream Stream;

        public void Init(Stream stream)
        {
            Stream = stream;
            Code = 0;
            Range = 0xFFFFFFFF;
            for (int i = 0; i < 5; i++)
                Code = (Code << 8) | (byte)Stream.ReadByte();
        }

        public void Normalize()
        {
            while (Range < kTopValue)
            {
                Code = (Code << 8) | (byte)Stream.ReadByte();
                Range <<= 8;
            }
        }
    }

    struct BitDecoder
    {
        const int kNumBitModelTotalBits = 11;
        const uint kBitModelTotal = 1 << kNumBitModelTotalBits;
        const int kNumMoveBits = 5;
        uint Prob;

        public void Init() { Prob = kBitModelTotal >> 1; }

        public uint Decode(Decoder rangeDecoder)
        {
            uint bound = (rangeDecoder.Range >> kNumBitModelTotalBits) * Prob;
            uint bit;
            if (rangeDecoder.Code < bound)
            {
                rangeDecoder.Range = bound;
                Prob += (kBitModelTotal - Prob) >> kNumMoveBits;
                bit = 0;
            }
            else
            {
                rangeDecoder.Range -= bound;
                rangeDecoder.Code -= bound;
                Prob -= Prob >> kNumMoveBits;
                bit = 1;
            }
            rangeDecoder.Normalize();
            return bit;
        }
    }
}

namespace SevenZip.Compression.LZMA
{
    public class Decoder : ISetDecoderProperties
    {
        byte[] properties;

        public void SetDecoderProperties(byte[] properties)
        {
            if (properties == null || properties.Length < 5)
                throw new InvalidParamException();
            // Only the length is checked here, whereas the LZMA SDK's decoder also reads lc, lp,
            // pb and the dictionary size from these bytes and throws InvalidParamException for
            // out-of-range values.
            this.properties = properties;
        }

        /// <summary>Decodes outSize bytes of the raw LZMA stream at inStream's position; inSize is not needed.</summary>
        public void Code(Stream inStream, Stream outStream, long inSize, long outSize, ICodeProgress progress)
        {
            var lzma = new SharpCompress.Compressors.LZMA.LzmaStream(properties, inStream, -1, outSize);
            byte[] buffer = new byte[1 << 16];
            long written = 0;
            // With an outSize of -1 this loop never runs and nothing is written, whereas the LZMA
            // SDK's decoder goes on to the stream's end marker.
            while (written < outSize)
            {
                int n = lzma.Read(buffer, 0, (int)System.Math.Min(buffer.Length, outSize - written));
                if (n <= 0)
                    throw new DataErrorException();
                outStream.Write(buffer, 0, n);
                written += n;
                if (progress != null)
                    progress.SetProgress(inStream.Position, written);
            }
        }
    }
}
