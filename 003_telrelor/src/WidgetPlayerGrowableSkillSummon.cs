/*
 * Describes a growable summon skill as two repeated collections: skill configs and per-level
 * configs, both nested contract types. The lists are created at construction and never replaced.
 * Deserialization appends decoded items to them, and an empty list writes nothing. The nested
 * types use the same nullable-field and Specified pattern for their optional ints, and each type
 * keeps its own extension object for tags it does not declare.
 */
using ProtoBuf;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Xml.Serialization;
namespace telrelor
{
    [Serializable, ProtoContract(Name=@"WidgetPlayerGrowableSkillSummon")]
    public class WidgetPlayerGrowableSkillSummon : IExtensible
    {
        /// <summary>
        /// Because the field is readonly and the property has no setter, callers change the
        /// contents instead of assigning a new list. Deserializing into an existing instance adds
        /// to whatever is already in the list.
        /// </summary>
        private readonly List<WidgetPlayerGrowableSkillSummon.SkillConfig> _skill_config_list = new List<WidgetPlayerGrowableSkillSummon.SkillConfig>();
        [ProtoMember(1, Name=@"skill_config_list", DataFormat = DataFormat.Default)]
        public List<WidgetPlayerGrowableSkillSummon.SkillConfig> skill_config_list
        {
            get { return _skill_config_list; }
        }
        
        /// <summary>
        /// Each element is written under tag 2 as a length-prefixed sub-message. Element order is
        /// kept on a round trip.
        /// </summary>
        private readonly List<WidgetPlayerGrowableSkillSummon.LevelConfig> _level_config_list = new List<WidgetPlayerGrowableSkillSummon.LevelConfig>();
        [ProtoMember(2, Name=@"level_config_list", DataFormat = DataFormat.Default)]
        public List<WidgetPlayerGrowableSkillSummon.LevelConfig> level_config_list
        {
            get { return _level_config_list; }
        }
        private IExtension extensionObject;

        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        {
            return Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
        }

        /// <summary>
        /// LevelConfig holds a single optional integer, max_exp, under tag 1.
        /// </summary>
        [Serializable, ProtoContract(Name=@"LevelConfig")]
        public class LevelConfig : IExtensible
        {
            private int? _max_exp;
            [ProtoMember(1, IsRequired = false, Name=@"max_exp", DataFormat = DataFormat.TwosComplement)]
            public int max_exp
            {
                // An unset max_exp reads as 0. Use max_expSpecified to tell an explicit 0 apart
                // from an unset value.
                get { return _max_exp ?? default(int); }
                set { _max_exp = value; }
            }
            [System.Xml.Serialization.XmlIgnore]
            [System.ComponentModel.Browsable(false)]
            public bool max_expSpecified
            {
                get { return _max_exp != null; }
                // This follows the same rule as the other Specified setters: true on an unset
                // field stores 0 explicitly, and false clears it to null.
                set { if (value == (_max_exp == null)) _max_exp = value ? this.max_exp : (int?)null; }
            }
            private bool ShouldSerializemax_exp() { return max_expSpecified; }
            private void Resetmax_exp() { max_expSpecified = false; }
            
            private IExtension extensionObject;

            IExtension IExtensible.GetExtensionObject(bool createIfMissing)
            {
                return Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
            }
        }

        /// <summary>
        /// No member of SkillConfig uses tag 1. Incoming data under tag 1 goes to the extension
        /// object. Fields are matched by tag number, not by declaration order, so level_icon_list
        /// (tag 6) being declared before spawn_vfx (tag 4) has no effect on decoding.
        /// </summary>
        [Serializable, ProtoContract(Name=@"SkillConfig")]
        public class SkillConfig : IExtensible
        {
            private int? _cd;
            [ProtoMember(2, IsRequired=false, Name=@"cd", DataFormat=DataFormat.TwosComplement)]
            public int cd
            {
                // An unset cd reads as 0, exactly like an explicit 0. Only cdSpecified tells the
                // two apart.
                get { return _cd ?? default(int); }
                set { _cd = value; }
            }
            [System.Xml.Serialization.XmlIgnore]
            [System.ComponentModel.Browsable(false)]
            public bool cdSpecified
            {
                get { return _cd != null; }
                set { if (value == (_cd == null)) _cd = value ? this.cd : (int?)null; }
            }
            private bool ShouldSerializecd() { return cdSpecified; }
            private void Resetcd() { cdSpecified = false; }
            
            private int? _rig_id;
            [ProtoMember(3, IsRequired=false, Name=@"rig_id", DataFormat=DataFormat.TwosComplement)]
            public int rig_id
            {
                get { return _rig_id ?? default(int); }
                set { _rig_id = value; }
            }
            [System.Xml.Serialization.XmlIgnore]
            [System.ComponentModel.Browsable(false)]
            public bool rig_idSpecified
            {
                get { return _rig_id != null; }
                set { if (value == (_rig_id == null)) _rig_id = value ? this.rig_id : (int?)null; }
            }
            private bool ShouldSerializerig_id() { return rig_idSpecified; }
            private void Resetrig_id() { rig_idSpecified = false; }
            
            /// <summary>
            /// Each string is written as its own tag 6 entry. A null element cannot be encoded and
            /// should not be added.
            /// </summary>
            private readonly List<string> _level_icon_list = new List<string>();
            [ProtoMember(6, Name=@"level_icon_list", DataFormat = DataFormat.Default)]
            public List<string> level_icon_list
            {
                get { return _level_icon_list; }
            }
            
            private int? _spawn_vfx;
            [ProtoMember(4, IsRequired=false, Name=@"spawn_vfx", DataFormat=DataFormat.TwosComplement)]
            public int spawn_vfx
            {
                // An unset spawn_vfx reads as 0. The same holds for reclaim_vfx below.
                get { return _spawn_vfx ?? default(int); }
                set { _spawn_vfx = value; }
            }
            [System.Xml.Serialization.XmlIgnore]
            [System.ComponentModel.Browsable(false)]
            public bool spawn_vfxSpecified
            {
                get { return _spawn_vfx != null; }
                set { if (value == (_spawn_vfx == null)) _spawn_vfx = value ? this.spawn_vfx : (int?)null; }
            }
            private bool ShouldSerializespawn_vfx() { return spawn_vfxSpecified; }
            private void Resetspawn_vfx() { spawn_vfxSpecified = false; }
            
            private int? _reclaim_vfx;
            [ProtoMember(5, IsRequired=false, Name=@"reclaim_vfx", DataFormat=DataFormat.TwosComplement)]
            public int reclaim_vfx
            {
                get { return _reclaim_vfx ?? default(int); }
                set { _reclaim_vfx = value; }
            }
            [System.Xml.Serialization.XmlIgnore]
            [System.ComponentModel.Browsable(false)]
            public bool reclaim_vfxSpecified
            {
                get { return _reclaim_vfx != null; }
                set { if (value == (_reclaim_vfx == null)) _reclaim_vfx = value ? this.reclaim_vfx : (int?)null; }
            }
            private bool ShouldSerializereclaim_vfx() { return reclaim_vfxSpecified; }
            private void Resetreclaim_vfx() { reclaim_vfxSpecified = false; }
            
            private IExtension extensionObject;

            IExtension IExtensible.GetExtensionObject(bool createIfMissing)
            {
                // This passes the nested class's own extension field, separate from the outer
                // class's field.
                return Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
            }
        }

    }

}
