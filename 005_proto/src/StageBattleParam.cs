/*
 * Defines a protobuf-net message that carries the parameters of one stage battle. It has four
 * optional scalar fields (tags 1 to 4) and eight optional child messages (tags 10 to 17), and each
 * child is a nested contract class with its own optional scalars. Every optional scalar is kept in
 * a nullable backing field, so an absent field can be told apart from one set to its default. The
 * public property hides that null by returning a fallback value, while a companion Specified
 * property, a ShouldSerialize method and a Reset method expose and control presence. Child
 * messages are plain references that stay null until assigned or read. Every class also keeps its
 * own extension object through IExtensible, so unknown fields survive a read followed by a write.
 */
using System;
using ProtoBuf;

namespace proto
{
    /// <summary>
    /// The contract Name is the message name protobuf-net uses for this type, for example when it
    /// emits a schema, regardless of the CLR type name; Serializable also marks the class for
    /// runtime binary serialization.
    /// </summary>
    [Serializable,ProtoContract(Name=@"StageBattleParam")]
    public class StageBattleParam : IExtensible
    {
        /// <summary>
        /// protobuf-net needs a parameterless constructor to create the instance before it fills
        /// fields from the wire; this one sets nothing, so every scalar starts absent and every
        /// child message starts null.
        /// </summary>
        public StageBattleParam() {}
        
        /// <summary>
        /// Null means tag 1 was neither read nor assigned; this field is the only record of
        /// presence, because the public getter never returns null.
        /// </summary>
        private StageType? _stage_type;
        /// <summary>
        /// Tag 1 is written as a varint of the enum's underlying integer; IsRequired false means a
        /// missing tag on read is not an error and simply leaves the backing field null.
        /// </summary>
        [ProtoMember(1, IsRequired = false, Name=@"stage_type", DataFormat = DataFormat.TwosComplement)]
        public StageType stage_type
        {
            // An absent value reads as STAGE_TYPE_INVALID, so code comparing against that member
            // treats an unset type and an explicitly written STAGE_TYPE_INVALID alike;
            // stage_typeSpecified is the way to tell them apart.
            get { return _stage_type ?? StageType.STAGE_TYPE_INVALID; }
            set { _stage_type = value; }
        }
        /// <summary>
        /// Presence flag for stage_type in the XxxSpecified pattern; it is hidden from property
        /// grids and excluded from XmlSerializer output, so it acts only as a control over the
        /// protobuf field.
        /// </summary>
        [System.ComponentModel.Browsable(false)]
        [System.Xml.Serialization.XmlIgnore]
        public bool stage_typeSpecified
        {
          get { return _stage_type != null; }
          // The setter acts only when the requested state differs from the current one. With the
          // field absent, setting true compares true with true and stores the getter's fallback,
          // STAGE_TYPE_INVALID, which is then written. Setting true again compares true with false
          // and keeps whatever was stored. Setting false on a present field nulls it and drops the
          // stored value.
          set { if (value == (_stage_type == null)) _stage_type = value ? this.stage_type : (StageType?)null; }
        }
        /// <summary>
        /// Found by name through the ShouldSerialize pattern; returning false for an absent field
        /// keeps tag 1 off the wire entirely instead of writing the fallback value.
        /// </summary>
        private bool ShouldSerializestage_type() { return stage_typeSpecified; }
        /// <summary>
        /// Counterpart in the Reset pattern: it clears presence through stage_typeSpecified, which
        /// nulls the backing field and brings back the fallback on read.
        /// </summary>
        private void Resetstage_type() { stage_typeSpecified = false; }

        /// <summary>
        /// Nullable store for tag 2; null and zero are distinct states here, even though the getter
        /// returns 0 for both.
        /// </summary>
        private int? _stage_id;
        [ProtoMember(2, IsRequired = false, Name=@"stage_id", DataFormat = DataFormat.TwosComplement)]
        public int stage_id
        {
            // Returns 0 when absent, so a reader cannot tell a missing stage_id from a written 0
            // without checking stage_idSpecified.
            get { return _stage_id ?? default(int); }
            set { _stage_id = value; }
        }
        [System.Xml.Serialization.XmlIgnore]
        [System.ComponentModel.Browsable(false)]
        public bool stage_idSpecified
        {
          get { return _stage_id != null; }
          // Same guarded toggle as stage_typeSpecified. If _stage_id holds 7, setting false clears
          // it to null. If it is null, setting true stores 0 and marks the field present, so the
          // next write emits tag 2 with value 0.
          set { if (value == (_stage_id == null)) _stage_id = value ? this.stage_id : (int?)null; }
        }
        /// <summary>
        /// A present 0 is still written; only a null backing field keeps tag 2 out.
        /// </summary>
        private bool ShouldSerializestage_id() { return stage_idSpecified; }
        private void Resetstage_id() { stage_idSpecified = false; }

        /// <summary>
        /// Unsigned store for tag 3; the getter returns 0 when it is absent.
        /// </summary>
        private uint? _star_flag;
        /// <summary>
        /// TwosComplement on a uint gives a plain varint: small values take one byte, and values up
        /// to uint.MaxValue take at most five.
        /// </summary>
        [ProtoMember(3, IsRequired = false, Name=@"star_flag", DataFormat = DataFormat.TwosComplement)]
        public uint star_flag
        {
            get { return _star_flag ?? default(uint); }
            set { _star_flag = value; }
        }
        [System.ComponentModel.Browsable(false)]
        [System.Xml.Serialization.XmlIgnore]
        public bool star_flagSpecified
        {
          get { return _star_flag != null; }
          set { if (value == (_star_flag == null)) _star_flag = value ? this.star_flag : (uint?)null; }
        }
        private bool ShouldSerializestar_flag() { return star_flagSpecified; }
        private void Resetstar_flag() { star_flagSpecified = false; }

        /// <summary>
        /// Three-state store for tag 4: null when absent, otherwise true or false; the getter folds
        /// absent into false.
        /// </summary>
        private bool? _is_first_finish;
        /// <summary>
        /// DataFormat.Default for a bool writes a varint of 0 or 1.
        /// </summary>
        [ProtoMember(4, IsRequired = false, Name=@"is_first_finish", DataFormat = DataFormat.Default)]
        public bool is_first_finish
        {
            get { return _is_first_finish ?? default(bool); }
            set { _is_first_finish = value; }
        }
        [System.ComponentModel.Browsable(false)]
        [System.Xml.Serialization.XmlIgnore]
        public bool is_first_finishSpecified
        {
          get { return _is_first_finish != null; }
          // Setting this to true on an absent field stores false explicitly, so tag 4 is then
          // written as 0 instead of being left out.
          set { if (value == (_is_first_finish == null)) _is_first_finish = value ? this.is_first_finish : (bool?)null; }
        }
        private bool ShouldSerializeis_first_finish() { return is_first_finishSpecified; }
        private void Resetis_first_finish() { is_first_finishSpecified = false; }

        /// <summary>
        /// Child message slot for tag 10; it needs no Specified flag because a null reference
        /// already marks absence.
        /// </summary>
        private ExploreCache _explore = null;
        /// <summary>
        /// Tags 10 to 17 hold the child messages and this class uses no tags from 5 to 9; any of
        /// those met on read go to the extension object instead of a property.
        /// </summary>
        [global::ProtoBuf.ProtoMember(10, IsRequired = false, Name=@"explore", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue(null)]
        public ExploreCache explore
        {
            get { return _explore; }
            // Assigning null drops the child message from the next write, which is the state the
            // DefaultValue(null) attribute describes.
            set { _explore = value; }
        }

        /// <summary>
        /// Tag 11 child; it is set independently of explore and the other slots, and this class
        /// does not check that it matches stage_type.
        /// </summary>
        private ActivityCache _activity = null;
        [global::ProtoBuf.ProtoMember(11, IsRequired = false, Name=@"activity", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue(null)]
        public ActivityCache activity
        {
            get { return _activity; }
            // Under protobuf merge rules, if a child tag appears twice in one input, the second
            // occurrence is merged into the first instead of replacing it.
            set { _activity = value; }
        }

        /// <summary>
        /// Tag 12 child, holding the arena rank values.
        /// </summary>
        private ArenaCache _arena = null;
        [global::ProtoBuf.ProtoMember(12, IsRequired = false, Name=@"arena", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue(null)]
        public ArenaCache arena
        {
            get { return _arena; }
            set { _arena = value; }
        }

        /// <summary>
        /// Tag 13 child; like every child slot it is null until assigned in code or read from the
        /// wire, so readers need a null check before use.
        /// </summary>
        private MissionCache _mission = null;
        [global::ProtoBuf.ProtoMember(13, IsRequired = false, Name=@"mission", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue(null)]
        public MissionCache mission
        {
            get { return _mission; }
            set { _mission = value; }
        }

        /// <summary>
        /// Tag 14 child; the name is used as it stands.
        /// </summary>
        private TBayCache _tbay = null;
        [global::ProtoBuf.ProtoMember(14, IsRequired = false, Name=@"tbay", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue(null)]
        public TBayCache tbay
        {
            get { return _tbay; }
            set { _tbay = value; }
        }

        /// <summary>
        /// Tag 15 child, holding an id and an index.
        /// </summary>
        private ForceWarCache _force_war = null;
        [global::ProtoBuf.ProtoMember(15, IsRequired = false, Name=@"force_war", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue(null)]
        public ForceWarCache force_war
        {
            get { return _force_war; }
            set { _force_war = value; }
        }

        /// <summary>
        /// Tag 16 child, carrying the score fields of InfiniteCache.
        /// </summary>
        private InfiniteCache _infinite = null;
        [global::ProtoBuf.ProtoMember(16, IsRequired = false, Name=@"infinite", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue(null)]
        public InfiniteCache infinite
        {
            get { return _infinite; }
            set { _infinite = value; }
        }

        /// <summary>
        /// Tag 17 child, the highest-numbered field of this message.
        /// </summary>
        private WorldBossCache _world_boss = null;
        [global::ProtoBuf.ProtoMember(17, IsRequired = false, Name=@"world_boss", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue(null)]
        public WorldBossCache world_boss
        {
            get { return _world_boss; }
            set { _world_boss = value; }
        }

        /// <summary>
        /// Holds unknown fields for this outer message only, since each nested class keeps its own;
        /// it stays null until GetExtensionObject is asked to create it.
        /// </summary>
        private global::ProtoBuf.IExtension extensionObject;
        /// <summary>
        /// Explicit IExtensible implementation used by protobuf-net. With createIfMissing true,
        /// Extensible.GetExtensionObject allocates storage into the ref field on first use. With
        /// false it returns the current value, which is null if no unknown field was seen.
        /// </summary>
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
          { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
        /// <summary>
        /// Nested contract for the explore child; its two index fields fall back to -1 instead of
        /// 0, so an absent index cannot be mistaken for index 0.
        /// </summary>
        [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"ExploreCache")]
        public class ExploreCache : global::ProtoBuf.IExtensible
        {
            public ExploreCache() {}
        
            private int? _section_index;
            [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"section_index", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
            public int section_index
            {
                // Absent reads as -1. For example, a message with only map_type set reads back as
                // section_index -1 and map_type 0, while section_indexSpecified stays false.
                get { return _section_index ?? -1; }
                set { _section_index = value; }
            }
            [global::System.Xml.Serialization.XmlIgnore]
            [global::System.ComponentModel.Browsable(false)]
            public bool section_indexSpecified
            {
              get { return _section_index != null; }
              // Setting true on an absent field stores -1 itself, so a later write emits tag 1
              // with -1; under TwosComplement a negative int is sign-extended to 64 bits and takes
              // ten bytes on the wire.
              set { if (value == (_section_index == null)) _section_index = value ? this.section_index : (int?)null; }
            }
            private bool ShouldSerializesection_index() { return section_indexSpecified; }
            private void Resetsection_index() { section_indexSpecified = false; }

            private int? _map_type;
            [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"map_type", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
            public int map_type
            {
                // Unlike the two index fields, map_type falls back to 0.
                get { return _map_type ?? default(int); }
                set { _map_type = value; }
            }
            [global::System.Xml.Serialization.XmlIgnore]
            [global::System.ComponentModel.Browsable(false)]
            public bool map_typeSpecified
            {
              get { return _map_type != null; }
              set { if (value == (_map_type == null)) _map_type = value ? this.map_type : (int?)null; }
            }
            private bool ShouldSerializemap_type() { return map_typeSpecified; }
            private void Resetmap_type() { map_typeSpecified = false; }

            private int? _stage_index;
            [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"stage_index", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
            public int stage_index
            {
                // Absent reads as -1, matching section_index, and setting stage_indexSpecified
                // true stores that -1 explicitly.
                get { return _stage_index ?? -1; }
                set { _stage_index = value; }
            }
            [global::System.Xml.Serialization.XmlIgnore]
            [global::System.ComponentModel.Browsable(false)]
            public bool stage_indexSpecified
            {
              get { return _stage_index != null; }
              set { if (value == (_stage_index == null)) _stage_index = value ? this.stage_index : (int?)null; }
            }
            private bool ShouldSerializestage_index() { return stage_indexSpecified; }
            private void Resetstage_index() { stage_indexSpecified = false; }

            /// <summary>
            /// Separate unknown-field store for each ExploreCache instance, created on demand in
            /// the same way as in the outer class.
            /// </summary>
            private global::ProtoBuf.IExtension extensionObject;
            global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
              { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
          }
            
        /// <summary>
        /// Nested contract for the activity child, carrying a single id.
        /// </summary>
        [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"ActivityCache")]
        public class ActivityCache : global::ProtoBuf.IExtensible
        {
            public ActivityCache() {}
            
            private int? _activity_id;
            [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"activity_id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
            public int activity_id
            {
                // Reads 0 when absent; check activity_idSpecified before treating 0 as a real id.
                get { return _activity_id ?? default(int); }
                set { _activity_id = value; }
            }
            [global::System.Xml.Serialization.XmlIgnore]
            [global::System.ComponentModel.Browsable(false)]
            public bool activity_idSpecified
            {
              get { return _activity_id != null; }
              set { if (value == (_activity_id == null)) _activity_id = value ? this.activity_id : (int?)null; }
            }
            private bool ShouldSerializeactivity_id() { return activity_idSpecified; }
            private void Resetactivity_id() { activity_idSpecified = false; }

            private global::ProtoBuf.IExtension extensionObject;
            global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
              { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
          }
            
        /// <summary>
        /// Nested contract holding two rank values and an award count; the class only stores them
        /// and derives none from another.
        /// </summary>
        [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"ArenaCache")]
        public class ArenaCache : global::ProtoBuf.IExtensible
        {
            public ArenaCache() {}
            
            private int? _old_rank;
            [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"old_rank", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
            public int old_rank
            {
                // old_rank and new_rank each fall back to 0 on their own, so a caller reading both
                // gets 0 for whichever one is absent.
                get { return _old_rank ?? default(int); }
                set { _old_rank = value; }
            }
            [global::System.Xml.Serialization.XmlIgnore]
            [global::System.ComponentModel.Browsable(false)]
            public bool old_rankSpecified
            {
              get { return _old_rank != null; }
              set { if (value == (_old_rank == null)) _old_rank = value ? this.old_rank : (int?)null; }
            }
            private bool ShouldSerializeold_rank() { return old_rankSpecified; }
            private void Resetold_rank() { old_rankSpecified = false; }

            private int? _new_rank;
            [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"new_rank", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
            public int new_rank
            {
                get { return _new_rank ?? default(int); }
                set { _new_rank = value; }
            }
            [global::System.Xml.Serialization.XmlIgnore]
            [global::System.ComponentModel.Browsable(false)]
            public bool new_rankSpecified
            {
              get { return _new_rank != null; }
              set { if (value == (_new_rank == null)) _new_rank = value ? this.new_rank : (int?)null; }
            }
            private bool ShouldSerializenew_rank() { return new_rankSpecified; }
            private void Resetnew_rank() { new_rankSpecified = false; }

            private int? _rank_award_num;
            [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"rank_award_num", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
            public int rank_award_num
            {
                // A plain count with no range check: negative values are accepted and, under
                // TwosComplement, written as ten-byte varints.
                get { return _rank_award_num ?? default(int); }
                set { _rank_award_num = value; }
            }
            [global::System.Xml.Serialization.XmlIgnore]
            [global::System.ComponentModel.Browsable(false)]
            public bool rank_award_numSpecified
            {
              get { return _rank_award_num != null; }
              set { if (value == (_rank_award_num == null)) _rank_award_num = value ? this.rank_award_num : (int?)null; }
            }
            private bool ShouldSerializerank_award_num() { return rank_award_numSpecified; }
            private void Resetrank_award_num() { rank_award_numSpecified = false; }

            private global::ProtoBuf.IExtension extensionObject;
            global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
              { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
          }
            
        /// <summary>
        /// Nested contract for the mission child, a type and an id, both falling back to 0 when
        /// absent.
        /// </summary>
        [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"MissionCache")]
        public class MissionCache : global::ProtoBuf.IExtensible
        {
            public MissionCache() {}
            
            private int? _mission_type;
            [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"mission_type", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
            public int mission_type
            {
                get { return _mission_type ?? default(int); }
                set { _mission_type = value; }
            }
            [global::System.Xml.Serialization.XmlIgnore]
            [global::System.ComponentModel.Browsable(false)]
            public bool mission_typeSpecified
            {
              get { return _mission_type != null; }
              set { if (value == (_mission_type == null)) _mission_type = value ? this.mission_type : (int?)null; }
            }
            private bool ShouldSerializemission_type() { return mission_typeSpecified; }
            private void Resetmission_type() { mission_typeSpecified = false; }

            private int? _mission_id;
            [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"mission_id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
            public int mission_id
            {
                get { return _mission_id ?? default(int); }
                set { _mission_id = value; }
            }
            [global::System.Xml.Serialization.XmlIgnore]
            [global::System.ComponentModel.Browsable(false)]
            public bool mission_idSpecified
            {
              get { return _mission_id != null; }
              set { if (value == (_mission_id == null)) _mission_id = value ? this.mission_id : (int?)null; }
            }
            private bool ShouldSerializemission_id() { return mission_idSpecified; }
            private void Resetmission_id() { mission_idSpecified = false; }

            private global::ProtoBuf.IExtension extensionObject;
            global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
              { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
          }
            
        /// <summary>
        /// Nested contract for the tbay child: a flag plus a stage id, each stored whether or not
        /// the other is set.
        /// </summary>
        [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"TBayCache")]
        public class TBayCache : global::ProtoBuf.IExtensible
        {
            public TBayCache() {}
            
            private bool? _is_assist;
            [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"is_assist", DataFormat = global::ProtoBuf.DataFormat.Default)]
            public bool is_assist
            {
                // Reads false when absent; is_assistSpecified separates that from an explicit
                // false.
                get { return _is_assist ?? default(bool); }
                set { _is_assist = value; }
            }
            [global::System.Xml.Serialization.XmlIgnore]
            [global::System.ComponentModel.Browsable(false)]
            public bool is_assistSpecified
            {
              get { return _is_assist != null; }
              set { if (value == (_is_assist == null)) _is_assist = value ? this.is_assist : (bool?)null; }
            }
            private bool ShouldSerializeis_assist() { return is_assistSpecified; }
            private void Resetis_assist() { is_assistSpecified = false; }

            private int? _assist_stage_id;
            [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"assist_stage_id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
            public int assist_stage_id
            {
                // Falls back to 0; nothing here requires assist_stage_id to be present when
                // is_assist is true.
                get { return _assist_stage_id ?? default(int); }
                set { _assist_stage_id = value; }
            }
            [global::System.Xml.Serialization.XmlIgnore]
            [global::System.ComponentModel.Browsable(false)]
            public bool assist_stage_idSpecified
            {
              get { return _assist_stage_id != null; }
              set { if (value == (_assist_stage_id == null)) _assist_stage_id = value ? this.assist_stage_id : (int?)null; }
            }
            private bool ShouldSerializeassist_stage_id() { return assist_stage_idSpecified; }
            private void Resetassist_stage_id() { assist_stage_idSpecified = false; }

            private global::ProtoBuf.IExtension extensionObject;
            global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
              { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
          }
            
        /// <summary>
        /// Nested contract for the force_war child, with an id and an index that both read 0 when
        /// absent.
        /// </summary>
        [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"ForceWarCache")]
        public class ForceWarCache : global::ProtoBuf.IExtensible
        {
            public ForceWarCache() {}
            
            private int? _force_war_id;
            [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"force_war_id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
            public int force_war_id
            {
                get { return _force_war_id ?? default(int); }
                set { _force_war_id = value; }
            }
            [global::System.Xml.Serialization.XmlIgnore]
            [global::System.ComponentModel.Browsable(false)]
            public bool force_war_idSpecified
            {
              get { return _force_war_id != null; }
              set { if (value == (_force_war_id == null)) _force_war_id = value ? this.force_war_id : (int?)null; }
            }
            private bool ShouldSerializeforce_war_id() { return force_war_idSpecified; }
            private void Resetforce_war_id() { force_war_idSpecified = false; }

            private int? _force_index;
            [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"force_index", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
            public int force_index
            {
                // force_index falls back to 0, not -1 as the ExploreCache indexes do, so a 0 here
                // may mean absent.
                get { return _force_index ?? default(int); }
                set { _force_index = value; }
            }
            [global::System.Xml.Serialization.XmlIgnore]
            [global::System.ComponentModel.Browsable(false)]
            public bool force_indexSpecified
            {
              get { return _force_index != null; }
              set { if (value == (_force_index == null)) _force_index = value ? this.force_index : (int?)null; }
            }
            private bool ShouldSerializeforce_index() { return force_indexSpecified; }
            private void Resetforce_index() { force_indexSpecified = false; }

            private global::ProtoBuf.IExtension extensionObject;
            global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
              { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
          }
            
        /// <summary>
        /// Nested contract with the largest field set: an activity id, three partial scores, a
        /// float factor, a total, a historical top, a rank and diff. Every one is an independent
        /// stored value that this class computes nothing from, so total_score is whatever was
        /// assigned or read, not a sum of the others.
        /// </summary>
        [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"InfiniteCache")]
        public class InfiniteCache : global::ProtoBuf.IExtensible
        {
            public InfiniteCache() {}
            
            private int? _activity_id;
            [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"activity_id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
            public int activity_id
            {
                get { return _activity_id ?? default(int); }
                set { _activity_id = value; }
            }
            [global::System.Xml.Serialization.XmlIgnore]
            [global::System.ComponentModel.Browsable(false)]
            public bool activity_idSpecified
            {
              get { return _activity_id != null; }
              set { if (value == (_activity_id == null)) _activity_id = value ? this.activity_id : (int?)null; }
            }
            private bool ShouldSerializeactivity_id() { return activity_idSpecified; }
            private void Resetactivity_id() { activity_idSpecified = false; }

            private int? _common_score;
            [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"common_score", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
            public int common_score
            {
                get { return _common_score ?? default(int); }
                set { _common_score = value; }
            }
            [global::System.Xml.Serialization.XmlIgnore]
            [global::System.ComponentModel.Browsable(false)]
            public bool common_scoreSpecified
            {
              get { return _common_score != null; }
              set { if (value == (_common_score == null)) _common_score = value ? this.common_score : (int?)null; }
            }
            private bool ShouldSerializecommon_score() { return common_scoreSpecified; }
            private void Resetcommon_score() { common_scoreSpecified = false; }

            private int? _boss_score;
            [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"boss_score", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
            public int boss_score
            {
                get { return _boss_score ?? default(int); }
                set { _boss_score = value; }
            }
            [global::System.Xml.Serialization.XmlIgnore]
            [global::System.ComponentModel.Browsable(false)]
            public bool boss_scoreSpecified
            {
              get { return _boss_score != null; }
              set { if (value == (_boss_score == null)) _boss_score = value ? this.boss_score : (int?)null; }
            }
            private bool ShouldSerializeboss_score() { return boss_scoreSpecified; }
            private void Resetboss_score() { boss_scoreSpecified = false; }

            private int? _building_score;
            [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"building_score", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
            public int building_score
            {
                get { return _building_score ?? default(int); }
                set { _building_score = value; }
            }
            [global::System.Xml.Serialization.XmlIgnore]
            [global::System.ComponentModel.Browsable(false)]
            public bool building_scoreSpecified
            {
              get { return _building_score != null; }
              set { if (value == (_building_score == null)) _building_score = value ? this.building_score : (int?)null; }
            }
            private bool ShouldSerializebuilding_score() { return building_scoreSpecified; }
            private void Resetbuilding_score() { building_scoreSpecified = false; }

            private float? _score_factor;
            /// <summary>
            /// FixedSize on a float writes a 32-bit fixed value, always four bytes after the tag
            /// whatever the number, unlike the varint fields around it.
            /// </summary>
            [global::ProtoBuf.ProtoMember(5, IsRequired = false, Name=@"score_factor", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
            public float score_factor
            {
                // Reads 0.0f when absent; NaN and infinities are stored and written as given,
                // since nothing here checks the value.
                get { return _score_factor ?? default(float); }
                set { _score_factor = value; }
            }
            [global::System.Xml.Serialization.XmlIgnore]
            [global::System.ComponentModel.Browsable(false)]
            public bool score_factorSpecified
            {
              get { return _score_factor != null; }
              // Setting true on an absent factor stores 0.0f explicitly, so tag 5 is then written
              // as four zero bytes.
              set { if (value == (_score_factor == null)) _score_factor = value ? this.score_factor : (float?)null; }
            }
            private bool ShouldSerializescore_factor() { return score_factorSpecified; }
            private void Resetscore_factor() { score_factorSpecified = false; }

            private int? _total_score;
            [global::ProtoBuf.ProtoMember(6, IsRequired = false, Name=@"total_score", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
            public int total_score
            {
                // Holds exactly what was assigned or read; changing the three partial scores does
                // not update it.
                get { return _total_score ?? default(int); }
                set { _total_score = value; }
            }
            [global::System.Xml.Serialization.XmlIgnore]
            [global::System.ComponentModel.Browsable(false)]
            public bool total_scoreSpecified
            {
              get { return _total_score != null; }
              set { if (value == (_total_score == null)) _total_score = value ? this.total_score : (int?)null; }
            }
            private bool ShouldSerializetotal_score() { return total_scoreSpecified; }
            private void Resettotal_score() { total_scoreSpecified = false; }

            private int? _top_history_score;
            [global::ProtoBuf.ProtoMember(7, IsRequired = false, Name=@"top_history_score", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
            public int top_history_score
            {
                get { return _top_history_score ?? default(int); }
                set { _top_history_score = value; }
            }
            [global::System.Xml.Serialization.XmlIgnore]
            [global::System.ComponentModel.Browsable(false)]
            public bool top_history_scoreSpecified
            {
              get { return _top_history_score != null; }
              set { if (value == (_top_history_score == null)) _top_history_score = value ? this.top_history_score : (int?)null; }
            }
            private bool ShouldSerializetop_history_score() { return top_history_scoreSpecified; }
            private void Resettop_history_score() { top_history_scoreSpecified = false; }

            private int? _score_rank;
            [global::ProtoBuf.ProtoMember(8, IsRequired = false, Name=@"score_rank", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
            public int score_rank
            {
                get { return _score_rank ?? default(int); }
                set { _score_rank = value; }
            }
            [global::System.Xml.Serialization.XmlIgnore]
            [global::System.ComponentModel.Browsable(false)]
            public bool score_rankSpecified
            {
              get { return _score_rank != null; }
              set { if (value == (_score_rank == null)) _score_rank = value ? this.score_rank : (int?)null; }
            }
            private bool ShouldSerializescore_rank() { return score_rankSpecified; }
            private void Resetscore_rank() { score_rankSpecified = false; }

            private int? _diff;
            [global::ProtoBuf.ProtoMember(9, IsRequired = false, Name=@"diff", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
            public int diff
            {
                // Falls back to 0 like the other integer fields of this class.
                get { return _diff ?? default(int); }
                set { _diff = value; }
            }
            [global::System.Xml.Serialization.XmlIgnore]
            [global::System.ComponentModel.Browsable(false)]
            public bool diffSpecified
            {
              get { return _diff != null; }
              set { if (value == (_diff == null)) _diff = value ? this.diff : (int?)null; }
            }
            private bool ShouldSerializediff() { return diffSpecified; }
            private void Resetdiff() { diffSpecified = false; }

            private global::ProtoBuf.IExtension extensionObject;
            /// <summary>
            /// Unknown-field store for each InfiniteCache instance, created only when asked.
            /// </summary>
            global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
              { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
          }
            
        /// <summary>
        /// Nested contract for the world_boss child: an activity id, a boss id and a flag.
        /// </summary>
        [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"WorldBossCache")]
        public class WorldBossCache : global::ProtoBuf.IExtensible
        {
            public WorldBossCache() {}
            
            private int? _activity_id;
            [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"activity_id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
            public int activity_id
            {
                get { return _activity_id ?? default(int); }
                set { _activity_id = value; }
            }
            [global::System.Xml.Serialization.XmlIgnore]
            [global::System.ComponentModel.Browsable(false)]
            public bool activity_idSpecified
            {
              get { return _activity_id != null; }
              set { if (value == (_activity_id == null)) _activity_id = value ? this.activity_id : (int?)null; }
            }
            private bool ShouldSerializeactivity_id() { return activity_idSpecified; }
            private void Resetactivity_id() { activity_idSpecified = false; }

            private int? _boss_id;
            [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"boss_id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
            public int boss_id
            {
                get { return _boss_id ?? default(int); }
                set { _boss_id = value; }
            }
            [global::System.Xml.Serialization.XmlIgnore]
            [global::System.ComponentModel.Browsable(false)]
            public bool boss_idSpecified
            {
              get { return _boss_id != null; }
              set { if (value == (_boss_id == null)) _boss_id = value ? this.boss_id : (int?)null; }
            }
            private bool ShouldSerializeboss_id() { return boss_idSpecified; }
            private void Resetboss_id() { boss_idSpecified = false; }

            private bool? _is_last_kill;
            [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"is_last_kill", DataFormat = global::ProtoBuf.DataFormat.Default)]
            public bool is_last_kill
            {
                // Reads false when absent, so only is_last_killSpecified separates an unset flag
                // from one written as false.
                get { return _is_last_kill ?? default(bool); }
                set { _is_last_kill = value; }
            }
            [global::System.Xml.Serialization.XmlIgnore]
            [global::System.ComponentModel.Browsable(false)]
            public bool is_last_killSpecified
            {
              get { return _is_last_kill != null; }
              set { if (value == (_is_last_kill == null)) _is_last_kill = value ? this.is_last_kill : (bool?)null; }
            }
            private bool ShouldSerializeis_last_kill() { return is_last_killSpecified; }
            private void Resetis_last_kill() { is_last_killSpecified = false; }

            /// <summary>
            /// Per-instance unknown-field store, as in the other nested classes.
            /// </summary>
            private global::ProtoBuf.IExtension extensionObject;
            global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
              { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
          }
            
    }
    
}
