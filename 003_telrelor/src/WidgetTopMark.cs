/*
 * Holds one optional integer mark in a nullable backing field, so that an unset value can be told
 * apart from an explicit 0. The value property, its Specified flag and the ShouldSerialize/Reset
 * pair all read or write that field. An extension store keeps wire fields that the contract does
 * not declare.
 */
namespace telrelor
{
    using System;
    using System.ComponentModel;
    using System.Xml.Serialization;
    using ProtoBuf;
    using System.Collections.Generic;

    [Serializable, ProtoContract(Name="WidgetTopMark")]
    public class WidgetTopMark : IExtensible
    {
        /// <summary>
        /// Null means absent, and the getter then reports 0. A top_mark set explicitly to 0 stays
        /// present and is written.
        /// </summary>
        private int? _top_mark;
        private IExtension extensionObject;

        [ProtoMember(1, IsRequired=false, Name="top_mark", DataFormat=DataFormat.TwosComplement)]
        public int top_mark
        {
            get
            {
                int? nullable = this._top_mark;
                if (nullable.HasValue)
                {
                    return nullable.GetValueOrDefault();
                }
                return 0;
            }
            set
            {
                this._top_mark = new int?(value);
            }
        }

        [Browsable(false), XmlIgnore]
        public bool top_markSpecified
        {
            get
            {
                return this._top_mark.HasValue;
            }
            set
            {
                // This changes state only on a transition. Setting true on an absent value stores
                // 0, and setting false clears it. Setting true while the value holds 3 leaves 3.
                if (value == (this._top_mark == null))
                {
                    int? nullable;
                    WidgetTopMark mark1 = this;
                    if (value)
                    {
                        nullable = new int?(this.top_mark);
                    }
                    else
                    {
                        nullable = null;
                    }
                    mark1._top_mark = nullable;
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

        private bool ShouldSerializetop_mark()
        {
            return this.top_markSpecified;
        }

        /// <summary>
        /// After this call, top_mark reads 0 and is skipped when writing.
        /// </summary>
        private void Resettop_mark()
        {
            this.top_markSpecified = false;
        }
    }
}
