/*
 * Final network state once the game server has accepted the login. It answers false for every
 * message id, sends heartbeats on the same timing as GSLoginState, and handles
 * MSG_SC_EnterGameFinish, treating the first arrival differently from later ones.
 */
using proto;
using DorneLix.Scene;
using DorneLix.UI;
namespace DorneLix.Network {
internal sealed class GameState : NetState {

	public GameState () {
		dispatcher.Register<MSG_SC_EnterGameFinish>(Handle_MSG_SC_EnterGameFinish);    
	}

	public override bool FilterMessage (int msg_id) {
		return false;
	}

	#region update
	public override NetState Update (float delta_time) {
		switch (net_status) {
			case NetworkManager.Status.ENTER_GAME_START: {
				break;
			}
			case NetworkManager.Status.ENTER_GAME_FINISH: {
				break;
			}
		}

		// sending heartbeat package
		if (heartbeat_timer_ < NetworkManager.Instance.heartBeatPacketInterval) {
			heartbeat_timer_ += delta_time;
		} else {
			MSG_CSC_HeartBeat msg = new MSG_CSC_HeartBeat ();
			msg.send_time = UnityEngine.Time.realtimeSinceStartup;
			msg.server_time = NetworkManager.Instance.heartBeatServerTime;
			msg.heartbeat_interval = (int)heartbeat_timer_;
			NetworkManager.Instance.SendMessage (msg);
			heartbeat_timer_ = 0;
		}

		return this;
	}
	#endregion
	
	public override void Destroy () {
		dispatcher.UnRegister<MSG_SC_EnterGameFinish>();
	}

	public override bool IsGameServerState ()
	{
		return true;
	}

	public override bool HandleConnectionLost () {
		// 已经弹出断线提示，不用再弹了
		return false;
	}

	#region handler
	/// <summary>
	/// NetworkManager's EnterGameFinish flag tells first entry from a repeat. First entry sets it,
	/// shows the broadcasts hidden by GSLoginState and loads MainScene. A repeat resets the guide
	/// to step_id only when the reply has reconnect set, the main scene is active and a forced
	/// guide is running. Create-character user data is sent once via FirstCreatChar; enter-game
	/// data is sent every time.
	/// </summary>
	private int Handle_MSG_SC_EnterGameFinish(MSG_SC_EnterGameFinish message) {
		connection.HideWaitCircle(true);
		DiskDataManager.Instance.SaveAllDynamicData ();
		
		// 此处用来判断是否应该开启广播消息,这里必须结合GlobalVars.Instance.sceneState == eSceneState.kMain ,才不会出问题
		if (!NetworkManager.Instance.EnterGameFinish) {
			NetworkManager.Instance.EnterGameFinish = true;
			UIManager.Instance.broadcastMsgPanel.hideContent = false;

			SceneManager.Instance.Load<MainScene>();
		}
		else if (GlobalVars.Instance.sceneState == eSceneState.kMain && message.reconnect && GuideManager.Instance.IfForceGuideProcessing) {
			UIManager.Instance.StartCoroutine (GuideManager.Instance.ResetGuide (message.step_id));
		}

		net_status = NetworkManager.Status.ENTER_GAME_FINISH;
		NetworkManager.Instance.OnReconnectSuccess ();

		if (UserInfoCache.FirstCreatChar ) {
			SDKManager.Instance.SendUserData (UserInfoDef.ServerType.CreateChar, UserInfoCache.Get(SDKManager.Instance.createCharList));
			UserInfoCache.FirstCreatChar = false;
		}
		SDKManager.Instance.SendUserData (UserInfoDef.ServerType.EnterGame, UserInfoCache.Get(SDKManager.Instance.enterGameList));
		
		return 0;
	}
	#endregion

	private float heartbeat_timer_;
}
}
