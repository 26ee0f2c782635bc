/*
 * Numbers hyperlink kinds for protobuf-net from 1 to 11, then adds a second name for all but one
 * of them.
 */
namespace table
{
	    
    [global::ProtoBuf.ProtoContract(Name=@"HyperLinkKey")]
    public enum HyperLinkKey
    {
            
      /// <summary>
      /// Numbering starts at 1, so default(HyperLinkKey), which is 0, matches no member.
      /// </summary>
      [global::ProtoBuf.ProtoEnum(Name=@"HL_KEY_JUMP_FUNCTION", Value=1)]
      HL_KEY_JUMP_FUNCTION = 1,
            
      [global::ProtoBuf.ProtoEnum(Name=@"HL_KEY_JUMP_ITEM", Value=2)]
      HL_KEY_JUMP_ITEM = 2,
            
      [global::ProtoBuf.ProtoEnum(Name=@"HL_KEY_JUMP_USER_INFO", Value=3)]
      HL_KEY_JUMP_USER_INFO = 3,
            
      [global::ProtoBuf.ProtoEnum(Name=@"HL_KEY_JUMP_TEAM", Value=4)]
      HL_KEY_JUMP_TEAM = 4,
            
      [global::ProtoBuf.ProtoEnum(Name=@"HL_KEY_JUMP_STORY", Value=5)]
      HL_KEY_JUMP_STORY = 5,
            
      [global::ProtoBuf.ProtoEnum(Name=@"HL_KEY_GUILD", Value=6)]
      HL_KEY_GUILD = 6,
            
      [global::ProtoBuf.ProtoEnum(Name=@"HL_KEY_REDPACKET", Value=7)]
      HL_KEY_REDPACKET = 7,
            
      [global::ProtoBuf.ProtoEnum(Name=@"HL_KEY_TREASURE_BAY", Value=8)]
      HL_KEY_TREASURE_BAY = 8,
            
      [global::ProtoBuf.ProtoEnum(Name=@"HL_KEY_PRAISE", Value=9)]
      HL_KEY_PRAISE = 9,
            
      [global::ProtoBuf.ProtoEnum(Name=@"HL_KEY_GUIDE", Value=10)]
      HL_KEY_GUIDE = 10,
            
      [global::ProtoBuf.ProtoEnum(Name=@"HL_KEY_FRIEND_APPLY", Value=11)]
      HL_KEY_FRIEND_APPLY = 11,
      // The names the client (001/002) uses: a name is set to the member it stands for, or takes a number of its own
      FUCTION_LINK = HL_KEY_JUMP_FUNCTION,
      /// <summary>
      /// Each added name takes the value of the member it equals, e.g. GOOD_LINK is 2 like
      /// HL_KEY_JUMP_ITEM; HL_KEY_GUIDE, at 10, has no second name.
      /// </summary>
      GOOD_LINK = HL_KEY_JUMP_ITEM,
      USER_LINK = HL_KEY_JUMP_USER_INFO,
      TEAM_LINK = HL_KEY_JUMP_TEAM,
      STORY_LINK = HL_KEY_JUMP_STORY,
      GUILD_LINK = HL_KEY_GUILD,
      TBAY_LINK = HL_KEY_TREASURE_BAY,
      /// <summary>
      /// RED_PACKAGE_LINK is 7 though it follows TBAY_LINK at 8; values come from the assignment,
      /// not from the order of lines.
      /// </summary>
      RED_PACKAGE_LINK = HL_KEY_REDPACKET,
      PRAISE_LINK = HL_KEY_PRAISE,
      FRIEND_APPLY_LINK = HL_KEY_FRIEND_APPLY
    }
  
}
