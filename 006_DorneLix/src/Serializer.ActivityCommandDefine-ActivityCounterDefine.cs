/*
 * Converts two activity enums into protobuf Variant wire numbers for the Serializer type model,
 * and converts command numbers back. Each writer first puts a field-1 Variant header into the
 * ProtoWriter. It then walks an if/else chain in which the first member equal to the input decides
 * the number, so a member's place in the chain matters whenever two members compare equal. The
 * command reader takes one Int32 from the ProtoReader and picks a single member for each accepted
 * number, so a member written with a shared number comes back as that number's chosen member. The
 * methods keep no state between calls.
 */
namespace DorneLix
{
    public sealed partial class Serializer : global::ProtoBuf.Meta.TypeModel
    {
        /// <summary>
        /// Writes an ActivityCommandDefine as field 1 with the Variant wire type. The number
        /// written is picked by the chain below and is the member's own value.
        /// </summary>
        private static void Write(global::proto.ActivityCommandDefine a, global::ProtoBuf.ProtoWriter b)
        {
            // The field header has to go out before the value. The header is written even when the
            // value turns out not to be recognised, so a throw from the last branch leaves the
            // header already in the writer.
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, b);
            // Members are tested one at a time, in order, and the first equal one decides the
            // number. Many members share a value here. For example, ACTIVITY_CMD_BEGIN,
            // ACTIVITY_CMD_ITEM_EXCHANGE and ACTIVITY_CMD_ENTER_SCENE are all 0 and all write 0,
            // so the wire value alone cannot tell them apart.
            if (a == global::proto.ActivityCommandDefine.ACTIVITY_CMD_BEGIN)
            {
                // The chain stops at its first test for BEGIN and writes 0. Read decodes 0 to
                // BEGIN in its first case, so BEGIN is the member the reader hands back for any 0,
                // whichever branch here produced it.
                global::ProtoBuf.ProtoWriter.WriteInt32(0, b);
            }

            else
                if (a == global::proto.ActivityCommandDefine.ACTIVITY_CMD_NEW_USER_GIFT)
            {
                // Only this branch writes 6, and Read's case 6 returns NEW_USER_GIFT, so this
                // member survives a write followed by a read unchanged.
                global::ProtoBuf.ProtoWriter.WriteInt32(6, b);
            }

            else
                    if (a == global::proto.ActivityCommandDefine.ACTIVITY_CMD_DOUBLE_RATE_TASK_EXP)
            {
                // 7 also belongs to one member only. Read's case 7 returns DOUBLE_RATE_TASK_EXP,
                // so nothing else can be decoded from this number.
                global::ProtoBuf.ProtoWriter.WriteInt32(7, b);
            }

            else
                        if (a == global::proto.ActivityCommandDefine.ACTIVITY_CMD_REDEEM_CODE)
            {
                // 8 maps one to one as well: it is written only here and decoded by case 8 to
                // REDEEM_CODE. Apart from 0, the numbers 6 to 10 are the only ones the reader
                // settles in its outer switch without entering the fallback.
                global::ProtoBuf.ProtoWriter.WriteInt32(8, b);
            }

            else
                            if (a == global::proto.ActivityCommandDefine.ACTIVITY_CMD_USER_LEVELUP)
            {
                // 9 is written only by USER_LEVELUP, and Read's case 9 maps it back to the same
                // member.
                global::ProtoBuf.ProtoWriter.WriteInt32(9, b);
            }

            else
                                if (a == global::proto.ActivityCommandDefine.ACTIVITY_CMD_ZUN_HUANG_RESET_FREE)
            {
                // 10 closes the run that the reader's outer switch handles directly, and
                // RESET_FREE is its only writer. The chain does not assign numbers in ascending
                // order; the branch that follows drops back to 1.
                global::ProtoBuf.ProtoWriter.WriteInt32(10, b);
            }

            else
                                    if (a == global::proto.ActivityCommandDefine.ACTIVITY_CMD_ZUN_HUANG_RESET_COST_CRITERIAL)
            {
                // This member and several others below are 1 and write 1; the members with a
                // number of their own (6 to 26) write that number.
                global::ProtoBuf.ProtoWriter.WriteInt32(1, b);
            }

            else
                                        if (a == global::proto.ActivityCommandDefine.ACTIVITY_CMD_ZUN_HUANG_WORLD_RANK_TOP_1)
            {
                // All three WORLD_RANK branches write 0. Read turns 0 into ACTIVITY_CMD_BEGIN, so
                // after a round trip the decoded member carries BEGIN's name, not any of these.
                global::ProtoBuf.ProtoWriter.WriteInt32(0, b);
            }

            else
                                            if (a == global::proto.ActivityCommandDefine.ACTIVITY_CMD_ZUN_HUANG_WORLD_RANK_TOP_100)
            {
                // The language only reaches this branch when the input differs from every earlier
                // member. If TOP_100 compared equal to BEGIN or TOP_1, an earlier branch would
                // already have taken it, and the bytes would be the same 0 either way.
                global::ProtoBuf.ProtoWriter.WriteInt32(0, b);
            }

            else
                                                if (a == global::proto.ActivityCommandDefine.ACTIVITY_CMD_ZUN_HUANG_WORLD_RANK_TOP_NUMBER)
            {
                // TOP_NUMBER also writes 0. Because the three WORLD_RANK branches write the same
                // number, reordering them among themselves leaves the output unchanged.
                global::ProtoBuf.ProtoWriter.WriteInt32(0, b);
            }

            else
                                                    if (a == global::proto.ActivityCommandDefine.ACTIVITY_CMD_ITEM_EXCHANGE)
            {
                // ITEM_EXCHANGE writes 0, while its related members below write 1, 2 and 11. On
                // the wire that family spreads over four numbers, and on read only 11 comes back
                // as one of its own names.
                global::ProtoBuf.ProtoWriter.WriteInt32(0, b);
            }

            else
                                                        if (a == global::proto.ActivityCommandDefine.ACTIVITY_CMD_ITEM_EXCHANGE_DROP_RATE)
            {
                // DROP_RATE writes 0 too, so on read it also decodes as BEGIN.
                global::ProtoBuf.ProtoWriter.WriteInt32(0, b);
            }

            else
                                                            if (a == global::proto.ActivityCommandDefine.ACTIVITY_CMD_ITEM_EXCHANGE_SERVER_NEED_ITEM_CNT_LIM)
            {
                // SERVER_NEED_ITEM_CNT_LIM writes 1. Read resolves 1 to
                // ACTIVITY_CMD_ZUN_HUANG_RESET_COST_CRITERIAL in its outer default, before the
                // fallback chain that names this member is entered, so a 1 written here decodes
                // under that other name.
                global::ProtoBuf.ProtoWriter.WriteInt32(1, b);
            }

            else
                                                                if (a == global::proto.ActivityCommandDefine.ACTIVITY_CMD_ITEM_EXCHANGE_USER_NEED_ITEM_CNT_LIM)
            {
                // USER_NEED_ITEM_CNT_LIM writes 2, and it is the member Read returns for 2,
                // because its d == 2 test is the first one in the fallback chain that can be true.
                // YAO_SAI_REWARD_MNG_SENT, WUXING_FUSE_COULD_FRIGE and ENHANCE_RATE_LIM also write
                // 2, and they decode to this member as well.
                global::ProtoBuf.ProtoWriter.WriteInt32(2, b);
            }

            else
                                                                    if (a == global::proto.ActivityCommandDefine.ACTIVITY_CMD_DEVIL_REFRESH_DEVIL_NEED_ITEM_CNT_LIM)
            {
                // DEVIL_REFRESH_DEVIL_NEED_ITEM_CNT_LIM writes 1. On read that becomes
                // ACTIVITY_CMD_ZUN_HUANG_RESET_COST_CRITERIAL, the same result as every other
                // member that writes 1.
                global::ProtoBuf.ProtoWriter.WriteInt32(1, b);
            }

            else
                                                                        if (a == global::proto.ActivityCommandDefine.ACTIVITY_CMD_DEVIL_CHALLENGE_DEVIL_FREE_TIMES)
            {
                // DEVIL_CHALLENGE_DEVIL_FREE_TIMES writes 0, so its sibling DEVIL_REFRESH above,
                // which writes 1, is the only DEVIL command that is not sent as 0.
                global::ProtoBuf.ProtoWriter.WriteInt32(0, b);
            }

            else
                                                                            if (a == global::proto.ActivityCommandDefine.ACTIVITY_CMD_YAO_SAI_REWARD_MNG_SELL_ONLY)
            {
                // SELL_ONLY writes 1, and its YAO_SAI_REWARD_MNG partner SENT writes 2. Both
                // decode under names from other families: RESET_COST_CRITERIAL and
                // USER_NEED_ITEM_CNT_LIM.
                global::ProtoBuf.ProtoWriter.WriteInt32(1, b);
            }

            else
                                                                                if (a == global::proto.ActivityCommandDefine.ACTIVITY_CMD_YAO_SAI_REWARD_MNG_SENT)
            {
                // SENT writes 2. Worked trace: Read takes d = 2, misses the outer cases and the d
                // == 1 test, and stops at the first d == 2 in the fallback, giving
                // ITEM_EXCHANGE_USER_NEED_ITEM_CNT_LIM.
                global::ProtoBuf.ProtoWriter.WriteInt32(2, b);
            }

            else
                                                                                    if (a == global::proto.ActivityCommandDefine.ACTIVITY_CMD_ITEM_EXCHANGE_USER_ITEMID_RECEIVE)
            {
                // 11 is the first number above the 6 to 10 run. Only this member writes it, and
                // Read reaches it through the fallback's d == 11 test, so it round-trips as
                // ITEM_EXCHANGE_USER_ITEMID_RECEIVE.
                global::ProtoBuf.ProtoWriter.WriteInt32(11, b);
            }

            else
                                                                                        if (a == global::proto.ActivityCommandDefine.ACTIVITY_CMD_MALL_DEVIL_TAG_COST)
            {
                // MALL_DEVIL_TAG_COST writes 0, while its MALL partner below has its own number,
                // 12.
                global::ProtoBuf.ProtoWriter.WriteInt32(0, b);
            }

            else
                                                                                            if (a == global::proto.ActivityCommandDefine.ACTIVITY_CMD_MALL_ADD_POINT_TAG_COST)
            {
                // 12 is written only here and matched only by the fallback's d == 12 test, so
                // MALL_ADD_POINT_TAG_COST comes back unchanged.
                global::ProtoBuf.ProtoWriter.WriteInt32(12, b);
            }

            else
                                                                                                if (a == global::proto.ActivityCommandDefine.ACTIVITY_CMD_ROOM_JOIN_PASSWORD_LOGS)
            {
                // 13 is unique to ROOM_JOIN_PASSWORD_LOGS on both sides: one writer here and one d
                // == 13 test in Read.
                global::ProtoBuf.ProtoWriter.WriteInt32(13, b);
            }

            else
                                                                                                    if (a == global::proto.ActivityCommandDefine.ACTIVITY_CMD_EXIT_BATTLE_CONFIG_ROOM_DENY_ALL)
            {
                // 14 is unique to EXIT_BATTLE_CONFIG_ROOM_DENY_ALL. Its ENTER counterpart right
                // after writes 1, so paired names do not mean paired numbers.
                global::ProtoBuf.ProtoWriter.WriteInt32(14, b);
            }

            else
                                                                                                        if (a == global::proto.ActivityCommandDefine.ACTIVITY_CMD_ENTER_BATTLE_CONFIG_ROOM_EMPTY_ALL)
            {
                // ENTER_BATTLE_CONFIG_ROOM_EMPTY_ALL writes 1, so on read it becomes
                // ACTIVITY_CMD_ZUN_HUANG_RESET_COST_CRITERIAL.
                global::ProtoBuf.ProtoWriter.WriteInt32(1, b);
            }

            else
                                                                                                            if (a == global::proto.ActivityCommandDefine.ACTIVITY_CMD_SCENE_BAN)
            {
                // The three scene branches write 0, 1 and 0. SCENE_BAN and ENTER_SCENE share 0 and
                // both read back as BEGIN.
                global::ProtoBuf.ProtoWriter.WriteInt32(0, b);
            }

            else
                                                                                                                if (a == global::proto.ActivityCommandDefine.ACTIVITY_CMD_EXIT_SCENE)
            {
                // EXIT_SCENE writes 1, the only scene command that is not sent as 0.
                global::ProtoBuf.ProtoWriter.WriteInt32(1, b);
            }

            else
                                                                                                                    if (a == global::proto.ActivityCommandDefine.ACTIVITY_CMD_ENTER_SCENE)
            {
                // ENTER_SCENE is the last scene branch and writes 0, the same as SCENE_BAN two
                // branches up.
                global::ProtoBuf.ProtoWriter.WriteInt32(0, b);
            }

            else
                                                                                                                        if (a == global::proto.ActivityCommandDefine.ACTIVITY_CMD_USER_ADD_GOLD)
            {
                // 15 is written only by USER_ADD_GOLD and is matched by Read's d == 15 test, so
                // the value round-trips.
                global::ProtoBuf.ProtoWriter.WriteInt32(15, b);
            }

            else
                                                                                                                            if (a == global::proto.ActivityCommandDefine.ACTIVITY_CMD_YAO_SAI_POINT_EXCHANGE)
            {
                // 16 and 17 in the next branch each have a single YAO_SAI writer, so those two
                // commands round-trip, unlike the other YAO_SAI members.
                global::ProtoBuf.ProtoWriter.WriteInt32(16, b);
            }

            else
                                                                                                                                if (a == global::proto.ActivityCommandDefine.ACTIVITY_CMD_YAO_SAI_RANK_POINT)
            {
                // YAO_SAI_RANK_POINT owns 17; Read's d == 17 test returns it.
                global::ProtoBuf.ProtoWriter.WriteInt32(17, b);
            }

            else
                                                                                                                                    if (a == global::proto.ActivityCommandDefine.ACTIVITY_CMD_YAO_SAI_KILL_DEVIL_POINT)
            {
                // YAO_SAI_KILL_DEVIL_POINT writes 1 instead of continuing the 16, 17 run, so on
                // read it comes back as RESET_COST_CRITERIAL.
                global::ProtoBuf.ProtoWriter.WriteInt32(1, b);
            }

            else
                                                                                                                                        if (a == global::proto.ActivityCommandDefine.ACTIVITY_CMD_WUXING_FUSE)
            {
                // The WUXING_FUSE branches write 0, 18, 1, 0, 2, 3, 0 and 1. Of these, only 18 and
                // 3 belong to a single member.
                global::ProtoBuf.ProtoWriter.WriteInt32(0, b);
            }

            else
                                                                                                                                            if (a == global::proto.ActivityCommandDefine.ACTIVITY_CMD_WUXING_FUSE_CRITICAL_TIMES)
            {
                // 18 is written only by WUXING_FUSE_CRITICAL_TIMES, and Read's d == 18 test
                // returns it.
                global::ProtoBuf.ProtoWriter.WriteInt32(18, b);
            }

            else
                                                                                                                                                if (a == global::proto.ActivityCommandDefine.ACTIVITY_CMD_WUXING_FUSE_RATE_CRITICAL)
            {
                // RATE_CRITICAL writes 1 and reads back as RESET_COST_CRITERIAL.
                global::ProtoBuf.ProtoWriter.WriteInt32(1, b);
            }

            else
                                                                                                                                                    if (a == global::proto.ActivityCommandDefine.ACTIVITY_CMD_WUXING_FUSE_FORGE_TIMES)
            {
                // FORGE_TIMES writes 0. The same name in the ITEM_BREAKDOWN family further down
                // writes 22, so a suffix does not carry a number from one family to another.
                global::ProtoBuf.ProtoWriter.WriteInt32(0, b);
            }

            else
                                                                                                                                                        if (a == global::proto.ActivityCommandDefine.ACTIVITY_CMD_WUXING_FUSE_COULD_FRIGE)
            {
                // Together with the next branch, these are the only two members in this chain that
                // write 2 and 3 back to back.
                global::ProtoBuf.ProtoWriter.WriteInt32(2, b);
            }

            else
                                                                                                                                                            if (a == global::proto.ActivityCommandDefine.ACTIVITY_CMD_WUXING_FUSE_COULD_NEW_FRIGE)
            {
                // This branch is the only writer of 3, and Read's d == 3 test returns it, so
                // NEW_FRIGE round-trips. No branch in this chain writes 4 or 5, and Read rejects
                // both.
                global::ProtoBuf.ProtoWriter.WriteInt32(3, b);
            }

            else
                                                                                                                                                                if (a == global::proto.ActivityCommandDefine.ACTIVITY_CMD_WUXING_FUSE_COST_FREE_TIMES)
            {
                // COST_FREE_TIMES writes 0 and decodes as BEGIN.
                global::ProtoBuf.ProtoWriter.WriteInt32(0, b);
            }

            else
                                                                                                                                                                    if (a == global::proto.ActivityCommandDefine.ACTIVITY_CMD_WUXING_FUSE_RATE_MORE_COST)
            {
                // RATE_MORE_COST writes 1 and decodes as RESET_COST_CRITERIAL.
                global::ProtoBuf.ProtoWriter.WriteInt32(1, b);
            }

            else
                                                                                                                                                                        if (a == global::proto.ActivityCommandDefine.ACTIVITY_CMD_ENHANCE)
            {
                // ENHANCE writes 0. Its RATE_LIM branch writes 2, not 1, skipping the number most
                // second members of a family use here.
                global::ProtoBuf.ProtoWriter.WriteInt32(0, b);
            }

            else
                                                                                                                                                                            if (a == global::proto.ActivityCommandDefine.ACTIVITY_CMD_ENHANCE_RATE_LIM)
            {
                // ENHANCE_RATE_LIM is the last of the four branches that write 2. All of them
                // decode to ITEM_EXCHANGE_USER_NEED_ITEM_CNT_LIM.
                global::ProtoBuf.ProtoWriter.WriteInt32(2, b);
            }

            else
                                                                                                                                                                                if (a == global::proto.ActivityCommandDefine.ACTIVITY_CMD_SHOP_CENTER_DISCOUNT)
            {
                // SHOP_CENTER_DISCOUNT writes 0 and decodes as BEGIN.
                global::ProtoBuf.ProtoWriter.WriteInt32(0, b);
            }

            else
                                                                                                                                                                                    if (a == global::proto.ActivityCommandDefine.ACTIVITY_CMD_CROSS_PK_ROOM_CREATE_OFFSET_MIN)
            {
                // 19 belongs only to CROSS_PK_ROOM_CREATE_OFFSET_MIN. Its MAX partner right after
                // writes 1, so only MIN round-trips.
                global::ProtoBuf.ProtoWriter.WriteInt32(19, b);
            }

            else
                                                                                                                                                                                        if (a == global::proto.ActivityCommandDefine.ACTIVITY_CMD_CROSS_PK_ROOM_CREATE_OFFSET_MAX)
            {
                // OFFSET_MAX writes 1 and decodes as RESET_COST_CRITERIAL.
                global::ProtoBuf.ProtoWriter.WriteInt32(1, b);
            }

            else
                                                                                                                                                                                            if (a == global::proto.ActivityCommandDefine.ACTIVITY_CMD_ITEM_BREAKDOWN)
            {
                // ITEM_BREAKDOWN writes 0. Its four followers write 20, 21, 22 and 1, and the
                // first three of those are each unique.
                global::ProtoBuf.ProtoWriter.WriteInt32(0, b);
            }

            else
                                                                                                                                                                                                if (a == global::proto.ActivityCommandDefine.ACTIVITY_CMD_ITEM_BREAKDOWN_BASE_MATERIAL)
            {
                // 20 is written only by BASE_MATERIAL and matched only by Read's d == 20 test.
                global::ProtoBuf.ProtoWriter.WriteInt32(20, b);
            }

            else
                                                                                                                                                                                                    if (a == global::proto.ActivityCommandDefine.ACTIVITY_CMD_ITEM_BREAKDOWN_CRITICAL)
            {
                // 21 is unique to ITEM_BREAKDOWN_CRITICAL in both directions.
                global::ProtoBuf.ProtoWriter.WriteInt32(21, b);
            }

            else
                                                                                                                                                                                                        if (a == global::proto.ActivityCommandDefine.ACTIVITY_CMD_ITEM_BREAKDOWN_FORGE_TIMES)
            {
                // 22 is unique to ITEM_BREAKDOWN_FORGE_TIMES here. The counter writer below also
                // writes 22, but that is a separate enum and a separate method.
                global::ProtoBuf.ProtoWriter.WriteInt32(22, b);
            }

            else
                                                                                                                                                                                                            if (a == global::proto.ActivityCommandDefine.ACTIVITY_CMD_ITEM_BREAKDOWN_CRITICAL_TIMES)
            {
                // CRITICAL_TIMES closes the ITEM_BREAKDOWN family with 1 and decodes as
                // RESET_COST_CRITERIAL.
                global::ProtoBuf.ProtoWriter.WriteInt32(1, b);
            }

            else
                                                                                                                                                                                                                if (a == global::proto.ActivityCommandDefine.ACTIVITY_CMD_USER_ADD_POINT)
            {
                // USER_ADD_POINT writes 0 and decodes as BEGIN.
                global::ProtoBuf.ProtoWriter.WriteInt32(0, b);
            }

            else
                                                                                                                                                                                                                    if (a == global::proto.ActivityCommandDefine.ACTIVITY_CMD_SHI_TU_EXP)
            {
                // Numbers 23, 24 and 25 go to SHI_TU_EXP, ZHU_XIAN_TIME_ADD_MIN and LUCKY_ROLL_TY,
                // one each, and Read maps each straight back.
                global::ProtoBuf.ProtoWriter.WriteInt32(23, b);
            }

            else
                                                                                                                                                                                                                        if (a == global::proto.ActivityCommandDefine.ACTIVITY_CMD_ZHU_XIAN_TIME_ADD_MIN)
            {
                // ZHU_XIAN_TIME_ADD_MIN owns 24; Read's d == 24 test returns it.
                global::ProtoBuf.ProtoWriter.WriteInt32(24, b);
            }

            else
                                                                                                                                                                                                                            if (a == global::proto.ActivityCommandDefine.ACTIVITY_CMD_LUCKY_ROLL_TY)
            {
                // LUCKY_ROLL_TY owns 25. Its partner HX right after writes 1.
                global::ProtoBuf.ProtoWriter.WriteInt32(25, b);
            }

            else
                                                                                                                                                                                                                                if (a == global::proto.ActivityCommandDefine.ACTIVITY_CMD_LUCKY_ROLL_HX)
            {
                // LUCKY_ROLL_HX writes 1 and decodes as RESET_COST_CRITERIAL.
                global::ProtoBuf.ProtoWriter.WriteInt32(1, b);
            }

            else
                                                                                                                                                                                                                                    if (a == global::proto.ActivityCommandDefine.ACTIVITY_CMD_THOUSAND_EASY_COST)
            {
                // THOUSAND_EASY_COST is the last branch that writes 0.
                global::ProtoBuf.ProtoWriter.WriteInt32(0, b);
            }

            else
                                                                                                                                                                                                                                        if (a == global::proto.ActivityCommandDefine.ACTIVITY_CMD_FREE_CLEAN_YANYU)
            {
                // 26 is both the highest number this chain writes and the highest number Read
                // accepts. Anything above it makes the reader throw.
                global::ProtoBuf.ProtoWriter.WriteInt32(26, b);
            }

            else
            {
                // Reached only by a value that matches none of the members listed above, such as a
                // number cast into the enum. ThrowEnumException reports the value and stops the
                // write, so no number follows the header already written.
                global::ProtoBuf.ProtoWriter.ThrowEnumException(b, a);
            }
        }

        /// <summary>
        /// Turns a Variant wire value back into an ActivityCommandDefine. The incoming value a is
        /// not used; the result depends only on the number read from the stream.
        /// </summary>
        private static global::proto.ActivityCommandDefine Read(global::proto.ActivityCommandDefine a, global::ProtoBuf.ProtoReader b)
        {
            // Starts at the enum default. The default is returned only if a branch below assigns
            // nothing and ThrowEnumException returns instead of throwing.
            global::proto.ActivityCommandDefine c = default(global::proto.ActivityCommandDefine);
            // The value is read as a 32-bit integer, so a negative number on the wire reaches the
            // switch as a negative int.
            int d = b.ReadInt32();
            // Wire values 0 and 6 to 10 decode directly to the first six members in declaration
            // order. Every other value, including negatives, falls through to the default branch.
            switch (d)
            {
                // Write sends 0 for many members, and all of them come back here as
                // ACTIVITY_CMD_BEGIN, which is the same value, so a write followed by a read
                // returns the value written.
                case 0:
                    // The break leaves c as BEGIN and skips the fallback. For example, Write sends
                    // ACTIVITY_CMD_ENTER_SCENE as 0, and this line returns it as BEGIN.
                    c = global::proto.ActivityCommandDefine.ACTIVITY_CMD_BEGIN;
                    break;
                // Write sends 6 to 10 only for these five members, each its own number. Wire
                // values 1, 2 and 3 are read in the default branch.
                case 6:
                    c = global::proto.ActivityCommandDefine.ACTIVITY_CMD_NEW_USER_GIFT;
                    break;
                case 7:
                    c = global::proto.ActivityCommandDefine.ACTIVITY_CMD_DOUBLE_RATE_TASK_EXP;
                    break;
                case 8:
                    c = global::proto.ActivityCommandDefine.ACTIVITY_CMD_REDEEM_CODE;
                    break;
                case 9:
                    c = global::proto.ActivityCommandDefine.ACTIVITY_CMD_USER_LEVELUP;
                    break;
                case 10:
                    c = global::proto.ActivityCommandDefine.ACTIVITY_CMD_ZUN_HUANG_RESET_FREE;
                    break;
                // Here d is 1 to 5, 11 or more, or negative. The inner switch compares d against
                // the numbers already taken, so none of them matches, and control passes to the
                // inner default.
                default:
                    // The outer default first settles 1, the number the most command branches
                    // write. Worked case: Write sends ACTIVITY_CMD_EXIT_SCENE as 1, d is 1 here, c
                    // becomes ZUN_HUANG_RESET_COST_CRITERIAL, and the inner switch is skipped.
                    if (d == 1)
                        c = global::proto.ActivityCommandDefine.ACTIVITY_CMD_ZUN_HUANG_RESET_COST_CRITERIAL;
                    else
                        switch (d)
                        {
                            case 0:
                                c = global::proto.ActivityCommandDefine.ACTIVITY_CMD_BEGIN;
                                break;
                            case 6:
                                c = global::proto.ActivityCommandDefine.ACTIVITY_CMD_NEW_USER_GIFT;
                                break;
                            case 7:
                                c = global::proto.ActivityCommandDefine.ACTIVITY_CMD_DOUBLE_RATE_TASK_EXP;
                                break;
                            case 8:
                                c = global::proto.ActivityCommandDefine.ACTIVITY_CMD_REDEEM_CODE;
                                break;
                            case 9:
                                c = global::proto.ActivityCommandDefine.ACTIVITY_CMD_USER_LEVELUP;
                                break;
                            // Each test below gives the first member with the number d, and every
                            // value left over ends at ThrowEnumException at the bottom of the else
                            // chain. Decoding therefore fails for 4, 5 and anything outside 0 to 26.
                            default:
                                // With 0, 1 and 6 to 10 already taken, only 2, 3 and 11 to 26 meet
                                // a true test in this chain, and each takes the earliest member
                                // listed. Traces: d = 2 stops at the first d == 2 and gives
                                // ITEM_EXCHANGE_USER_NEED_ITEM_CNT_LIM; d = 3 gives
                                // WUXING_FUSE_COULD_NEW_FRIGE; d = 5 and d = -1 fail every test
                                // and reach ThrowEnumException.
                                if (d == 1)
                                    c = global::proto.ActivityCommandDefine.ACTIVITY_CMD_ITEM_EXCHANGE_SERVER_NEED_ITEM_CNT_LIM;
                                else
                                    if (d == 2)
                                    c = global::proto.ActivityCommandDefine.ACTIVITY_CMD_ITEM_EXCHANGE_USER_NEED_ITEM_CNT_LIM;
                                else
                                    if (d == 1)
                                    c = global::proto.ActivityCommandDefine.ACTIVITY_CMD_DEVIL_REFRESH_DEVIL_NEED_ITEM_CNT_LIM;
                                else
                                    if (d == 0)
                                    c = global::proto.ActivityCommandDefine.ACTIVITY_CMD_DEVIL_CHALLENGE_DEVIL_FREE_TIMES;
                                else
                                    if (d == 1)
                                    c = global::proto.ActivityCommandDefine.ACTIVITY_CMD_YAO_SAI_REWARD_MNG_SELL_ONLY;
                                else
                                    if (d == 2)
                                    c = global::proto.ActivityCommandDefine.ACTIVITY_CMD_YAO_SAI_REWARD_MNG_SENT;
                                else
                                    if (d == 11)
                                    c = global::proto.ActivityCommandDefine.ACTIVITY_CMD_ITEM_EXCHANGE_USER_ITEMID_RECEIVE;
                                else
                                    if (d == 0)
                                    c = global::proto.ActivityCommandDefine.ACTIVITY_CMD_MALL_DEVIL_TAG_COST;
                                else
                                    if (d == 12)
                                    c = global::proto.ActivityCommandDefine.ACTIVITY_CMD_MALL_ADD_POINT_TAG_COST;
                                else
                                    if (d == 13)
                                    c = global::proto.ActivityCommandDefine.ACTIVITY_CMD_ROOM_JOIN_PASSWORD_LOGS;
                                else
                                    if (d == 14)
                                    c = global::proto.ActivityCommandDefine.ACTIVITY_CMD_EXIT_BATTLE_CONFIG_ROOM_DENY_ALL;
                                else
                                    if (d == 1)
                                    c = global::proto.ActivityCommandDefine.ACTIVITY_CMD_ENTER_BATTLE_CONFIG_ROOM_EMPTY_ALL;
                                else
                                    if (d == 0)
                                    c = global::proto.ActivityCommandDefine.ACTIVITY_CMD_SCENE_BAN;
                                else
                                    if (d == 1)
                                    c = global::proto.ActivityCommandDefine.ACTIVITY_CMD_EXIT_SCENE;
                                else
                                    if (d == 0)
                                    c = global::proto.ActivityCommandDefine.ACTIVITY_CMD_ENTER_SCENE;
                                else
                                    if (d == 15)
                                    c = global::proto.ActivityCommandDefine.ACTIVITY_CMD_USER_ADD_GOLD;
                                else
                                    if (d == 16)
                                    c = global::proto.ActivityCommandDefine.ACTIVITY_CMD_YAO_SAI_POINT_EXCHANGE;
                                else
                                    if (d == 17)
                                    c = global::proto.ActivityCommandDefine.ACTIVITY_CMD_YAO_SAI_RANK_POINT;
                                else
                                    if (d == 1)
                                    c = global::proto.ActivityCommandDefine.ACTIVITY_CMD_YAO_SAI_KILL_DEVIL_POINT;
                                else
                                    if (d == 0)
                                    c = global::proto.ActivityCommandDefine.ACTIVITY_CMD_WUXING_FUSE;
                                else
                                    if (d == 18)
                                    c = global::proto.ActivityCommandDefine.ACTIVITY_CMD_WUXING_FUSE_CRITICAL_TIMES;
                                else
                                    if (d == 1)
                                    c = global::proto.ActivityCommandDefine.ACTIVITY_CMD_WUXING_FUSE_RATE_CRITICAL;
                                else
                                    if (d == 0)
                                    c = global::proto.ActivityCommandDefine.ACTIVITY_CMD_WUXING_FUSE_FORGE_TIMES;
                                else
                                    if (d == 2)
                                    c = global::proto.ActivityCommandDefine.ACTIVITY_CMD_WUXING_FUSE_COULD_FRIGE;
                                else
                                    if (d == 3)
                                    c = global::proto.ActivityCommandDefine.ACTIVITY_CMD_WUXING_FUSE_COULD_NEW_FRIGE;
                                else
                                    if (d == 0)
                                    c = global::proto.ActivityCommandDefine.ACTIVITY_CMD_WUXING_FUSE_COST_FREE_TIMES;
                                else
                                    if (d == 1)
                                    c = global::proto.ActivityCommandDefine.ACTIVITY_CMD_WUXING_FUSE_RATE_MORE_COST;
                                else
                                    if (d == 0)
                                    c = global::proto.ActivityCommandDefine.ACTIVITY_CMD_ENHANCE;
                                else
                                    if (d == 2)
                                    c = global::proto.ActivityCommandDefine.ACTIVITY_CMD_ENHANCE_RATE_LIM;
                                else
                                    if (d == 0)
                                    c = global::proto.ActivityCommandDefine.ACTIVITY_CMD_SHOP_CENTER_DISCOUNT;
                                else
                                    if (d == 19)
                                    c = global::proto.ActivityCommandDefine.ACTIVITY_CMD_CROSS_PK_ROOM_CREATE_OFFSET_MIN;
                                else
                                    if (d == 1)
                                    c = global::proto.ActivityCommandDefine.ACTIVITY_CMD_CROSS_PK_ROOM_CREATE_OFFSET_MAX;
                                else
                                    if (d == 0)
                                    c = global::proto.ActivityCommandDefine.ACTIVITY_CMD_ITEM_BREAKDOWN;
                                else
                                    if (d == 20)
                                    c = global::proto.ActivityCommandDefine.ACTIVITY_CMD_ITEM_BREAKDOWN_BASE_MATERIAL;
                                else
                                    if (d == 21)
                                    c = global::proto.ActivityCommandDefine.ACTIVITY_CMD_ITEM_BREAKDOWN_CRITICAL;
                                else
                                    if (d == 22)
                                    c = global::proto.ActivityCommandDefine.ACTIVITY_CMD_ITEM_BREAKDOWN_FORGE_TIMES;
                                else
                                    if (d == 1)
                                    c = global::proto.ActivityCommandDefine.ACTIVITY_CMD_ITEM_BREAKDOWN_CRITICAL_TIMES;
                                else
                                    if (d == 0)
                                    c = global::proto.ActivityCommandDefine.ACTIVITY_CMD_USER_ADD_POINT;
                                else
                                    if (d == 23)
                                    c = global::proto.ActivityCommandDefine.ACTIVITY_CMD_SHI_TU_EXP;
                                else
                                    if (d == 24)
                                    c = global::proto.ActivityCommandDefine.ACTIVITY_CMD_ZHU_XIAN_TIME_ADD_MIN;
                                else
                                    if (d == 25)
                                    c = global::proto.ActivityCommandDefine.ACTIVITY_CMD_LUCKY_ROLL_TY;
                                else
                                    if (d == 1)
                                    c = global::proto.ActivityCommandDefine.ACTIVITY_CMD_LUCKY_ROLL_HX;
                                else
                                    if (d == 0)
                                    c = global::proto.ActivityCommandDefine.ACTIVITY_CMD_THOUSAND_EASY_COST;
                                else
                                    if (d == 26)
                                    c = global::proto.ActivityCommandDefine.ACTIVITY_CMD_FREE_CLEAN_YANYU;
                                else
                                    b.ThrowEnumException(typeof(global::proto.ActivityCommandDefine), d);
                                // This break and the one after the outer default run only if
                                // ThrowEnumException returns. In that case c keeps whatever it
                                // held, which is the enum default unless a branch above assigned
                                // it.
                                break;
                        }

                    // This break ends the outer default, so control goes to the return with c
                    // holding the member assigned in one of the branches above.
                    break;
            }

            // The value returned is either the member with the number read, or, when no branch
            // assigned c, the default it started with.
            return c;
        }

        /// <summary>
        /// Writes an ActivityCounterDefine as field 1 with the Variant wire type. It follows the
        /// same first-match chain as the command writer. No reader for this enum appears alongside
        /// it.
        /// </summary>
        private static void Write(proto.ActivityCounterDefine a, ProtoBuf.ProtoWriter b)
        {
            // The header is written before the value is chosen, so an unrecognised counter still
            // leaves a header in the stream when the throw happens.
            ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, b);
            // Numbers are again shared. For example, ACTIVITY_COUNTER_BEGIN,
            // ACTIVITY_COUNTER_DOUBLE_TASK_EXP and ACTIVITY_COUNTER_YAO_SAI_DAY all write 0: they
            // are one slot index of the enum, whose meaning comes from the activity it belongs to.
            if (a == global::proto.ActivityCounterDefine.ACTIVITY_COUNTER_BEGIN)
            {
                // BEGIN writes 0, the most common number in this chain. Seventeen counters write
                // it, so a 0 on the wire is a slot index shared across activities and does not
                // name one counter.
                ProtoBuf.ProtoWriter.WriteInt32(0, b);
            }

            else
                if (a == global::proto.ActivityCounterDefine.ACTIVITY_COUNTER_FIRST_CHARGE)
            {
                // The first three branches write 0, 1 and 2 in order. The chain then restarts at
                // DOUBLE_TASK_EXP, and most of what follows is short runs that start again from 0
                // or 1.
                ProtoBuf.ProtoWriter.WriteInt32(1, b);
            }

            else
                    if (a == global::proto.ActivityCounterDefine.ACTIVITY_COUNTER_NEW_USER_GIFT)
            {
                // NEW_USER_GIFT writes 2, the same as ADD_POINT, YAO_SAI_POINT_EXCHANGE and
                // several later counters.
                ProtoBuf.ProtoWriter.WriteInt32(2, b);
            }

            else
                        if (a == global::proto.ActivityCounterDefine.ACTIVITY_COUNTER_DOUBLE_TASK_EXP)
            {
                // DOUBLE_TASK_EXP starts a new run at 0, which rises one per branch through
                // DOUBLE_EXP at 4.
                ProtoBuf.ProtoWriter.WriteInt32(0, b);
            }

            else
                            if (a == global::proto.ActivityCounterDefine.ACTIVITY_COUNTER_ADD_POINT_REMAIN)
            {
                ProtoBuf.ProtoWriter.WriteInt32(1, b);
            }

            else
                                if (a == global::proto.ActivityCounterDefine.ACTIVITY_COUNTER_ADD_POINT)
            {
                ProtoBuf.ProtoWriter.WriteInt32(2, b);
            }

            else
                                    if (a == global::proto.ActivityCounterDefine.ACTIVITY_COUNTER_DOUBLE_EXP_REMAIN)
            {
                ProtoBuf.ProtoWriter.WriteInt32(3, b);
            }

            else
                                        if (a == global::proto.ActivityCounterDefine.ACTIVITY_COUNTER_DOUBLE_EXP)
            {
                // DOUBLE_EXP ends the 0 to 4 run. The YAO_SAI run that follows starts over at 0.
                ProtoBuf.ProtoWriter.WriteInt32(4, b);
            }

            else
                                            if (a == global::proto.ActivityCounterDefine.ACTIVITY_COUNTER_YAO_SAI_DAY)
            {
                // YAO_SAI_DAY and YAO_SAI_REWARD both write 0, so within one family two counters
                // share a slot. The YAO_SAI run then goes 1, 2, 3, 4.
                ProtoBuf.ProtoWriter.WriteInt32(0, b);
            }

            else
                                                if (a == global::proto.ActivityCounterDefine.ACTIVITY_COUNTER_YAO_SAI_REWARD)
            {
                // YAO_SAI_REWARD repeats the 0 just written for YAO_SAI_DAY, and YAO_SAI_POINT
                // continues at 1.
                ProtoBuf.ProtoWriter.WriteInt32(0, b);
            }

            else
                                                    if (a == global::proto.ActivityCounterDefine.ACTIVITY_COUNTER_YAO_SAI_POINT)
            {
                ProtoBuf.ProtoWriter.WriteInt32(1, b);
            }

            else
                                                        if (a == global::proto.ActivityCounterDefine.ACTIVITY_COUNTER_YAO_SAI_POINT_EXCHANGE)
            {
                ProtoBuf.ProtoWriter.WriteInt32(2, b);
            }

            else
                                                            if (a == global::proto.ActivityCounterDefine.ACTIVITY_COUNTER_YAO_SAI_KILL_YAO)
            {
                ProtoBuf.ProtoWriter.WriteInt32(3, b);
            }

            else
                                                                if (a == global::proto.ActivityCounterDefine.ACTIVITY_COUNTER_YAO_SAI_KILL_DEVIL)
            {
                // KILL_DEVIL ends the YAO_SAI run at 4, matching DOUBLE_EXP's place in the run
                // before it.
                ProtoBuf.ProtoWriter.WriteInt32(4, b);
            }

            else
                                                                    if (a == global::proto.ActivityCounterDefine.ACTIVITY_COUNTER_SHI_TU_EXP)
            {
                // The SHI_TU run writes 0, 1, 2 and then 0 again for REMAIN_MAX.
                ProtoBuf.ProtoWriter.WriteInt32(0, b);
            }

            else
                                                                        if (a == global::proto.ActivityCounterDefine.ACTIVITY_COUNTER_SHI_TU_EXP_REMAIN)
            {
                ProtoBuf.ProtoWriter.WriteInt32(1, b);
            }

            else
                                                                            if (a == global::proto.ActivityCounterDefine.ACTIVITY_COUNTER_SHI_TU_EXP_REMAIN_MIN)
            {
                ProtoBuf.ProtoWriter.WriteInt32(2, b);
            }

            else
                                                                                if (a == global::proto.ActivityCounterDefine.ACTIVITY_COUNTER_SHI_TU_EXP_REMAIN_MAX)
            {
                // REMAIN_MAX returns to 0 and so shares its slot with SHI_TU_EXP, not with
                // REMAIN_MIN at 2.
                ProtoBuf.ProtoWriter.WriteInt32(0, b);
            }

            else
                                                                                    if (a == global::proto.ActivityCounterDefine.ACTIVITY_COUNTER_ZHU_XIAN_REFRESH_TIMES)
            {
                // The ZHU_XIAN run starts at 1, not 0, and goes 1, 2, 3, then 0 for TIME_ADD_MAX.
                ProtoBuf.ProtoWriter.WriteInt32(1, b);
            }

            else
                                                                                        if (a == global::proto.ActivityCounterDefine.ACTIVITY_COUNTER_ZHU_XIAN_TIME_ADD)
            {
                ProtoBuf.ProtoWriter.WriteInt32(2, b);
            }

            else
                                                                                            if (a == global::proto.ActivityCounterDefine.ACTIVITY_COUNTER_ZHU_XIAN_TIME_ADD_MIN)
            {
                ProtoBuf.ProtoWriter.WriteInt32(3, b);
            }

            else
                                                                                                if (a == global::proto.ActivityCounterDefine.ACTIVITY_COUNTER_ZHU_XIAN_TIME_ADD_MAX)
            {
                // TIME_ADD_MAX writes 0, the same pattern as SHI_TU_EXP_REMAIN_MAX above: the MAX
                // member of a family drops back to 0.
                ProtoBuf.ProtoWriter.WriteInt32(0, b);
            }

            else
                                                                                                    if (a == global::proto.ActivityCounterDefine.ACTIVITY_COUNTER_LUCKY_ROLL_TY)
            {
                // The LUCKY_ROLL counters write 1, 0, 1, so TY and DK share slot 1 and HX alone
                // takes 0.
                ProtoBuf.ProtoWriter.WriteInt32(1, b);
            }

            else
                                                                                                        if (a == global::proto.ActivityCounterDefine.ACTIVITY_COUNTER_LUCKY_ROLL_HX)
            {
                ProtoBuf.ProtoWriter.WriteInt32(0, b);
            }

            else
                                                                                                            if (a == global::proto.ActivityCounterDefine.ACTIVITY_COUNTER_LUCKY_ROLL_DK)
            {
                // DK writes 1, the same as TY two branches up.
                ProtoBuf.ProtoWriter.WriteInt32(1, b);
            }

            else
                                                                                                                if (a == global::proto.ActivityCounterDefine.ACTIVITY_COUNTER_DEVIL_CHALLENGE)
            {
                // DEVIL_CHALLENGE writes 0, and DEVIL_REFRESH further down also writes 0.
                ProtoBuf.ProtoWriter.WriteInt32(0, b);
            }

            else
                                                                                                                    if (a == global::proto.ActivityCounterDefine.ACTIVITY_COUNTER_MEMBER)
            {
                // Most counters write 0 to 6. This one and a few others write larger numbers: 7 to
                // 12 and 22 to 26.
                ProtoBuf.ProtoWriter.WriteInt32(9, b);
            }

            else
                                                                                                                        if (a == global::proto.ActivityCounterDefine.ACTIVITY_COUNTER_ITEM_EXCHANGE)
            {
                // ITEM_EXCHANGE is the only writer of 8, just as MEMBER above is one of only three
                // writers of 9.
                ProtoBuf.ProtoWriter.WriteInt32(8, b);
            }

            else
                                                                                                                            if (a == global::proto.ActivityCounterDefine.ACTIVITY_COUNTER_DEVIL_REFRESH)
            {
                // DEVIL_REFRESH writes 0 and lines up with DEVIL_CHALLENGE, which is separated
                // from it by MEMBER and ITEM_EXCHANGE.
                ProtoBuf.ProtoWriter.WriteInt32(0, b);
            }

            else
                                                                                                                                if (a == global::proto.ActivityCounterDefine.ACTIVITY_COUNTER_CROSS_PK_DAY)
            {
                // The CROSS_PK run writes 0 and 1, and POINT_EXCHANGE_LIMIT then continues at 2.
                ProtoBuf.ProtoWriter.WriteInt32(0, b);
            }

            else
                                                                                                                                    if (a == global::proto.ActivityCounterDefine.ACTIVITY_COUNTER_CROSS_PK_COIN)
            {
                ProtoBuf.ProtoWriter.WriteInt32(1, b);
            }

            else
                                                                                                                                        if (a == global::proto.ActivityCounterDefine.ACTIVITY_COUNTER_POINT_EXCHANGE_LIMIT)
            {
                // POINT_EXCHANGE_LIMIT and WUXING_FUSE right after both write 2, so consecutive
                // branches can repeat a number.
                ProtoBuf.ProtoWriter.WriteInt32(2, b);
            }

            else
                                                                                                                                            if (a == global::proto.ActivityCounterDefine.ACTIVITY_COUNTER_WUXING_FUSE)
            {
                // The WUXING_FUSE counters write 2, 3, 7 and 4. They start at 2, not 0, and FORGE
                // jumps to 7.
                ProtoBuf.ProtoWriter.WriteInt32(2, b);
            }

            else
                                                                                                                                                if (a == global::proto.ActivityCounterDefine.ACTIVITY_COUNTER_WUXING_FUSE_CRITICAL)
            {
                ProtoBuf.ProtoWriter.WriteInt32(3, b);
            }

            else
                                                                                                                                                    if (a == global::proto.ActivityCounterDefine.ACTIVITY_COUNTER_WUXING_FUSE_FORGE)
            {
                // 7 is written by this branch alone in the chain, so a 7 on the wire can only come
                // from WUXING_FUSE_FORGE.
                ProtoBuf.ProtoWriter.WriteInt32(7, b);
            }

            else
                                                                                                                                                        if (a == global::proto.ActivityCounterDefine.ACTIVITY_COUNTER_WUXING_FUSE_COST)
            {
                // WUXING_FUSE_COST writes 4, the number CRITICAL's 3 would lead to, after the jump
                // to 7 for FORGE.
                ProtoBuf.ProtoWriter.WriteInt32(4, b);
            }

            else
                                                                                                                                                            if (a == global::proto.ActivityCounterDefine.ACTIVITY_COUNTER_ENHANCE)
            {
                // The ENHANCE counters write 11, 12, 10 and then 22 for COST. Numbers 10, 11 and
                // 12 each come from a single branch.
                ProtoBuf.ProtoWriter.WriteInt32(11, b);
            }

            else
                                                                                                                                                                if (a == global::proto.ActivityCounterDefine.ACTIVITY_COUNTER_ENHANCE_CRITICAL)
            {
                ProtoBuf.ProtoWriter.WriteInt32(12, b);
            }

            else
                                                                                                                                                                    if (a == global::proto.ActivityCounterDefine.ACTIVITY_COUNTER_ENHANCE_FAIL)
            {
                // 10 is written only by ENHANCE_FAIL, even though the branch comes after the 11
                // and 12 of its siblings.
                ProtoBuf.ProtoWriter.WriteInt32(10, b);
            }

            else
                                                                                                                                                                        if (a == global::proto.ActivityCounterDefine.ACTIVITY_COUNTER_ENHANCE_COST)
            {
                // The numbers 22 to 26 are written only by this branch and the four that follow,
                // one number each, so these five counters are the only ones with a number they do
                // not share.
                ProtoBuf.ProtoWriter.WriteInt32(22, b);
            }

            else
                                                                                                                                                                            if (a == global::proto.ActivityCounterDefine.ACTIVITY_CHARGE_EXCHANGE_NEW_USER_GIFT_DAILY)
            {
                // 23 belongs to ACTIVITY_CHARGE_EXCHANGE_NEW_USER_GIFT_DAILY only.
                ProtoBuf.ProtoWriter.WriteInt32(23, b);
            }

            else
                                                                                                                                                                                if (a == global::proto.ActivityCounterDefine.ACTIVITY_CHARGE_EXCHANGE_NEW_USER_GIFT)
            {
                ProtoBuf.ProtoWriter.WriteInt32(24, b);
            }

            else
                                                                                                                                                                                    if (a == global::proto.ActivityCounterDefine.ACTIVITY_ACCUMULATED_CHARGE_LOGIN)
            {
                ProtoBuf.ProtoWriter.WriteInt32(25, b);
            }

            else
                                                                                                                                                                                        if (a == global::proto.ActivityCounterDefine.ACTIVITY_ACCUMULATED_CHARGE)
            {
                ProtoBuf.ProtoWriter.WriteInt32(26, b);
            }

            else
                                                                                                                                                                                            if (a == global::proto.ActivityCounterDefine.ACTIVITY_CHARGE_EXCHANGE)
            {
                // CHARGE_EXCHANGE falls back to 0 right after the unique 22 to 26 run. The charge
                // counters then go 0, 1, 2.
                ProtoBuf.ProtoWriter.WriteInt32(0, b);
            }

            else
                                                                                                                                                                                                if (a == global::proto.ActivityCounterDefine.ACTIVITY_CHARGE_COUNTER)
            {
                ProtoBuf.ProtoWriter.WriteInt32(1, b);
            }

            else
                                                                                                                                                                                                    if (a == global::proto.ActivityCounterDefine.ACTIVITY_CHARGE_REWARD)
            {
                ProtoBuf.ProtoWriter.WriteInt32(2, b);
            }

            else
                                                                                                                                                                                                        if (a == global::proto.ActivityCounterDefine.ACTIVITY_REDEEM_CODE)
            {
                // The REDEEM_CODE counters write 3, 4, then 0 for REWARD, which continues the
                // charge run before wrapping.
                ProtoBuf.ProtoWriter.WriteInt32(3, b);
            }

            else
                                                                                                                                                                                                            if (a == global::proto.ActivityCounterDefine.ACTIVITY_REDEEM_CODE_LIMIT_DATE)
            {
                ProtoBuf.ProtoWriter.WriteInt32(4, b);
            }

            else
                                                                                                                                                                                                                if (a == global::proto.ActivityCounterDefine.ACTIVITY_REDEEM_CODE_REWARD)
            {
                // REDEEM_CODE_REWARD writes 0, and the MAX counters that follow alternate 1, 0, 1,
                // 2.
                ProtoBuf.ProtoWriter.WriteInt32(0, b);
            }

            else
                                                                                                                                                                                                                    if (a == global::proto.ActivityCounterDefine.ACTIVITY_MAX_LEVEL)
            {
                // MAX_LEVEL and MAX_ACHIEVEMENT both write 1; their REWARD counters write 0 and 2.
                ProtoBuf.ProtoWriter.WriteInt32(1, b);
            }

            else
                                                                                                                                                                                                                        if (a == global::proto.ActivityCounterDefine.ACTIVITY_MAX_LEVEL_REWARD)
            {
                ProtoBuf.ProtoWriter.WriteInt32(0, b);
            }

            else
                                                                                                                                                                                                                            if (a == global::proto.ActivityCounterDefine.ACTIVITY_MAX_ACHIEVEMENT)
            {
                ProtoBuf.ProtoWriter.WriteInt32(1, b);
            }

            else
                                                                                                                                                                                                                                if (a == global::proto.ActivityCounterDefine.ACTIVITY_MAX_ACHIEVEMENT_REWARD)
            {
                ProtoBuf.ProtoWriter.WriteInt32(2, b);
            }

            else
                                                                                                                                                                                                                                    if (a == global::proto.ActivityCounterDefine.ACTIVITY_EXCHANGE_POINT)
            {
                // EXCHANGE_POINT writes 3, the first of three branches in a row that do.
                ProtoBuf.ProtoWriter.WriteInt32(3, b);
            }

            else
                                                                                                                                                                                                                                        if (a == global::proto.ActivityCounterDefine.ACTIVITY_CENTER_DISCOUNT)
            {
                // This branch, the one before it and the one after it all write 3. Reordering the
                // three changes nothing on the wire.
                ProtoBuf.ProtoWriter.WriteInt32(3, b);
            }

            else
                                                                                                                                                                                                                                            if (a == global::proto.ActivityCounterDefine.ACTIVITY_CENTER_DISCOUNT_H)
            {
                ProtoBuf.ProtoWriter.WriteInt32(3, b);
            }

            else
                                                                                                                                                                                                                                                if (a == global::proto.ActivityCounterDefine.ACTIVITY_ITEM_BREAKDOWN)
            {
                // The ITEM_BREAKDOWN counters alternate 0, 1, 0, 1, so the base and FORGE counters
                // share 0 and CRITICAL and COST share 1.
                ProtoBuf.ProtoWriter.WriteInt32(0, b);
            }

            else
                                                                                                                                                                                                                                                    if (a == global::proto.ActivityCounterDefine.ACTIVITY_ITEM_BREAKDOWN_CRITICAL)
            {
                ProtoBuf.ProtoWriter.WriteInt32(1, b);
            }

            else
                                                                                                                                                                                                                                                        if (a == global::proto.ActivityCounterDefine.ACTIVITY_ITEM_BREAKDOWN_FORGE)
            {
                ProtoBuf.ProtoWriter.WriteInt32(0, b);
            }

            else
                                                                                                                                                                                                                                                            if (a == global::proto.ActivityCounterDefine.ACTIVITY_ITEM_BREAKDOWN_COST)
            {
                ProtoBuf.ProtoWriter.WriteInt32(1, b);
            }

            else
                                                                                                                                                                                                                                                                if (a == global::proto.ActivityCounterDefine.ACTIVITY_MEMBER_HX_LUCKY_ROLL)
            {
                // The MEMBER lucky roll pair writes 0 for HX and 1 for DK, the same split as
                // LUCKY_ROLL_HX and LUCKY_ROLL_DK above.
                ProtoBuf.ProtoWriter.WriteInt32(0, b);
            }

            else
                                                                                                                                                                                                                                                                    if (a == global::proto.ActivityCounterDefine.ACTIVITY_MEMBER_DK_LUCKY_ROLL)
            {
                ProtoBuf.ProtoWriter.WriteInt32(1, b);
            }

            else
                                                                                                                                                                                                                                                                        if (a == global::proto.ActivityCounterDefine.ACTIVITY_COUNTER_RESERVED_1)
            {
                // RESERVED_1 to RESERVED_5 write 2 to 6, one higher than their suffix each time.
                // Worked example: RESERVED_3 writes 4.
                ProtoBuf.ProtoWriter.WriteInt32(2, b);
            }

            else
                                                                                                                                                                                                                                                                            if (a == global::proto.ActivityCounterDefine.ACTIVITY_COUNTER_RESERVED_2)
            {
                ProtoBuf.ProtoWriter.WriteInt32(3, b);
            }

            else
                                                                                                                                                                                                                                                                                if (a == global::proto.ActivityCounterDefine.ACTIVITY_COUNTER_RESERVED_3)
            {
                ProtoBuf.ProtoWriter.WriteInt32(4, b);
            }

            else
                                                                                                                                                                                                                                                                                    if (a == global::proto.ActivityCounterDefine.ACTIVITY_COUNTER_RESERVED_4)
            {
                // RESERVED_4 writes 5. Only this branch and RESERVED_11 write 5.
                ProtoBuf.ProtoWriter.WriteInt32(5, b);
            }

            else
                                                                                                                                                                                                                                                                                        if (a == global::proto.ActivityCounterDefine.ACTIVITY_COUNTER_RESERVED_5)
            {
                // 6 is written only by RESERVED_5 in the whole chain.
                ProtoBuf.ProtoWriter.WriteInt32(6, b);
            }

            else
                                                                                                                                                                                                                                                                                            if (a == global::proto.ActivityCounterDefine.ACTIVITY_COUNTER_RESERVED_6)
            {
                // The reserved counters do not follow their own numbering: RESERVED_6 writes 2 and
                // RESERVED_7 writes 9. Anything that reads these numbers has to use this table,
                // not the suffix.
                ProtoBuf.ProtoWriter.WriteInt32(2, b);
            }

            else
                                                                                                                                                                                                                                                                                                if (a == global::proto.ActivityCounterDefine.ACTIVITY_COUNTER_RESERVED_7)
            {
                // RESERVED_7 is one of only three writers of 9, with MEMBER and RESERVED_12.
                ProtoBuf.ProtoWriter.WriteInt32(9, b);
            }

            else
                                                                                                                                                                                                                                                                                                    if (a == global::proto.ActivityCounterDefine.ACTIVITY_COUNTER_RESERVED_8)
            {
                // RESERVED_8 writes 1, which breaks the run again before RESERVED_9 to RESERVED_11
                // write 3, 4 and 5.
                ProtoBuf.ProtoWriter.WriteInt32(1, b);
            }

            else
                                                                                                                                                                                                                                                                                                        if (a == global::proto.ActivityCounterDefine.ACTIVITY_COUNTER_RESERVED_9)
            {
                // RESERVED_9, 10 and 11 write their suffix minus 6. Worked example: RESERVED_10
                // writes 4.
                ProtoBuf.ProtoWriter.WriteInt32(3, b);
            }

            else
                                                                                                                                                                                                                                                                                                            if (a == global::proto.ActivityCounterDefine.ACTIVITY_COUNTER_RESERVED_10)
            {
                ProtoBuf.ProtoWriter.WriteInt32(4, b);
            }

            else
                                                                                                                                                                                                                                                                                                                if (a == global::proto.ActivityCounterDefine.ACTIVITY_COUNTER_RESERVED_11)
            {
                ProtoBuf.ProtoWriter.WriteInt32(5, b);
            }

            else
                                                                                                                                                                                                                                                                                                                    if (a == global::proto.ActivityCounterDefine.ACTIVITY_COUNTER_RESERVED_12)
            {
                // RESERVED_12 writes 9, the third branch to do so, and it is the last member the
                // chain recognises before the throw.
                ProtoBuf.ProtoWriter.WriteInt32(9, b);
            }

            else
            {
                // Reached only by a counter value not listed above, such as a number cast into the
                // enum. The throw stops serialization after the field header has already been
                // written.
                ProtoBuf.ProtoWriter.ThrowEnumException(b, a);
            }
        }
    }
}
