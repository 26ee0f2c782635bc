/*
 * Holds one battle's statistics as a protobuf-net message: optional integer counters, bool flags,
 * one float, four repeated lists and an optional nested InfiniteData message, plus a nested
 * SceneStatistical message used as the element type of scenes. Each optional scalar lives in a
 * nullable backing field, where null means the field is absent. The public property reads it with
 * a default, ShouldSerialize... lets protobuf-net skip absent fields, and ...Specified lets
 * callers test or clear presence. Repeated fields are read-only lists created with the object, and
 * all three message types keep an IExtensible store for fields the contract does not declare.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
namespace proto
{
    /// <summary>
    /// The contract name matters only for schema output. On the wire, only the numbers in the
    /// ProtoMember attributes identify each field, so renumbering a member breaks compatibility
    /// with data already written and with any other reader of this message.
    /// </summary>
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"BattleStatisticalData")]
    public class BattleStatisticalData : global::ProtoBuf.IExtensible
    {
        #region Fields
        /// <summary>
        /// Nullable backing fields: null means never set or cleared, which is distinct from an
        /// explicit 0 or false. Assigning 0 through a property still marks the field present, and
        /// it is then written.
        /// </summary>
        private int? __pbn__hero_dead_num;
        /// <summary>
        /// The bool flags are nullable too, so each has three states: absent, false and true. Only
        /// the presence test separates absent from false, except for is_avoid_all_trap, whose
        /// absent value reads as true.
        /// </summary>
        private bool? __pbn__hero_class_constraint;
        private bool? __pbn__is_open_all_chest;
        private bool? __pbn__is_kill_all_monster;
        private bool? __pbn__is_hit_debuff;
        private bool? __pbn__is_avoid_all_trap;
        private bool? __pbn__is_destroy_all_trap;
        private bool? __pbn__hero_hp_constraint;
        private int? __pbn__top_damage;
        private int? __pbn__active_skill_num;
        private int? __pbn__charge_skill_num;
        private int? __pbn__battle_time;
        private int? __pbn__combo_input;
        private int? __pbn__swipe_input;
        private int? __pbn__swipe_skill_executed;
        private int? __pbn__charge_attack_input;
        private int? __pbn__active_skill_input;
        private int? __pbn__switch_hero_input;
        private int? __pbn__switch_hero_executed;
        private int? __pbn__qte_prompt;
        private int? __pbn__qte_executed;
        /// <summary>
        /// The only float in the message. It is written in fixed 4-byte form, see field 26 below.
        /// </summary>
        private float? __pbn__delegate_time_proportion;
        /// <summary>
        /// The collections are created once and are readonly, so they are never null. Callers and
        /// protobuf-net change their contents rather than replacing them.
        /// </summary>
        private readonly global::System.Collections.Generic.List<global::proto.BattleStatisticalData.SceneStatistical> _scenes = new global::System.Collections.Generic.List<global::proto.BattleStatisticalData.SceneStatistical>();
        private readonly global::System.Collections.Generic.List<int> _call_asst_executed = new global::System.Collections.Generic.List<int>();
        private readonly global::System.Collections.Generic.List<ulong> _kill_eval_guids = new global::System.Collections.Generic.List<ulong>();
        private readonly global::System.Collections.Generic.List<ulong> _survive_eval_guids = new global::System.Collections.Generic.List<ulong>();
        /// <summary>
        /// Reference-typed optional field: null means absent, so no separate presence flag is kept
        /// for it.
        /// </summary>
        private global::proto.BattleStatisticalData.InfiniteData _infinite_data = null;

        #endregion Fields

        #region Properties
        /// <summary>
        /// FixedSize writes the float as a 32-bit fixed-width value, always 4 bytes whatever its
        /// magnitude. Member order in the class does not affect the wire, so field 26 can be
        /// declared first.
        /// </summary>
        [global::ProtoBuf.ProtoMember(26, IsRequired = false, Name=@"delegate_time_proportion", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
        public float delegate_time_proportion
        {
            // GetValueOrDefault returns the stored value when present and 0f otherwise. It never
            // writes the backing field, so reading a property never makes the field present.
            get { return __pbn__delegate_time_proportion.GetValueOrDefault(0); }
            // Any assignment, including 0f, makes the field present, and it is then serialized.
            set { __pbn__delegate_time_proportion = value; }
        }
        /// <summary>
        /// protobuf-net finds this method by naming convention and writes field 26 only when it
        /// returns true, so an unset value adds nothing to the output.
        /// </summary>
        private bool ShouldSerializedelegate_time_proportion() { return __pbn__delegate_time_proportion != null; }
        /// <summary>
        /// Passes false to the Specified setter, which clears the backing field to null. Components
        /// that follow the Reset naming pattern can call it by name.
        /// </summary>
        private void Resetdelegate_time_proportion() { delegate_time_proportionSpecified = false; }
        /// <summary>
        /// The setter acts only when the requested state differs from the current one: value ==
        /// (field == null) is true for "true while absent" and for "false while present". Setting
        /// true on an absent field stores the getter's default 0f and makes it present. Setting
        /// false clears it to null. Setting true on a present 0.75f leaves 0.75f unchanged.
        /// </summary>
        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool delegate_time_proportionSpecified { get { return __pbn__delegate_time_proportion != null; } set { if (value == (__pbn__delegate_time_proportion == null)) __pbn__delegate_time_proportion = value ? this.delegate_time_proportion : (float?)null; } }

        /// <summary>
        /// Repeated message field 11, with each element a SceneStatistical. There is no setter, so
        /// deserializing into an existing instance appends to whatever the list already holds;
        /// clear it first if the instance is reused.
        /// </summary>
        [global::ProtoBuf.ProtoMember(11, Name=@"scenes", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public global::System.Collections.Generic.List<global::proto.BattleStatisticalData.SceneStatistical> scenes
        {
            get { return _scenes; }
        }
        /// <summary>
        /// Repeated int32 values written as varints. Without IsPacked, each element is written
        /// under its own tag, and an empty list writes nothing.
        /// </summary>
        [global::ProtoBuf.ProtoMember(25, Name=@"call_asst_executed", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public global::System.Collections.Generic.List<int> call_asst_executed
        {
            get { return _call_asst_executed; }
        }
        /// <summary>
        /// TwosComplement writes a plain varint: non-negative values take 1 to 5 bytes, but any
        /// negative int is sign-extended and takes 10 bytes.
        /// </summary>
        [global::ProtoBuf.ProtoMember(10, IsRequired = false, Name=@"top_damage", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int top_damage
        {
            get { return __pbn__top_damage.GetValueOrDefault(0); }
            set { __pbn__top_damage = value; }
        }
        /// <summary>
        /// This method and top_damageSpecified test the same null condition, so they always agree
        /// on whether field 10 is present.
        /// </summary>
        private bool ShouldSerializetop_damage() { return __pbn__top_damage != null; }
        private void Resettop_damage() { top_damageSpecified = false; }
        /// <summary>
        /// XmlIgnore keeps XmlSerializer from emitting this flag as its own element, and
        /// Browsable(false) hides it from property grids. protobuf-net does not map it because it
        /// has no ProtoMember attribute.
        /// </summary>
        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool top_damageSpecified { get { return __pbn__top_damage != null; } set { if (value == (__pbn__top_damage == null)) __pbn__top_damage = value ? this.top_damage : (int?)null; } }

        /// <summary>
        /// Field 13 reads 0 when absent. Nothing in this class derives it from the input counters
        /// below; each value is whatever the caller stores.
        /// </summary>
        [global::ProtoBuf.ProtoMember(13, IsRequired = false, Name=@"active_skill_num", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int active_skill_num
        {
            get { return __pbn__active_skill_num.GetValueOrDefault(0); }
            set { __pbn__active_skill_num = value; }
        }
        private bool ShouldSerializeactive_skill_num() { return __pbn__active_skill_num != null; }
        private void Resetactive_skill_num() { active_skill_numSpecified = false; }
        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool active_skill_numSpecified { get { return __pbn__active_skill_num != null; } set { if (value == (__pbn__active_skill_num == null)) __pbn__active_skill_num = value ? this.active_skill_num : (int?)null; } }

        /// <summary>
        /// Field 14, independent of active_skill_num. Both follow the same nullable pattern with a
        /// default of 0.
        /// </summary>
        [global::ProtoBuf.ProtoMember(14, IsRequired = false, Name=@"charge_skill_num", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int charge_skill_num
        {
            get { return __pbn__charge_skill_num.GetValueOrDefault(0); }
            set { __pbn__charge_skill_num = value; }
        }
        private bool ShouldSerializecharge_skill_num() { return __pbn__charge_skill_num != null; }
        private void Resetcharge_skill_num() { charge_skill_numSpecified = false; }
        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool charge_skill_numSpecified { get { return __pbn__charge_skill_num != null; } set { if (value == (__pbn__charge_skill_num == null)) __pbn__charge_skill_num = value ? this.charge_skill_num : (int?)null; } }

        /// <summary>
        /// ulong values are written as unsigned varints, so a value with its top bit set takes 10
        /// bytes. Like the other lists, it is never null and grows on repeated deserialization into
        /// one instance.
        /// </summary>
        [global::ProtoBuf.ProtoMember(27, Name=@"kill_eval_guids", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public global::System.Collections.Generic.List<ulong> kill_eval_guids
        {
            get { return _kill_eval_guids; }
        }
        /// <summary>
        /// Same encoding and list behavior as kill_eval_guids, under field 28. The two lists are
        /// independent, and nothing here keeps their lengths or contents related.
        /// </summary>
        [global::ProtoBuf.ProtoMember(28, Name=@"survive_eval_guids", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public global::System.Collections.Generic.List<ulong> survive_eval_guids
        {
            get { return _survive_eval_guids; }
        }
        /// <summary>
        /// Absent and 0 both read as 0 through this getter; battle_timeSpecified tells them apart.
        /// </summary>
        [global::ProtoBuf.ProtoMember(15, IsRequired = false, Name=@"battle_time", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int battle_time
        {
            get { return __pbn__battle_time.GetValueOrDefault(0); }
            set { __pbn__battle_time = value; }
        }
        private bool ShouldSerializebattle_time() { return __pbn__battle_time != null; }
        private void Resetbattle_time() { battle_timeSpecified = false; }
        /// <summary>
        /// Example: with battle_time unset, setting battle_timeSpecified = true stores 0, and the
        /// field is then written as 0. Setting it back to false returns the backing field to null
        /// and drops the field from output.
        /// </summary>
        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool battle_timeSpecified { get { return __pbn__battle_time != null; } set { if (value == (__pbn__battle_time == null)) __pbn__battle_time = value ? this.battle_time : (int?)null; } }

        /// <summary>
        /// Fields 16 through 24 share one pattern: the getter defaults to 0, the value sits in a
        /// nullable backing field, and presence is tested in ShouldSerialize and Specified.
        /// </summary>
        [global::ProtoBuf.ProtoMember(16, IsRequired = false, Name=@"combo_input", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int combo_input
        {
            get { return __pbn__combo_input.GetValueOrDefault(0); }
            set { __pbn__combo_input = value; }
        }
        private bool ShouldSerializecombo_input() { return __pbn__combo_input != null; }
        private void Resetcombo_input() { combo_inputSpecified = false; }
        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool combo_inputSpecified { get { return __pbn__combo_input != null; } set { if (value == (__pbn__combo_input == null)) __pbn__combo_input = value ? this.combo_input : (int?)null; } }

        [global::ProtoBuf.ProtoMember(17, IsRequired = false, Name=@"swipe_input", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int swipe_input
        {
            get { return __pbn__swipe_input.GetValueOrDefault(0); }
            set { __pbn__swipe_input = value; }
        }
        private bool ShouldSerializeswipe_input() { return __pbn__swipe_input != null; }
        private void Resetswipe_input() { swipe_inputSpecified = false; }
        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool swipe_inputSpecified { get { return __pbn__swipe_input != null; } set { if (value == (__pbn__swipe_input == null)) __pbn__swipe_input = value ? this.swipe_input : (int?)null; } }

        /// <summary>
        /// Stored separately from swipe_input; this class never computes one from the other.
        /// </summary>
        [global::ProtoBuf.ProtoMember(18, IsRequired = false, Name=@"swipe_skill_executed", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int swipe_skill_executed
        {
            get { return __pbn__swipe_skill_executed.GetValueOrDefault(0); }
            set { __pbn__swipe_skill_executed = value; }
        }
        private bool ShouldSerializeswipe_skill_executed() { return __pbn__swipe_skill_executed != null; }
        private void Resetswipe_skill_executed() { swipe_skill_executedSpecified = false; }
        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool swipe_skill_executedSpecified { get { return __pbn__swipe_skill_executed != null; } set { if (value == (__pbn__swipe_skill_executed == null)) __pbn__swipe_skill_executed = value ? this.swipe_skill_executed : (int?)null; } }

        [global::ProtoBuf.ProtoMember(19, IsRequired = false, Name=@"charge_attack_input", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int charge_attack_input
        {
            get { return __pbn__charge_attack_input.GetValueOrDefault(0); }
            set { __pbn__charge_attack_input = value; }
        }
        private bool ShouldSerializecharge_attack_input() { return __pbn__charge_attack_input != null; }
        private void Resetcharge_attack_input() { charge_attack_inputSpecified = false; }
        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool charge_attack_inputSpecified { get { return __pbn__charge_attack_input != null; } set { if (value == (__pbn__charge_attack_input == null)) __pbn__charge_attack_input = value ? this.charge_attack_input : (int?)null; } }

        [global::ProtoBuf.ProtoMember(20, IsRequired = false, Name=@"active_skill_input", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int active_skill_input
        {
            get { return __pbn__active_skill_input.GetValueOrDefault(0); }
            set { __pbn__active_skill_input = value; }
        }
        private bool ShouldSerializeactive_skill_input() { return __pbn__active_skill_input != null; }
        private void Resetactive_skill_input() { active_skill_inputSpecified = false; }
        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool active_skill_inputSpecified { get { return __pbn__active_skill_input != null; } set { if (value == (__pbn__active_skill_input == null)) __pbn__active_skill_input = value ? this.active_skill_input : (int?)null; } }

        [global::ProtoBuf.ProtoMember(21, IsRequired = false, Name=@"switch_hero_input", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int switch_hero_input
        {
            get { return __pbn__switch_hero_input.GetValueOrDefault(0); }
            set { __pbn__switch_hero_input = value; }
        }
        private bool ShouldSerializeswitch_hero_input() { return __pbn__switch_hero_input != null; }
        private void Resetswitch_hero_input() { switch_hero_inputSpecified = false; }
        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool switch_hero_inputSpecified { get { return __pbn__switch_hero_input != null; } set { if (value == (__pbn__switch_hero_input == null)) __pbn__switch_hero_input = value ? this.switch_hero_input : (int?)null; } }

        [global::ProtoBuf.ProtoMember(22, IsRequired = false, Name=@"switch_hero_executed", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int switch_hero_executed
        {
            get { return __pbn__switch_hero_executed.GetValueOrDefault(0); }
            set { __pbn__switch_hero_executed = value; }
        }
        private bool ShouldSerializeswitch_hero_executed() { return __pbn__switch_hero_executed != null; }
        private void Resetswitch_hero_executed() { switch_hero_executedSpecified = false; }
        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool switch_hero_executedSpecified { get { return __pbn__switch_hero_executed != null; } set { if (value == (__pbn__switch_hero_executed == null)) __pbn__switch_hero_executed = value ? this.switch_hero_executed : (int?)null; } }

        /// <summary>
        /// No relation between counters is enforced here. For example, qte_executed may be set
        /// larger than qte_prompt, and negative values are accepted as stored.
        /// </summary>
        [global::ProtoBuf.ProtoMember(23, IsRequired = false, Name=@"qte_prompt", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int qte_prompt
        {
            get { return __pbn__qte_prompt.GetValueOrDefault(0); }
            set { __pbn__qte_prompt = value; }
        }
        private bool ShouldSerializeqte_prompt() { return __pbn__qte_prompt != null; }
        private void Resetqte_prompt() { qte_promptSpecified = false; }
        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool qte_promptSpecified { get { return __pbn__qte_prompt != null; } set { if (value == (__pbn__qte_prompt == null)) __pbn__qte_prompt = value ? this.qte_prompt : (int?)null; } }

        [global::ProtoBuf.ProtoMember(24, IsRequired = false, Name=@"qte_executed", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int qte_executed
        {
            get { return __pbn__qte_executed.GetValueOrDefault(0); }
            set { __pbn__qte_executed = value; }
        }
        private bool ShouldSerializeqte_executed() { return __pbn__qte_executed != null; }
        private void Resetqte_executed() { qte_executedSpecified = false; }
        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool qte_executedSpecified { get { return __pbn__qte_executed != null; } set { if (value == (__pbn__qte_executed == null)) __pbn__qte_executed = value ? this.qte_executed : (int?)null; } }

        /// <summary>
        /// Fields 1 through 8 are this counter and seven bool flags. hero_dead_num uses the same
        /// varint format as the later counters.
        /// </summary>
        [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"hero_dead_num", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int hero_dead_num
        {
            get { return __pbn__hero_dead_num.GetValueOrDefault(0); }
            set { __pbn__hero_dead_num = value; }
        }
        private bool ShouldSerializehero_dead_num() { return __pbn__hero_dead_num != null; }
        private void Resethero_dead_num() { hero_dead_numSpecified = false; }
        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool hero_dead_numSpecified { get { return __pbn__hero_dead_num != null; } set { if (value == (__pbn__hero_dead_num == null)) __pbn__hero_dead_num = value ? this.hero_dead_num : (int?)null; } }

        /// <summary>
        /// Bool fields use DataFormat.Default, which protobuf encodes as a one-byte varint 0 or 1.
        /// An absent value reads as false.
        /// </summary>
        [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"hero_class_constraint", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public bool hero_class_constraint
        {
            get { return __pbn__hero_class_constraint.GetValueOrDefault(false); }
            set { __pbn__hero_class_constraint = value; }
        }
        private bool ShouldSerializehero_class_constraint() { return __pbn__hero_class_constraint != null; }
        private void Resethero_class_constraint() { hero_class_constraintSpecified = false; }
        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool hero_class_constraintSpecified { get { return __pbn__hero_class_constraint != null; } set { if (value == (__pbn__hero_class_constraint == null)) __pbn__hero_class_constraint = value ? this.hero_class_constraint : (bool?)null; } }

        [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"is_open_all_chest", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public bool is_open_all_chest
        {
            get { return __pbn__is_open_all_chest.GetValueOrDefault(false); }
            set { __pbn__is_open_all_chest = value; }
        }
        private bool ShouldSerializeis_open_all_chest() { return __pbn__is_open_all_chest != null; }
        private void Resetis_open_all_chest() { is_open_all_chestSpecified = false; }
        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool is_open_all_chestSpecified { get { return __pbn__is_open_all_chest != null; } set { if (value == (__pbn__is_open_all_chest == null)) __pbn__is_open_all_chest = value ? this.is_open_all_chest : (bool?)null; } }

        [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"is_kill_all_monster", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public bool is_kill_all_monster
        {
            get { return __pbn__is_kill_all_monster.GetValueOrDefault(false); }
            set { __pbn__is_kill_all_monster = value; }
        }
        private bool ShouldSerializeis_kill_all_monster() { return __pbn__is_kill_all_monster != null; }
        private void Resetis_kill_all_monster() { is_kill_all_monsterSpecified = false; }
        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool is_kill_all_monsterSpecified { get { return __pbn__is_kill_all_monster != null; } set { if (value == (__pbn__is_kill_all_monster == null)) __pbn__is_kill_all_monster = value ? this.is_kill_all_monster : (bool?)null; } }

        [global::ProtoBuf.ProtoMember(5, IsRequired = false, Name=@"is_hit_debuff", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public bool is_hit_debuff
        {
            get { return __pbn__is_hit_debuff.GetValueOrDefault(false); }
            set { __pbn__is_hit_debuff = value; }
        }
        private bool ShouldSerializeis_hit_debuff() { return __pbn__is_hit_debuff != null; }
        private void Resetis_hit_debuff() { is_hit_debuffSpecified = false; }
        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool is_hit_debuffSpecified { get { return __pbn__is_hit_debuff != null; } set { if (value == (__pbn__is_hit_debuff == null)) __pbn__is_hit_debuff = value ? this.is_hit_debuff : (bool?)null; } }

        [global::ProtoBuf.ProtoMember(6, IsRequired = false, Name=@"is_avoid_all_trap", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public bool is_avoid_all_trap
        {
            // Unlike the other flags, an absent value reads as true. A fresh instance therefore
            // reports is_avoid_all_trap == true while is_avoid_all_trapSpecified is false, and
            // nothing is written for field 6 until it is set.
            get { return __pbn__is_avoid_all_trap ?? true; }
            set { __pbn__is_avoid_all_trap = value; }
        }
        private bool ShouldSerializeis_avoid_all_trap() { return __pbn__is_avoid_all_trap != null; }
        private void Resetis_avoid_all_trap() { is_avoid_all_trapSpecified = false; }
        /// <summary>
        /// Because this setter copies the getter, setting is_avoid_all_trapSpecified = true on an
        /// absent field stores true, not false. Setting it false restores the absent state, which
        /// again reads as true.
        /// </summary>
        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool is_avoid_all_trapSpecified { get { return __pbn__is_avoid_all_trap != null; } set { if (value == (__pbn__is_avoid_all_trap == null)) __pbn__is_avoid_all_trap = value ? this.is_avoid_all_trap : (bool?)null; } }

        [global::ProtoBuf.ProtoMember(7, IsRequired = false, Name=@"is_destroy_all_trap", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public bool is_destroy_all_trap
        {
            // This flag returns to the usual false default when absent.
            get { return __pbn__is_destroy_all_trap.GetValueOrDefault(false); }
            set { __pbn__is_destroy_all_trap = value; }
        }
        private bool ShouldSerializeis_destroy_all_trap() { return __pbn__is_destroy_all_trap != null; }
        private void Resetis_destroy_all_trap() { is_destroy_all_trapSpecified = false; }
        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool is_destroy_all_trapSpecified { get { return __pbn__is_destroy_all_trap != null; } set { if (value == (__pbn__is_destroy_all_trap == null)) __pbn__is_destroy_all_trap = value ? this.is_destroy_all_trap : (bool?)null; } }

        [global::ProtoBuf.ProtoMember(8, IsRequired = false, Name=@"hero_hp_constraint", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public bool hero_hp_constraint
        {
            get { return __pbn__hero_hp_constraint.GetValueOrDefault(false); }
            set { __pbn__hero_hp_constraint = value; }
        }
        private bool ShouldSerializehero_hp_constraint() { return __pbn__hero_hp_constraint != null; }
        private void Resethero_hp_constraint() { hero_hp_constraintSpecified = false; }
        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool hero_hp_constraintSpecified { get { return __pbn__hero_hp_constraint != null; } set { if (value == (__pbn__hero_hp_constraint == null)) __pbn__hero_hp_constraint = value ? this.hero_hp_constraint : (bool?)null; } }

        /// <summary>
        /// Optional nested message in field 30. protobuf-net skips a null reference when writing;
        /// when reading, it merges field 30 data into the current instance or into a new one that
        /// it assigns here. DefaultValue(null) marks null as the unset state.
        /// </summary>
        [global::ProtoBuf.ProtoMember(30, IsRequired = false, Name=@"infinite_data", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue(null)]
        public global::proto.BattleStatisticalData.InfiniteData infinite_data
        {
            get { return _infinite_data; }
            // Stores the reference itself, so later changes made through the caller's InfiniteData
            // object show up in this message. Assigning null removes the field.
            set { _infinite_data = value; }
        }

        #endregion Properties
        /// <summary>
        /// Holds field data that this contract does not declare, so it can be written back out
        /// unchanged. It stays null until something asks for it.
        /// </summary>
        private global::ProtoBuf.IExtension extensionObject;
        /// <summary>
        /// Explicit interface implementation. Extensible.GetExtensionObject creates the store only
        /// when createIfMissing is true; otherwise it returns the current value, which may be null.
        /// </summary>
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }

        /// <summary>
        /// Nested message used as the element type of scenes. It has one repeated bool field and
        /// its own extension store.
        /// </summary>
        [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"SceneStatistical")]
        public class SceneStatistical : global::ProtoBuf.IExtensible
        {
            #region Fields
            /// <summary>
            /// Never null and never replaced; deserialization adds to it.
            /// </summary>
            private readonly global::System.Collections.Generic.List<bool> _chest_open_flags = new global::System.Collections.Generic.List<bool>();

            #endregion Fields

            #region Properties
            /// <summary>
            /// Repeated bool field 1. Each element is encoded as a 0 or 1 varint under its own tag
            /// because IsPacked is not set, and element order is kept as added.
            /// </summary>
            [global::ProtoBuf.ProtoMember(1, Name=@"chest_open_flags", DataFormat = global::ProtoBuf.DataFormat.Default)]
            public global::System.Collections.Generic.List<bool> chest_open_flags
            {
                get { return _chest_open_flags; }
            }

            #endregion Properties
            /// <summary>
            /// This store is separate from the outer message's, so unknown fields inside one scene
            /// stay with that scene.
            /// </summary>
            private global::ProtoBuf.IExtension extensionObject;
            global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
        }

        /// <summary>
        /// Nested message held by infinite_data. Its four optional int32 counters are numbered 1 to
        /// 4 within this message alone, so they do not clash with the outer message's fields 1 to
        /// 4.
        /// </summary>
        [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"InfiniteData")]
        public class InfiniteData : global::ProtoBuf.IExtensible
        {
            #region Fields
            /// <summary>
            /// Same nullable presence scheme as the outer counters: null means absent, and the
            /// getters return 0.
            /// </summary>
            private int? __pbn__common_kill_num;
            private int? __pbn__boss_kill_num;
            private int? __pbn__building_kill_num;
            private int? __pbn__wave_num;

            #endregion Fields

            #region Properties
            [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"common_kill_num", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
            public int common_kill_num
            {
                get { return __pbn__common_kill_num.GetValueOrDefault(0); }
                set { __pbn__common_kill_num = value; }
            }
            /// <summary>
            /// Written only when common_kill_num has been assigned, even if it was assigned 0.
            /// </summary>
            private bool ShouldSerializecommon_kill_num() { return __pbn__common_kill_num != null; }
            private void Resetcommon_kill_num() { common_kill_numSpecified = false; }
            [global::System.Xml.Serialization.XmlIgnore]
            [global::System.ComponentModel.Browsable(false)]
            public bool common_kill_numSpecified { get { return __pbn__common_kill_num != null; } set { if (value == (__pbn__common_kill_num == null)) __pbn__common_kill_num = value ? this.common_kill_num : (int?)null; } }

            [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"boss_kill_num", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
            public int boss_kill_num
            {
                get { return __pbn__boss_kill_num.GetValueOrDefault(0); }
                set { __pbn__boss_kill_num = value; }
            }
            private bool ShouldSerializeboss_kill_num() { return __pbn__boss_kill_num != null; }
            private void Resetboss_kill_num() { boss_kill_numSpecified = false; }
            [global::System.Xml.Serialization.XmlIgnore]
            [global::System.ComponentModel.Browsable(false)]
            public bool boss_kill_numSpecified { get { return __pbn__boss_kill_num != null; } set { if (value == (__pbn__boss_kill_num == null)) __pbn__boss_kill_num = value ? this.boss_kill_num : (int?)null; } }

            /// <summary>
            /// Reads 0 when absent; building_kill_numSpecified tells an explicit 0 from no value.
            /// </summary>
            [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"building_kill_num", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
            public int building_kill_num
            {
                get { return __pbn__building_kill_num.GetValueOrDefault(0); }
                set { __pbn__building_kill_num = value; }
            }
            private bool ShouldSerializebuilding_kill_num() { return __pbn__building_kill_num != null; }
            private void Resetbuilding_kill_num() { building_kill_numSpecified = false; }
            [global::System.Xml.Serialization.XmlIgnore]
            [global::System.ComponentModel.Browsable(false)]
            public bool building_kill_numSpecified { get { return __pbn__building_kill_num != null; } set { if (value == (__pbn__building_kill_num == null)) __pbn__building_kill_num = value ? this.building_kill_num : (int?)null; } }

            /// <summary>
            /// Clearing through wave_numSpecified = false or through Resetwave_num has the same
            /// effect, because the reset method only calls that setter.
            /// </summary>
            [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"wave_num", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
            public int wave_num
            {
                get { return __pbn__wave_num.GetValueOrDefault(0); }
                set { __pbn__wave_num = value; }
            }
            private bool ShouldSerializewave_num() { return __pbn__wave_num != null; }
            private void Resetwave_num() { wave_numSpecified = false; }
            /// <summary>
            /// Setting this to true on an absent field stores 0, the getter's default, so wave_num
            /// is then written as 0.
            /// </summary>
            [global::System.Xml.Serialization.XmlIgnore]
            [global::System.ComponentModel.Browsable(false)]
            public bool wave_numSpecified { get { return __pbn__wave_num != null; } set { if (value == (__pbn__wave_num == null)) __pbn__wave_num = value ? this.wave_num : (int?)null; } }

            #endregion Properties
            /// <summary>
            /// Extension store for InfiniteData alone. Unknown fields found inside field 30's
            /// content are kept here, not in the outer message's store.
            /// </summary>
            private global::ProtoBuf.IExtension extensionObject;
            global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
        }
    }
}
