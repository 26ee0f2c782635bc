/*
 * Holds a single optional integer, with presence kept in a nullable backing field separate from
 * the value. The value property, its Specified flag and the ShouldSerialize/Reset pair all share
 * that field. An extension store holds wire fields that the contract does not declare.
 */
namespace telrelor
{
    using System;
    using System.ComponentModel;
    using System.Xml.Serialization;
    using ProtoBuf;
    using System.Collections.Generic;

    [Serializable, ProtoContract(Name="WidgetReclaimMonster")]
    public class WidgetReclaimMonster : IExtensible
    {
        /// <summary>
        /// Null means fx_id is absent, and the getter then reports 0. An fx_id set explicitly to 0
        /// stays present.
        /// </summary>
        private int? _fx_id;
        private IExtension extensionObject;

        [ProtoMember(1, IsRequired=false, Name="fx_id", DataFormat=DataFormat.TwosComplement)]
        public int fx_id
        {
            get
            {
                int? nullable = this._fx_id;
                if (nullable.HasValue)
                {
                    return nullable.GetValueOrDefault();
                }
                return 0;
            }
            set
            {
                this._fx_id = new int?(value);
            }
        }

        [Browsable(false), XmlIgnore]
        public bool fx_idSpecified
        {
            get
            {
                return this._fx_id.HasValue;
            }
            set
            {
                // This changes state only on a transition. Setting true on an absent value stores
                // 0, and setting false sets it back to null. Setting true while the value holds 12
                // leaves 12.
                if (value == (this._fx_id == null))
                {
                    int? nullable;
                    WidgetReclaimMonster monster1 = this;
                    if (value)
                    {
                        nullable = new int?(this.fx_id);
                    }
                    else
                    {
                        nullable = null;
                    }
                    monster1._fx_id = nullable;
                }
            }
        }
        /// <summary>
        /// The unknown-field store is created only when createIfMissing is true.
        /// </summary>
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        {
            return Extensible.GetExtensionObject(ref this.extensionObject, createIfMissing);
        }

        private bool ShouldSerializefx_id()
        {
            return this.fx_idSpecified;
        }

        /// <summary>
        /// After this call, fx_id reads 0 and is left out of the output.
        /// </summary>
        private void Resetfx_id()
        {
            this.fx_idSpecified = false;
        }
    }
}
