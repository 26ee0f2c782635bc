/*
 * Hands each rank sync message unchanged to UserManager.UpdateRank and reports Success.
 */
using proto;
using DorneLix.UI;

namespace DorneLix.Network
{
    [MessageHandlerAttribute(typeof(proto.MSG_SC_RankSynRankInfo))]
    public sealed class MSG_SC_RankSynRankInfoHandler
    {        
        public static int Execute(proto.MSG_SC_RankSynRankInfo message)
        {
            UserManager.Instance.UpdateRank(message);
            return (int)ErrorCode.Success;
        }        
    }
}
