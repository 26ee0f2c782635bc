using UnityEngine;

namespace DorneLix.ActiveInfo
{
	/// <summary>
	/// What ActivityManager asks of each activity's handler.
	/// </summary>
	public interface IActivityHandler
	{
		int OnActivityCommand(proto.ErrorCode ret, proto.ActivityCommand cmd);
		void SyncUpdate(uint activity_id_);
		bool IsRedPointOn();
		proto.ActivityStateFlag ActivityState();
		Coroutine GotoPanel();
		bool DisplayInTab();
	}
}
