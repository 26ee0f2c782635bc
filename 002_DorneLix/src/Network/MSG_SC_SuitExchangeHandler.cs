/*
 * Returns the server's ret code cast to int as its own result, unlike the handlers here that
 * report Success no matter what, so a failed exchange shows up in the return value of Execute.
 */
using proto;
using DorneLix.UI;

namespace DorneLix.Network
{
    [MessageHandlerAttribute(typeof(proto.MSG_SC_SuitExchange))]
    public sealed class MSG_SC_SuitExchangeHandler
    {
        public static int Execute(proto.MSG_SC_SuitExchange message)
        {
            ErrorCode result = message.ret;
            if (message.ret == ErrorCode.Success)
            {
                if (UIManager.Instance.IsPanelVisible<SetExchangePanel>())
                {
                    SetExchangePanel panel = UIManager.Instance.GetPanel<SetExchangePanel>();
                }
            }

            return (int)result;
        }        
    }
}
