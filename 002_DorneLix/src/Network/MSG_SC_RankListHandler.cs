/*
 * Localizes every rank entry's player name and guild name through Localization.ParseDic, rewriting
 * the message in place, then fires HandleRankListMsg with it.
 */
using proto;
using DorneLix.UI;
using DorneLix.Locale;

namespace DorneLix.Network
{
    [MessageHandlerAttribute(typeof(proto.MSG_SC_RankList))]
    public sealed class MSG_SC_RankListHandler
    {        
        public static int Execute(proto.MSG_SC_RankList message)
        {
            for (int i = 0; i < message.info.rank_list.Count; i++)
            {
                message.info.rank_list[i].guild_name = Localization.Instance.ParseDic(message.info.rank_list[i].guild_name);
                message.info.rank_list[i].name = Localization.Instance.ParseDic(message.info.rank_list[i].name);
                // guid_info is optional per entry; when it is present, its name and declaration
                // are localized as well.
                if (null != message.info.rank_list[i].guid_info)
                {
                    message.info.rank_list[i].guid_info.name = Localization.Instance.ParseDic(message.info.rank_list[i].guid_info.name);
                    message.info.rank_list[i].guid_info.declaration = Localization.Instance.ParseDic(message.info.rank_list[i].guid_info.declaration);
                }
            }
            // Listeners receive the localized strings, because the entries were overwritten in
            // place above.
            DorneLix.Adam.GameEvent.Fire(DorneLix.Adam.GameEvent.HandleRankListMsg, message);
            return (int)ErrorCode.Success;
        }        
    }
}
