/*
 * Declares the protobuf-serializable set of conditions an activity gift can depend on, with each
 * member's wire name and number fixed by attributes so that stored or transmitted values decode to
 * the same member.
 */
namespace table
{
	[global::ProtoBuf.ProtoContractAttribute(Name=@"ActivityGiftCondition")]
	public enum ActivityGiftCondition
	{
		/// <summary>
		/// Value 0 is the enum's default, so an unset condition reads as this member.
		/// </summary>
		[global::ProtoBuf.ProtoEnumAttribute(Name=@"ACTIVITY_GIFT_CON_LOGIN_ACCU", Value=0)]
		ACTIVITY_GIFT_CON_LOGIN_ACCU = 0,
		[global::ProtoBuf.ProtoEnumAttribute(Name=@"ACTIVITY_GIFT_CON_LEVEL", Value=1)]
		ACTIVITY_GIFT_CON_LEVEL = 1,
		[global::ProtoBuf.ProtoEnumAttribute(Name=@"ACTIVITY_GIFT_CON_CHARGE_ACCU", Value=2)]
		ACTIVITY_GIFT_CON_CHARGE_ACCU = 2,
		[global::ProtoBuf.ProtoEnumAttribute(Name=@"ACTIVITY_GIFT_CON_COST_DIAMOND_ACCU", Value=3)]
		ACTIVITY_GIFT_CON_COST_DIAMOND_ACCU = 3,
		[global::ProtoBuf.ProtoEnumAttribute(Name=@"ACTIVITY_GIFT_CON_TIME_LIMIT", Value=4)]
		ACTIVITY_GIFT_CON_TIME_LIMIT = 4,
		[global::ProtoBuf.ProtoEnumAttribute(Name=@"ACTIVITY_GIFT_FACEBOOK_LIKE", Value=5)]
		ACTIVITY_GIFT_FACEBOOK_LIKE = 5,
		/// <summary>
		/// Each attribute Value must match its member's number, and renumbering would make existing
		/// serialized data decode as a different condition.
		/// </summary>
		[global::ProtoBuf.ProtoEnumAttribute(Name=@"ACTIVITY_GIFT_SHARE", Value=6)]
		ACTIVITY_GIFT_SHARE = 6
	}
	
}
