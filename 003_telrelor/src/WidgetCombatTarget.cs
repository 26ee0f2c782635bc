/*
 * Holds the optional settings of a combat target as a protobuf-net contract. Each scalar lives in
 * a nullable backing field, so the object can tell "never set" apart from "set to the default
 * value". Each getter hides the null behind a fallback value. The matching Specified property,
 * ShouldSerialize method and Reset method let the serializer write only the fields that were
 * actually assigned. The extension object keeps any fields on the wire that no member declares.
 */
using ProtoBuf;
using System;
using System.ComponentModel;
using System.Xml.Serialization;
namespace telrelor
{
    [Serializable, ProtoContract(Name=@"WidgetCombatTarget")]
    public class WidgetCombatTarget : IExtensible
    {
        /// <summary>
        /// A null value means body_height is absent. The getter then reports 0, but nothing is
        /// written for this field.
        /// </summary>
        private float? _body_height;
        [ProtoMember(1, IsRequired = false, Name=@"body_height", DataFormat = DataFormat.FixedSize)]
        public float body_height
        {
            get { return _body_height ?? default(float); }
            set { _body_height = value; }
        }
        [System.Xml.Serialization.XmlIgnore]
        [System.ComponentModel.Browsable(false)]
        public bool body_heightSpecified
        {
            get { return _body_height != null; }
            // This setter only acts when the requested state differs from the current one. Setting
            // true while the field is null stores the getter's fallback value, which turns that
            // fallback into an explicit value. Setting false while a value is present clears the
            // field to null. Setting the state the field already has changes nothing.
            set { if (value == (_body_height == null)) _body_height = value ? this.body_height : (float?)null; }
        }
        /// <summary>
        /// protobuf-net looks up this private method by its name pattern. When it returns false,
        /// tag 1 is left out of the output.
        /// </summary>
        private bool ShouldSerializebody_height() { return body_heightSpecified; }
        /// <summary>
        /// Reset clears the field back to null, so it reads as the fallback value again and is no
        /// longer serialized.
        /// </summary>
        private void Resetbody_height() { body_heightSpecified = false; }
        
        private float? _body_radius;
        [ProtoMember(2, IsRequired = false, Name=@"body_radius", DataFormat = DataFormat.FixedSize)]
        public float body_radius
        {
            get { return _body_radius ?? default(float); }
            set { _body_radius = value; }
        }
        [System.Xml.Serialization.XmlIgnore]
        [System.ComponentModel.Browsable(false)]
        public bool body_radiusSpecified
        {
            get { return _body_radius != null; }
            set { if (value == (_body_radius == null)) _body_radius = value ? this.body_radius : (float?)null; }
        }
        private bool ShouldSerializebody_radius() { return body_radiusSpecified; }
        private void Resetbody_radius() { body_radiusSpecified = false; }
        
        /// <summary>
        /// This field is nullable so that an explicit 48 can still be told apart from an unset
        /// value.
        /// </summary>
        private int? _status_bar_width;
        [ProtoMember(3, IsRequired = false, Name=@"status_bar_width", DataFormat = DataFormat.TwosComplement)]
        public int status_bar_width
        {
            // An unset width reads as 48, not 0. For example, a message without tag 3 deserializes
            // to status_bar_width == 48 with status_bar_widthSpecified == false. Setting
            // status_bar_widthSpecified = true then stores 48 and makes it part of the output.
            get { return _status_bar_width ?? (int)48; }
            set { _status_bar_width = value; }
        }
        [System.Xml.Serialization.XmlIgnore]
        [System.ComponentModel.Browsable(false)]
        public bool status_bar_widthSpecified
        {
            get { return _status_bar_width != null; }
            set { if (value == (_status_bar_width == null)) _status_bar_width = value ? this.status_bar_width : (int?)null; }
        }
        private bool ShouldSerializestatus_bar_width() { return status_bar_widthSpecified; }
        private void Resetstatus_bar_width() { status_bar_widthSpecified = false; }
        
        /// <summary>
        /// V2 is a reference type, so it has no Specified pair. A null value is the absent state,
        /// and [DefaultValue(null)] tells the serializer that null is the value to skip.
        /// </summary>
        private V2 _floating_text_offset;
        [ProtoMember(4, IsRequired = false, Name=@"floating_text_offset", DataFormat = DataFormat.Default)]
        [DefaultValue(null)]
        public V2 floating_text_offset
        {
            get { return _floating_text_offset; }
            set { _floating_text_offset = value; }
        }
        
        private float? _deactive_delay;
        [ProtoMember(5, IsRequired = false, Name=@"deactive_delay", DataFormat = DataFormat.FixedSize)]
        public float deactive_delay
        {
            // An unset deactive_delay reads as -1, not 0. Code that needs to tell "absent" apart
            // from an explicit -1 must check deactive_delaySpecified.
            get { return _deactive_delay ?? (float)-1; }
            set { _deactive_delay = value; }
        }
        [System.Xml.Serialization.XmlIgnore]
        [System.ComponentModel.Browsable(false)]
        public bool deactive_delaySpecified
        {
            get { return _deactive_delay != null; }
            set { if (value == (_deactive_delay == null)) _deactive_delay = value ? this.deactive_delay : (float?)null; }
        }
        private bool ShouldSerializedeactive_delay() { return deactive_delaySpecified; }
        private void Resetdeactive_delay() { deactive_delaySpecified = false; }
        
        private float? _hit_cooldown;
        [ProtoMember(6, IsRequired = false, Name=@"hit_cooldown", DataFormat = DataFormat.FixedSize)]
        public float hit_cooldown
        {
            get { return _hit_cooldown ?? default(float); }
            set { _hit_cooldown = value; }
        }
        [System.Xml.Serialization.XmlIgnore]
        [System.ComponentModel.Browsable(false)]
        public bool hit_cooldownSpecified
        {
            get { return _hit_cooldown != null; }
            set { if (value == (_hit_cooldown == null)) _hit_cooldown = value ? this.hit_cooldown : (float?)null; }
        }
        private bool ShouldSerializehit_cooldown() { return hit_cooldownSpecified; }
        private void Resethit_cooldown() { hit_cooldownSpecified = false; }
        
        private int? _camp;
        /// <summary>
        /// camp is written as a plain varint. A negative camp therefore takes ten bytes on the
        /// wire, where ZigZag encoding would take fewer.
        /// </summary>
        [ProtoMember(7, IsRequired = false, Name=@"camp", DataFormat = DataFormat.TwosComplement)]
        public int camp
        {
            get { return _camp ?? default(int); }
            set { _camp = value; }
        }
        [System.Xml.Serialization.XmlIgnore]
        [System.ComponentModel.Browsable(false)]
        public bool campSpecified
        {
            get { return _camp != null; }
            set { if (value == (_camp == null)) _camp = value ? this.camp : (int?)null; }
        }
        private bool ShouldSerializecamp() { return campSpecified; }
        private void Resetcamp() { campSpecified = false; }
        
        private bool? _update_scale;
        [ProtoMember(8, IsRequired = false, Name=@"update_scale", DataFormat = DataFormat.Default)]
        public bool update_scale
        {
            // An unset update_scale reads as true. Assigning false makes the field present, so the
            // false value is serialized and survives a round trip.
            get { return _update_scale ?? (bool)true; }
            set { _update_scale = value; }
        }
        [System.Xml.Serialization.XmlIgnore]
        [System.ComponentModel.Browsable(false)]
        public bool update_scaleSpecified
        {
            get { return _update_scale != null; }
            set { if (value == (_update_scale == null)) _update_scale = value ? this.update_scale : (bool?)null; }
        }
        private bool ShouldSerializeupdate_scale() { return update_scaleSpecified; }
        private void Resetupdate_scale() { update_scaleSpecified = false; }
        
        private bool? _targetable;
        [ProtoMember(9, IsRequired = false, Name=@"targetable", DataFormat = DataFormat.Default)]
        public bool targetable
        {
            // targetable also falls back to true. A message without tag 9 therefore yields a
            // targetable object.
            get { return _targetable ?? (bool)true; }
            set { _targetable = value; }
        }
        [System.Xml.Serialization.XmlIgnore]
        [System.ComponentModel.Browsable(false)]
        public bool targetableSpecified
        {
            get { return _targetable != null; }
            set { if (value == (_targetable == null)) _targetable = value ? this.targetable : (bool?)null; }
        }
        private bool ShouldSerializetargetable() { return targetableSpecified; }
        private void Resettargetable() { targetableSpecified = false; }
        
        private int? _total_hit_times;
        [ProtoMember(10, IsRequired = false, Name=@"total_hit_times", DataFormat = DataFormat.TwosComplement)]
        public int total_hit_times
        {
            get { return _total_hit_times ?? default(int); }
            set { _total_hit_times = value; }
        }
        [System.Xml.Serialization.XmlIgnore]
        [System.ComponentModel.Browsable(false)]
        public bool total_hit_timesSpecified
        {
            get { return _total_hit_times != null; }
            set { if (value == (_total_hit_times == null)) _total_hit_times = value ? this.total_hit_times : (int?)null; }
        }
        private bool ShouldSerializetotal_hit_times() { return total_hit_timesSpecified; }
        private void Resettotal_hit_times() { total_hit_timesSpecified = false; }
        
        /// <summary>
        /// This slot is null until an extension is requested or unknown fields turn up during
        /// deserialization.
        /// </summary>
        private IExtension extensionObject;

        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        {
            // The field is passed by ref so that the helper can create the extension and store it
            // here when createIfMissing is true. When createIfMissing is false and the slot is
            // empty, the result can be null.
            return Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
        }
    }

}
