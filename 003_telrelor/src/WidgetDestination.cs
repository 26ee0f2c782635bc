/*
 * Protobuf contract holding one optional integer, area_id, at tag 1. The value sits in a nullable
 * field, so an unset value and an explicit 0 stay distinct. The getter reports 0 for both, but
 * only an assigned value is written out, and the Specified flag, ShouldSerialize and Reset all
 * read or clear that one field.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Xml.Serialization;
using ProtoBuf;

namespace telrelor
{
    [Serializable, ProtoContract(Name="WidgetDestination")]
    public class WidgetDestination : IExtensible
    {
        /// <summary>
        /// Null means never assigned. Any write through area_id, even 0, makes it non-null, and so
        /// it gets serialized.
        /// </summary>
        private int? _area_id;
        private IExtension extensionObject;

        [ProtoMember(1, IsRequired=false, Name="area_id", DataFormat=DataFormat.TwosComplement)]
        public int area_id
        {
            get
            {
                int? valueOrDefault = this._area_id;
                return !valueOrDefault.HasValue ? 0 : valueOrDefault.GetValueOrDefault();
            }
            set
            {
                this._area_id = value;
            }
        }

        [Browsable(false), XmlIgnore]
        public bool area_idSpecified
        {
            get
            {
                return this._area_id.HasValue;
            }
            set
            {
                // Acts only when the flag would change. Turning it on while unset stores 0
                // explicitly. Turning it off drops the value back to null.
                if (value == !this._area_id.HasValue)
                {
                    int? nullable = null;
                    this._area_id = value ? new int?(this.area_id) : nullable;
                }
            }
        }

        private bool ShouldSerializearea_id()
        {
            return this.area_idSpecified;
        }

        private void Resetarea_id()
        {
            this.area_idSpecified = false;
        }

        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        {
            return Extensible.GetExtensionObject(ref this.extensionObject, createIfMissing);
        }
    }
}
