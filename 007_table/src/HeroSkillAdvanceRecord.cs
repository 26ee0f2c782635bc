/*
 * Defines one row of the hero skill advance table, held in the records list of HeroSkillAdvance.
 * Each of the eight integer columns has a nullable backing field, so a column never read or set
 * stays absent and is skipped on write, while an explicit zero is still written. Tag 7 is a
 * repeated integer list placed among the scalars, and protobuf-net matches members by tag number,
 * not by declaration order. Unknown tags are held in the extension object.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Xml.Serialization;
using ProtoBuf;

namespace table
{
    [Serializable, ProtoContract(Name = @"HeroSkillAdvanceRecord")]
    public class HeroSkillAdvanceRecord : IExtensible
    {
        /// <summary>
        /// Tag 1 reads as 0 while null. Assigning any value, including 0, makes the column present.
        /// </summary>
        private int? _record_key;
        private int? _hero_aptitude;
        private int? _active_skill_index;
        private int? _active_skill_level;
        private int? _advance_require_level;
        private int? _advance_require_star_total;
        private int? _advance_prop_num;
        private int? _advance_gold;
        private readonly List<int> _advance_stage = new List<int>();

        /// <summary>
        /// TwosComplement writes each int as a plain varint without zigzag, so a negative value
        /// such as -1 takes ten bytes on the wire.
        /// </summary>
        [ProtoMember(1, IsRequired = false, Name = @"record_key", DataFormat = DataFormat.TwosComplement)]
        public int record_key
        {
            get { return _record_key ?? default(int); }
            set { _record_key = value; }
        }
        [XmlIgnore]
        [Browsable(false)]
        public bool record_keySpecified
        {
            get { return _record_key != null; }
            set
            {
                // Worked case: with _record_key null, setting true compares true with true, so the
                // field becomes 0 and will be written. With the field at 5, setting false compares
                // false with false and clears it. Any other combination leaves the field
                // untouched.
                if (value == (_record_key == null))
                    _record_key = value ? this.record_key : (int?)null;
            }
        }
        /// <summary>
        /// protobuf-net finds these methods by name. Tag 1 is written only while ShouldSerialize
        /// returns true, and Reset makes the column absent again.
        /// </summary>
        private bool ShouldSerializerecord_key() { return record_keySpecified; }
        private void Resetrecord_key() { record_keySpecified = false; }

        [ProtoMember(2, IsRequired = false, Name = @"hero_aptitude", DataFormat = DataFormat.TwosComplement)]
        public int hero_aptitude
        {
            get { return _hero_aptitude ?? default(int); }
            set { _hero_aptitude = value; }
        }
        [XmlIgnore]
        [Browsable(false)]
        public bool hero_aptitudeSpecified
        {
            get { return _hero_aptitude != null; }
            set
            {
                if (value == (_hero_aptitude == null))
                    _hero_aptitude = value ? this.hero_aptitude : (int?)null;
            }
        }
        private bool ShouldSerializehero_aptitude() { return hero_aptitudeSpecified; }
        private void Resethero_aptitude() { hero_aptitudeSpecified = false; }

        [ProtoMember(3, IsRequired = false, Name = @"active_skill_index", DataFormat = DataFormat.TwosComplement)]
        public int active_skill_index
        {
            get { return _active_skill_index ?? default(int); }
            set { _active_skill_index = value; }
        }
        [XmlIgnore]
        [Browsable(false)]
        public bool active_skill_indexSpecified
        {
            get { return _active_skill_index != null; }
            set
            {
                if (value == (_active_skill_index == null))
                    _active_skill_index = value ? this.active_skill_index : (int?)null;
            }
        }
        private bool ShouldSerializeactive_skill_index() { return active_skill_indexSpecified; }
        private void Resetactive_skill_index() { active_skill_indexSpecified = false; }

        [ProtoMember(4, IsRequired = false, Name = @"active_skill_level", DataFormat = DataFormat.TwosComplement)]
        public int active_skill_level
        {
            get { return _active_skill_level ?? default(int); }
            set { _active_skill_level = value; }
        }
        [XmlIgnore]
        [Browsable(false)]
        public bool active_skill_levelSpecified
        {
            get { return _active_skill_level != null; }
            set
            {
                if (value == (_active_skill_level == null))
                    _active_skill_level = value ? this.active_skill_level : (int?)null;
            }
        }
        private bool ShouldSerializeactive_skill_level() { return active_skill_levelSpecified; }
        private void Resetactive_skill_level() { active_skill_levelSpecified = false; }

        /// <summary>
        /// Tag 5 follows the same presence pattern. The getter hides absence behind 0, so code that
        /// must tell a missing requirement from a zero requirement has to check
        /// advance_require_levelSpecified.
        /// </summary>
        [ProtoMember(5, IsRequired = false, Name = @"advance_require_level", DataFormat = DataFormat.TwosComplement)]
        public int advance_require_level
        {
            get { return _advance_require_level ?? default(int); }
            set { _advance_require_level = value; }
        }
        [XmlIgnore]
        [Browsable(false)]
        public bool advance_require_levelSpecified
        {
            get { return _advance_require_level != null; }
            set
            {
                if (value == (_advance_require_level == null))
                    _advance_require_level = value ? this.advance_require_level : (int?)null;
            }
        }
        private bool ShouldSerializeadvance_require_level() { return advance_require_levelSpecified; }
        private void Resetadvance_require_level() { advance_require_levelSpecified = false; }

        [ProtoMember(6, IsRequired = false, Name = @"advance_require_star_total", DataFormat = DataFormat.TwosComplement)]
        public int advance_require_star_total
        {
            get { return _advance_require_star_total ?? default(int); }
            set { _advance_require_star_total = value; }
        }
        [XmlIgnore]
        [Browsable(false)]
        public bool advance_require_star_totalSpecified
        {
            get { return _advance_require_star_total != null; }
            set
            {
                if (value == (_advance_require_star_total == null))
                    _advance_require_star_total = value ? this.advance_require_star_total : (int?)null;
            }
        }
        private bool ShouldSerializeadvance_require_star_total() { return advance_require_star_totalSpecified; }
        private void Resetadvance_require_star_total() { advance_require_star_totalSpecified = false; }

        /// <summary>
        /// No IsPacked setting is given, so each element is written as its own tag 7 entry, and an
        /// empty list writes nothing for this tag. The list instance is fixed, so only its contents
        /// change.
        /// </summary>
        [ProtoMember(7, Name = @"advance_stage", DataFormat = DataFormat.TwosComplement)]
        public List<int> advance_stage
        {
            get { return _advance_stage; }
        }

        [ProtoMember(8, IsRequired = false, Name = @"advance_prop_num", DataFormat = DataFormat.TwosComplement)]
        public int advance_prop_num
        {
            get { return _advance_prop_num ?? default(int); }
            set { _advance_prop_num = value; }
        }
        [XmlIgnore]
        [Browsable(false)]
        public bool advance_prop_numSpecified
        {
            get { return _advance_prop_num != null; }
            set
            {
                if (value == (_advance_prop_num == null))
                    _advance_prop_num = value ? this.advance_prop_num : (int?)null;
            }
        }
        private bool ShouldSerializeadvance_prop_num() { return advance_prop_numSpecified; }
        private void Resetadvance_prop_num() { advance_prop_numSpecified = false; }

        /// <summary>
        /// Tag 9 is the highest tag in this row. Tags already in use must keep their numbers, or
        /// stored data would decode into the wrong column.
        /// </summary>
        [ProtoMember(9, IsRequired = false, Name = @"advance_gold", DataFormat = DataFormat.TwosComplement)]
        public int advance_gold
        {
            get { return _advance_gold ?? default(int); }
            set { _advance_gold = value; }
        }
        [XmlIgnore]
        [Browsable(false)]
        public bool advance_goldSpecified
        {
            get { return _advance_gold != null; }
            set
            {
                if (value == (_advance_gold == null))
                    _advance_gold = value ? this.advance_gold : (int?)null;
            }
        }
        private bool ShouldSerializeadvance_gold() { return advance_goldSpecified; }
        private void Resetadvance_gold() { advance_goldSpecified = false; }

        /// <summary>
        /// Null until a read meets an unknown tag or GetExtensionObject is called with
        /// createIfMissing true.
        /// </summary>
        private IExtension extensionObject;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
}
