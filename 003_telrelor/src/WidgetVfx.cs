/*
 * Protobuf contract for a list of EVfx entries at tag 1, each carrying optional integers rig_ev at
 * tag 1 and id at tag 2. The list is created once and exposed read-only, so both callers and the
 * deserializer fill it in place. Each integer is a nullable field read as 0 when unset. The
 * Specified, ShouldSerialize and Reset members keep unset values off the wire. This EVfx has the
 * same layout as WidgetSfx.EVfx but is a separate nested type, so entries cannot be moved between
 * the two lists without copying.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Xml.Serialization;
using ProtoBuf;

namespace telrelor
{
    [Serializable, ProtoContract(Name="WidgetVfx")]
    public class WidgetVfx : IExtensible
    {
        /// <summary>
        /// Readonly and pre-created, so vfxs is never null. Deserializing into an instance that
        /// already holds entries adds to them.
        /// </summary>
        private readonly List<WidgetVfx.EVfx> _vfxs = new List<WidgetVfx.EVfx>();
        private IExtension extensionObject;

        [ProtoMember(1, Name="vfxs", DataFormat=DataFormat.Default)]
        public List<WidgetVfx.EVfx> vfxs
        {
            get
            {
                return this._vfxs;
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
            /// TwosComplement is a plain varint, so a negative rig_ev takes ten bytes.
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

            [Browsable(false), XmlIgnore]
            public bool rig_evSpecified
            {
                get
                {
                    return this._rig_ev.HasValue;
                }
                set
                {
                    // True only when the request differs from the current state. Enabling an unset
                    // rig_ev stores 0 explicitly so it serializes. Disabling nulls it.
                    if (value == !this._rig_ev.HasValue)
                    {
                        int? nullable = null;
                        this._rig_ev = value ? new int?(this.rig_ev) : nullable;
                    }
                }
            }

            /// <summary>
            /// protobuf-net finds this by name and omits rig_ev whenever its field is null.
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
                    // Enabling an unset id stores 0, so the entry then serializes id = 0 instead
                    // of omitting it.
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
            /// With createIfMissing true, lazily creates storage for unrecognised fields, so they
            /// survive a read-then-write round trip.
            /// </summary>
            IExtension IExtensible.GetExtensionObject(bool createIfMissing)
            {
                return Extensible.GetExtensionObject(ref this.extensionObject, createIfMissing);
            }
        }
    }
}
