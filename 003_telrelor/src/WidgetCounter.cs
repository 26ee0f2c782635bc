/*
 * Describes a counter message as a list of groups plus an optional flag and an optional prefix
 * string, and nests the Group message type. Each optional scalar keeps its presence in a nullable
 * or nullable-reference backing field. Its getter, its Specified property and its
 * ShouldSerialize/Reset methods all read or write that one field, so a value is written only after
 * something sets it. Each Group follows the same presence pattern for its own three fields. The
 * outer message and each Group have their own extension store for undeclared wire fields.
 */
namespace telrelor
{
    using System;
    using System.ComponentModel;
    using System.Xml.Serialization;
    using ProtoBuf;
    using System.Collections.Generic;

    [Serializable, ProtoContract(Name="WidgetCounter")]
    public class WidgetCounter : IExtensible
    {
        /// <summary>
        /// Null means update_ui was never set. The getter reports false in that case, which is
        /// indistinguishable from an explicit false unless update_uiSpecified is checked.
        /// </summary>
        private bool? _update_ui;
        /// <summary>
        /// Here null, not the empty string, marks absence. Assigning "" makes the prefix present
        /// and causes it to be written.
        /// </summary>
        private string _prefix;
        private IExtension extensionObject;
        /// <summary>
        /// The list is readonly and the property has no setter, so deserialization adds items to
        /// this same list. Callers must clear it rather than replace it.
        /// </summary>
        private readonly List<Group> _groups = new List<Group>();

        /// <summary>
        /// Repeated field 1, with one Group per element. An empty list writes nothing, and the
        /// order of the list matches the order on the wire.
        /// </summary>
        [ProtoMember(1, Name="groups", DataFormat=DataFormat.Default)]
        public List<Group> groups
        {
            get
            {
                return this._groups;
            }
        }

        [ProtoMember(2, IsRequired=false, Name="update_ui", DataFormat=DataFormat.Default)]
        public bool update_ui
        {
            get
            {
                bool? nullable = this._update_ui;
                if (nullable.HasValue)
                {
                    return nullable.GetValueOrDefault();
                }
                return false;
            }
            set
            {
                this._update_ui = new bool?(value);
            }
        }

        [XmlIgnore, Browsable(false)]
        public bool update_uiSpecified
        {
            get
            {
                return this._update_ui.HasValue;
            }
            set
            {
                // This changes state only on a real transition. Setting true on an absent flag
                // stores the getter's false, which makes an explicit false present. Setting false
                // drops the flag to null.
                if (value == (this._update_ui == null))
                {
                    bool? nullable;
                    WidgetCounter counter1 = this;
                    if (value)
                    {
                        nullable = new bool?(this.update_ui);
                    }
                    else
                    {
                        nullable = null;
                    }
                    counter1._update_ui = nullable;
                }
            }
        }

        [Browsable(false), XmlIgnore]
        public bool prefixSpecified
        {
            get
            {
                return (this._prefix != null);
            }
            set
            {
                // On a null prefix, passing true stores the getter's result "", so the prefix
                // becomes present but empty. Passing false discards any stored text.
                if (value == (this._prefix == null))
                {
                    this._prefix = value ? this.prefix : null;
                }
            }
        }

        [ProtoMember(3, IsRequired=false, Name="prefix", DataFormat=DataFormat.Default)]
        public string prefix
        {
            get
            {
                // An absent prefix reads as "", so callers never see null from this getter.
                return (this._prefix ?? "");
            }
            set
            {
                // Assigning null here clears presence, with the same effect as setting
                // prefixSpecified to false.
                this._prefix = value;
            }
        }
        /// <summary>
        /// protobuf-net reaches unknown outer-message fields through this. The store is created
        /// lazily, only when createIfMissing is true.
        /// </summary>
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        {
            return Extensible.GetExtensionObject(ref this.extensionObject, createIfMissing);
        }

        /// <summary>
        /// protobuf-net checks this before writing field 2, so an unset flag is left out of the
        /// output entirely.
        /// </summary>
        private bool ShouldSerializeupdate_ui()
        {
            return this.update_uiSpecified;
        }

        /// <summary>
        /// This clears update_ui through the Specified setter, so afterwards the getter reports
        /// false and the field is omitted.
        /// </summary>
        private void Resetupdate_ui()
        {
            this.update_uiSpecified = false;
        }

        /// <summary>
        /// This writes the prefix only when the backing string is non-null, which includes an empty
        /// string that was set explicitly.
        /// </summary>
        private bool ShouldSerializeprefix()
        {
            return this.prefixSpecified;
        }

        private void Resetprefix()
        {
            this.prefixSpecified = false;
        }

        /// <summary>
        /// A single entry of the groups list, with three optional fields. Each field has its own
        /// presence flag and its own extension store, both independent of the outer message.
        /// </summary>
        [Serializable, ProtoContract(Name="Group")]
        public class Group : IExtensible
        {
            /// <summary>
            /// A null value means absent. The getter then reports 0, as it does for times.
            /// </summary>
            private int? _rig_event;
            private string _condition;
            private int? _times;
            private IExtension extensionObject;

            /// <summary>
            /// TwosComplement is plain int32 varint encoding, so a negative rig_event takes ten
            /// bytes on the wire.
            /// </summary>
            [ProtoMember(1, IsRequired=false, Name="rig_event", DataFormat=DataFormat.TwosComplement)]
            public int rig_event
            {
                get
                {
                    int? nullable = this._rig_event;
                    if (nullable.HasValue)
                    {
                        return nullable.GetValueOrDefault();
                    }
                    return 0;
                }
                set
                {
                    this._rig_event = new int?(value);
                }
            }

            [Browsable(false), XmlIgnore]
            public bool rig_eventSpecified
            {
                get
                {
                    return this._rig_event.HasValue;
                }
                set
                {
                    // This changes state only on a transition. Setting true on an absent value
                    // stores 0, and setting false clears it. Setting true when the value is
                    // already present keeps that value.
                    if (value == (this._rig_event == null))
                    {
                        int? nullable;
                        WidgetCounter.Group group1 = this;
                        if (value)
                        {
                            nullable = new int?(this.rig_event);
                        }
                        else
                        {
                            nullable = null;
                        }
                        group1._rig_event = nullable;
                    }
                }
            }

            [XmlIgnore, Browsable(false)]
            public bool conditionSpecified
            {
                get
                {
                    return (this._condition != null);
                }
                set
                {
                    // Setting true on a null condition stores "". Setting false drops any text.
                    if (value == (this._condition == null))
                    {
                        this._condition = value ? this.condition : null;
                    }
                }
            }

            [ProtoMember(2, IsRequired=false, Name="condition", DataFormat=DataFormat.Default)]
            public string condition
            {
                get
                {
                    // An absent condition reads as "", so the getter returns the same result
                    // whether the field is absent or set to empty.
                    return (this._condition ?? "");
                }
                set
                {
                    this._condition = value;
                }
            }
            [ProtoMember(3, IsRequired=false, Name="times", DataFormat=DataFormat.TwosComplement)]
            public int times
            {
                get
                {
                    int? nullable = this._times;
                    if (nullable.HasValue)
                    {
                        return nullable.GetValueOrDefault();
                    }
                    return 0;
                }
                set
                {
                    this._times = new int?(value);
                }
            }

            [XmlIgnore, Browsable(false)]
            public bool timesSpecified
            {
                get
                {
                    return this._times.HasValue;
                }
                set
                {
                    // This works like rig_eventSpecified. On a fresh Group, setting true makes
                    // times present with the value 0.
                    if (value == (this._times == null))
                    {
                        int? nullable;
                        WidgetCounter.Group group1 = this;
                        if (value)
                        {
                            nullable = new int?(this.times);
                        }
                        else
                        {
                            nullable = null;
                        }
                        group1._times = nullable;
                    }
                }
            }
            /// <summary>
            /// This holds undeclared wire fields for this Group only.
            /// </summary>
            IExtension IExtensible.GetExtensionObject(bool createIfMissing)
            {
                return Extensible.GetExtensionObject(ref this.extensionObject, createIfMissing);
            }

            private bool ShouldSerializerig_event()
            {
                return this.rig_eventSpecified;
            }

            private void Resetrig_event()
            {
                this.rig_eventSpecified = false;
            }

            /// <summary>
            /// The condition is written whenever _condition is non-null, even if it is empty.
            /// </summary>
            private bool ShouldSerializecondition()
            {
                return this.conditionSpecified;
            }

            private void Resetcondition()
            {
                this.conditionSpecified = false;
            }

            private bool ShouldSerializetimes()
            {
                return this.timesSpecified;
            }

            /// <summary>
            /// After this call, times reads as 0 and is not written.
            /// </summary>
            private void Resettimes()
            {
                this.timesSpecified = false;
            }

        }
    }
}
