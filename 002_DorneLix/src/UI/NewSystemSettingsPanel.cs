/*
 * A settings panel that wires its widgets to click handlers and shows or hides entries by region,
 * account type and global switches. Opening it syncs the effect buttons and sound switch from
 * UserManager and binds the push-notice rows. Closing it sends the row toggles to the server in an
 * MSG_CS_SetPushFlag and saves the settings to disk. Effect and sound clicks write straight into
 * UserManager and QualityManager, while the other buttons open panels through UIManager or call
 * SDKManager. OnVisible and OnInvisible must walk the notice table the same way so that each row
 * slot matches the same record.
 */
using proto;
using DorneLix;
using DorneLix.UI;
using System.Collections.Generic;
using UnityEngine;
using static DorneLix.Atlas;
using Message;
using table;
using DorneLix.Table;
using DorneLix.Util;

namespace DorneLix.UI
{
	internal sealed class NewSystemSettingsPanel : Panel
	{
		public SwitchButton obj_sound_;
		public List<EffectButton> effectButtonList;
		public GameObject obj_black_list_;
		public GameObject obj_exchange_code_;
		public GameObject obj_forum_;
		public GameObject obj_return_login;
		public GameObject obj_move_key;
		public GameObject slot_template_;
		public GameObject obj_language_select;//语言设置
		public GameObject empty_button;
		public GameObject obj_bind_button;
		public List<SystemSettingItem> settingItemList;
		public UIGrid grid;
		public UIGrid selectGird;
		/// <summary>
		/// True when the SDK account type is GCENTER. It is set in OnEventSetup and read for the
		/// bind button, for empty_button and in OnForumClick.
		/// </summary>
		private bool mIsOVersea;
		
		protected override void OnEventSetup()
		{
			UIEventListener.Get(obj_black_list_).onClick += OnBlackListClick;
			UIEventListener.Get(obj_exchange_code_).onClick += this.OnExchangeCodeClick;
			UIEventListener.Get(obj_forum_).onClick += this.OnForumClick;
			UIEventListener.Get(obj_sound_.gameObject).onClick += OnSoundClick;
			UIEventListener.Get(obj_return_login).onClick += OnReturnLoginClick;
			UIEventListener.Get(obj_move_key).onClick += OnMoveKeyClick;
			UIEventListener.Get(obj_language_select).onClick += OnChangeLanguage;
			UIEventListener.Get(obj_bind_button).onClick += OnBindingClick;

			// The button whose button_index equals the stored effect setting is marked on and
			// every other button off; each one is then subscribed to the shared handler.
			for (int i = 0; i < effectButtonList.Count; ++i)
			{
				if (UserManager.Instance.EffectSetting == effectButtonList[i].button_index)
					effectButtonList[i].IsOn = true;
				else
					effectButtonList[i].IsOn = false;
				effectButtonList[i].onEffectButtonClick+=OnEffectButtonClick;
			}

			proto.AccountType accountType = SDKManager.Instance.GetAccountType();
			mIsOVersea = accountType == proto.AccountType.GCENTER;
			// The exchange-code and forum entries each need both a global switch and an SDK check
			// to appear.
			obj_exchange_code_.gameObject.SetActive(DorneLix.GlobalVars.Instance.OpenSN && SDKManager.Instance.OpenActiveCode());
			obj_forum_.gameObject.SetActive(DorneLix.GlobalVars.Instance.OpenKefu && SDKManager.Instance.OpenGM());

			empty_button.SetActive(DorneLix.Locale.Localization.regionID == table.RegionID.CHINESE);
			obj_language_select.SetActive(DorneLix.Locale.Localization.regionID == table.RegionID.VIETNAM);
			obj_bind_button.gameObject.SetActive(mIsOVersea);

			// This runs after the region rule, so an overseas account hides empty_button even in
			// the Chinese region.
			if( mIsOVersea )
			{
				empty_button.SetActive( false );
			}
		}

		void OnReturnLoginClick(GameObject go)
		{
			LoginManager.Instance.LogOut();
		}

		void OnMoveKeyClick(GameObject go)
		{
			// The SDK hands back the code through a callback, and the server request is sent from
			// inside it.
			SDKManager.Instance.GetTransformCode((info)=>{
				MoveKeySendMessage(info);
			});
		}

		void OnChangeLanguage(GameObject go)
		{
			StartCoroutine(
				UIManager.Instance.AsyncGetPanel<ChangeLanguagePanel>(p =>
					{
						((ChangeLanguagePanel)p).Open();
					}));
		}

		void OnBindingClick(GameObject go)
		{
			// Only GCENTER accounts go through the second channel login; any other account type
			// just logs a warning.
			if( SDKManager.Instance.GetAccountType() == AccountType.GCENTER )
			{
				// On success, the bind request targets FACEBOOK_ACCOUNT and is signed with the
				// ASCII bytes of the login result's user_pwd. On failure, the SDK message is shown
				// as a notice.
				SDKManager.Instance.SecondChannelLogin((bool success,string msg) => {
					
					if( success )
					{
						MSG_CS_BindAccount request = new MSG_CS_BindAccount();
						request.bind_at = AccountType.FACEBOOK_ACCOUNT;
						request.sign = System.Text.Encoding.ASCII.GetBytes(SDKManager.Instance.loginRes.user_pwd);
						DorneLix.Network.NetworkManager.Instance.SendMessage(request, false);
					}
					else
					{
						UIManager.Instance.Notice(msg);
					}

				});
			}
			else
			{
				UnityEngine.Debug.LogWarning("Error account type : " + SDKManager.Instance.GetAccountType());
			}
		}

		void MoveKeySendMessage(BaseSDKManager.GetTransformCodeInfo info)
		{

			// Sends the udid and code, then keeps the whole info in LoginManager.codeInfo.
			MSG_CS_UpdateTransformCode request = new MSG_CS_UpdateTransformCode();
			request.udid = info.udid;
			request.code = info.code;
			DorneLix.Network.NetworkManager.Instance.SendMessage(request, true);
			LoginManager.Instance.codeInfo = info;
			UnityEngine.Debug.Log(string.Format("SUCCESS，udid : {0}", info.udid));
		}

		void OnSoundClick(GameObject go)
		{
			// The switch and the stored setting are both flipped from the same old value, and
			// FreshData then sets IsOn again from the new setting. For example, with sound on,
			// IsOn becomes false and SoundSetting becomes false.
			obj_sound_.IsOn = !UserManager.Instance.SoundSetting;
			UserManager.Instance.SetSoundSetting(!UserManager.Instance.SoundSetting, true);
			FreshData();
		}

		void OnAnnounceClick(GameObject go)
		{
			// Access is gated by the announcement function's open level. Below that level, the
			// record's tip is formatted with the level and shown; otherwise the announcement panel
			// is loaded and shown.
			FunctionConfigRecord record = TableManager.Instance.function_config_.GetRecord((int)table.FunctionID.FUNC_ANNOUNCEMENT);
			int openLevel = record.open_level;
			if (UserManager.Instance.DynamicInfo.level < openLevel)
			{
				UIManager.Instance.Notice(string.Format(StringTable.getValue(record.unopend_tips), openLevel));
			}
			else
			{
				base.StartCoroutine(
					UIManager.Instance.AsyncGetPanel<AnnouncementPanel>(
						p =>
							{
								((AnnouncementPanel)p).Show = true;
							}
					)
				);

			}
		}
		
		private void OnEffectButtonClick(int index)
		{
			int i = index;
			// Every button other than the clicked index is turned off, and the clicked button's
			// own state is left to that button. The index is stored and cast directly to
			// GameQuality, so button_index values must line up with that enum.
			for(int j =0; j < effectButtonList.Count; j++)
			{
				if (effectButtonList [j].button_index != index)
				{
					effectButtonList [j].IsOn = false;
				}
			}
			UserManager.Instance.EffectSetting = i;
			QualityManager.GameQuality quality = (QualityManager.GameQuality)index;
			QualityManager.Instance.SetQuality(quality);
		}
		
		void OnBlackListClick(GameObject go)
		{
			base.StartCoroutine(
				UIManager.Instance.AsyncGetPanel<FriendBlackListPanel>(
					p =>
					{
						((FriendBlackListPanel)p).Open();
					}
				)
			);
		}

		void OnExchangeCodeClick(GameObject go)
		{
			base.StartCoroutine(
				UIManager.Instance.AsyncGetPanel<SerialNumberPanel>(
					p =>
					{
						((SerialNumberPanel)p).Open();
					}
				)
			);
		}

		void OnForumClick(GameObject go)
		{
			SDKManager.Instance.CallGM();

			if( mIsOVersea )
			{
				UIManager.Instance.Notice( "support@gamehelp.example" );
			}
		}

		protected override void OnVisible()
		{
			// Re-syncs the buttons each time the panel shows.
			foreach (var effectButton in effectButtonList)
			{
				if (UserManager.Instance.EffectSetting ==effectButton.button_index)
					effectButton.IsOn = true;
				else
					effectButton.IsOn = false;
			}

			FreshData();
			
			var xgNoticeDic = TableManager.Instance.xg_notice_recv_.RecordList;
			int setttingListIndex = 0;
			// Records of type 0 are skipped, and the rest fill settingItemList in order; leftover
			// slots are hidden. For example, 5 records with 2 of type 0 and 4 slots bind slots 0
			// to 2 and hide slot 3.
			for (int j = 0; j < xgNoticeDic.Count; j++)
			{
				if (xgNoticeDic[j].type == 0)
					continue;
				settingItemList[setttingListIndex].BindData(xgNoticeDic[j]);
				setttingListIndex++;
			}
			for (int i = setttingListIndex; i < settingItemList.Count; i++)
			{
				settingItemList[i].gameObject.SetActive(false);
			}
			// Both grids are laid out again after rows change visibility.
			grid.Reposition();
			selectGird.Reposition();
		}

		protected override void OnInvisible()
		{
			var xgNoticeDic = TableManager.Instance.xg_notice_recv_.RecordList;
			MSG_CS_SetPushFlag request = new MSG_CS_SetPushFlag();
			int setttingListIndex = 0;
			// Walks the table exactly as OnVisible did, so slot k reads the k-th record whose type
			// is not 0. info.id gets the record's list index i. For example, records 0 (type 0), 1
			// and 2 send ids 1 and 2 from slots 0 and 1.
			for (int i = 0; i < xgNoticeDic.Count; i++)
			{
				if (xgNoticeDic[i].type == 0)
					continue;
				XgPushInfo info = new XgPushInfo();
				info.id = i;
				info.flag = settingItemList[setttingListIndex].tg_push.value;
				request.infos.Add(info);
				setttingListIndex++;
			}
			// Sends the flags without waiting, then writes the system settings to disk.
			DorneLix.Network.NetworkManager.Instance.SendMessage(request, false);
			DiskDataManager.Instance.Save(DiskDataManager.DiskDataType.SystemSetting);
		}
		
		/// <summary>
		/// Sets the sound switch from the stored setting.
		/// </summary>
		void FreshData()
		{
			obj_sound_.IsOn = UserManager.Instance.SoundSetting;
		}

		public void Open()
		{
			Show = true;
		}
	}
}
