/*
 * Protobuf contract with an optional string type at tag 2 and an optional integer model_id at tag
 * 3. Both are kept in nullable fields whose getters substitute "" and 0 when unset. The Specified
 * properties, ShouldSerialize and Reset methods all check that same field for null, so an
 * unassigned member is left out of the output and reads back as its default.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Xml.Serialization;
using ProtoBuf;

namespace telrelor
{
    [Serializable, ProtoContract(Name="WidgetStatic")]
    public class WidgetStatic : IExtensible
    {
        /// <summary>
        /// Null is the unset state. An assigned "" counts as set and is serialized as an empty
        /// string.
        /// </summary>
        private string _type;
        private int? _model_id;
        private IExtension extensionObject;

        [ProtoMember(2, IsRequired=false, Name="type", DataFormat=DataFormat.Default)]
        public string type
        {
            get
            {
                return this._type ?? "";
            }
            set
            {
                // Assigning null clears type, just like typeSpecified = false.
                this._type = value;
            }
        }

        [XmlIgnore, Browsable(false)]
        public bool typeSpecified
        {
            get
            {
                return this._type != null;
            }
            set
            {
                // Acts only on a change of state. Enabling an unset type stores "" explicitly, and
                // disabling nulls it.
                if (value == (this._type == null))
                {
                    this._type = value ? this.type : null;
                }
            }
        }

        private bool ShouldSerializetype()
        {
            return this.typeSpecified;
        }

        private void Resettype()
        {
            this.typeSpecified = false;
        }

        /// <summary>
        /// Tags start at 2 in this message. The numbers fix wire identity, so changing one breaks
        /// data written earlier.
        /// </summary>
        [ProtoMember(3, IsRequired=false, Name="model_id", DataFormat=DataFormat.TwosComplement)]
        public int model_id
        {
            get
            {
                int? valueOrDefault = this._model_id;
                return !valueOrDefault.HasValue ? 0 : valueOrDefault.GetValueOrDefault();
            }
            set
            {
                this._model_id = value;
            }
        }

        [XmlIgnore, Browsable(false)]
        public bool model_idSpecified
        {
            get
            {
                return this._model_id.HasValue;
            }
            set
            {
                // Enabling an unset model_id stores 0 explicitly so it will be written. Disabling
                // returns it to null.
                if (value == !this._model_id.HasValue)
                {
                    int? nullable = null;
                    this._model_id = value ? new int?(this.model_id) : nullable;
                }
            }
        }

        private bool ShouldSerializemodel_id()
        {
            return this.model_idSpecified;
        }

        private void Resetmodel_id()
        {
            this.model_idSpecified = false;
        }

        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        {
            return Extensible.GetExtensionObject(ref this.extensionObject, createIfMissing);
        }
    }
}
