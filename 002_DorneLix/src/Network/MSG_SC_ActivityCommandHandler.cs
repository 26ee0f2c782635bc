/*
 * Routes the server's reply to an activity command to that activity. An error code is shown to the
 * player as a notice first.
 */
using DorneLix.Adam;
using DorneLix.UI;
using proto;

namespace DorneLix.Network
{
	[MessageHandlerAttribute(typeof(MSG_SC_ActivityCommand))]
	public sealed class MSG_SC_ActivityCommandHandler
	{	
		public static int Execute(MSG_SC_ActivityCommand message)
		{
			ActivityAdapter info = ActivityManager.Instance.GetActivity((uint)message.id);
			// Unknown or invalid activities, and messages without a command, return 0 early. This
			// guard keeps the later reads of cmd fields from hitting null.
			if(info==null||!info.Valid||message.cmd==null)
			{
				return 0;
			}
			if(message.ret != ErrorCode.ERR_SUCCEED)
			{
				string str = string.Format("activity command error ret {0}, id {1}, cmd {2}, cmdparam {3}", new object[]{message.ret, message.id, message.cmd.cmd_id, message.cmd.cmd_params.ToString()});
				UIManager.Instance.Notice(str, null);
			}
			// Failed results still reach the activity, so it can react to the error code itself.
			return info.OnActivityCommand(message.ret, message.cmd);
		}
	}
}
