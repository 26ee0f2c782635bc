/*
 * Runs the game-server login after the socket connects. The constructor registers handlers for the
 * login and create-character replies, and the first Update sends the login request with account,
 * device and cached data versions. A successful reply either sets ENTER_GAME_START at once or,
 * with no character, fades to black and pushes character creation; a successful create reply then
 * sets ENTER_GAME_START. The next Update returns GameState. Heartbeats start once the status has
 * moved past the login wait.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using UnityEngine;
using proto;
using DorneLix.UI;
namespace DorneLix.Network {
	internal sealed class GSLoginState : NetState {
		public GSLoginState (bool reconnect = false) {
			dispatcher.Register<MSG_SC_GSLogin>(Handle_MSG_SC_GSLogin);
			dispatcher.Register<MSG_SC_CreateChar>(Handle_MSG_SC_CreateChar);
        
			net_status = NetworkManager.Status.GS_LOGIN_INITIAL;
			// On a first login the broadcast panel's content is hidden, and GameState shows it
			// again on first entry.
			if (!reconnect) {
				UIManager.Instance.broadcastMsgPanel.hideContent = true;
			}
			m_reconnect = reconnect;
		}
    
		public override bool FilterMessage (int msg_id) {
			// Only these ids get false here and every other id gets true. BeginState and
			// ConnectState answer true for all ids, and GameState answers false for all.
			if (msg_id == (int)MessageID.MSG_SC_GSLogin ||
				msg_id == (int)MessageID.MSG_SC_CreateChar ||
				msg_id == (int)MessageID.MSG_SC_SystemTip ||
				msg_id == (int)MessageID.MSG_SC_SystemDialogue ||
				msg_id == (int)MessageID.MSG_CSC_HeartBeat ||
				msg_id == (int)MessageID.MSG_SC_Kick) {
				return false;
			}
			return true;
		}
    
		public override bool IsGameServerState ()
		{
			return true;
		}

		#region update
		public override NetState Update (float delta_time)
		{
			switch (net_status) {
			case NetworkManager.Status.GS_LOGIN_INITIAL:
				// The request is sent on the first Update, not in the constructor. The status
				// moves to GS_LOGIN only if the send left it unchanged, so any status set during
				// the send is kept.
				Send_MSG_CS_GSLogin (m_reconnect);
				if (net_status == NetworkManager.Status.GS_LOGIN_INITIAL) {
					net_status = NetworkManager.Status.GS_LOGIN;
				}
				break;
			case NetworkManager.Status.GS_LOGIN:
			case NetworkManager.Status.CREATE_CHAR:
				break;
			// Set by FinishLogin or the create-character handler. The early return skips this
			// frame's heartbeat step.
			case NetworkManager.Status.ENTER_GAME_START:
				return new GameState ();
			}

			// Heartbeats are skipped while the login request is pending and run once the status
			// has left GS_LOGIN, for example at CREATE_CHAR or AUTH_ERROR. The frame that sends
			// adds no delta. Example: with interval 10 and 0.3-second frames, the timer reaches
			// 10.2 and the next frame sends heartbeat_interval 10 after int truncation, then the
			// timer restarts from 0.
			if (net_status != NetworkManager.Status.GS_LOGIN_INITIAL && 
				net_status != NetworkManager.Status.GS_LOGIN) {
				if (heartbeat_timer_ < NetworkManager.Instance.heartBeatPacketInterval) {
					heartbeat_timer_ += delta_time;
				} else {
					MSG_CSC_HeartBeat msg = new MSG_CSC_HeartBeat ();
					msg.send_time = Time.realtimeSinceStartup;
					msg.server_time = NetworkManager.Instance.heartBeatServerTime;
					msg.heartbeat_interval = (int)heartbeat_timer_;
					connection.Send (msg);
					heartbeat_timer_ = 0.0f;
				}
			}

			return this;
		}
		#endregion

		public override void Destroy ()
		{
			dispatcher.UnRegister<MSG_SC_GSLogin> ();
			dispatcher.UnRegister<MSG_SC_CreateChar> ();
		}

		public override bool HandleConnectionLost ()
		{
			// 已经弹出断线提示，不用再弹了
			return false;
		}

		#region tools
		/// <summary>
		/// Builds and sends MSG_CS_GSLogin from the SDK login result, device info and config.
		/// int.Parse on mdid or the app id throws on text that is not a decimal integer, which ends
		/// the method before anything is sent.
		/// </summary>
		private void Send_MSG_CS_GSLogin (bool reconnect)
		{
			var m = new MSG_CS_GSLogin ();
			
			m.gs_login_info = new GSLoginInfo ();
			m.gs_login_info.pf = SDKManager.Instance.loginRes.pf;
			
			m.gs_login_info.reconnect = reconnect;
			m.gs_login_info.session_key = NetworkManager.Instance.SessionKey;
			// pay_token and user_pwd are sent as ASCII bytes, so any non-ASCII character is
			// replaced during encoding.
			m.gs_login_info.pay_token =
				System.Text.Encoding.ASCII.GetBytes (SDKManager.Instance.loginRes.pay_token);
			m.gs_login_info.pf_key = SDKManager.Instance.loginRes.pf_key;
			
			m.login_info = new LoginInfo ();
			m.login_info.account = LoginManager.Instance.GSNewAccount;

			var pass = System.Text.Encoding.ASCII.GetBytes (SDKManager.Instance.loginRes.user_pwd);
			m.login_info.sign = pass;
			m.login_info.account_type = SDKManager.Instance.GetAccountType ();
			m.login_info.channel_no = SDKManager.Instance.GetChannelNum ();
			m.login_info.pay_type = SDKManager.Instance.GetPayType ();
			m.login_info.os_type = SDKManager.Instance.GetOSType ();

    
			// account_ex takes the plain account when UseLantavexLogin is set, and otherwise the
			// SDK's account_ex.
			m.login_info.account_ex = SDKManager.Instance.UseLantavexLogin ? SDKManager.Instance.loginRes.account : SDKManager.Instance.loginRes.account_ex;
			m.login_info.uaid = SDKManager.Instance.LANTAVEX_UAID;
			m.login_info.uwid = SDKManager.Instance.LANTAVEX_UWID;
			
			m.login_info.app_name = SDKManager.Instance.channel_info.game_name;
			
			m.login_info.mobile = "mobile";
			m.login_info.network = "wifi";
			m.login_info.telecom_oper = "m";
			
			m.login_info.client_version = ManifestManager.Instance.VersionStr;
			
			m.login_info.device_token = DeviceInfoManager.Instance.GetDeviceToken();
			
			m.login_info.screen_resolution = string.Format("{0}:{1}", Screen.width, Screen.height);
			m.login_info.os = SDKManager.Instance.GetOSStr();
			
			
			m.login_info.osversion = DeviceInfoManager.Instance.GetOSVersion();
			
			m.login_info.phonetype = DeviceInfoManager.Instance.GetPhoneVersion();
			
			// Empty string when allowAjustSdk is off, so the Adjust SDK is not queried.
			m.login_info.adjust_id = SDKManager.Instance.allowAjustSdk ? com.adjust.sdk.Adjust.getAdid() : string.Empty;
			m.login_info.channel = ConfigManager.Instance.GetChannelNameStr();
			m.login_info.mac = DeviceInfoManager.Instance.GetMacAddress();
			m.login_info.md_id = int.Parse(SDKManager.Instance.loginRes.mdid);
			m.login_info.appid = int.Parse(ConfigManager.Instance.GetAppid());
			
			// imei is filled only on Android. idfa comes from andr_adid on Android and from
			// GetIMEI on iPhone, and stays unset on other platforms.
			if (Application.platform == RuntimePlatform.Android)
			{
				m.login_info.imei = DeviceInfoManager.Instance.GetIMEI();
				m.login_info.idfa = SDKManager.Instance.loginRes.andr_adid;
			}
			if (Application.platform == RuntimePlatform.IPhonePlayer)
			{
				m.login_info.idfa = DeviceInfoManager.Instance.GetIMEI();
			}
			
    
			// 更新绑定动态数据
			DiskDataManager.Instance.ReadAllDynamicData ();

			HeroManager.Instance.InitNewHeroId ();
			// Item and equipment versions go out on every login; all the others are added only on
			// reconnect.
			var versions = m.gs_login_info.versions;
			versions.Add (Version (DynamicDataType.DD_ITEM, ItemManager.Instance.DataBuilder.prop_version));
			versions.Add (Version (DynamicDataType.DD_EQUIPMENT, ItemManager.Instance.DataBuilder.equip_version));
			
			// 重登
			if (reconnect) {
				versions.Add (Version (DynamicDataType.DD_EXPLORE, ExploreManager.Instance.DynamicInfo.version));
				//如果客户端还没有收到MSG_SC_UserInfo  此时请求其他动态更新会导致服务器端的动态更新时直接返回 永远不会向客户端发送更新的用户信息导致客户端数据错误
				versions.Add (Version (DynamicDataType.DD_USERINFO, UserManager.Instance.DynamicInfo.version));
				versions.Add (Version (DynamicDataType.DD_HERO, HeroManager.Instance.DynamicInfo.version));
				versions.Add (Version (DynamicDataType.DD_LINEUP, LineUpManager.Instance.LineUpVersion));
				versions.Add (Version (DynamicDataType.DD_ACTIVITY, ActivityManager.Instance.ActivityInfo.version));
				//vip商店   
				versions.Add (Version (DynamicDataType.DD_BUY_INFO, BuyManager.Instance.buy_info_version_));
				versions.Add (Version (DynamicDataType.DD_TEAM, TeamManager.Instance.TeamInfo.version));
                // TEAM_LIST, TEAM_SINGLE and both slave-market types always report version 0, not
                // a cached value.
                versions.Add(Version(DynamicDataType.DD_TEAM_LIST, (uint)0));
                versions.Add(Version(DynamicDataType.DD_TEAM_SINGLE, (uint)0));

				versions.Add (Version (DynamicDataType.DD_COLOSSEUM, ColosseumManager.Instance.PitInfo.version));
				versions.Add (Version (DynamicDataType.DD_FRIEND, FriendManager.Instance.DynamicInfo_version));

				versions.Add(Version(DynamicDataType.DD_SLAVEMARKET_INFO, (uint)0));
				versions.Add(Version(DynamicDataType.DD_SLAVEMARKET_TABLE, (uint)0));
				versions.Add (Version (DynamicDataType.DD_GUILD_MINE, GuildManager.Instance.DynamicInfo.version));

				versions.Add (Version (DynamicDataType.DD_ACHIEVE, AchievementManager.Instance.achieveInfo.version));
				versions.Add (Version (DynamicDataType.DD_REDPACKAGE, RedPackageManager.Instance.redPackageInfo.version));

                versions.Add(Version(DynamicDataType.DD_MISSION, MissionManager.Instance.DynamicInfo_Version));
                versions.Add(Version(DynamicDataType.DD_BEGINNER_MISSION, BeginnerMissionManager.Instance.DynamicInfo_Version));

                versions.Add(Version(DynamicDataType.DD_TREASURE_BAY, ActivityManager.Instance.TBayInfo.version));

                versions.Add(Version(DynamicDataType.DD_ARENA_INFO, ArenaManager.Instance._arena_info.version));
                versions.Add(Version(DynamicDataType.DD_GUIDE, GuideManager.Instance.DynamicInfo_version));
                //商队劫运
                versions.Add(Version(DynamicDataType.DD_TRANSPORT, TransportManager.Instance._transport_info.version));
			}
            Connection.CacheMessageGSLogin = true;//重登时挡住用户操作
			connection.Send (m);
			// Paired with HideWaitCircle(true) in FinishLogin and in GameState's EnterGameFinish
			// handler.
			connection.HideWaitCircle (false);
		}

		private DynamicDataVersion Version (DynamicDataType type, uint version) {
			return new DynamicDataVersion {
				type = type,
				version = version
			};
		}
		#endregion 
    
		#region handle
		/// <summary>
		/// Any code other than ERR_SUCCESS sets AUTH_ERROR, which Update has no case for, so this
		/// state stays current and no request is resent. On success the server's feature switches
		/// and kick timeout are stored, and the timezone is applied only when the reply carries
		/// one. Login analytics are then sent and FinishLogin runs as a coroutine on MainRoot.
		/// </summary>
		private int Handle_MSG_SC_GSLogin (MSG_SC_GSLogin message) {
			if (message.ret != ErrorCode.ERR_SUCCESS) {
				Debug.LogWarning ("GS AUTH failed: " + message.ret);
				net_status = NetworkManager.Status.AUTH_ERROR;
				return 0;
			}

			// 读取充值开关信息
			// 充值流程使用统一的开关
			GlobalVars.Instance.OpenCharge = message.enable_charge;
			GlobalVars.Instance.OpenSN = message.enable_sn;
			GlobalVars.Instance.OpenKefu = message.enable_kefu;
			GlobalVars.Instance.OpenMonthCard = message.enable_month_card;
			// 设置超时时间
			NetworkManager.Instance.kickTimeout = message.kick_timeout;

			if (message.timezoneSpecified) {
				GameClock.timezone = message.timezone;
			}

			Dictionary<string, string> id = new Dictionary<string, string> ();
			id.Add ("role_id", SDKManager.Instance.loginRes.guid);
			SDKManager.Instance.SendBiEvent (ElmeroBiConfig.GetMotionID (ElmeroBiConfig.MotionID.LOGIN), id);
			SDKManager.Instance.BP ((int)ElmeroBiLocateConfig.Locate.LOGIN);
			
			MainRoot.Instance.StartCoroutine (FinishLogin (message.has_char));
			
			return 0;
		}

		/// <summary>
		/// With a character it only sets ENTER_GAME_START and ends at once. Without one it waits
		/// for an instant fade to black, hides any visible login, area-list or save-photo panel,
		/// and sets CREATE_CHAR before pushing the scene.
		/// </summary>
		IEnumerator FinishLogin (bool has_char) {
			// 有角色走另一分支
			if (has_char) {
				net_status = NetworkManager.Status.ENTER_GAME_START;
				yield break;
			}
			
			// 先黑屏并关闭登陆界面
			yield return UIManager.Instance.screenFader.Fade (ScreenFader.Flag.Clear_Black, 0f);
			if (UIManager.Instance.IsPanelVisible<LoginPanel> ()) {
				UIManager.Instance.GetPanel<LoginPanel> ().Close ();
			}
			if (UIManager.Instance.IsPanelVisible<LoginSelectAreaListPanel>()) {
				UIManager.Instance.GetPanel<LoginSelectAreaListPanel>().Show = false;
			}
            if (UIManager.Instance.IsPanelVisible<LoginSavePhotoPanel>())
            {
                UIManager.Instance.GetPanel<LoginSavePhotoPanel>().Show = false;
            }
			connection.HideWaitCircle (true);

			net_status = NetworkManager.Status.CREATE_CHAR;

			// 推入场景
			DorneLix.Adam.SceneDirectors.SceneDirector.Instance.Push<DorneLix.Adam.SceneDirectors.CreateCharacter> ();
		}

		/// <summary>
		/// On failure only a warning is logged and the status stays CREATE_CHAR, so another attempt
		/// is possible. On success FirstCreatChar is set, which GameState reads to send
		/// create-character user data once. ENTER_GAME_START then makes the next Update switch to
		/// GameState.
		/// </summary>
		private int Handle_MSG_SC_CreateChar (MSG_SC_CreateChar message) {
			if (message.ret != ErrorCode.ERR_SUCCESS) {
				Debug.LogWarning ("Create Char failed: " + message.ret);
				return 0;
			}
    
			UserInfoCache.FirstCreatChar = true;
			UserInfoCache.Update ("role_creat_time", message.create_time.ToString());
    
			net_status = NetworkManager.Status.ENTER_GAME_START;
			com.adjust.sdk.Adjust.trackEvent (AdjustToken.GetToken ("adevent_CreateCharacter"), "creat charcater");
			SDKManager.Instance.BP ((int)ElmeroBiLocateConfig.Locate.CREATEROLE);
         //记录创建角色信息
			Dictionary<string, string> id = new Dictionary<string, string> ();
			id.Add ("role_id", SDKManager.Instance.loginRes.guid);
			id.Add ("accid", SDKManager.Instance.loginRes.account);
			id.Add ("serverid", SDKManager.Instance.loginRes.zone_id);
			id.Add ("createtime", GameClock.ToDateTime (message.create_time).ToString ());
			id.Add ("channel", ConfigManager.Instance.GetChannelNameStr ());
			SDKManager.Instance.SendBiEvent (ElmeroBiConfig.GetMotionID (ElmeroBiConfig.MotionID.CREATEROLE), id);
			if (UIManager.Instance.IsPanelVisible<SelectCharacterPanel> ()) {
				UIManager.Instance.GetPanel<SelectCharacterPanel> ().OnCreateRoleRet ();
			}
			return 0;
		}
		#endregion

		/// <summary>
		/// Reconnect flag passed to the login request on the first Update.
		/// </summary>
		private bool m_reconnect;
		/// <summary>
		/// Seconds since the last heartbeat, starting at 0.
		/// </summary>
		private float heartbeat_timer_;

	}
}
