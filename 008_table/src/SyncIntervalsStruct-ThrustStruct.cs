/*
 * Declares protobuf-net message contracts for table data: two empty messages, SyncIntervalsStruct
 * and ThrustStruct, and MissionDefine, which declares no fields of its own and serves as a
 * container for the enums that classify mission conditions. None of the classes declares a
 * ProtoMember, so each one's only state is its extension object, where protobuf-net keeps fields
 * it reads from the wire but cannot match to a member. The enum numbers are the values written on
 * the wire, so a number must not change once data has been serialized with it.
 */
namespace table
{

	/// <summary>
	/// The ProtoContract name is the message name protobuf-net uses for this type; with no members,
	/// an instance carries data only through its extension object.
	/// </summary>
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"SyncIntervalsStruct")]
	public class SyncIntervalsStruct : global::ProtoBuf.IExtensible
	{
		/// <summary>
		/// Starts as null and is filled lazily; during deserialization, fields with no matching
		/// member are stored here, so serializing the same object again writes them back out
		/// instead of dropping them.
		/// </summary>
		private global::ProtoBuf.IExtension extensionObject;
		public SyncIntervalsStruct() {}
		/// <summary>
		/// Implemented explicitly, so it can only be reached through an IExtensible reference. The
		/// helper creates the store when createIfMissing is true and the field is still null;
		/// otherwise it returns the current value, which may be null.
		/// </summary>
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
			{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }

	}

	/// <summary>
	/// An instance holds no fields and only carries unknown data through its extension object; the
	/// nested enums are the useful part and are referred to as MissionDefine.ConditionType and so
	/// on.
	/// </summary>
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"MissionDefine")]
	public class MissionDefine : global::ProtoBuf.IExtensible
	{
		private global::ProtoBuf.IExtension extensionObject;
		public MissionDefine() {}
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
			{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }

		/// <summary>
		/// Numbered 0 to 3 without gaps. Because 0 is CONDITION_GUILD_PVP, a value left at its
		/// default reads as that member rather than as an empty choice.
		/// </summary>
		[global::ProtoBuf.ProtoContract(Name=@"ConditionGuildType")]
		public enum ConditionGuildType
		{
			
			[global::ProtoBuf.ProtoEnum(Name=@"CONDITION_GUILD_PVP", Value=0)]
			CONDITION_GUILD_PVP = 0,
			
			[global::ProtoBuf.ProtoEnum(Name=@"CONDITION_GUILD_TEAM", Value=1)]
			CONDITION_GUILD_TEAM = 1,
			
			[global::ProtoBuf.ProtoEnum(Name=@"CONDITION_GUILD_DONATE", Value=2)]
			CONDITION_GUILD_DONATE = 2,
			
			[global::ProtoBuf.ProtoEnum(Name=@"CONDITION_GUILD_INVITE", Value=3)]
			CONDITION_GUILD_INVITE = 3
				
		}

		/// <summary>
		/// Numbered 0 to 4 without gaps; as with the guild enum, the default value 0 is a real
		/// member, CONDITION_LEVEL_COUNT_EQUIP_SOLID.
		/// </summary>
		[global::ProtoBuf.ProtoContract(Name=@"ConditionLevelCountType")]
		public enum ConditionLevelCountType
		{
			
			[global::ProtoBuf.ProtoEnum(Name=@"CONDITION_LEVEL_COUNT_EQUIP_SOLID", Value=0)]
			CONDITION_LEVEL_COUNT_EQUIP_SOLID = 0,
			
			[global::ProtoBuf.ProtoEnum(Name=@"CONDITION_LEVEL_COUNT_EQUIP_MELT", Value=1)]
			CONDITION_LEVEL_COUNT_EQUIP_MELT = 1,
			
			[global::ProtoBuf.ProtoEnum(Name=@"CONDITION_LEVEL_COUNT_HERO_WAKE", Value=2)]
			CONDITION_LEVEL_COUNT_HERO_WAKE = 2,
			
			[global::ProtoBuf.ProtoEnum(Name=@"CONDITION_LEVEL_COUNT_EQUIP_REFINE", Value=3)]
			CONDITION_LEVEL_COUNT_EQUIP_REFINE = 3,
			
			[global::ProtoBuf.ProtoEnum(Name=@"CONDITION_LEVEL_COUNT_HERO_TALENT", Value=4)]
			CONDITION_LEVEL_COUNT_HERO_TALENT = 4
				
		}

		/// <summary>
		/// Unlike the other sub-enums, this one keeps 0 for CONDITION_NUMBER_NONE, so a default
		/// value reads as none. The numbers are not contiguous: 4, 18 through 23, 26 and 34 through
		/// 40 are skipped. A new member must take a number not listed here, and a received value
		/// that falls in a gap casts to an unnamed value rather than to any member.
		/// </summary>
		[global::ProtoBuf.ProtoContract(Name=@"ConditionNumberType")]
		public enum ConditionNumberType
		{
			
			[global::ProtoBuf.ProtoEnum(Name=@"CONDITION_NUMBER_NONE", Value=0)]
			CONDITION_NUMBER_NONE = 0,
			
			[global::ProtoBuf.ProtoEnum(Name=@"CONDITION_NUMBER_EXP", Value=1)]
			CONDITION_NUMBER_EXP = 1,
			
			[global::ProtoBuf.ProtoEnum(Name=@"CONDITION_NUMBER_EQUIP_REFINE", Value=2)]
			CONDITION_NUMBER_EQUIP_REFINE = 2,
			
			[global::ProtoBuf.ProtoEnum(Name=@"CONDITION_NUMBER_LEVEL", Value=3)]
			CONDITION_NUMBER_LEVEL = 3,
			
			[global::ProtoBuf.ProtoEnum(Name=@"CONDITION_NUMBER_HERO_WAKE", Value=5)]
			CONDITION_NUMBER_HERO_WAKE = 5,
			
			[global::ProtoBuf.ProtoEnum(Name=@"CONDITION_NUMBER_HERO_TALENT", Value=6)]
			CONDITION_NUMBER_HERO_TALENT = 6,
			
			[global::ProtoBuf.ProtoEnum(Name=@"CONDITION_NUMBER_ACHIEVE_RESPECT", Value=7)]
			CONDITION_NUMBER_ACHIEVE_RESPECT = 7,
			
			[global::ProtoBuf.ProtoEnum(Name=@"CONDITION_NUMBER_LINEUP_SKILL_LEARN", Value=8)]
			CONDITION_NUMBER_LINEUP_SKILL_LEARN = 8,
			
			[global::ProtoBuf.ProtoEnum(Name=@"CONDITION_NUMBER_ARENA_CHALLENGE", Value=9)]
			CONDITION_NUMBER_ARENA_CHALLENGE = 9,
			
			[global::ProtoBuf.ProtoEnum(Name=@"CONDITION_NUMBER_TEAM_ACTIVITY", Value=10)]
			CONDITION_NUMBER_TEAM_ACTIVITY = 10,
			
			[global::ProtoBuf.ProtoEnum(Name=@"CONDITION_NUMBER_SINGLE_ACTIVITY", Value=11)]
			CONDITION_NUMBER_SINGLE_ACTIVITY = 11,
			
			[global::ProtoBuf.ProtoEnum(Name=@"CONDITION_NUMBER_PRESTIGE_MISSION", Value=12)]
			CONDITION_NUMBER_PRESTIGE_MISSION = 12,
			
			[global::ProtoBuf.ProtoEnum(Name=@"CONDITION_NUMBER_GUILD_MISSION", Value=13)]
			CONDITION_NUMBER_GUILD_MISSION = 13,
			
			[global::ProtoBuf.ProtoEnum(Name=@"CONDITION_NUMBER_GUILD_EXPEDITION", Value=14)]
			CONDITION_NUMBER_GUILD_EXPEDITION = 14,
			
			[global::ProtoBuf.ProtoEnum(Name=@"CONDITION_NUMBER_EQUIP_SOLID", Value=15)]
			CONDITION_NUMBER_EQUIP_SOLID = 15,
			
			[global::ProtoBuf.ProtoEnum(Name=@"CONDITION_NUMBER_PIT_FINISH", Value=16)]
			CONDITION_NUMBER_PIT_FINISH = 16,
			
			[global::ProtoBuf.ProtoEnum(Name=@"CONDITION_NUMBER_TP_FINISH_CARRY", Value=17)]
			CONDITION_NUMBER_TP_FINISH_CARRY = 17,
			
			[global::ProtoBuf.ProtoEnum(Name=@"CONDITION_NUMBER_FORCE_WAR", Value=24)]
			CONDITION_NUMBER_FORCE_WAR = 24,
			
			[global::ProtoBuf.ProtoEnum(Name=@"CONDITION_NUMBER_HERO_SKILL_LEVELUP", Value=25)]
			CONDITION_NUMBER_HERO_SKILL_LEVELUP = 25,
			
			[global::ProtoBuf.ProtoEnum(Name=@"CONDITION_NUMBER_EQUIP_MAGICATTACH", Value=27)]
			CONDITION_NUMBER_EQUIP_MAGICATTACH = 27,
			
			[global::ProtoBuf.ProtoEnum(Name=@"CONDITION_NUMBER_MAGIC_ATTACH_TIMES", Value=28)]
			CONDITION_NUMBER_MAGIC_ATTACH_TIMES = 28,
			
			[global::ProtoBuf.ProtoEnum(Name=@"CONDITION_NUMBER_DIAMOND_CONSUME", Value=29)]
			CONDITION_NUMBER_DIAMOND_CONSUME = 29,
			
			[global::ProtoBuf.ProtoEnum(Name=@"CONDITION_NUMBER_DESERT_ISLAND", Value=30)]
			CONDITION_NUMBER_DESERT_ISLAND = 30,
			
			[global::ProtoBuf.ProtoEnum(Name=@"CONDITION_NUMBER_PIT_PATROL", Value=31)]
			CONDITION_NUMBER_PIT_PATROL = 31,
			
			[global::ProtoBuf.ProtoEnum(Name=@"CONDITION_NUMBER_TRANSPORT_ROB", Value=32)]
			CONDITION_NUMBER_TRANSPORT_ROB = 32,
			
			[global::ProtoBuf.ProtoEnum(Name=@"CONDITION_NUMBER_TREASURE_BAY", Value=33)]
			CONDITION_NUMBER_TREASURE_BAY = 33,
			
			[global::ProtoBuf.ProtoEnum(Name=@"CONDITION_NUMBER_DESERT_ISLAND_VICTORY", Value=41)]
			CONDITION_NUMBER_DESERT_ISLAND_VICTORY = 41,
			
			[global::ProtoBuf.ProtoEnum(Name=@"CONDITION_NUMBER_FRIEND_ASK_ENERGY", Value=42)]
			CONDITION_NUMBER_FRIEND_ASK_ENERGY = 42,
			
			[global::ProtoBuf.ProtoEnum(Name=@"CONDITION_NUMBER_HOME_PRAISE", Value=43)]
			CONDITION_NUMBER_HOME_PRAISE = 43,
			
			[global::ProtoBuf.ProtoEnum(Name=@"CONDITION_NUMBER_HOME_ROB", Value=44)]
			CONDITION_NUMBER_HOME_ROB = 44
				
		}

		/// <summary>
		/// Only one member, with value 0, so every default value of this type is
		/// CONDITION_RANK_ARENA.
		/// </summary>
		[global::ProtoBuf.ProtoContract(Name=@"ConditionRankType")]
		public enum ConditionRankType
		{
			
			[global::ProtoBuf.ProtoEnum(Name=@"CONDITION_RANK_ARENA", Value=0)]
			CONDITION_RANK_ARENA = 0
				
		}

		/// <summary>
		/// Values run from 0 to 13 without gaps, followed by MAX_CONDITION_TYPE. The two names
		/// after it add spellings but no new numbers.
		/// </summary>
		[global::ProtoBuf.ProtoContract(Name=@"ConditionType")]
		public enum ConditionType
		{
			
			[global::ProtoBuf.ProtoEnum(Name=@"CONDITION_NONE", Value=0)]
			CONDITION_NONE = 0,
			
			[global::ProtoBuf.ProtoEnum(Name=@"CONDITION_NUMBER", Value=1)]
			CONDITION_NUMBER = 1,
			
			[global::ProtoBuf.ProtoEnum(Name=@"CONDITION_COLLECT_PROP", Value=2)]
			CONDITION_COLLECT_PROP = 2,
			
			[global::ProtoBuf.ProtoEnum(Name=@"CONDITION_COLLECT_EQUIP", Value=3)]
			CONDITION_COLLECT_EQUIP = 3,
			
			[global::ProtoBuf.ProtoEnum(Name=@"COND_EXPLORE_FINISH_STAGE", Value=4)]
			COND_EXPLORE_FINISH_STAGE = 4,
			
			[global::ProtoBuf.ProtoEnum(Name=@"CONDDITION_STORY", Value=5)]
			CONDDITION_STORY = 5,
			
			[global::ProtoBuf.ProtoEnum(Name=@"CONDDITION_MISSION_STAGE", Value=6)]
			CONDDITION_MISSION_STAGE = 6,
			
			[global::ProtoBuf.ProtoEnum(Name=@"CONDITION_LEVEL_COUNT", Value=7)]
			CONDITION_LEVEL_COUNT = 7,
			
			[global::ProtoBuf.ProtoEnum(Name=@"CONDITION_RANK", Value=8)]
			CONDITION_RANK = 8,
			
			[global::ProtoBuf.ProtoEnum(Name=@"CONDITION_LINEUP_SKILL_LEVEL", Value=9)]
			CONDITION_LINEUP_SKILL_LEVEL = 9,
			
			[global::ProtoBuf.ProtoEnum(Name=@"CONDITION_PIT_PHASE", Value=10)]
			CONDITION_PIT_PHASE = 10,
			
			[global::ProtoBuf.ProtoEnum(Name=@"CONDITION_LINEUP_EQUIP_QUALITY", Value=11)]
			CONDITION_LINEUP_EQUIP_QUALITY = 11,
			
			[global::ProtoBuf.ProtoEnum(Name=@"CONDITION_FINISH_ACTIVITY", Value=12)]
			CONDITION_FINISH_ACTIVITY = 12,
			
			[global::ProtoBuf.ProtoEnum(Name=@"CONDITION_GUILD", Value=13)]
			CONDITION_GUILD = 13,
			
			/// <summary>
			/// Equals 14, one more than CONDITION_GUILD and the count of the values 0 to 13 above
			/// it. A type added after CONDITION_GUILD would move this past the real members only if
			/// its number is raised as well.
			/// </summary>
			[global::ProtoBuf.ProtoEnum(Name=@"MAX_CONDITION_TYPE", Value=14)]
			MAX_CONDITION_TYPE = 14,
			// The names the client (001/002) uses: a name is set to the member it stands for, or takes a number of its own
			FINISH_STORY = CONDDITION_STORY,
			/// <summary>
			/// Both aliases have no ProtoEnum attribute and share the numbers 5 and 8 with the
			/// members they name, so they compare equal to those members. Turning 5 or 8 back into
			/// text with ToString may give either spelling, so code that matches on the name should
			/// not depend on which one it gets.
			/// </summary>
			MC_BEGINNER_RANK = CONDITION_RANK
				
		}

	}

	/// <summary>
	/// Like SyncIntervalsStruct, this is an empty contract whose only state is the lazily created
	/// extension object.
	/// </summary>
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"ThrustStruct")]
	public class ThrustStruct : global::ProtoBuf.IExtensible
	{
		private global::ProtoBuf.IExtension extensionObject;
		public ThrustStruct() {}
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
			{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }

	}

}
