/*
 * Protobuf contract for a repeated list of Rebind messages at tag 1, each carrying two optional
 * integers: rig_ev at tag 3 and to_ev at tag 2. The outer list is created with the object and has
 * no setter, so callers and the deserializer fill it in place. Each inner value lives in a
 * nullable field that reads as 0 when unset. Its Specified flag, ShouldSerialize and Reset methods
 * keep unset values off the wire. Both levels keep an extension object for fields the contract
 * doesn't declare.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Xml.Serialization;
using ProtoBuf;

namespace telrelor
{
    [Serializable, ProtoContract(Name="WidgetEventRebind")]
    public class WidgetEventRebind : IExtensible
    {
        /// <summary>
        /// Readonly and initialized here, so rebinds is never null. Deserializing into an instance
        /// that already holds entries adds to them rather than replacing them.
        /// </summary>
        private readonly List<WidgetEventRebind.Rebind> _rebinds = new List<WidgetEventRebind.Rebind>();
        private IExtension extensionObject;

        [ProtoMember(1, Name="rebinds", DataFormat=DataFormat.Default)]
        public List<WidgetEventRebind.Rebind> rebinds
        {
            get
            {
                return this._rebinds;
            }
        }

        /// <summary>
        /// With createIfMissing true, lazily creates the storage protobuf-net uses for unrecognised
        /// fields, so a read-then-write round trip keeps them. With false, an instance that never
        /// received such fields has nothing to return.
        /// </summary>
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        {
            return Extensible.GetExtensionObject(ref this.extensionObject, createIfMissing);
        }

        [Serializable, ProtoContract(Name="Rebind")]
        public class Rebind : IExtensible
        {
            private int? _rig_ev;
            private int? _to_ev;
            private IExtension extensionObject;

            /// <summary>
            /// Tag 3 is declared before tag 2 here. Wire identity comes from the number, not the
            /// source order, so renumbering would make existing data decode into the wrong member.
            /// </summary>
            [ProtoMember(3, IsRequired=false, Name="rig_ev", DataFormat=DataFormat.TwosComplement)]
            public int rig_ev
            {
                get
                {
                    int? valueOrDefault = this._rig_ev;
                    return !valueOrDefault.HasValue ? 0 : valueOrDefault.GetValueOrDefault();
                }
                set
                {
                    this._rig_ev = value;
                }
            }

            [XmlIgnore, Browsable(false)]
            public bool rig_evSpecified
            {
                get
                {
                    return this._rig_ev.HasValue;
                }
                set
                {
                    // Flips state only. True on an unset rig_ev stores 0 explicitly, so it will
                    // serialize. False clears it to null. A call that matches the current state
                    // does nothing.
                    if (value == !this._rig_ev.HasValue)
                    {
                        int? nullable = null;
                        this._rig_ev = value ? new int?(this.rig_ev) : nullable;
                    }
                }
            }

            /// <summary>
            /// protobuf-net consults this before writing, so rig_ev is omitted whenever its
            /// nullable field is null.
            /// </summary>
            private bool ShouldSerializerig_ev()
            {
                return this.rig_evSpecified;
            }

            private void Resetrig_ev()
            {
                this.rig_evSpecified = false;
            }

            [ProtoMember(2, IsRequired=false, Name="to_ev", DataFormat=DataFormat.TwosComplement)]
            public int to_ev
            {
                get
                {
                    int? valueOrDefault = this._to_ev;
                    return !valueOrDefault.HasValue ? 0 : valueOrDefault.GetValueOrDefault();
                }
                set
                {
                    this._to_ev = value;
                }
            }

            [Browsable(false), XmlIgnore]
            public bool to_evSpecified
            {
                get
                {
                    return this._to_ev.HasValue;
                }
                set
                {
                    // Same rule as rig_ev. Enabling it on an unset to_ev writes 0 into the field,
                    // so a Rebind built this way serializes to_ev = 0.
                    if (value == !this._to_ev.HasValue)
                    {
                        int? nullable = null;
                        this._to_ev = value ? new int?(this.to_ev) : nullable;
                    }
                }
            }

            private bool ShouldSerializeto_ev()
            {
                return this.to_evSpecified;
            }

            private void Resetto_ev()
            {
                this.to_evSpecified = false;
            }

            IExtension IExtensible.GetExtensionObject(bool createIfMissing)
            {
                return Extensible.GetExtensionObject(ref this.extensionObject, createIfMissing);
            }
        }
    }
}
