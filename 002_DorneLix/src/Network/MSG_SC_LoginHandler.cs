/*
 * Acknowledges the login reply by returning success, without reading the message or changing any
 * state.
 */
using DorneLix;
using DorneLix.Adam;
using proto;
using UnityEngine;

namespace DorneLix.Network
{
    [MessageHandlerAttribute(typeof(MSG_SC_Login))]
    public sealed class MSG_SC_LoginHandler
    {
        public static int Execute(MSG_SC_Login message)
        {
            return Errors.RE_SUCC;
        }
    }


}
