/*
 * Holds two independent optional integers, each stored in its own nullable field, with presence
 * kept apart from the value. For each field, the value property, its Specified flag and its
 * ShouldSerialize/Reset methods read or write that same field. So setting one field never marks
 * the other as present. An extension store keeps wire fields that the contract does not declare.
 */
namespace telrelor
{
    using System;
    using System.ComponentModel;
    using System.Xml.Serialization;
    using ProtoBuf;
    using System.Collections.Generic;

    [Serializable, ProtoContract(Name="WidgetGuide")]
    public class WidgetGuide : IExtensible
    {
        /// <summary>
        /// Null means monster_id is absent, and the getter then reports 0. A monster_id set
        /// explicitly to 0 is still present and is written.
        /// </summary>
        private int? _monster_id;
        private int? _guide_id;
        private IExtension extensionObject;

        [ProtoMember(1, IsRequired=false, Name="monster_id", DataFormat=DataFormat.TwosComplement)]
        public int monster_id
        {
            get
            {
                int? nullable = this._monster_id;
                if (nullable.HasValue)
                {
                    return nullable.GetValueOrDefault();
                }
                return 0;
            }
            set
            {
                this._monster_id = new int?(value);
            }
        }

        [XmlIgnore, Browsable(false)]
        public bool monster_idSpecified
        {
            get
            {
                return this._monster_id.HasValue;
            }
            set
            {
                // This changes state only on a real transition. Setting true on an absent value
                // stores the getter's 0. Setting false returns the field to null, and setting true
                // again afterwards gives 0, not the earlier value.
                if (value == (this._monster_id == null))
                {
                    int? nullable;
                    WidgetGuide guide1 = this;
                    if (value)
                    {
                        nullable = new int?(this.monster_id);
                    }
                    else
                    {
                        nullable = null;
                    }
                    guide1._monster_id = nullable;
                }
            }
        }
        /// <summary>
        /// Field 2, varint-encoded in the same way as monster_id. Negative values take ten bytes.
        /// </summary>
        [ProtoMember(2, IsRequired=false, Name="guide_id", DataFormat=DataFormat.TwosComplement)]
        public int guide_id
        {
            get
            {
                int? nullable = this._guide_id;
                if (nullable.HasValue)
                {
                    return nullable.GetValueOrDefault();
                }
                return 0;
            }
            set
            {
                this._guide_id = new int?(value);
            }
        }

        [Browsable(false), XmlIgnore]
        public bool guide_idSpecified
        {
            get
            {
                return this._guide_id.HasValue;
            }
            set
            {
                // This behaves like monster_idSpecified but touches only _guide_id. For example,
                // clearing guide_id leaves a stored monster_id of 5 unchanged.
                if (value == (this._guide_id == null))
                {
                    int? nullable;
                    WidgetGuide guide1 = this;
                    if (value)
                    {
                        nullable = new int?(this.guide_id);
                    }
                    else
                    {
                        nullable = null;
                    }
                    guide1._guide_id = nullable;
                }
            }
        }
        /// <summary>
        /// protobuf-net uses this to reach unknown fields. The store is created only on request.
        /// </summary>
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        {
            return Extensible.GetExtensionObject(ref this.extensionObject, createIfMissing);
        }

        /// <summary>
        /// protobuf-net writes field 1 only while this returns true, that is, while _monster_id is
        /// non-null.
        /// </summary>
        private bool ShouldSerializemonster_id()
        {
            return this.monster_idSpecified;
        }

        /// <summary>
        /// This clears through the Specified setter, so the next serialization omits monster_id.
        /// </summary>
        private void Resetmonster_id()
        {
            this.monster_idSpecified = false;
        }

        private bool ShouldSerializeguide_id()
        {
            return this.guide_idSpecified;
        }

        /// <summary>
        /// After this call, guide_id reads 0 and is skipped when writing.
        /// </summary>
        private void Resetguide_id()
        {
            this.guide_idSpecified = false;
        }
    }
}
