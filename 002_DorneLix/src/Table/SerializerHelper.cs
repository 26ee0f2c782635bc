using System;
using System.Collections.Generic;
using System.IO;
using ProtoBuf.Meta;

namespace DorneLix
{
    /// <summary>
    /// The table serializers are TypeModels named prefix0, prefix1 ... (TableSerializer0 for
    /// "DorneLix.TableSerializer"), each knowing a share of the table types; a read goes to the one
    /// that knows the type. A table type that no generated serializer knows is read by
    /// protobuf-net from its ProtoContract/ProtoMember attributes.
    /// </summary>
    public class SerializerHelper
    {
        private List<TypeModel> models_ = new List<TypeModel>();

        public SerializerHelper(string type_name_prefix)
        {
            for (int i = 0; ; ++i)
            {
                Type type = typeof(SerializerHelper).Assembly.GetType(type_name_prefix + i, false);
                if (type == null)
                {
                    break;
                }
                models_.Add((TypeModel)Activator.CreateInstance(type));
            }
        }

        public object Deserialize(Stream source, object value, Type type)
        {
            foreach (TypeModel model in models_)
            {
                if (model.IsDefined(type))
                {
                    return model.Deserialize(source, value, type);
                }
            }
            return RuntimeTypeModel.Default.Deserialize(source, value, type);
        }
    }
}
