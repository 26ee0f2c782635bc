/*
 * Protobuf contract for a list of EVfx entries at tag 1, each holding two optional integers:
 * rig_ev at tag 1 and id at tag 2. The outer list is created with the object and exposes no
 * setter, so it is filled in place. Each integer sits in a nullable field that reads as 0 when
 * unset. Its Specified flag, ShouldSerialize and Reset methods make sure only assigned values are
 * written. This nested EVfx is its own type, distinct from WidgetVfx.EVfx despite the same field
 * layout, so instances cannot be placed in the other list.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Xml.Serialization;
using ProtoBuf;

namespace telrelor
{
    [Serializable, ProtoContract(Name="WidgetSfx")]
    public class WidgetSfx : IExtensible
    {
        /// <summary>
        /// Readonly and initialized here, so sfxs is never null. Deserializing into an instance
        /// that already has entries adds to them.
        /// </summary>
        private readonly List<WidgetSfx.EVfx> _sfxs = new List<WidgetSfx.EVfx>();
        private IExtension extensionObject;

        [ProtoMember(1, Name="sfxs", DataFormat=DataFormat.Default)]
        public List<WidgetSfx.EVfx> sfxs
        {
            get
            {
                return this._sfxs;
            }
        }

        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        {
            return Extensible.GetExtensionObject(ref this.extensionObject, createIfMissing);
        }

        [Serializable, ProtoContract(Name="EVfx")]
        public class EVfx : IExtensible
        {
            private int? _rig_ev;
            private int? _id;
            private IExtension extensionObject;

            /// <summary>
            /// TwosComplement encodes as a plain varint, so negative values cost ten bytes each.
            /// </summary>
            [ProtoMember(1, IsRequired=false, Name="rig_ev", DataFormat=DataFormat.TwosComplement)]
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
                    // True only when the request changes state. Enabling an unset rig_ev writes 0
                    // into the field so it serializes, while disabling clears it. Repeating the
                    // current state does nothing.
                    if (value == !this._rig_ev.HasValue)
                    {
                        int? nullable = null;
                        this._rig_ev = value ? new int?(this.rig_ev) : nullable;
                    }
                }
            }

            /// <summary>
            /// protobuf-net looks this method up by name and skips rig_ev when it returns false,
            /// which is whenever the field is null.
            /// </summary>
            private bool ShouldSerializerig_ev()
            {
                return this.rig_evSpecified;
            }

            private void Resetrig_ev()
            {
                this.rig_evSpecified = false;
            }

            [ProtoMember(2, IsRequired=false, Name="id", DataFormat=DataFormat.TwosComplement)]
            public int id
            {
                get
                {
                    int? valueOrDefault = this._id;
                    return !valueOrDefault.HasValue ? 0 : valueOrDefault.GetValueOrDefault();
                }
                set
                {
                    this._id = value;
                }
            }

            [XmlIgnore, Browsable(false)]
            public bool idSpecified
            {
                get
                {
                    return this._id.HasValue;
                }
                set
                {
                    // As with rig_ev, enabling an unset id stores 0 explicitly, making an EVfx
                    // that serializes id = 0.
                    if (value == !this._id.HasValue)
                    {
                        int? nullable = null;
                        this._id = value ? new int?(this.id) : nullable;
                    }
                }
            }

            private bool ShouldSerializeid()
            {
                return this.idSpecified;
            }

            private void Resetid()
            {
                this.idSpecified = false;
            }

            /// <summary>
            /// Creates the extension store on demand when createIfMissing is true. protobuf-net
            /// keeps unrecognised fields there so a round trip preserves them.
            /// </summary>
            IExtension IExtensible.GetExtensionObject(bool createIfMissing)
            {
                return Extensible.GetExtensionObject(ref this.extensionObject, createIfMissing);
            }
        }
    }
}
