/*
 * Stores one row of the refine-rule table as a protobuf-net message: six optional ints, four
 * optional floats and two lists of nested EquipRefineRuleNewStruct entries, each under a fixed tag
 * from 1 to 13. Every scalar follows the same pattern: a nullable backing field, a getter that
 * returns 0 or 0f when unset, a Specified property that sets or clears presence, and a
 * ShouldSerialize method the serializer consults so that only set fields reach the wire. The row
 * owns both lists and fills them in place. Tags this class does not declare are kept in the
 * extension object, so a read followed by a write keeps them.
 */
using System;
using System.Collections.Generic;
using ProtoBuf;
namespace table
{
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"EquipRefineRuleNewRecord")]
    public partial class EquipRefineRuleNewRecord : global::ProtoBuf.IExtensible
    {
    
        /// <summary>
        /// Nullable so that an absent key differs from a key of 0. The getter reports both as 0, so
        /// code that needs the difference must check record_keySpecified.
        /// </summary>
        private int? _record_key;
        /// <summary>
        /// TwosComplement writes ints as plain varints, so a negative value takes ten bytes on the
        /// wire. Tag 1 is what identifies the field in stored data and must not change.
        /// </summary>
        [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"record_key", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int record_key
        {
            get { return _record_key ?? default(int); }
            set { _record_key = value; }
        }
        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool record_keySpecified
        {
            get { return _record_key != null; }
            // Example: with _record_key null, setting record_keySpecified to true stores 0; with
            // _record_key 5, setting it to false clears the field to null; setting true on 5 or
            // false on null does nothing.
            set { if (value == (_record_key==null)) _record_key = value ? this.record_key : (int?)null; }
        }
        /// <summary>
        /// protobuf-net finds this by name. Returning false omits tag 1 on write, so a key
        /// explicitly set to 0 is still written while an unset key is not.
        /// </summary>
        private bool ShouldSerializerecord_key() { return record_keySpecified; }
        /// <summary>
        /// protobuf-net finds this by name to reset the field, which here means making it absent
        /// again.
        /// </summary>
        private void Resetrecord_key() { record_keySpecified = false; }

        private int? _rule_id;
        [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"rule_id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int rule_id
        {
            get { return _rule_id ?? default(int); }
            set { _rule_id = value; }
        }
        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool rule_idSpecified
        {
            get { return _rule_id != null; }
            set { if (value == (_rule_id==null)) _rule_id = value ? this.rule_id : (int?)null; }
        }
        private bool ShouldSerializerule_id() { return rule_idSpecified; }
        private void Resetrule_id() { rule_idSpecified = false; }

        private int? _refine_level;
        [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"refine_level", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int refine_level
        {
            get { return _refine_level ?? default(int); }
            set { _refine_level = value; }
        }
        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool refine_levelSpecified
        {
            get { return _refine_level != null; }
            set { if (value == (_refine_level==null)) _refine_level = value ? this.refine_level : (int?)null; }
        }
        private bool ShouldSerializerefine_level() { return refine_levelSpecified; }
        private void Resetrefine_level() { refine_levelSpecified = false; }

        private int? _level_required;
        [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"level_required", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int level_required
        {
            get { return _level_required ?? default(int); }
            set { _level_required = value; }
        }
        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool level_requiredSpecified
        {
            get { return _level_required != null; }
            set { if (value == (_level_required==null)) _level_required = value ? this.level_required : (int?)null; }
        }
        private bool ShouldSerializelevel_required() { return level_requiredSpecified; }
        private void Resetlevel_required() { level_requiredSpecified = false; }

        private int? _quality_level;
        [global::ProtoBuf.ProtoMember(5, IsRequired = false, Name=@"quality_level", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int quality_level
        {
            get { return _quality_level ?? default(int); }
            set { _quality_level = value; }
        }
        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool quality_levelSpecified
        {
            get { return _quality_level != null; }
            set { if (value == (_quality_level==null)) _quality_level = value ? this.quality_level : (int?)null; }
        }
        private bool ShouldSerializequality_level() { return quality_levelSpecified; }
        private void Resetquality_level() { quality_levelSpecified = false; }

        private int? _gold_consume;
        [global::ProtoBuf.ProtoMember(6, IsRequired = false, Name=@"gold_consume", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int gold_consume
        {
            get { return _gold_consume ?? default(int); }
            set { _gold_consume = value; }
        }
        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool gold_consumeSpecified
        {
            get { return _gold_consume != null; }
            set { if (value == (_gold_consume==null)) _gold_consume = value ? this.gold_consume : (int?)null; }
        }
        private bool ShouldSerializegold_consume() { return gold_consumeSpecified; }
        private void Resetgold_consume() { gold_consumeSpecified = false; }

        /// <summary>
        /// Tag 7 is a repeated field: each Materials entry is written as its own length-delimited
        /// item. Merging data into an existing row appends to this list rather than replacing it,
        /// so a reused row keeps its old entries.
        /// </summary>
        private readonly global::System.Collections.Generic.List<EquipRefineRuleNewStruct.Materials> _materials = new global::System.Collections.Generic.List<EquipRefineRuleNewStruct.Materials>();
        [global::ProtoBuf.ProtoMember(7, Name=@"materials", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public List<EquipRefineRuleNewStruct.Materials> materials
        {
            get { return _materials; }
        }

        /// <summary>
        /// Tag 8 follows the list at tag 7. Readers match fields by tag number, so the order of
        /// declaration here does not matter on the wire.
        /// </summary>
        private int? _quality;
        [global::ProtoBuf.ProtoMember(8, IsRequired = false, Name=@"quality", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int quality
        {
            get { return _quality ?? default(int); }
            set { _quality = value; }
        }
        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool qualitySpecified
        {
            get { return _quality != null; }
            set { if (value == (_quality==null)) _quality = value ? this.quality : (int?)null; }
        }
        private bool ShouldSerializequality() { return qualitySpecified; }
        private void Resetquality() { qualitySpecified = false; }

        /// <summary>
        /// FixedSize stores floats as four raw bytes, so every set value, even 0f, costs the same
        /// space. The getter returns 0f when the field is unset.
        /// </summary>
        private float? _hp_inc;
        [global::ProtoBuf.ProtoMember(9, IsRequired = false, Name=@"hp_inc", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
        public float hp_inc
        {
            get { return _hp_inc ?? default(float); }
            set { _hp_inc = value; }
        }
        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool hp_incSpecified
        {
            get { return _hp_inc != null; }
            // Uses the same presence toggle as the int fields. Switching the field on from absent
            // stores 0f.
            set { if (value == (_hp_inc==null)) _hp_inc = value ? this.hp_inc : (float?)null; }
        }
        private bool ShouldSerializehp_inc() { return hp_incSpecified; }
        private void Resethp_inc() { hp_incSpecified = false; }

        private float? _atk_inc;
        [global::ProtoBuf.ProtoMember(10, IsRequired = false, Name=@"atk_inc", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
        public float atk_inc
        {
            get { return _atk_inc ?? default(float); }
            set { _atk_inc = value; }
        }
        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool atk_incSpecified
        {
            get { return _atk_inc != null; }
            set { if (value == (_atk_inc==null)) _atk_inc = value ? this.atk_inc : (float?)null; }
        }
        private bool ShouldSerializeatk_inc() { return atk_incSpecified; }
        private void Resetatk_inc() { atk_incSpecified = false; }

        private float? _def_inc;
        [global::ProtoBuf.ProtoMember(11, IsRequired = false, Name=@"def_inc", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
        public float def_inc
        {
            get { return _def_inc ?? default(float); }
            set { _def_inc = value; }
        }
        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool def_incSpecified
        {
            get { return _def_inc != null; }
            set { if (value == (_def_inc==null)) _def_inc = value ? this.def_inc : (float?)null; }
        }
        private bool ShouldSerializedef_inc() { return def_incSpecified; }
        private void Resetdef_inc() { def_incSpecified = false; }

        private float? _ele_atk_inc;
        [global::ProtoBuf.ProtoMember(12, IsRequired = false, Name=@"ele_atk_inc", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
        public float ele_atk_inc
        {
            get { return _ele_atk_inc ?? default(float); }
            set { _ele_atk_inc = value; }
        }
        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool ele_atk_incSpecified
        {
            get { return _ele_atk_inc != null; }
            set { if (value == (_ele_atk_inc==null)) _ele_atk_inc = value ? this.ele_atk_inc : (float?)null; }
        }
        private bool ShouldSerializeele_atk_inc() { return ele_atk_incSpecified; }
        private void Resetele_atk_inc() { ele_atk_incSpecified = false; }

        /// <summary>
        /// A tag 13 list of Attr_inc entries, owned by the row like materials and never null. An
        /// empty list writes nothing, so after a round trip it cannot be told apart from a list
        /// that was never filled.
        /// </summary>
        private readonly global::System.Collections.Generic.List<EquipRefineRuleNewStruct.Attr_inc> _attr_inc = new global::System.Collections.Generic.List<EquipRefineRuleNewStruct.Attr_inc>();
        [global::ProtoBuf.ProtoMember(13, Name=@"attr_inc", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public List<EquipRefineRuleNewStruct.Attr_inc> attr_inc
        {
            get { return _attr_inc; }
        }

        /// <summary>
        /// A per-row store for fields this contract has no member for. The library creates it only
        /// when it asks with createIfMissing set to true.
        /// </summary>
        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            => global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
    }
}
