using ProtoBuf;
using ProtoBuf.Meta;

namespace DorneLix
{
    public sealed partial class Serializer : TypeModel
    {
    }
}
