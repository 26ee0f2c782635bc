/*
 * Shows a modal input dialog that collects either a new team password or a chat message for the
 * team or world channel. Open stores the caller's callback and parameter object and shows only the
 * team or only the world input, chosen by whether the title equals the world chat title. OnConfirm
 * checks the input according to the parameter's type, writes the result into that same parameter
 * object, passes it to the callback and hides the dialog. While the dialog is visible, chat-info
 * events refresh the display of free world messages and horn items.
 */
using UnityEngine;
using DorneLix.Table;
using DorneLix.Locale;

namespace DorneLix.UI
{
	/// <summary>
	/// One instance is passed into Open, filled in by OnConfirm and handed back to the callback, so
	/// the caller receives its own object with changes made.
	/// </summary>
	public class TeamChatPanelDelegateParam
	{
		public string		title_;	
		public uint			team_id_;
		public ulong        team_guid_;
		public string		password_;
		public string		chat_content_;
		public TeamChatPanelType type_;
	}

	sealed class TeamChatPanel : Panel
	{
		public GameObject		root;
		public UILabel			title_;
		
		public	GameObject		team_chat;
		public	GameObject		world_chat;

		public  UILabel			team_password_;
		public	UIInput			team_password_input_;

		public  UILabel			horn_cout;
		public	UILabel			free;
		public	UISprite		horn;

		public  UILabel			world_password_;
		public	UIInput			world_password_input_;

		public	UIButton		btn_confirm_;
		public	BoxCollider		screen_close_collider_;

		public UIInput input_delegate_obj_1;
		public UIInput input_delegate_obj_2;

		private TeamChatPanelDelegate team_chat_delegate_;
		private TeamChatPanelDelegateParam team_chat_delegate_param_;
		
		
		public TeamChatPanel()
		{
			
		}
		/// <summary>
		/// Public static fields, so any change applies to every instance of this panel.
		/// </summary>
		public static int password_length = 6;

		public static int max_chat_content_length = 40;

		protected override void OnEventSetup()
		{
			UIEventListener.Get(btn_confirm_.gameObject).onClick = delegate(GameObject go) {
				OnConfirm();
			};
			UIEventListener.Get(screen_close_collider_.gameObject).onClick = delegate(GameObject go) {
                this.Show = false;
			};
			input_delegate_obj_1.onInputActive = this.OnInputActive;
			input_delegate_obj_2.onInputActive = this.OnInputActive;

			input_delegate_obj_1.onInputHide = this.OnInputHide;
			input_delegate_obj_2.onInputHide = this.OnInputHide;
		}

		protected override void OnInvisible()
		{
			// Unsubscribes when the panel is hidden, matching the subscribe in OnVisible, so
			// events are only handled while the dialog is shown.
			DorneLix.Adam.GameEvent.Unsubscribe(DorneLix.Adam.GameEvent.UpdateChatInfo, this.UpdateChatInfo);
		}

		protected override void OnVisible()
		{
			DorneLix.Adam.GameEvent.Subscribe(DorneLix.Adam.GameEvent.UpdateChatInfo, this.UpdateChatInfo);
		}

		void UpdateChatInfo(int e, object[] p)
		{
			if (p.Length <= 0)
			{
				return;
			}
			
			// Only a chat-info message as the first argument triggers a refresh. Other payloads,
			// and an empty array, are ignored.
			if (p[0] is proto.MSG_SC_ChatInfo)
			{
				this.RefreshWorldTimesItems();
			}
		}
		
		void OnConfirm()
		{
			// A password must be non-empty and exactly password_length characters long. With the
			// default of 6, "12345" is rejected with a notice. Any type other than these two
			// reaches the callback without checks.
			if(team_chat_delegate_param_.type_ == TeamChatPanelType.modfinychat)
			{
				if(team_password_.text == string.Empty)
				{
					UIManager.Instance.Notice(StringTable.getValue("D_ACTIVITY_TEAMTIPS16"));
					return;
				}
				if (team_password_.text.Length != password_length)
				{
					UIManager.Instance.Notice(StringTable.getValue("D_ACTIVITY_TEAMTIPS15"));
					return;
				}
				team_chat_delegate_param_.password_ = team_password_.text;
			}
			else if(team_chat_delegate_param_.type_ == TeamChatPanelType.chatcontent)
			{
				if((team_password_.text == string.Empty && team_chat_delegate_param_.title_ == Text.team_chat_title)
					|| (world_password_.text == string.Empty && team_chat_delegate_param_.title_ == Text.world_chat_title))
				{
					UIManager.Instance.Notice(StringTable.getValue("D_CHAT_TIPS003"));
					return;	
				}
				// The text is taken from whichever input Open showed, using the same title test.
				string active_text = team_chat_delegate_param_.title_ == Text.world_chat_title ? world_password_.text : team_password_.text;
				if(active_text.Length > max_chat_content_length)
				{
					UIManager.Instance.Notice(StringTable.getValue("D_CHAT_TIPS002"));
					return;	
				}
				
				// Returns without a notice from this panel and leaves the dialog open.
				if(ChatManager.Instance.HasIllegalCharacter(active_text))  
				{
					return;
				}
				if(team_chat_delegate_param_.title_ == Text.world_chat_title)
				{
					team_chat_delegate_param_.chat_content_ = world_password_.text;
				}
				else
				{
					team_chat_delegate_param_.chat_content_ = team_password_.text;
				}
			}

			team_chat_delegate_(team_chat_delegate_param_);
			this.Show = false;
		}

		public void Open(TeamChatPanelDelegate delegate_, TeamChatPanelDelegateParam param_)
		{
			team_chat_delegate_ = delegate_;
			team_chat_delegate_param_ = param_;

			title_.text = team_chat_delegate_param_.title_;
			if(title_.text == Text.world_chat_title)
			{
				team_chat.SetActive(false);
				world_chat.SetActive(true);
				world_password_.text = string.Empty;
				world_password_input_.value = string.Empty;
				world_password_input_.UpdateLabel();
			}
			else
			{
				team_chat.SetActive(true);
				world_chat.SetActive(false);
				team_password_.text = string.Empty;
				team_password_input_.value = string.Empty;
				team_password_input_.UpdateLabel();
			}
			RefreshWorldTimesItems();
            this.Show = true;
		}

		/// <summary>
		/// The total comes from the first int of a global table record. If that record is missing,
		/// the total stays 0, so the free-count branch is never taken.
		/// </summary>
		public void RefreshWorldTimesItems()
		{
			int free_num = ChatManager.Instance.WorldFreeChatTimes;
			
			int total_free_num = 0;
			table.GlobalRecord record_G = TableManager.Instance.global_.GetRecord("G_MAX_WORLD_MSG_TIMES");
			if (record_G != null)
			{
				total_free_num = record_G.r_int[0];
			}
			
			// For example, 2 used free messages out of 5 shows "2/5". Once the free messages are
			// used up, the count of the horn item is shown instead, and a count below 1 is shown
			// in red.
			if (free_num < total_free_num)
			{
				free.gameObject.SetActive(true);
				horn.gameObject.SetActive(false);
				horn_cout.text = string.Empty + free_num + "/" + total_free_num;
				return ;
			}
			
			free.gameObject.SetActive(false);
			horn.gameObject.SetActive(true);
			if (ItemManager.Instance.GetPropItemCountByID(4411020) >= 1)
				horn_cout.text = (ItemManager.Instance.GetPropItemCountByID(4411020) + "/1");
			else 
				horn_cout.text = "[FF0000]" + (ItemManager.Instance.GetPropItemCountByID(4411020) + "[-]/1");
		}

		public void	OnInputActive(GameObject go)
		{
			print("OnInputActive: gameobject.name = " + go.name);
			// Raises the dialog while an input is focused. OnInputHide moves it back to y = -20.
			root.gameObject.transform.localPosition = new Vector3(0, 200, 0);
		}

		public void	OnInputHide(GameObject go)
		{
			print("OnInputHide: gameobject.name = " + go.name);
			root.gameObject.transform.localPosition = new Vector3(0, -20, 0);
		}
	}

}
