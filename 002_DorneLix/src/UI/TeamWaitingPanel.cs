/*
 * Shows the team start-confirmation popup for TeamManager's TeamGroupSync message. OnLoadRes
 * queues the hero slot prefab, and OnEventSetup takes it and wires the buttons. Open and
 * RefreshMessage read the message, hide the panel when there is none, restart the countdown
 * coroutine and refresh both team rows and the labels. FreshData shows the automatic-start view
 * once the local player has accepted, and the confirm/cancel view before that. While the panel is
 * visible in a battle scene, input is disabled and battle time is paused; both are restored when
 * it hides.
 */
using Adam.BlueprintModels;

using DorneLix.Config;
using DorneLix.Locale;
using DorneLix.Network;
using DorneLix.Room;
using DorneLix.Table;

using proto;

using System.Collections;
using System.Collections.Generic;
using UnityEngine;
namespace DorneLix.UI {
	///<summary>
	///组队组队面板显示管理器
	///</summary>
	public sealed class TeamWaitingPanel : Panel {
		/// <summary>
		/// Background heights: Low when only one team is listed, High when two are.
		/// </summary>
		private const int Low = 626;
		private const int High = 800;
		
		private static int team_confirm_index = -1; //某个队伍的确认计数

		/// <summary>
		/// 己方队伍信息
		/// </summary>
		public TeamWaitOneTeamState myTeamDetail;
		/// <summary>
		/// 对方队伍信息
		/// </summary>
		public TeamWaitOneTeamState otherTeamDetail;
		
		/// <summary>
		/// 提示组件，只是1VS1才会显示
		/// </summary>
		public GameObject tipsRoot;
		
		/// <summary>
		/// 自动开始战斗的节点
		/// </summary>
		public GameObject obj_automatic;
		public UILabel lb_activity_name;
		public UILabel lb_activity_diff;
		public UILabel lb_counting_automaitic;
		
		/// <summary>
		/// 非自动开始战斗的节点，玩家主动确认才能开始战斗
		/// </summary>
		public GameObject obj_non_automatic;
		public UILabel lb_non_auto_desc;
		
		/// <summary>
		/// 倒计时
		/// </summary>
		public UILabel lb_counting;
		
		/// <summary>
		/// 确认，拒绝按钮
		/// </summary>
		public GameObject obj_btn_control;
		
		/// <summary>
		/// 取消按钮
		/// </summary>
		public GameObject btn_cancel;
		
		/// <summary>
		/// 确认按钮
		/// </summary>
		public GameObject btn_confirm;
		
		public UISprite sp_bg;
		
		private GameObject heroTemp = null;
		
		/// <summary>
		/// 面板显示的信息
		/// </summary>
		private MSG_SC_TeamGroupSync teamsMessage;
		
		/// <summary>
		/// 双方队伍人数是否相同
		/// </summary>
		private bool diff_team ;
		
		/// <summary>
		/// 计时器使用的时间
		/// </summary>
		private int use_time = 0;

		/// <summary>
		/// 资源路径
		/// </summary>
		protected override void OnLoadRes() {
			AddLoadRes("Prefabs_UI/Common/new_grid_main_hero_square", ResourceManager.AssetType.UI);
		}
		
		/// <summary>
		/// 加载成功
		/// </summary>
		protected override void OnEventSetup() {
			// heroTemp is the prefab cloned into every hero slot; it must match the path queued in
			// OnLoadRes.
			heroTemp = GetLoadRes("Prefabs_UI/Common/new_grid_main_hero_square") as GameObject;
			UIEventListener.Get(btn_confirm).onClick = (GameObject go)=>{ConfirmClick();};
			UIEventListener.Get(btn_cancel).onClick = (GameObject go)=>{CancelClick();};
			use_time = 0;
		}

		/// <summary>
		/// 打开，刷新
		/// </summary>
		public void Open ()
		{
			RefreshMessage ();
		}

		/// <summary>
		/// 收到一个队伍消息并且玩家还未自动匹配到战斗
		/// </summary>
		public void RefreshMessage ()
		{
			this.teamsMessage = TeamManager.Instance.TeamGroupSync;
			if (teamsMessage == null) {
				Show = false;
				return;
			}

			Show = true;

			// Stopping first keeps two countdowns from both incrementing use_time.
			StopAllCoroutines ();
			StartCoroutine (StartCountingTime ());
			FreshData ();
		}

		/// <summary>
		/// 刷新数据
		/// </summary>
		public void FreshData()
		{
			bool blReady = CheckReady();

			obj_automatic.SetActive(blReady);
			obj_non_automatic.SetActive(!blReady);
			
			lb_counting_automaitic.gameObject.SetActive(blReady);
			lb_counting.gameObject.SetActive(!blReady);
			obj_btn_control.SetActive(!blReady);
			
			// For example, one team gives a height of 626 and two teams give 800.
			sp_bg.height = teamsMessage.teams.Count == 1 ? Low : High;
			
			FreshMemberData();
			
			tipsRoot.gameObject.SetActive(teamsMessage.teams.Count == 1);
			
			proto.TeamCustomInfo cache_custom = TeamManager.Instance.realTeamCustomInfo;
			if (cache_custom == null ){
				return ;
			}
			
			// diff_index is zero-based and shown one-based, so an index of 0 is displayed as "1".
			uint diff_num = cache_custom.diff_index + 1;
			string diff_str =string.Empty;
			ActivityAdapter aa =ActivityManager.Instance.GetActivity(cache_custom.activity_id);
			if( aa !=null ){
				diff_str = StringTable.getValue(aa.Record.name);
			}
			
			lb_activity_name.text = diff_str;
			lb_activity_diff.text = diff_num.ToString ();
			
			// The in-battle and out-of-battle texts use different localized templates, and both
			// take the activity name and the difficulty number.
			if (BattlefieldManager.Instance.inBattle) {
				this.lb_non_auto_desc.text = string.Format(StringTable.getValue("D_ACTIVITY_TEAMTIPS42"), diff_str,diff_num);
			} else {
				this.lb_non_auto_desc.text = string.Format(StringTable.getValue("D_ACTIVITY_TEAMTIPS43"), diff_str,diff_num);
			}
		}
		
		/// <summary>
		/// 刷新英雄信息
		/// </summary>
		private void FreshMemberData()
		{
			//双方队伍信息至少一个
			if(teamsMessage.teams.Count>0) {
				// teams[0] goes to the own-side row and teams[1] to the opposing row; any further
				// teams are not shown.
				myTeamDetail.ShowTeamDetail(heroTemp, teamsMessage.teams[0].members);
			}
			if(teamsMessage.teams.Count > 1) {
				otherTeamDetail.gameObject.SetActive(true);
				otherTeamDetail.ShowTeamDetail(heroTemp, teamsMessage.teams[1].members);
			} else {
				otherTeamDetail.gameObject.SetActive(false);
			}
		}
		#region event

		/// <summary>
		/// 可用
		/// </summary>
		protected override void OnVisible() {
			UIManager.Instance.teamBubblePanel.Show = false;
			if(GlobalVars.Instance.sceneState==eSceneState.kBattle ){
				DorneLix.Adam.XInput.InputSystem.enabled = false;
				BattleTimeManager.Instance.pause = true;
			}
		}
		
		/// <summary>
		/// 启动计时器
		/// </summary>
		/// <returns>
		/// A <see cref="IEnumerator"/>
		/// </returns>
		IEnumerator StartCountingTime()
		{
			// ready_time comes from the global table and defaults to 0. The loop runs only for the
			// remaining seconds: with ready_time 10 and use_time 4, it runs 6 times, showing 6
			// down to 1, and then 0 is shown once use_time reaches 10. If ready_time is 0, or
			// use_time has already reached it, nothing is displayed by the loop.
			int ready_time = TableManager.Instance.GetGlobalInt("G_TEAM_CONFRIM_WAIT_TIME", 0);
			int max_times = ready_time - use_time;
			for(int i = 0; i< max_times; i++) {
				lb_counting.text = string.Format(Text.team_counting, ready_time - use_time);
				lb_counting_automaitic.text = string.Format(Text.team_counting_automatic,
				                                            ready_time - use_time);
				yield return new WaitForSeconds(1);
				use_time++;
			}
			if(use_time == ready_time) {
				lb_counting.text = string.Format(Text.team_counting, 0);
				lb_counting_automaitic.text = string.Format(Text.team_counting_automatic, 0);
			}
			yield return null;
		}
		
		/// <summary>
		/// 隐藏
		/// </summary>
		protected override void OnInvisible() {
			base.OnInvisible();
			if(GlobalVars.Instance.sceneState==eSceneState.kBattle ){
				DorneLix.Adam.XInput.InputSystem.enabled = true;
				BattleTimeManager.Instance.pause = false;
			}
		}
		
		/// <summary>
		/// 取消按钮选中
		/// </summary>
		private void CancelClick()
		{
			// The panel hides before the rejection is sent.
			Show = false;
			TeamManager.Instance.Send_MSG_CS_TeamStartConfirm(false);
		}
		
		/// <summary>
		/// 检查是否所有玩家准备好
		/// </summary>
		private bool CheckReady()
		{
			// Readiness comes from TeamManager.TeamInfo, not from the group sync message. It is
			// true only when the local player's entry is accept, and false when that entry is
			// missing.
			List<TeamMemberInfo> members = TeamManager.Instance.TeamInfo.info.members;
			
			for(int i = 0; i < members.Count; i ++) {
				if(NetworkManager.Instance.Guid == members[i].guid) {
					return members[i].confirm == TeamConfirmState.accept;
				}
			}
			return false;
		}
		
		/// <summary>
		/// 确认
		/// </summary>
		private void ConfirmClick() {
			// If the two-player invite panel is open, it is refreshed so it shows the new
			// confirmation.
			TeamManager.Instance.Send_MSG_CS_TeamStartConfirm(true);
			if(UIManager.Instance.IsPanelVisible<TeamTwoInvitePanel>()) {
				UIManager.Instance.GetPanel<TeamTwoInvitePanel>(null).UpdateInfo();
			}
		}
		#endregion
	}//Panel
}
