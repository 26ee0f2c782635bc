/*
 * Declares interfaces for reporting coding progress and for setting or writing coder properties.
 */
namespace SevenZip
{
    public interface ICodeProgress
    {
        void SetProgress(long inSize, long outSize);
    };

    public interface ISetDecoderProperties
    {
        /// <summary>
        /// Takes the properties as a raw byte array rather than typed values.
        /// </summary>
        void SetDecoderProperties(byte[] properties);
    }

    public interface IWriteCoderProperties
    {
        void WriteCoderProperties(System.IO.Stream outStream);
    }

    public interface ISetCoderProperties
    {
        void SetCoderProperties(CoderPropID[] propIDs, object[] properties);
    }
};
