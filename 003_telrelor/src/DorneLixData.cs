/*
 * Defines protobuf-net message contracts for two messages. One is a ranged weapon controller,
 * which holds one Fire; the Fire holds a list of TimePoint entries, and each TimePoint carries a
 * time, a weapon id and a list of skill effect ints. The other is a director guide. Each optional
 * field is kept in a nullable backing field, so an absent field is told apart from a zero or empty
 * value. Getters hide that difference, and the paired Specified, ShouldSerialize and Reset members
 * expose it to serializers. Every class also keeps a lazily created extension object through
 * protobuf-net's Extensible helper.
 */
using System;
using System.ComponentModel;
using System.Xml.Serialization;
using System.Collections.Generic;
using ProtoBuf;
namespace telrelor
{
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name = @"WidgetRangedWeaponController")]
    public class WidgetRangedWeaponController : global::ProtoBuf.IExtensible
    {
        /// <summary>
        /// Null means the field was never set or read. That lets a cooldown of exactly 0 still be
        /// written, while an unset one is left out.
        /// </summary>
        private float? _cooldown;
        /// <summary>
        /// Field number 1 fixes this value's wire identity. FixedSize writes the float as a 4-byte
        /// fixed32 rather than a varint.
        /// </summary>
        [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name = @"cooldown", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
        public float cooldown
        {
            // Reading an unset cooldown yields 0f, so callers must check cooldownSpecified to tell
            // absent from zero.
            get { return _cooldown ?? default(float); }
            set { _cooldown = value; }
        }
        /// <summary>
        /// XmlIgnore and Browsable(false) keep this presence flag out of XML output and property
        /// grids, so only the value property appears there.
        /// </summary>
        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool cooldownSpecified
        {
            get { return _cooldown != null; }
            // The assignment runs only when the requested state differs from the current one.
            // Setting true on an unset field stores cooldown's fallback 0f, making it present with
            // value 0. Setting false on a set field nulls it. Repeating the current state keeps
            // the stored value.
            set { if (value == (_cooldown == null)) _cooldown = value ? cooldown : (float?)null; }
        }
        /// <summary>
        /// protobuf-net finds ShouldSerialize and Reset by name through reflection, so these
        /// private methods are still called. Renaming them would make unset fields get written.
        /// </summary>
        private bool ShouldSerializecooldown() { return cooldownSpecified; }
        /// <summary>
        /// Marks the field absent again by clearing the nullable backing value.
        /// </summary>
        private void Resetcooldown() { cooldownSpecified = false; }

        private float? _start_delay;
        [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name = @"start_delay", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
        public float start_delay
        {
            get { return _start_delay ?? default(float); }
            set { _start_delay = value; }
        }
        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool start_delaySpecified
        {
            get { return _start_delay != null; }
            set { if (value == (_start_delay == null)) _start_delay = value ? start_delay : (float?)null; }
        }
        private bool ShouldSerializestart_delay() { return start_delaySpecified; }
        private void Resetstart_delay() { start_delaySpecified = false; }

        /// <summary>
        /// A message-typed field has no Specified pair, because null already means absent.
        /// DefaultValue(null) states that same default.
        /// </summary>
        private WidgetRangedWeaponController.Fire _fire;
        [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name = @"fire", DataFormat = global::ProtoBuf.DataFormat.Default), DefaultValue(null)]
        public WidgetRangedWeaponController.Fire fire
        {
            get { return _fire; }
            set { _fire = value; }
        }
        private float? _align_tolerance;
        [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name = @"align_tolerance", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
        public float align_tolerance
        {
            get { return _align_tolerance ?? default(float); }
            set { _align_tolerance = value; }
        }
        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool align_toleranceSpecified
        {
            get { return _align_tolerance != null; }
            set { if (value == (_align_tolerance == null)) _align_tolerance = value ? align_tolerance : (float?)null; }
        }
        private bool ShouldSerializealign_tolerance() { return align_toleranceSpecified; }
        private void Resetalign_tolerance() { align_toleranceSpecified = false; }

        /// <summary>
        /// Starts null and is created only when GetExtensionObject is called with createIfMissing
        /// true. With false, the call can return null.
        /// </summary>
        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    
        /// <summary>
        /// One entry in Fire's timepoints list, pairing a time with a weapon id and the skill
        /// effects attached to that moment.
        /// </summary>
        [global::System.Serializable, global::ProtoBuf.ProtoContract(Name = @"TimePoint")]
        public class TimePoint : global::ProtoBuf.IExtensible
        {
            /// <summary>
            /// Follows the same nullable presence pattern as the outer floats, so time 0 and a
            /// missing time stay distinct.
            /// </summary>
            private float? _time;
            [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name = @"time", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
            public float time
            {
                get { return _time ?? default(float); }
                set { _time = value; }
            }
            [global::System.Xml.Serialization.XmlIgnore]
            [global::System.ComponentModel.Browsable(false)]
            public bool timeSpecified
            {
                get { return _time != null; }
                set { if (value == (_time == null)) _time = value ? time : (float?)null; }
            }
            private bool ShouldSerializetime() { return timeSpecified; }
            private void Resettime() { timeSpecified = false; }

            /// <summary>
            /// TwosComplement stores the int as a plain varint. A negative id therefore takes ten
            /// bytes on the wire.
            /// </summary>
            private int? _ranged_weapon_id;
            [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name = @"ranged_weapon_id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
            public int ranged_weapon_id
            {
                get { return _ranged_weapon_id ?? default(int); }
                set { _ranged_weapon_id = value; }
            }
            [global::System.Xml.Serialization.XmlIgnore]
            [global::System.ComponentModel.Browsable(false)]
            public bool ranged_weapon_idSpecified
            {
                get { return _ranged_weapon_id != null; }
                // Turning the flag on for an absent id stores 0; turning it off discards whatever
                // id was held.
                set { if (value == (_ranged_weapon_id == null)) _ranged_weapon_id = value ? ranged_weapon_id : (int?)null; }
            }
            private bool ShouldSerializeranged_weapon_id() { return ranged_weapon_idSpecified; }
            private void Resetranged_weapon_id() { ranged_weapon_idSpecified = false; }

            /// <summary>
            /// This repeated field is readonly and has no setter, so the list is never null.
            /// Deserialization appends into this same instance. An empty list writes nothing, which
            /// is why no Specified flag is needed.
            /// </summary>
            private readonly global::System.Collections.Generic.List<int> _skill_effects = new global::System.Collections.Generic.List<int>();
            [global::ProtoBuf.ProtoMember(3, Name = @"skill_effects", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
            public global::System.Collections.Generic.List<int> skill_effects
            {
                get { return _skill_effects; }
            }

            private global::ProtoBuf.IExtension extensionObject;
            global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
                { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
        }
  
        /// <summary>
        /// Groups the animation clip name with the ordered timepoints used by the controller's fire
        /// field.
        /// </summary>
        [global::System.Serializable, global::ProtoBuf.ProtoContract(Name = @"Fire")]
        public class Fire : global::ProtoBuf.IExtensible
        {
            private string _animation_clip;
            [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name = @"animation_clip", DataFormat = global::ProtoBuf.DataFormat.Default)]
            public string animation_clip
            {
                // An unset clip reads as the empty string, so use animation_clipSpecified to tell
                // "" that was set from a missing clip.
                get { return _animation_clip ?? ""; }
                set { _animation_clip = value; }
            }
            [global::System.Xml.Serialization.XmlIgnore]
            [global::System.ComponentModel.Browsable(false)]
            public bool animation_clipSpecified
            {
                get { return _animation_clip != null; }
                // Switching presence on copies the getter's "" into the field, making an empty
                // clip explicitly present.
                set { if (value == (_animation_clip == null)) _animation_clip = value ? animation_clip : (string)null; }
            }
            private bool ShouldSerializeanimation_clip() { return animation_clipSpecified; }
            private void Resetanimation_clip() { animation_clipSpecified = false; }

            /// <summary>
            /// Entries are written and read back in list order. Callers add to or clear this list
            /// rather than replacing it, since there is no setter.
            /// </summary>
            private readonly global::System.Collections.Generic.List<WidgetRangedWeaponController.TimePoint> _timepoints = new global::System.Collections.Generic.List<WidgetRangedWeaponController.TimePoint>();
            [global::ProtoBuf.ProtoMember(2, Name = @"timepoints", DataFormat = global::ProtoBuf.DataFormat.Default)]
            public global::System.Collections.Generic.List<WidgetRangedWeaponController.TimePoint> timepoints
            {
                get { return _timepoints; }
            }

            private global::ProtoBuf.IExtension extensionObject;
            global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
                { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
        }
  
    }
  
    /// <summary>
    /// A separate top-level message with a string type, an int of flags and a dialog string, each
    /// optional and kept by the same presence rules as above.
    /// </summary>
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name = @"WidgetDirectorGuide")]
    public class WidgetDirectorGuide : global::ProtoBuf.IExtensible
    {
        private string _director_type;
        [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name = @"director_type", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public string director_type
        {
            // Returns "" when unset, the same as when an empty string was stored;
            // director_typeSpecified separates the two.
            get { return _director_type ?? ""; }
            set { _director_type = value; }
        }
        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool director_typeSpecified
        {
            get { return _director_type != null; }
            set { if (value == (_director_type == null)) _director_type = value ? director_type : (string)null; }
        }
        private bool ShouldSerializedirector_type() { return director_typeSpecified; }
        private void Resetdirector_type() { director_typeSpecified = false; }

        private int? _preliminary_flags;
        [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name = @"preliminary_flags", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int preliminary_flags
        {
            // An absent value reads as 0, which is the same as no bits set, so presence comes only
            // from preliminary_flagsSpecified.
            get { return _preliminary_flags ?? default(int); }
            set { _preliminary_flags = value; }
        }
        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool preliminary_flagsSpecified
        {
            get { return _preliminary_flags != null; }
            set { if (value == (_preliminary_flags == null)) _preliminary_flags = value ? preliminary_flags : (int?)null; }
        }
        private bool ShouldSerializepreliminary_flags() { return preliminary_flagsSpecified; }
        private void Resetpreliminary_flags() { preliminary_flagsSpecified = false; }

        private string _dialog_str;
        [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name = @"dialog_str", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public string dialog_str
        {
            // The same string fallback applies here: a missing dialog_str reads as "".
            get { return _dialog_str ?? ""; }
            set { _dialog_str = value; }
        }
        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool dialog_strSpecified
        {
            get { return _dialog_str != null; }
            set { if (value == (_dialog_str == null)) _dialog_str = value ? dialog_str : (string)null; }
        }
        private bool ShouldSerializedialog_str() { return dialog_strSpecified; }
        private void Resetdialog_str() { dialog_strSpecified = false; }

        /// <summary>
        /// Holds this message's extension data, created only on request, the same as in the other
        /// classes.
        /// </summary>
        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
  
}
