/*
 * Holds the Stage table for protobuf-net: a Stage root message with version, serialize_type and
 * max_index header fields and a repeated list of StageRecord entries in field 4. Each StageRecord
 * has sixteen numbered fields: integer ids and counts, strings for name, desc_aim and res, and
 * three repeated integer lists. Every scalar follows one pattern. A nullable backing field has a
 * getter that returns 0 or an empty string when unset, a Specified flag whose setter acts only
 * when the state changes, and a ShouldSerialize method that makes protobuf-net omit unset fields.
 * Extension stores on both classes keep fields this schema does not know.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Xml.Serialization;
using ProtoBuf;

namespace table
{
    [Serializable, ProtoContract(Name = @"Stage")]
    public class Stage : IExtensible
    {
        /// <summary>
        /// Null marks version as absent; assigning null through the setter clears it just as
        /// versionSpecified = false does.
        /// </summary>
        private string _version;
        [ProtoMember(1, IsRequired = false, Name = @"version", DataFormat = DataFormat.Default)]
        public string version
        {
            get { return _version ?? ""; }
            set { _version = value; }
        }
        [XmlIgnore]
        [Browsable(false)]
        public bool versionSpecified
        {
            get { return _version != null; }
            set { if (value == (_version == null)) _version = value ? this.version : (string)null; }
        }
        /// <summary>
        /// protobuf-net looks this up by the ShouldSerialize prefix plus the exact property name,
        /// so renaming one requires renaming the other.
        /// </summary>
        private bool ShouldSerializeversion() { return versionSpecified; }
        private void Resetversion() { versionSpecified = false; }

        private uint? _serialize_type;
        [ProtoMember(2, IsRequired = false, Name = @"serialize_type", DataFormat = DataFormat.TwosComplement)]
        public uint serialize_type
        {
            get { return _serialize_type ?? default(uint); }
            set { _serialize_type = value; }
        }
        [XmlIgnore]
        [Browsable(false)]
        public bool serialize_typeSpecified
        {
            get { return _serialize_type != null; }
            set { if (value == (_serialize_type == null)) _serialize_type = value ? this.serialize_type : (uint?)null; }
        }
        private bool ShouldSerializeserialize_type() { return serialize_typeSpecified; }
        private void Resetserialize_type() { serialize_typeSpecified = false; }

        private uint? _max_index;
        [ProtoMember(3, IsRequired = false, Name = @"max_index", DataFormat = DataFormat.TwosComplement)]
        public uint max_index
        {
            get { return _max_index ?? default(uint); }
            set { _max_index = value; }
        }
        [XmlIgnore]
        [Browsable(false)]
        public bool max_indexSpecified
        {
            get { return _max_index != null; }
            // Example: with max_index unset, max_indexSpecified = true stores 0; with max_index
            // already 12, the same assignment keeps 12.
            set { if (value == (_max_index == null)) _max_index = value ? this.max_index : (uint?)null; }
        }
        private bool ShouldSerializemax_index() { return max_indexSpecified; }
        private void Resetmax_index() { max_indexSpecified = false; }

        private readonly List<StageRecord> _records = new List<StageRecord>();
        [ProtoMember(4, Name = @"records", DataFormat = DataFormat.Default)]
        public List<StageRecord> records
        {
            // Never null; deserialization appends each decoded StageRecord to this list in wire
            // order.
            get { return _records; }
        }

        private IExtension extensionObject;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

    [Serializable, ProtoContract(Name = @"StageRecord")]
    public class StageRecord : IExtensible
    {
        private int? _record_key;
        [ProtoMember(1, IsRequired = false, Name = @"record_key", DataFormat = DataFormat.TwosComplement)]
        public int record_key
        {
            // An unset record_key reads as 0, so record_keySpecified is the only way to tell a
            // missing key from a real key of 0.
            get { return _record_key ?? default(int); }
            set { _record_key = value; }
        }
        [XmlIgnore]
        [Browsable(false)]
        public bool record_keySpecified
        {
            get { return _record_key != null; }
            set { if (value == (_record_key == null)) _record_key = value ? this.record_key : (int?)null; }
        }
        private bool ShouldSerializerecord_key() { return record_keySpecified; }
        private void Resetrecord_key() { record_keySpecified = false; }

        private int? _id;
        [ProtoMember(2, IsRequired = false, Name = @"id", DataFormat = DataFormat.TwosComplement)]
        public int id
        {
            get { return _id ?? default(int); }
            set { _id = value; }
        }
        [XmlIgnore]
        [Browsable(false)]
        public bool idSpecified
        {
            get { return _id != null; }
            // Setting idSpecified true on an unset id stores 0 and makes field 2 part of the
            // output; setting it false removes it.
            set { if (value == (_id == null)) _id = value ? this.id : (int?)null; }
        }
        private bool ShouldSerializeid() { return idSpecified; }
        private void Resetid() { idSpecified = false; }

        private int? _award_id;
        [ProtoMember(3, IsRequired = false, Name = @"award_id", DataFormat = DataFormat.TwosComplement)]
        public int award_id
        {
            // Returns 0 when unset, so an absent award_id looks the same as 0 unless
            // award_idSpecified is checked.
            get { return _award_id ?? default(int); }
            set { _award_id = value; }
        }
        [XmlIgnore]
        [Browsable(false)]
        public bool award_idSpecified
        {
            get { return _award_id != null; }
            set { if (value == (_award_id == null)) _award_id = value ? this.award_id : (int?)null; }
        }
        private bool ShouldSerializeaward_id() { return award_idSpecified; }
        private void Resetaward_id() { award_idSpecified = false; }

        private int? _consume_id;
        [ProtoMember(4, IsRequired = false, Name = @"consume_id", DataFormat = DataFormat.TwosComplement)]
        public int consume_id
        {
            // Same optional pattern for field 4: an unset consume_id reads as 0 and is skipped on
            // write.
            get { return _consume_id ?? default(int); }
            set { _consume_id = value; }
        }
        [XmlIgnore]
        [Browsable(false)]
        public bool consume_idSpecified
        {
            get { return _consume_id != null; }
            set { if (value == (_consume_id == null)) _consume_id = value ? this.consume_id : (int?)null; }
        }
        private bool ShouldSerializeconsume_id() { return consume_idSpecified; }
        private void Resetconsume_id() { consume_idSpecified = false; }

        private string _desc_aim;
        [ProtoMember(5, IsRequired = false, Name = @"desc_aim", DataFormat = DataFormat.Default)]
        public string desc_aim
        {
            // An unset desc_aim reads as an empty string, while an explicitly assigned empty
            // string is still written as field 5.
            get { return _desc_aim ?? ""; }
            set { _desc_aim = value; }
        }
        [XmlIgnore]
        [Browsable(false)]
        public bool desc_aimSpecified
        {
            get { return _desc_aim != null; }
            set { if (value == (_desc_aim == null)) _desc_aim = value ? this.desc_aim : (string)null; }
        }
        private bool ShouldSerializedesc_aim() { return desc_aimSpecified; }
        private void Resetdesc_aim() { desc_aimSpecified = false; }

        private readonly List<int> _evalute_id = new List<int>();
        [ProtoMember(6, Name = @"evalute_id", DataFormat = DataFormat.TwosComplement)]
        public List<int> evalute_id
        {
            // Repeated ints written unpacked, with one field-6 tag per element; the list is empty
            // rather than null when the field was absent.
            get { return _evalute_id; }
        }

        private int? _limit_id;
        [ProtoMember(7, IsRequired = false, Name = @"limit_id", DataFormat = DataFormat.TwosComplement)]
        public int limit_id
        {
            // An unset limit_id reads as 0 and is left out of the output until it is assigned or
            // limit_idSpecified is set true.
            get { return _limit_id ?? default(int); }
            set { _limit_id = value; }
        }
        [XmlIgnore]
        [Browsable(false)]
        public bool limit_idSpecified
        {
            get { return _limit_id != null; }
            set { if (value == (_limit_id == null)) _limit_id = value ? this.limit_id : (int?)null; }
        }
        private bool ShouldSerializelimit_id() { return limit_idSpecified; }
        private void Resetlimit_id() { limit_idSpecified = false; }

        private int? _max_fight_times;
        [ProtoMember(8, IsRequired = false, Name = @"max_fight_times", DataFormat = DataFormat.TwosComplement)]
        public int max_fight_times
        {
            // The code places no bounds on max_fight_times; negative values round-trip, each
            // encoded as a ten-byte varint.
            get { return _max_fight_times ?? default(int); }
            set { _max_fight_times = value; }
        }
        [XmlIgnore]
        [Browsable(false)]
        public bool max_fight_timesSpecified
        {
            get { return _max_fight_times != null; }
            set { if (value == (_max_fight_times == null)) _max_fight_times = value ? this.max_fight_times : (int?)null; }
        }
        private bool ShouldSerializemax_fight_times() { return max_fight_timesSpecified; }
        private void Resetmax_fight_times() { max_fight_timesSpecified = false; }

        private string _name;
        [ProtoMember(9, IsRequired = false, Name = @"name", DataFormat = DataFormat.Default)]
        public string name
        {
            // An unset name reads as an empty string; nameSpecified shows whether field 9 was
            // actually present.
            get { return _name ?? ""; }
            set { _name = value; }
        }
        [XmlIgnore]
        [Browsable(false)]
        public bool nameSpecified
        {
            get { return _name != null; }
            set { if (value == (_name == null)) _name = value ? this.name : (string)null; }
        }
        private bool ShouldSerializename() { return nameSpecified; }
        private void Resetname() { nameSpecified = false; }

        private int? _pre_story_id;
        [ProtoMember(10, IsRequired = false, Name = @"pre_story_id", DataFormat = DataFormat.TwosComplement)]
        public int pre_story_id
        {
            // Field 10 follows the same pattern: 0 when unset, and written only when
            // pre_story_idSpecified is true.
            get { return _pre_story_id ?? default(int); }
            set { _pre_story_id = value; }
        }
        [XmlIgnore]
        [Browsable(false)]
        public bool pre_story_idSpecified
        {
            get { return _pre_story_id != null; }
            set { if (value == (_pre_story_id == null)) _pre_story_id = value ? this.pre_story_id : (int?)null; }
        }
        private bool ShouldSerializepre_story_id() { return pre_story_idSpecified; }
        private void Resetpre_story_id() { pre_story_idSpecified = false; }

        private readonly List<int> _recommend_fight_value = new List<int>();
        [ProtoMember(11, Name = @"recommend_fight_value", DataFormat = DataFormat.TwosComplement)]
        public List<int> recommend_fight_value
        {
            // Unpacked repeated field 11; entries keep their order and duplicates are kept as
            // separate elements.
            get { return _recommend_fight_value; }
        }

        private string _res;
        [ProtoMember(12, IsRequired = false, Name = @"res", DataFormat = DataFormat.Default)]
        public string res
        {
            // An unset res reads as an empty string, so callers that branch on a missing resource
            // need resSpecified.
            get { return _res ?? ""; }
            set { _res = value; }
        }
        [XmlIgnore]
        [Browsable(false)]
        public bool resSpecified
        {
            get { return _res != null; }
            set { if (value == (_res == null)) _res = value ? this.res : (string)null; }
        }
        private bool ShouldSerializeres() { return resSpecified; }
        private void Resetres() { resSpecified = false; }

        private int? _show_finger_guide;
        [ProtoMember(13, IsRequired = false, Name = @"show_finger_guide", DataFormat = DataFormat.TwosComplement)]
        public int show_finger_guide
        {
            // Held as an int rather than a bool, and the code does not restrict it to 0 or 1.
            get { return _show_finger_guide ?? default(int); }
            set { _show_finger_guide = value; }
        }
        [XmlIgnore]
        [Browsable(false)]
        public bool show_finger_guideSpecified
        {
            get { return _show_finger_guide != null; }
            set { if (value == (_show_finger_guide == null)) _show_finger_guide = value ? this.show_finger_guide : (int?)null; }
        }
        private bool ShouldSerializeshow_finger_guide() { return show_finger_guideSpecified; }
        private void Resetshow_finger_guide() { show_finger_guideSpecified = false; }

        private int? _story_id;
        [ProtoMember(14, IsRequired = false, Name = @"story_id", DataFormat = DataFormat.TwosComplement)]
        public int story_id
        {
            // An unset story_id reads as 0, just as pre_story_id does.
            get { return _story_id ?? default(int); }
            set { _story_id = value; }
        }
        [XmlIgnore]
        [Browsable(false)]
        public bool story_idSpecified
        {
            get { return _story_id != null; }
            set { if (value == (_story_id == null)) _story_id = value ? this.story_id : (int?)null; }
        }
        private bool ShouldSerializestory_id() { return story_idSpecified; }
        private void Resetstory_id() { story_idSpecified = false; }

        private int? _timeliness;
        [ProtoMember(15, IsRequired = false, Name = @"timeliness", DataFormat = DataFormat.TwosComplement)]
        public int timeliness
        {
            // Field 15: 0 when unset and omitted on write until assigned.
            get { return _timeliness ?? default(int); }
            set { _timeliness = value; }
        }
        [XmlIgnore]
        [Browsable(false)]
        public bool timelinessSpecified
        {
            get { return _timeliness != null; }
            set { if (value == (_timeliness == null)) _timeliness = value ? this.timeliness : (int?)null; }
        }
        private bool ShouldSerializetimeliness() { return timelinessSpecified; }
        private void Resettimeliness() { timelinessSpecified = false; }

        private int? _use_fight_value;
        [ProtoMember(16, IsRequired = false, Name = @"use_fight_value", DataFormat = DataFormat.TwosComplement)]
        public int use_fight_value
        {
            // An unset use_fight_value reads as 0; assigning any value, including 0, makes it part
            // of the output.
            get { return _use_fight_value ?? default(int); }
            set { _use_fight_value = value; }
        }
        [XmlIgnore]
        [Browsable(false)]
        public bool use_fight_valueSpecified
        {
            get { return _use_fight_value != null; }
            set { if (value == (_use_fight_value == null)) _use_fight_value = value ? this.use_fight_value : (int?)null; }
        }
        private bool ShouldSerializeuse_fight_value() { return use_fight_valueSpecified; }
        private void Resetuse_fight_value() { use_fight_valueSpecified = false; }

        private IExtension extensionObject;
        /// <summary>
        /// Unknown fields met while reading a StageRecord are kept here and written back when the
        /// record is serialized again.
        /// </summary>
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
}
