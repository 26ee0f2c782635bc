// Engine stand-in: UnityEngine.AssetBundle keeps the bytes it is made from; it renders nothing.
namespace UnityEngine
{
    public partial class AssetBundle : Object
    {
        public byte[] bytes;

        public static AssetBundle CreateFromMemoryImmediate(byte[] binary)
        {
            return new AssetBundle { bytes = binary };
        }
    }
}
