/*
 * Syncs arena state and lineups from one message: the arena manager is updated first, then the
 * lineup dictionary. Returns 0.
 */
using DorneLix.Adam;
using DorneLix.UI;
using proto;

namespace DorneLix.Network
{
	[MessageHandlerAttribute(typeof(MSG_SC_ArenaSynInfo))]
	public sealed class MSG_SC_ArenaSynInfoHandler
	{	
		public static int Execute(MSG_SC_ArenaSynInfo message)
		{
			ArenaManager.Instance.UpdateInfo(message);
			LineUpManager.Instance.UpdateLineUpDic(message.lineup_info);
			return 0;
		}
	}
}
