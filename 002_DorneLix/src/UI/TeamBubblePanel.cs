/*
 * Shows a floating team invitation bubble and turns a click on it into a join confirmation popup.
 * Reset must run first, because it picks the invitation animation that Open, Update and Init use.
 * Open stores the invite and starts a countdown, which is loaded once by InitCountTime. Update
 * hides the bubble when the countdown runs out. LateUpdate re-shows the panel after NeedUpdateShow
 * is set.
 */
using System;
using System.Collections.Generic;
using proto;
using UnityEngine;

namespace DorneLix.UI
{
	public class TeamBubblePanel : Panel
	{
		public GameObject[] obj_left_or_right;
		
		public Animation[] m_obj_invitation;
		private Animation obj_invitation;

		private proto.TeamCustomInfo invite_custom_info;
		private string invite_user_name = string.Empty;
		/// <summary>
		/// Stays -1 until an invite is received. Confirm casts it to uint when sending the join
		/// request.
		/// </summary>
		private int invite_team_id = -1;
		private ulong invite_guild;
		private string invite_pwd = string.Empty;

		private bool mUpdate = false;

		public bool NeedUpdateShow{get{return mUpdate;} set{mUpdate = value;}}
		private float counting_time = -1.0f;
		private bool mCountInviting = false;
		/// <summary>
		/// Below zero means the wait time has not been loaded yet. InitCountTime fills it only
		/// once.
		/// </summary>
		private float mCountingTime = -1.0f;

		public void ResetToLaunch()
		{
			mFlexState = FlexState.LAUNCH;
		}

		protected override void OnEventSetup()
		{
			for(int i = 0; i < m_obj_invitation.Length; i++)
			{
				UIEventListener.Get(m_obj_invitation[i].gameObject).onClick = IniviteClick;
			}
		}
		
		private void IniviteClick(GameObject go)
		{
			// The bubble is hidden first, so it is gone while the confirmation popup is open.
			Init();
			int diffCut = 0;
			string acitivtyName = string.Empty;
			// diff_index is zero-based. The popup shows it plus one, so index 0 appears as 1.
			diffCut = (int)invite_custom_info.diff_index;

			ActivityAdapter aa = ActivityManager.Instance.GetActivity(invite_custom_info.activity_id);
			if (aa != null)
			{
				acitivtyName = Table.StringTable.getValue(aa.Record.name);
			}

			List<PopupWindowPanel.BtnSetup> btn_arr = new List<PopupWindowPanel.BtnSetup>();
			btn_arr.Add(new PopupWindowPanel.BtnSetup(Locale.Text.s_Cancel,delegate(GameObject go_){
				Show = false;
			}, true));

			btn_arr.Add(new PopupWindowPanel.BtnSetup(Locale.Text.s_Confirm,delegate(GameObject go_){
				// Join uses the team id, guild and password stored by the last Open. Any newer
				// invite overwrites them.
				TeamManager.Instance.Send_MSG_CS_TeamJoin((uint)invite_team_id, invite_guild, invite_pwd);
			}, true));

			// 3v3 invites use a string-table text with no difficulty. Other activities use the
			// matching-invite text with a difficulty.
			if (ActivityManager.Instance.ActivityIs3V3Type((int)invite_custom_info.activity_id))
			{
				UIManager.Instance.PopupWindow(null, string.Format(
	                    Table.StringTable.getValue("D_TEAM_INVITE"),
	                    invite_user_name,
	                    acitivtyName), btn_arr, display_close : false);
			}
			else
			{
				UIManager.Instance.PopupWindow(null, string.Format(
	                    Locale.Text.team_matching_invite, 
	                    invite_user_name,
	                    diffCut + 1, 
	                    acitivtyName), btn_arr, display_close : false);
			}
		}

		public void Reset()
		{
			// Always picks animation index 1 and activates only the left-or-right object at that
			// same index.
			int i = 1;
			obj_invitation = m_obj_invitation[i];
			for(int j = 0; j < obj_left_or_right.Length; j++)
			{
				obj_left_or_right[j].gameObject.SetActive(j == i);
			}
		}
		
		public void Open(proto.MSG_SC_TeamInvite invite)
		{
			// Invites that arrive during battle, outside the main scene, or without team details
			// are dropped, and any visible bubble is hidden.
			if(BattlefieldManager.Instance.inBattle || invite.team_custom == null || GlobalVars.Instance.sceneState != eSceneState.kMain)
			{
				if(Show)
				{
					Show = false;
				}
				return;
			}
			else
			{
				Show = true;
				// The countdown restarts from the loaded wait time for each invite. If
				// InitCountTime has not run, it is -1 and the bubble hides on the next Update.
				SetCountingTime();
				obj_invitation.gameObject.SetActive(true);
				obj_invitation.Stop();
				// Popup is cross-faded in first, then Move.
				obj_invitation.CrossFade(TeamPop.Popup);
				obj_invitation.CrossFade(TeamPop.Move);
				mCountInviting = true;
				invite_custom_info = invite.team_custom;
				invite_user_name = invite.user_name;
				invite_team_id = invite.team_id;
				invite_guild = invite.team_guid;
				invite_pwd = invite.team_password;
			}
		}

		public void InitCountTime()
		{
			if(TableManager.Instance != null && mCountingTime < 0f)
			{
				// Read from the global table with a default of 0. A missing entry gives a zero
				// wait, so the bubble hides on the first Update.
				mCountingTime = TableManager.Instance.GetGlobalInt("G_TEAM_CONFRIM_WAIT_TIME", 0);	
			}
		}
		
		private void SetCountingTime()
		{
			counting_time = mCountingTime;
		}
		
		private void Update()
		{
			if (mCountInviting)
			{
				// Counts down in real frame time and hides the bubble once, then stops counting
				// until the next Open.
				counting_time -= Time.deltaTime;
				if (counting_time <= 0f)
				{
					if (obj_invitation.gameObject.activeSelf)
					{
						obj_invitation.gameObject.SetActive(false);
					}
					mCountInviting = false;
				}
			}
		}

		private void LateUpdate()
		{
			if(mUpdate == true)
			{
				// The request flag is cleared whether or not a top panel exists, so one request is
				// handled at most once.
				var panel = UIManager.Instance.GetTopShowPanel();
                if (panel != null) 
				{
                    UpdateShow(panel.GetType());
                }
                mUpdate = false;
			}
		}

		enum FlexState
		{
			SHRINK, //收缩
			LAUNCH  //伸展
		}

        FlexState mFlexState = FlexState.LAUNCH;

		public void UpdateShow(Type t)
		{
			// Re-shows only outside battle, in the main scene, while hidden, and when there is a
			// top panel. Otherwise it does nothing.
			if (t != null && !BattlefieldManager.Instance.inBattle &&
				GlobalVars.Instance.sceneState == eSceneState.kMain && !Show)
			{
				Show = true;
			}
		}

		private void Init()
		{
			obj_invitation.gameObject.SetActive(false);
		}
	}
}
