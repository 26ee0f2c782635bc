/*
 * On a successful reply, and only while login holds code info, loads the move-key panel, opens it
 * with the message and then clears the code info.
 */
using UnityEngine;

namespace DorneLix.Network
{
  	[MessageHandlerAttribute(typeof(proto.MSG_SC_UpdateTransformCode))]
    public sealed class MSG_SC_UpdateTransformCodeHandler
    {
	    public static int Execute( proto.MSG_SC_UpdateTransformCode message)
		{
            if (message.ret == proto.ErrorCode.NoError)
            {
                if (LoginManager.Instance.codeInfo != null)
                {
                    DorneLix.UI.UIManager.Instance.StartCoroutine(DorneLix.UI.UIManager.Instance.AsyncGetPanel<DorneLix.UI.MoveKeyGetPanel>(delegate(DorneLix.UI.Panel p)
                    {
                        (p as DorneLix.UI.MoveKeyGetPanel).Open(message);
                        // Code info is cleared inside the callback after Open, so it stays set
                        // until the panel has loaded. A second reply arriving before then also
                        // passes the null check above.
                        LoginManager.Instance.codeInfo = null;
                    }));
                }                
            }
            return 0;
		}
    }
}
