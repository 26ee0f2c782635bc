/*
 * On a kOk reply to leaving a scene, asks InterActSceneManager to go back to the main scene. Other
 * results are ignored, and success is still returned.
 */
using DorneLix;
using DorneLix.Adam;
using proto;

namespace DorneLix.Network
{
    [MessageHandlerAttribute(typeof(MSG_SC_LeaveScene))]
    public sealed class MSG_SC_LeaveSceneHandler
    {
        public static int Execute(MSG_SC_LeaveScene message)
        {
            if (message.ret == ErrorCode.kOk)
            {
                Interact.InterActSceneManager.Instance.LeaveToMainScene();
			}

			return Errors.RE_SUCC;
		}
	}
}
