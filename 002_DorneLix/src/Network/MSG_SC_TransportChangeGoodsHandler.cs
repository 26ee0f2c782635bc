/*
 * Handles a transport goods-change reply. A return code of -1 shows a string-table notice and
 * stops. Any other code is passed to a visible black iron car panel, and otherwise this handler
 * does nothing with it.
 */
using UnityEngine;

namespace DorneLix.Network
{
  	[MessageHandlerAttribute(typeof(proto.MSG_SC_TransportChangeGoods))]
    public sealed class MSG_SC_TransportChangeGoodsHandler
    {
	    public static int Execute( proto.MSG_SC_TransportChangeGoods message)
		{
            if (message.ret ==  (proto.ErrorCode)(-1))
            {
                DorneLix.UI.UIManager.Instance.Notice(Table.StringTable.getValue("D_ACTIVITY_YHTIPS016"));
                return 0;
            }
            if (DorneLix.UI.UIManager.Instance.IsPanelVisible<DorneLix.UI.BlackIronCarPanel>())
            {
                DorneLix.UI.UIManager.Instance.GetPanel<DorneLix.UI.BlackIronCarPanel>().Handler_MSG_SC_TransportChangeGood_Message(message);
            }
            return 0;
		}
    }
}
