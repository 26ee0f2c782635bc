/*
 * Static helpers that build hyperlink payload strings. Each payload is a leading number, a colon,
 * then comma-separated fields, and the first field often selects a variant, as with 3:0 and 3:1 or
 * the 4:1 to 4:3 forms. Values are written in with string.Format without escaping.
 */
using UnityEngine;
using DorneLix.UI;
using DorneLix;
using DorneLix.Adam;
using DorneLix.Locale;


namespace DorneLix.Shared {
    public class HyperLink {
        // 打开其他玩家玩家信息
        // from: 0-聊天, 1-下阵, 2-在线礼品
        public static string FormatUserInfo_Other(ulong guid, int from = 0) {
            // Example: guid 123 and from 2 give "3:1,123,2".
            return string.Format("3:1,{0},{1}", guid, from);
        }

        // 聊天框显示玩家信息
        public static string FormatUserInfo_Chat(ulong guid, string name, int hero_index) {
            return string.Format("3:0,{0},{1},{2}", guid, name, hero_index);
        }

        // 打开添加好友界面
        public static string FormatUserInfo_AddFriend(ulong guid) {
            return string.Format("11:{0}", guid);
        }

        /// <summary>
        /// Matches FormatFunctionJump_Table(87), which gives "1:1,87", with the guid added as an
        /// extra field.
        /// </summary>
        public static string FormatGotoHome(ulong guid) {
            return string.Format("1:1,87,{0}", guid);
        }

        // 发送进入队伍邀请
        public static string FormatTeamInfo_Invite(int team_id, ulong team_guid, string team_pwd) {
            return string.Format("4:1,{0},{1},{2}", team_id, team_guid, team_pwd);
        }

        // 世界聊天框显示'当前队伍成员列表'按钮
        public static string FormatTeamInfo_InviteList(bool real_time) {
            // The bool is written as 1 or 0 rather than True or False.
            return string.Format("4:2,{0}", real_time ? 1 : 0);
        }

        // 队伍信息
        public static string FormatTeamInfo_Info() {
            // The only payload with no fields after the number.
            return "4:3";
        }

        // url跳转
        public static string FormatFunctionJump_Table(int func_id) {
            return string.Format("1:1,{0}", func_id);
        }

        /// <summary>
        /// 发送领取红包
        /// </summary>
        /// <param name="type">类型（1：请求领取；2：发送领取；）</param>
        /// <param name="red_packet_guid">红包guid</param>
        /// <param name="red_packet_id">红包id</param>
        /// <param name="sender_guid">领取者guid</param>
        /// <returns></returns>
        public static string FormatRedPacket(int type, ulong red_packet_guid, int red_packet_id, ulong sender_guid) {
            // Example: type 1, packet guid 55, id 3 and sender 9 give "7:1,55,3,9".
            return string.Format("7:{0},{1},{2},{3}", type, red_packet_guid, red_packet_id, sender_guid);
        }

        /// <summary>
        /// Numbering starts at 1, so kItemProp to kItemSoul map to 1 to 4.
        /// </summary>
        enum ItemParam {
            kItemProp = 1,
            kItemEquip,
            kItemHero,
            kItemSoul,
        }
    }
}
