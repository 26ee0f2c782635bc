/*
 * Registers a handler for the dispatch message that ignores its contents and returns 0.
 */
using proto;

using System;

namespace DorneLix.Network
{
    [MessageHandler(typeof(proto.MSG_SC_Dispatch))]
    public sealed class MSG_SC_DispatchHandler
    {
        public static Int32 Execute(proto.MSG_SC_Dispatch message)
        {
            return 0;
        }
    }
}
