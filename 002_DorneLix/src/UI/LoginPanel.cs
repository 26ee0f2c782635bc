/*
 * Runs the login screen: it wires the buttons, picks which login routine to run for the current
 * account channel, and then shows the zone the player will enter. OnEventSetup connects the
 * listeners and shows or hides buttons by channel. Open starts the Opening coroutine, which either
 * calls OnLoginAuto or waits on mControl.Open. OnLoginAuto goes through ExcuteLogin, which sends
 * each channel to its own routine, and each routine ends by calling the OnLogin delegate with an
 * account type. Later, FreshZoneData stores the zone message and the select callback, and
 * OnZoneClick hands the chosen zone id back through that callback. The routines share state
 * through SDKManager.Instance.loginRes, LoginManager flags and ShareGlobal.disk_share_global_.
 */
using UnityEngine;
using System.Collections;
using System.Collections.Generic;

namespace DorneLix.UI
{
	/// <summary>
	/// Show is inherited from Panel, and OnEventSetup and OnVisible override its hooks.
	/// </summary>
	public sealed class LoginPanel : Panel {
		
		#region [Events]
		
		/// <summary>
		/// Receives the account type the login finished under; handlers pass either NowChannelType
		/// or a fixed overseas type.
		/// </summary>
		public delegate void OnLoginD(proto.AccountType channel_path_id);
		//返回选择区服
		public delegate void OnSelectD(uint zoneID);
        public delegate void CustomLoginCallback();
        public delegate void SecondCustomLoginCallback();

        /// <summary>
        /// May be null. Most paths check it and show a popup when it is missing; OnLogindel and
        /// DorneLixLogin install BeginState.OnLogin instead, and RevertLoginState treats null as a
        /// sign that the panel must be hooked up again.
        /// </summary>
        public OnLoginD OnLogin;
		
		/// <summary>
		/// Only FreshZoneData(message, select) sets this, so that overload must have run before
		/// OnZoneClick reaches its else branch.
		/// </summary>
		private OnSelectD m_onSelect;
		#endregion
		
		#region [UI components]
		
		public GameObject btn_login_acount_manage;
		public GameObject btn_choose_zone;
		public GameObject btn_enter_game;
		public GameObject btn_login_again;
		public GameObject btn_announce;
		public GameObject btn_transform;
		public GameObject btn_account_reset;

		public UILabel lb_zone_info;
		public UILabel lb_zone_name;

		public UISprite sp_state;
		
		public UILabel lb_login_account;
		public UILabel lb_version;
		
		public GameObject new_part;
		public GameObject logo;

		public GameObject uiParent;
		public Animator background;
        public GameObject objChangeAccount;
		#endregion

		#region [Variables]
		public delegate void AnimatorFinished();
		AnimatorFinished mAnitionFinished;

		/// <summary>
		/// Zone list message set by FreshZoneData. GetLastLoginZone, GetFirstRecommand and
		/// ChooseZoneClick read it, so it must be set before any of them runs.
		/// </summary>
		private proto.MSG_SC_PublicY y_message;
		private int logo_index = -1;
		
		private bool is_guest =  false;
		
		private UITexture texture;
		private Texture tempTex;

		/// <summary>
		/// Created in OnEventSetup; Opening asks it whether to play the animation and whether to
		/// auto login, and runs its Open and OperateAfterAnim coroutines.
		/// </summary>
		DorneLix.Login.ILoginInitialier mControl;
		/// <summary>
		/// Read from the SDK on every access rather than cached, so each branch sees the channel as
		/// it is at that moment.
		/// </summary>
		public proto.AccountType NowChannelType {
			get { return SDKManager.Instance.GetAccountType(); }
		}

		/// <summary>
		/// True for GUEST, INVALID and NO_SDK. It picks the account label text, decides what the
		/// account manage button does, and makes OnLoginAuto skip its logout path.
		/// </summary>
		private bool NeedAccountManage {
			get {
                return NowChannelType == proto.AccountType.GUEST || NowChannelType == proto.AccountType.INVALID || NowChannelType == proto.AccountType.NO_SDK;
            }
		}

		/// <summary>
		/// Write-only. True hides the row holding btn_choose_zone (its parent) and the enter
		/// button; false shows them. Login routines set true while waiting on a channel, and
		/// FreshZoneData sets false once zones arrive.
		/// </summary>
		public bool loginSuccessState
		{
			set {
				btn_choose_zone.transform.parent.gameObject.SetActive(!value);
				btn_enter_game.SetActive(!value);
			}
		}
		
		/// <summary>
		/// Reading this has a side effect: when the SDK is not initialised it pops the failure
		/// window each time it is read.
		/// </summary>
		bool SDKInitResult {
			get {
				var success = SDKManager.Instance.SDK_Inited;
				if (!success)
				{
                    UIManager.Instance.PopupSDKInitFailWindow(DorneLix.Locale.Text.reconnect_sdk_init_failed, false);
				}
				return success;
			}
		}

        /// <summary>
        /// Covers only the Google, Facebook and guest overseas types; OVERSEA_SERVERSIDE is not
        /// included.
        /// </summary>
        bool isOverSea {
            get {
                return NowChannelType == proto.AccountType.OVERSEA_GOOGLE || NowChannelType == proto.AccountType.OVERSEA_FACEBOOK || NowChannelType == proto.AccountType.OVERSEA_GUEST;
            }
        }
		#endregion
		
		#region [life cycle]

		/// <summary>
		/// The enter button's onClick is assigned with "=", replacing any listener already there,
		/// while the other buttons add theirs with "+=". Transform, account manage and change
		/// account are hidden first and then re-shown per channel below.
		/// </summary>
		protected override void OnEventSetup() {
            mControl = DorneLix.Login.LoginUIInitialier.New();
			UIEventListener.Get(btn_choose_zone).onClick += ChooseZoneClick;
			UIEventListener.Get(btn_enter_game).onClick = (go) => OnZoneClick();
			UIEventListener.Get(btn_login_acount_manage).onClick += loginAccountManageClick;
			UIEventListener.Get(btn_login_again).onClick += LoginAgainClick;
			UIEventListener.Get(btn_announce).onClick += AnnounceClick;
			UIEventListener.Get(btn_transform).onClick += TransformClick;
			UIEventListener.Get(btn_account_reset).onClick += ResetAccount;
            UIEventListener.Get(objChangeAccount).onClick += ChangeAccountClick;

			btn_transform.SetActive(false);
			btn_login_acount_manage.SetActive (false);
            objChangeAccount.SetActive(false);

			// A server-side overseas channel gets no zone chooser; the next check shows the
			// transform button for the same channel.
			if(NowChannelType == proto.AccountType.OVERSEA_SERVERSIDE )
			{
				btn_choose_zone.SetActive(false);
			}

			if (NowChannelType == proto.AccountType.OVERSEA_SERVERSIDE )
			{
				btn_transform.SetActive(true);
			}
            // Email and the three overseas channels can retry login; FreshZoneData hides this
            // button again once zones are shown.
            if (NowChannelType == proto.AccountType.EMAIL || isOverSea)
            {
                btn_login_again.SetActive(true);
            }
			
			//打包自定义登陆背景图
			texture = background.gameObject.GetComponent<UITexture>();
			// The background keeps its existing texture unless both the UITexture component and
			// UIManager's login texture exist.
			if (texture != null && UIManager.Instance.loginTexture != null) {
				texture.mainTexture = UIManager.Instance.loginTexture;
			}
			//end 自定义登陆背景图

		}
		
		/// <summary>
		/// Passes null as the photo argument to SavePhoto; the clicked object is ignored.
		/// </summary>
		public void OnSaveRegisterPhoto(GameObject go) {
			DeviceInfoManager.Instance.SavePhoto(null);
		}
		
		protected override void OnVisible() {
			base.OnVisible();
			
			// Counts each time the panel becomes visible.
			LoginManager.Instance.openLoginTimes++;
		}

        /// <summary>
        /// Gets the panel asynchronously on UIManager's coroutine runner. Only when the panel
        /// exists and OnLogin is still null does it register the panel with NetworkManager and open
        /// it. The Unity object test "pnl &amp;&amp;" is false both for null and for destroyed
        /// panels.
        /// </summary>
        public static void RevertLoginState() {
            UIManager.Instance.StartCoroutine(UIManager.Instance.AsyncGetPanel<LoginPanel>(delegate(Panel p) {
                LoginPanel pnl = p as LoginPanel;
                if(pnl && pnl.OnLogin == null) {
                    DorneLix.Network.NetworkManager.Instance.SetOnlogin(pnl);
                    pnl.Open();
                }
            }));
        }

		#endregion
		
		#region [Events]
		
		/// <summary>
		/// Reads the ShareGlobal disk data first, then shows label01 for accounts managed in game
		/// and label02 for the other channels.
		/// </summary>
		public void SetupLogin(){
			DiskDataManager.Instance.Read (DiskDataManager.DiskDataType.ShareGlobal);
			lb_login_account.text = NeedAccountManage ? DorneLix.Locale.Text.login_account_label01 : DorneLix.Locale.Text.login_account_label02;
		}

		/// <summary>
		/// The Show guard turns repeat calls into no-ops. Show is set before the SDK check, so if
		/// the SDK failed the panel stays shown with the failure popup, Opening never runs, and
		/// later Open calls stop at the first guard.
		/// </summary>
		public void Open() {
			if(Show == true) {
				return;
			}

			Show = true;
			
			if (!SDKInitResult) {
				return;
			}
			
			UpdateVersion();
			StartCoroutine(Opening()); 
		}

		private IEnumerator Opening() {
			background.gameObject.SetActive(true);
			//play loading anim
			if (!mControl.PlayAnim()) {
				background.enabled = false;
				for(int i=0; i<background.gameObject.transform.childCount; i++) {
					background.gameObject.transform.GetChild(i).gameObject.SetActive(false);
				}
			}
			//check if need to auto login
			if (mControl.AutoLogin()) {
				OnLoginAuto();
            } else {
                yield return StartCoroutine(mControl.Open());
			}
			
            // PlayAnim is asked again here; the fixed 2.24 s wait happens only when it returns
            // true, and OperateAfterAnim runs in either case.
            if (mControl.PlayAnim()) {
				yield return new WaitForSeconds(2.24f);
			}

            yield return StartCoroutine(mControl.OperateAfterAnim());
		}

		/// <summary>
		/// A pending logout on a channel without in-game account management runs the logout flow
		/// once and clears the flag. Otherwise a missing ShareGlobal or an empty account history
		/// counts as a first login, e.g. 0 history entries gives is_first_login true and 2 entries
		/// gives false.
		/// </summary>
		public void OnLoginAuto()		{
			if(LoginManager.Instance.IsLogOut &&
			   !NeedAccountManage){
				LogOutEvent();
				LoginManager.Instance.IsLogOut = false;
			} 
			else
			{
                disk_data.ShareGlobal share_global = ShareGlobal.disk_share_global_;
				if(share_global != null){
					bool is_first_login = share_global.account_history_list.Count <= 0;
					ExcuteLogin(false, is_first_login);
				}else{
					ExcuteLogin(false, true);
				}
			}
		}

		/// <summary>
		/// OnLogin is checked before the SDK call and again inside the callback, since the delegate
		/// is public and may change before the SDK responds.
		/// </summary>
		public void QQLoginClick(GameObject go) {
			if (OnLogin != null) {
				SDKManager.Instance.ChannelLogin(delegate(bool success, string msg) { 		
					if(success){
						UIManager.Instance.Notice(msg);
						if (OnLogin != null) {
							OnLogin(NowChannelType);
						}
						else{
							Debug.Log("Click Many times On QQButton");
						}
					}else{
						UIManager.Instance.Notice(msg);
					}
				} ); 
			} else {
				UIManager.Instance.PopupOnLoginNoneWindow(Locale.Text.login_failed_onlogin_none);
				Debug.Log("QQLoginClick : OnLogin == null");
			}
		}

		/// <summary>
		/// Does anything only when loginRes.isChannel is true; otherwise the click has no effect
		/// and shows no notice.
		/// </summary>
		public void WechatLoginClick(GameObject go) {
			if (OnLogin != null) {
				if(SDKManager.Instance.loginRes.isChannel)
				{
					SDKManager.Instance.SecondChannelLogin(delegate(bool success, string msg) { 		
						if(success){
							UIManager.Instance.Notice(msg);
							if (OnLogin != null) {
								OnLogin(NowChannelType);
							}
							else{
								Debug.Log("Click Many times On WeChatButton");
							}
						}else{
							UIManager.Instance.Notice(msg);
						}
					} );
				}
			} else {
				UIManager.Instance.PopupOnLoginNoneWindow(Locale.Text.login_failed_onlogin_none);
				Debug.Log("WechatLoginClick : OnLogin == null");
			}
		}

		/// <summary>
		/// Sets overSeasAcType before invoking OnLogin and passes OVERSEA_GOOGLE whatever
		/// NowChannelType is.
		/// </summary>
		public void GoogleLoginClick(GameObject go)
		{
			if (OnLogin != null) {
				SDKManager.Instance.SendAvidlyData(5, BaseSDKManager.AvidlyPoint.LOGIN, "2");
				SDKManager.Instance.ChannelLogin(delegate(bool success, string msg) { 		
					if(success){
						UIManager.Instance.Notice(msg);
						SDKManager.Instance.overSeasAcType = proto.AccountType.OVERSEA_GOOGLE;
						if (OnLogin != null) {
							OnLogin(proto.AccountType.OVERSEA_GOOGLE);
						}
					}else{
						UIManager.Instance.Notice(msg);
					}
				} ); 
			} else {
				UIManager.Instance.PopupOnLoginNoneWindow(Locale.Text.login_failed_onlogin_none);
				Debug.Log("GoogleLoginClick : OnLogin == null");
			}
		}

		/// <summary>
		/// Uses SecondChannelLogin and reports OVERSEA_FACEBOOK, setting overSeasAcType first.
		/// </summary>
		public void FacebookLoginClick(GameObject go) {
			if (OnLogin != null) {
				SDKManager.Instance.SendAvidlyData(5, BaseSDKManager.AvidlyPoint.LOGIN, "0");
				SDKManager.Instance.SecondChannelLogin(delegate(bool success, string msg) { 		
					if(success){
						UIManager.Instance.Notice(msg);
						SDKManager.Instance.overSeasAcType = proto.AccountType.OVERSEA_FACEBOOK;
						OnLogin(proto.AccountType.OVERSEA_FACEBOOK);
					}else{
						UIManager.Instance.Notice(msg);
					}
				} );
			} else {
				UIManager.Instance.PopupOnLoginNoneWindow(Locale.Text.login_failed_onlogin_none);
				Debug.Log("FacebookLoginClick : OnLogin == null");
			}
		}

		/// <summary>
		/// Takes the account of the first OVERSEA_GUEST entry in the history, or an empty string
		/// when there is none, writes it into both loginRes.user_id and account_ex, and logs in
		/// through OnLogindel so a handler is always present.
		/// </summary>
		public void GuestClick(GameObject go)
		{
            disk_data.ShareGlobal share_global = ShareGlobal.disk_share_global_;
			string strAccount = string.Empty;
			for(int i = 0; i < share_global.account_history_list.Count; i++)
			{
				proto.AccountType at = (proto.AccountType)share_global.account_history_list[i].account_type;
				if(at == proto.AccountType.OVERSEA_GUEST)
				{
					strAccount = share_global.account_history_list[i].account;
					break;
				}
			}
			SDKManager.Instance.overSeasAcType = proto.AccountType.OVERSEA_GUEST;
			SDKManager.Instance.loginRes.user_id = strAccount;
			SDKManager.Instance.loginRes.account_ex = strAccount;
			OnLogindel(proto.AccountType.OVERSEA_GUEST);
			// 发送游客登陆事件
			SDKManager.Instance.SendAvidlyData(5, BaseSDKManager.AvidlyPoint.LOGIN, "1");
		}

        /// <summary>
        /// IsLogOut is set before the StartScene load, so the next OnLoginAuto can take its logout
        /// path when the channel does not need account management.
        /// </summary>
        public void ChangeAccountClick(GameObject go)
        {
            SDKManager.Instance.ChannelLogout();
            LoginManager.Instance.IsLogOut = true;
            DorneLix.Scene.SceneManager.Instance.Load<DorneLix.Scene.StartScene>();
        }
		
		/// <summary>
		/// Accounts managed in game reopen mControl's login UI on UIManager's coroutine runner;
		/// other channels log out through LoginManager.
		/// </summary>
		public void loginAccountManageClick(GameObject go){
			if(NeedAccountManage){
				UIManager.Instance.StartCoroutine(mControl.Open());
			} else {
				LoginManager.Instance.LogOut ();
			}
		}
		
		/// <summary>
		/// With the flag set, OnLoginAuto runs the logout flow on SDK channels. On GUEST, INVALID
		/// and NO_SDK the flag stays set and a normal login runs.
		/// </summary>
		public void LoginAgainClick(GameObject go) {
			LoginManager.Instance.IsLogOut = true;
			OnLoginAuto();
		}
		
		/// <summary>
		/// Passes y_message, so the list shows the zones from the last FreshZoneData call.
		/// </summary>
		public void ChooseZoneClick(GameObject go)
		{
			UIManager.Instance.StartCoroutine(UIManager.Instance.AsyncGetPanel<LoginSelectAreaListPanel>((Panel p) => {
				((LoginSelectAreaListPanel)p).Open(y_message);
			}));
		}

		/// <summary>
		/// Opens the system announcement only when content has been downloaded; otherwise it shows
		/// a tip notice.
		/// </summary>
		public void AnnounceClick(GameObject go) {
            if(!string.IsNullOrEmpty(DorneLix.Util.WWWHelper.announcment_content))
            {
                StartCoroutine(UIManager.Instance.AsyncGetPanel<AnnouncementPanel>((Panel p) => {
                    ((AnnouncementPanel)p).Open(AnnouncementType.System);
                }));
            }
            else
            {
                UIManager.Instance.Notice(Table.StringTable.getValue("D_OUTLINE_TIPS08"));
            }
		}
		
		public void TransformClick(GameObject go) {
			UIManager.Instance.StartCoroutine(UIManager.Instance.AsyncGetPanel<MoveKeySetPanel>((Panel p) => {
				((MoveKeySetPanel)p).Open();
			}));
		}

        /// <summary>
        /// Confirming sends the init-role message for the current zone; the cancel callback does
        /// nothing further.
        /// </summary>
        public void ResetAccount(GameObject go)
        {
            List<PopupWindowPanel.BtnSetup> btnSetups = new List<PopupWindowPanel.BtnSetup>();
            btnSetups.Add(new PopupWindowPanel.BtnSetup(Locale.Text.s_Confirm, delegate(GameObject btn) {
                InitRoleState();
            }));
            btnSetups.Add(new PopupWindowPanel.BtnSetup(Locale.Text.s_Cancel, delegate(GameObject btn) {
            }));
            UIManager.Instance.PopupWindow(string.Empty, Table.StringTable.getUiValue("D_UI_LOGIN_PANEL_14"), btnSetups);
        }
		
		/// <summary>
		/// The message is stored first because GetLastLoginZone reads y_message. When no zone can
		/// be found, as with an empty part list, it pops a message and returns with the UI
		/// unchanged. Otherwise it selects the zone, fills the labels and state, shows the zone
		/// controls, and hides the overseas login panel.
		/// </summary>
		public void FreshZoneData(proto.MSG_SC_PublicY message, OnSelectD select)
		{
			y_message = message;
			m_onSelect = select;

			if(NowChannelType == proto.AccountType.WEB)
			{
				// On the WEB channel the SDK float button is shown with arguments 80 and 50.
				SDKManager.Instance.ShowFloatButton(80,50);
			}
			// The most recent match from the history wins. For example, with history [12, 7] and
			// parts [3, 7, 12] this returns zone 12; with no history match it falls back to the
			// recommended zone.
			proto.PartInfo first = GetLastLoginZone();
			if (first == null) {
				UIManager.Instance.PopupSDKInitFailWindow(DorneLix.Table.StringTable.getValue("D_OUTLINE_TIPS07"), false);
				return;
			}

			LoginManager.Instance.mCurrentPartInfo = first;

			// The label is built from the zone id through the localised format string; the zone
			// name goes into the second label.
			lb_zone_info.text = string.Format(Locale.Text.login_zone_name, LoginManager.Instance.mCurrentPartInfo.id);
			lb_zone_name.text = first.name;
			SetPartState(first);
			uiParent.SetActive(true);
			loginSuccessState = false;
			btn_login_again.gameObject.SetActive(false);

			// LoginManager decides whether the account manage button shows; the change account
			// button shows only on overseas channels.
			btn_login_acount_manage.gameObject.SetActive(LoginManager.Instance.ShowAccountManageBtn());
            objChangeAccount.SetActive(isOverSea);
			
			SDKManager.Instance.SendBiEvent(ElmeroBiConfig.GetMotionID(ElmeroBiConfig.MotionID.DISPLAYACCOUNTSCENE), ElmeroBiConfig.channelPoint);

			//海外版不显示SDK浮动按钮
			if(UIManager.Instance.IsPanelVisible<LoginOverseaPanel>())
			{
				UIManager.Instance.GetPanel<LoginOverseaPanel>().Show = false;
			}
		}

		/// <summary>
		/// Used once a zone has been picked from the list. It leaves y_message and m_onSelect
		/// alone, and info must be non-null because its id and name are read before SetPartState.
		/// </summary>
		public void FreshZoneData(proto.PartInfo info) {
			LoginManager.Instance.mCurrentPartInfo = info;
			lb_zone_info.text = string.Format(Locale.Text.login_zone_name, LoginManager.Instance.mCurrentPartInfo.id);
			lb_zone_name.text = info.name;
			SetPartState(info);
			uiParent.SetActive(true);
            objChangeAccount.SetActive(isOverSea);
			loginSuccessState = false;
			btn_login_again.gameObject.SetActive(false);
			btn_login_acount_manage.gameObject.SetActive(LoginManager.Instance.ShowAccountManageBtn());

			//海外版不显示SDK浮动按钮
			if(UIManager.Instance.IsPanelVisible<LoginOverseaPanel>())
			{
				UIManager.Instance.GetPanel<LoginOverseaPanel>().Show = false;
			}
		}
		
		public void UpdateVersion() {
			lb_version.text = ManifestManager.Instance.DisplayVersionStr;
			lb_version.gameObject.SetActive(true);
		}
		
		public void Close() {
			Show = false;
		}
		
		/// <summary>
		/// Clears the new marker, falls back to the last login zone when info is null, and maps the
		/// status to a sprite index: NEW to 0 (showing the marker only if info.@new), MAINTAIN to
		/// 1, GOOD to 2, and FULL or any other status to 3.
		/// </summary>
		private void SetPartState(proto.PartInfo info) {
			if (new_part.activeSelf) {
				new_part.SetActive(false);
			}
			
			if (info == null) {
				info = GetLastLoginZone();
			}
			
			if (info == null) {
				UIManager.Instance.PopupSDKInitFailWindow(DorneLix.Table.StringTable.getValue("D_OUTLINE_TIPS07"), false);
				return;
			}
			
			switch (info.status) {
			case proto.PartStatus.NEW:
				sp_state.spriteName = Atlas.Sprite.select_zone_status[0];
				new_part.SetActive(info.@new);
				break;
			case proto.PartStatus.GOOD:
				sp_state.spriteName = Atlas.Sprite.select_zone_status[2];
				break;
			case proto.PartStatus.MAINTAIN:
				sp_state.spriteName = Atlas.Sprite.select_zone_status[1];
				break;
			case proto.PartStatus.FULL:
				sp_state.spriteName = Atlas.Sprite.select_zone_status[3];
				break;
			default:
				sp_state.spriteName = Atlas.Sprite.select_zone_status[3];
				break;
			}
		}
		
		/// <summary>
		/// Returns the first recommended part in list order, else the first part, else null for an
		/// empty list.
		/// </summary>
		private proto.PartInfo GetFirstRecommand() {
			foreach (proto.PartInfo p in y_message.part_list) {
				if (p.recommend) {
					return p;
				}
			}
			if (y_message.part_list.Count > 0) {
				return y_message.part_list[0];
			}
			return null;
		}
		
		//获取当前登录分区
		private proto.PartInfo GetLastLoginZone() {
			// The outer loop follows history order, so the earliest history id that still exists
			// in part_list wins; history ids with no matching part are skipped.
			for (int i = 0; i < y_message.history_part_id_list.Count; i++) {
				foreach (proto.PartInfo p in y_message.part_list) {
					if (y_message.history_part_id_list[i] == p.id) {
						return p;
					}
				}
			}
			return GetFirstRecommand();
		}
		
		/// <summary>
		/// When LoginManager asks for the terms panel, the click only opens it and does not enter.
		/// Otherwise it marks the first entry from login and passes the current zone id to
		/// m_onSelect.
		/// </summary>
		public void OnZoneClick()
		{
			if(LoginManager.Instance.openTermPanel)
			{
				//打开条款弹窗
				UIManager.Instance.StartCoroutine(UIManager.Instance.AsyncGetPanel<TermOfUsePanel>((Panel p) => {
					((TermOfUsePanel)p).Open(TermOfUsePanel.ModeType.Term);
				}));
			}
			else
			{
				LoginManager.Instance.isFirstEnterMainFromLogin = true;
				m_onSelect(LoginManager.Instance.mCurrentPartInfo.id);
			}
		}
		
		public void RegisterClick(GameObject go)
		{
			UIManager.Instance.StartCoroutine(UIManager.Instance.AsyncGetPanel<LoginRegisterPanel>((Panel p) => {
				((LoginRegisterPanel)p).Open();
			}));
		}
		
		/// <summary>
		/// Relies on mCurrentPartInfo, which FreshZoneData sets.
		/// </summary>
		public void InitRoleState()
		{
			LoginManager.Instance.SendInitRoleMsg(LoginManager.Instance.mCurrentPartInfo.id);
		}

		public void LoginSuccess(){
			mControl.LoginSuccess ();
		}
		
		#endregion
		
		#region [login events]
		
		/// <summary>
		/// Used for the GUEST channel. On a first login it builds a random account: Next(10000000,
		/// 999999999) yields 10000000 to 999999998, e.g. "a@12345678". On later logins, after a
		/// successful ChannelLogin that is not a channel result, it uses the pending CurrentAccount
		/// once, clearing it afterward, or else the latest saved account.
		/// </summary>
		private void TestLogin(bool logout, bool is_first_login) {
			if(is_first_login) {
				if(Application.platform == RuntimePlatform.IPhonePlayer) {
					// Only the is_guest field changes here, and only on iPhone builds.
					is_guest = true;
				}
				
				// A new Random is created on each call and seeded from the system clock.
				System.Random r = new System.Random();
				string guest_account = "a" + '@' + r.Next (10000000,999999999).ToString();
				SDKManager.Instance.loginRes.InitTestAccout(guest_account, "123456", guest_account);

				Debug.Log ("this is a test quest acount");
					
				if (OnLogin != null) {
					OnLogin (NowChannelType);
				}else{
					UIManager.Instance.Notice ("OnLogin has no delegate!");
				}
			} else {
				SDKManager.Instance.ChannelLogin(delegate(bool success, string msg) {
					if (success) {
						if (SDKManager.Instance.loginRes.isChannel == false) {
							if (LoginManager.Instance.CurrentAccount != string.Empty) {
								SDKManager.Instance.loginRes.InitTestAccout(LoginManager.Instance.CurrentAccount, LoginManager.Instance.CurrentPwd, LoginManager.Instance.CurrentAccount);
								LoginManager.Instance.CurrentAccount = string.Empty;
								LoginManager.Instance.CurrentPwd = string.Empty;
							}else {
								string ac;
								string pwd;
								// This local shadows the is_guest field, so the out value never
								// reaches the field.
								bool is_guest = false;
								GetLatestAccountMsg(out ac,out pwd,out is_guest);
								SDKManager.Instance.loginRes.InitTestAccout(ac, pwd, ac);
							}
						}
					
						if (OnLogin != null) {
							OnLogin(NowChannelType);
						} else {
							UIManager.Instance.PopupOnLoginNoneWindow(Locale.Text.login_failed);
						}
					} else {
						Debug.Log ("failed to test channel");
						UIManager.Instance.PopupOnLoginNoneWindow(Locale.Text.login_failed);
						UIManager.Instance.Notice (msg);
					}
				});
			}
		}
		
		/// <summary>
		/// On a first login or logout it only hides the zone controls, leaving the channel buttons
		/// to the player. Otherwise the first QQ or WECHAT entry in the history picks which routine
		/// resumes; with no such entry it behaves like a first login.
		/// </summary>
		private void TencentLogin(bool logout, bool is_first_login)	{
			if (is_first_login || logout) {
				loginSuccessState = true;
			} else {
                disk_data.ShareGlobal share_global = ShareGlobal.disk_share_global_;
				proto.AccountType acType = proto.AccountType.INVALID;
				for(int i=0; i<share_global.account_history_list.Count; i++) {
					proto.AccountType at = (proto.AccountType)share_global.account_history_list[i].account_type;
					if(at == proto.AccountType.QQ || at == proto.AccountType.WECHAT) {
						acType = at;
						break;
					}
				}
				if(acType != proto.AccountType.INVALID) {
					if(acType == proto.AccountType.QQ) {
						QQLogin(false, false);
					} else {
						WechatLogin(false, false);
					}
					return;
				} 
				
				loginSuccessState = true;
			}
		}
		
		/// <summary>
		/// If loginRes already succeeded it calls OnLogin at once, showing the success notice only
		/// when the current channel is QQ. Otherwise it hides the zone controls and runs
		/// ChannelLogin.
		/// </summary>
		private void QQLogin(bool logout, bool is_first_login)	{
			if (is_first_login || logout) {
				loginSuccessState = true;
			} else {
				if (SDKManager.Instance.loginRes.success) {
					if (OnLogin != null) {
						if(NowChannelType == proto.AccountType.QQ) {
							UIManager.Instance.Notice (Locale.Text.login_success);
						}
						OnLogin (proto.AccountType.QQ);
					} else {
						UIManager.Instance.PopupOnLoginNoneWindow(Locale.Text.login_failed_onlogin_none);
					}
				} else {
					loginSuccessState = true;
					SDKManager.Instance.ChannelLogin(delegate(bool success, string msg) { 		
						if(success){
							if (OnLogin != null) {
								UIManager.Instance.Notice (msg);
								OnLogin(proto.AccountType.QQ);
							} else {
								UIManager.Instance.PopupOnLoginNoneWindow(Locale.Text.login_failed_onlogin_none);
							}
						} else {
							UIManager.Instance.Notice (msg);
							Debug.Log(" QQLogin(): ChannelLogin success is false , " + msg);
						}
					});
				}
			}
		}
		
		/// <summary>
		/// Same flow as QQLogin but through SecondChannelLogin and reporting WECHAT.
		/// </summary>
		private void WechatLogin(bool logout, bool is_first_login) {
			if (is_first_login || logout) {
				loginSuccessState = true;
			} else {
				if (SDKManager.Instance.loginRes.success) {
					if (OnLogin != null) {
						if(NowChannelType == proto.AccountType.WECHAT) {
							UIManager.Instance.Notice (Locale.Text.login_success);
						}
						OnLogin (proto.AccountType.WECHAT);
					} else {
						UIManager.Instance.PopupOnLoginNoneWindow(Locale.Text.login_failed_onlogin_none);
					}
				} else {
					loginSuccessState = true;
					SDKManager.Instance.SecondChannelLogin(delegate(bool success, string msg) { 		
						if(success){
							if (OnLogin != null) {
								UIManager.Instance.Notice (msg);
								OnLogin(proto.AccountType.WECHAT);
							} else {
								UIManager.Instance.PopupOnLoginNoneWindow(Locale.Text.login_failed_onlogin_none);
							}
						} else {
							UIManager.Instance.Notice(msg);
							Debug.Log(" WechatLogin(): ChannelLogin success is false , " + msg);
						}
					});
				}
			}
		}
		
		/// <summary>
		/// Ignores both flags. It needs a successful loginRes, or else loads the latest saved
		/// account and password into loginRes before ChannelLogin. On failure it opens the info
		/// panel, shows a notice and reveals the account manage button.
		/// </summary>
		private void DorneLixLogin(bool logout, bool is_first_login) {
			if (SDKManager.Instance.loginRes.success) {
				if (OnLogin == null) {
					OnLogin = new OnLoginD(DorneLix.Network.BeginState.OnLogin); 
				}
				OnLogin(NowChannelType);
			} else {			
				string ac;
				string pwd;
				bool is_guest = false;
				GetLatestAccountMsg(out ac,out pwd,out is_guest);
				SDKManager.Instance.loginRes.account = ac;
				SDKManager.Instance.loginRes.user_pwd = pwd;
				SDKManager.Instance.ChannelLogin(delegate(bool success, string msg) {	
					if(success){
						Debug.Log("DorneLix Login Success");
						
					// A message of exactly "1" marks a guest account, which opens the guest panel
					// with the saved credentials instead of calling OnLogin; a null message
					// compares as different and takes the else branch.
					if (string.CompareOrdinal(msg,"1") == 0) {
							SDKManager.Instance.loginRes.is_guest = true;
							UIManager.Instance.StartCoroutine(UIManager.Instance.AsyncGetPanel<LoginGuestPanel>((Panel p) => {
								((LoginGuestPanel)p).Open(ac, pwd, false);
							}));
					} else {
							SDKManager.Instance.loginRes.is_guest = false;
							if (OnLogin != null) {
								OnLogin(NowChannelType);
							} else {
								UIManager.Instance.PopupOnLoginNoneWindow(Locale.Text.login_failed_onlogin_none);
							}
						}
					} else {
                        UIManager.Instance.StartCoroutine(UIManager.Instance.AsyncGetPanel<LoginInfoPanel2>((Panel p) => {
                             ((LoginInfoPanel2)p).Open();
                        }));
						UIManager.Instance.Notice(DorneLix.Table.StringTable.getValue("ACCOUNT_TIPS_12"));
                        btn_login_acount_manage.SetActive(true);
					}
				});
			}
		}
		
		/// <summary>
		/// On a first login or logout it opens the overseas picker panel. Otherwise the first
		/// history entry with any overseas type decides the route; with no such entry the picker
		/// opens too.
		/// </summary>
		private void AvidlyLogin(bool logout, bool is_first_login)
		{
			if (is_first_login || logout)
			{
				UIManager.Instance.StartCoroutine(UIManager.Instance.AsyncGetPanel<LoginOverseaPanel>((Panel p) => {
					((LoginOverseaPanel)p).Open();
				}));
			}
			else
			{
                disk_data.ShareGlobal share_global = ShareGlobal.disk_share_global_;
				proto.AccountType acType = proto.AccountType.INVALID;
				string strAccount = string.Empty;
				for(int i = 0; i < share_global.account_history_list.Count; i++)
				{
					proto.AccountType at = (proto.AccountType)share_global.account_history_list[i].account_type;
					if(at == proto.AccountType.OVERSEA_GOOGLE || at == proto.AccountType.OVERSEA_FACEBOOK
					   || at == proto.AccountType.OVERSEA_GUEST)
					{
						acType = at;
						strAccount = share_global.account_history_list[i].account;
						break;
					}
				}
				switch (acType)
				{
				case proto.AccountType.OVERSEA_GOOGLE:
					SDKManager.Instance.SendAvidlyData(5, BaseSDKManager.AvidlyPoint.LOGIN, "2");
					// The callback sets overSeasAcType before OnLogin runs.
					CustomLogin(logout, is_first_login, () => {
						SDKManager.Instance.overSeasAcType = proto.AccountType.OVERSEA_GOOGLE;
					});
					break;
				case proto.AccountType.OVERSEA_FACEBOOK:
					SDKManager.Instance.SendAvidlyData(5, BaseSDKManager.AvidlyPoint.LOGIN, "0");
					SecondCustomLogin(logout, is_first_login, () => {
						SDKManager.Instance.overSeasAcType = proto.AccountType.OVERSEA_FACEBOOK;
					});
					break;
				case proto.AccountType.OVERSEA_GUEST:
					SDKManager.Instance.SendAvidlyData(5, BaseSDKManager.AvidlyPoint.LOGIN, "1");
					// LoginManager's overseaAccount overrides the history account when it is
					// non-empty, and it is cleared after use, so the override applies to one login
					// only.
					string strAccountEx =  string.IsNullOrEmpty (LoginManager.Instance.overseaAccount) ? strAccount : LoginManager.Instance.overseaAccount;
					SDKManager.Instance.overSeasAcType = proto.AccountType.OVERSEA_GUEST;
					SDKManager.Instance.loginRes.user_id = strAccountEx;
					SDKManager.Instance.loginRes.account_ex = strAccountEx;
					OnLogindel(proto.AccountType.OVERSEA_GUEST);
					LoginManager.Instance.overseaAccount = string.Empty;
					break;
				default:
					UIManager.Instance.StartCoroutine(UIManager.Instance.AsyncGetPanel<LoginOverseaPanel>((Panel p) => {
						((LoginOverseaPanel)p).Open();
					}));
					break;
				}
			}
		}
		
		/// <summary>
		/// When autoLogin is false, the call only sets it true and returns, so exactly one login
		/// attempt is skipped and the next call proceeds.
		/// </summary>
		private void ExcuteLogin(bool logout, bool is_first_login) {
			if (!LoginManager.Instance.autoLogin)
			{
				LoginManager.Instance.autoLogin = true;
				return;
			}
			switch (NowChannelType) {
			// INVALID logs an error and starts no login.
			case proto.AccountType.INVALID:
				Debug.LogError("AccountType.INVALID,Login()");
				break;
			case proto.AccountType.QQ:
			case proto.AccountType.WECHAT:
				TencentLogin(logout, is_first_login);
				break;
			case proto.AccountType.GUEST:
				TestLogin(logout, is_first_login);
				break;
			case proto.AccountType.NO_SDK:
				DorneLixLogin(logout, is_first_login);
				break;
			case proto.AccountType.OVERSEA_GOOGLE:
			case proto.AccountType.OVERSEA_FACEBOOK:
			case proto.AccountType.OVERSEA_GUEST:
				AvidlyLogin(logout, is_first_login);
				break;
			// Any channel not listed above, such as EMAIL, WEB or OVERSEA_SERVERSIDE, uses
			// CustomLogin with no callback.
			default:
				CustomLogin (logout, is_first_login, null);
				break;
			}
		}
		
		/// <summary>
		/// Always passes logout true and first login false.
		/// </summary>
		private void LogOutEvent ()	{
			ExcuteLogin (true, false);
			Debug.Log("channel : " + NowChannelType + " log out event");
		}
		
		/// <summary>
		/// The outputs start empty and false. It takes the history entry whose account equals
		/// share_global.account and reads its password and guest flag from that entry; with no
		/// match the outputs stay empty.
		/// </summary>
		private void GetLatestAccountMsg(out string account, out string pwd, out bool is_guest) {
			account = string.Empty;
			pwd = string.Empty;
			is_guest = false;
            disk_data.ShareGlobal share_global = ShareGlobal.disk_share_global_;
			if(share_global != null && share_global.account_history_list.Count != 0) {
				for(int i=0; i<share_global.account_history_list.Count; i++) {
					if(share_global.account_history_list[i].account == share_global.account) {
						account = share_global.account;
						pwd = share_global.account_history_list[i].password;
						is_guest = share_global.account_history_list[i].is_guest;
						break;
					}
				}
			}
		}
		
		/// <summary>
		/// Opens the save-photo panel with the account and password currently held in loginRes.
		/// </summary>
		private void GuestLoginClick(GameObject go) {
			UIManager.Instance.StartCoroutine(UIManager.Instance.AsyncGetPanel<LoginSavePhotoPanel>((Panel p) => {
				((LoginSavePhotoPanel)p).Open(SDKManager.Instance.loginRes.account, SDKManager.Instance.loginRes.user_pwd);
			}));
		}		
		
		/// <summary>
		/// When no handler is set, BeginState.OnLogin is installed and kept for later calls.
		/// </summary>
		public void OnLogindel(proto.AccountType accouttype)
		{
            if (OnLogin == null)
            {
                OnLogin = new OnLoginD(DorneLix.Network.BeginState.OnLogin);
            }
            OnLogin(accouttype);
		}
		
		/// <summary>
		/// BP(4) runs on every call. An earlier successful loginRes is reused only when this is
		/// neither a logout nor a first login; otherwise ChannelLogin runs. The callback cb runs
		/// before OnLogin. On a failed login the init-fail popup appears only when the SDK is not
		/// initialised.
		/// </summary>
		private void CustomLogin (bool logout, bool first_login, CustomLoginCallback cb = null)
		{
			SDKManager.Instance.BP(4);
			if (SDKManager.Instance.loginRes.success && !logout && !first_login) {
				if (OnLogin != null) {
					if (cb != null)
						cb();
					OnLogin (NowChannelType);
				} else {
					UIManager.Instance.PopupOnLoginNoneWindow (Locale.Text.login_failed_onlogin_none);
				}
			} else {
				SDKManager.Instance.ChannelLogin(delegate(bool success, string msg) {  
					if (success) {  
						if (OnLogin != null) {  
							if (cb != null)
								cb();
							// The Adjust login event, the OnLogin call and the hiding of the
							// login-again button happen only on the fresh channel login, not when
							// an earlier result is reused.
							com.adjust.sdk.Adjust.trackEvent(AdjustToken.GetToken("adevent_Login"),"adjust login");
							Debug.Log (msg);
							OnLogin (NowChannelType);
							btn_login_again.SetActive (false);
						} else {  
							UIManager.Instance.PopupOnLoginNoneWindow (Locale.Text.login_failed_onlogin_none); 
						}   
					} else { 
						Debug.Log (" OnLoginCommonLogic(): ChannelLogin is false , " + msg);
                        if(!SDKManager.Instance.SDK_Inited)
                        {
                            UIManager.Instance.PopupSDKInitFailWindow(Locale.Text.reconnect_sdk_login_failed_01, false);
                        }
					} 
				});  
			}
		}

		/// <summary>
		/// Same logic as CustomLogin but through SecondChannelLogin and its own callback delegate
		/// type.
		/// </summary>
		private void SecondCustomLogin (bool logout, bool first_login, SecondCustomLoginCallback cb = null)
		{
			SDKManager.Instance.BP(4);
			if (SDKManager.Instance.loginRes.success && !logout && !first_login) {
				if (OnLogin != null) {
					if (cb != null)
						cb();
					OnLogin (NowChannelType);
				} else {
					UIManager.Instance.PopupOnLoginNoneWindow (Locale.Text.login_failed_onlogin_none);
				}
			} else {
				SDKManager.Instance.SecondChannelLogin(delegate(bool success, string msg) {  
					if (success) {  
						if (OnLogin != null) {  
							if (cb != null)
								cb();
							com.adjust.sdk.Adjust.trackEvent(AdjustToken.GetToken("adevent_Login"),"adjust login");
							Debug.Log (msg);
							OnLogin (NowChannelType);
							btn_login_again.SetActive (false);
						} else {  
							UIManager.Instance.PopupOnLoginNoneWindow (Locale.Text.login_failed_onlogin_none); 
						}   
					} else { 
						Debug.Log (" OnLoginCommonLogic(): ChannelLogin is false , " + msg);
                        if(!SDKManager.Instance.SDK_Inited)
                        {
                            UIManager.Instance.PopupSDKInitFailWindow(Locale.Text.reconnect_sdk_login_failed_01, false);
                        }
					} 
				});  
			}
		}
		#endregion
	}
}
