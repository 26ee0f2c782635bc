/*
 * Holds one optional integer field for protobuf-net and tracks whether it was ever set separately
 * from its value. The value property, its Specified flag and the ShouldSerialize/Reset pair all
 * read or write the same nullable backing field. An extension store holds any wire fields that
 * this contract does not declare.
 */
namespace telrelor
{
    using System;
    using System.ComponentModel;
    using System.Xml.Serialization;
    using ProtoBuf;
    using System.Collections.Generic;

    [Serializable, ProtoContract(Name="WidgetCombatBase")]
    public class WidgetCombatBase : IExtensible
    {
        /// <summary>
        /// Null means the field is absent, and the getter then reports 0, so a stored 0 and a
        /// missing field can be told apart only here.
        /// </summary>
        private int? _attr_id;
        private IExtension extensionObject;

        [ProtoMember(1, IsRequired=false, Name="attr_id", DataFormat=DataFormat.TwosComplement)]
        public int attr_id
        {
            get
            {
                int? nullable = this._attr_id;
                if (nullable.HasValue)
                {
                    return nullable.GetValueOrDefault();
                }
                return 0;
            }
            set
            {
                this._attr_id = new int?(value);
            }
        }

        [XmlIgnore, Browsable(false)]
        public bool attr_idSpecified
        {
            get
            {
                return this._attr_id.HasValue;
            }
            set
            {
                // This acts only when the requested state differs from the current one. On a fresh
                // object, passing true stores the getter's 0. Passing true while the field holds 7
                // leaves 7 in place. Passing false sets the field back to null.
                if (value == (this._attr_id == null))
                {
                    int? nullable;
                    WidgetCombatBase base1 = this;
                    if (value)
                    {
                        nullable = new int?(this.attr_id);
                    }
                    else
                    {
                        nullable = null;
                    }
                    base1._attr_id = nullable;
                }
            }
        }

        /// <summary>
        /// protobuf-net calls this to reach the store for unknown fields. The store is created only
        /// when createIfMissing is true and is reused after that.
        /// </summary>
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        {
            return Extensible.GetExtensionObject(ref this.extensionObject, createIfMissing);
        }

        private bool ShouldSerializeattr_id()
        {
            return this.attr_idSpecified;
        }

        private void Resetattr_id()
        {
            this.attr_idSpecified = false;
        }
    }
}
