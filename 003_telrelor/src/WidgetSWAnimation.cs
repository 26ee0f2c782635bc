/*
 * Protobuf contract for a list of EVAnim entries at tag 1, each pairing an optional string clip at
 * tag 3 with an optional integer rig_ev at tag 4. The list is fixed at construction and only
 * filled in place. Each EVAnim member keeps a nullable backing field that reads as "" or 0 when
 * unset. The Specified, ShouldSerialize and Reset members all test that field for null, so only
 * assigned values reach the wire.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Xml.Serialization;
using ProtoBuf;

namespace telrelor
{
    [Serializable, ProtoContract(Name="WidgetSWAnimation")]
    public class WidgetSWAnimation : IExtensible
    {
        /// <summary>
        /// Readonly and pre-created, so ev_anims is never null. Deserializing into a populated
        /// instance appends to the existing entries.
        /// </summary>
        private readonly List<WidgetSWAnimation.EVAnim> _ev_anims = new List<WidgetSWAnimation.EVAnim>();
        private IExtension extensionObject;

        [ProtoMember(1, Name="ev_anims", DataFormat=DataFormat.Default)]
        public List<WidgetSWAnimation.EVAnim> ev_anims
        {
            get
            {
                return this._ev_anims;
            }
        }

        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        {
            return Extensible.GetExtensionObject(ref this.extensionObject, createIfMissing);
        }

        [Serializable, ProtoContract(Name="EVAnim")]
        public class EVAnim : IExtensible
        {
            /// <summary>
            /// Null is the unset state. An empty string assigned by a caller counts as set and is
            /// serialized.
            /// </summary>
            private string _clip;
            private int? _rig_ev;
            private IExtension extensionObject;

            [ProtoMember(3, IsRequired=false, Name="clip", DataFormat=DataFormat.Default)]
            public string clip
            {
                get
                {
                    // Callers never see null. Only clipSpecified distinguishes an unset clip from
                    // an assigned "".
                    return this._clip ?? "";
                }
                // Assigning null here clears the value, with the same effect as clipSpecified =
                // false.
                set
                {
                    this._clip = value;
                }
            }

            [Browsable(false), XmlIgnore]
            public bool clipSpecified
            {
                get
                {
                    return this._clip != null;
                }
                set
                {
                    // Acts only when the state would change. Enabling an unset clip stores ""
                    // explicitly, so an empty string is then written. Disabling nulls it.
                    if (value == (this._clip == null))
                    {
                        this._clip = value ? this.clip : null;
                    }
                }
            }

            private bool ShouldSerializeclip()
            {
                return this.clipSpecified;
            }

            private void Resetclip()
            {
                this.clipSpecified = false;
            }

            /// <summary>
            /// This message uses tags 3 and 4 only. Those numbers, not the source order, identify
            /// the fields on the wire.
            /// </summary>
            [ProtoMember(4, IsRequired=false, Name="rig_ev", DataFormat=DataFormat.TwosComplement)]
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
                    // Enabling an unset rig_ev stores 0 explicitly, so it will be serialized.
                    // Disabling returns it to null.
                    if (value == !this._rig_ev.HasValue)
                    {
                        int? nullable = null;
                        this._rig_ev = value ? new int?(this.rig_ev) : nullable;
                    }
                }
            }

            private bool ShouldSerializerig_ev()
            {
                return this.rig_evSpecified;
            }

            private void Resetrig_ev()
            {
                this.rig_evSpecified = false;
            }

            /// <summary>
            /// Lazily creates storage for unrecognised fields when createIfMissing is true, so they
            /// survive a read-then-write round trip.
            /// </summary>
            IExtension IExtensible.GetExtensionObject(bool createIfMissing)
            {
                return Extensible.GetExtensionObject(ref this.extensionObject, createIfMissing);
            }
        }
    }
}
