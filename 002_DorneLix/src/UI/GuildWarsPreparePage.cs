/*
 * Drives the guild-war preparation tab: the player's guild against its matched enemy, the war
 * state, the fight button and buying doubled score. ShowData is the entry point. It loads the
 * guild-war activity, reads from the player's guild title whether they may buy doubling, then
 * refreshes the doubling widgets and the team panel. Nearly everything is read from
 * GuildManager.Instance.DynamicInfo.war_info, whose state and condition decide which widgets show.
 * A coroutine counts down to the next war start.
 */
using UnityEngine;
using proto;
using System;
using System.Collections;
using System.Collections.Generic;
using table;
using DorneLix.Table;
using DorneLix.Locale;

namespace DorneLix.UI
{
	public class GuildWarsPreparePage : MonoBehaviour
	{

		public GameObject awardBtn;
		public GameObject preparationManualBtn;
		public GameObject oneAwardBtn;
		public GameObject oneAwardBtnGray;
		public GameObject oneScore;
		public GameObject doubleScore;
		public UILabel timeDetail;
		public UILabel vs;

		public UILabel myTeamName;
		public UISprite myTeamIcon;
		public UILabel myTeamRank;
		public UILabel myTeamScore;
		public GameObject myTeamMemberlittleTips;

		public GameObject hasEnemyTeamRoot;
		public UILabel enemyTeamName;
		public UISprite enemyTeamIcon;
		public UILabel enemyTeamRank;
		public UILabel enemyTeamScore;
		public GameObject enemyTeamMemberlittleTips;

		public GameObject enemyTeamNone;
		public UILabel enemyTeamEscape;

		public GameObject willOpen;
		public UILabel willOpenTips;

		public GameObject fight;
		public UILabel fightTimes;
		public GameObject fightGray;
		public UILabel fightTimesGray;

		public GameObject[] warStates;
		public GameObject warClear;

		public GameObject enemyTeam;

		/// <summary>
		/// Guild-war activity cached by ShowData; while it is null, OnOpenPointClick does nothing.
		/// </summary>
		private ActivityAdapter localAdater;
		/// <summary>
		/// Only ShowData changes this, and only when the title record exists; it gates both the
		/// buy-double widgets and their click handler.
		/// </summary>
		private bool isPresident = false;

		void Start()
		{
			UIEventListener.Get(awardBtn).onClick = OnAwardBtnClick;
			UIEventListener.Get(preparationManualBtn).onClick = OnPreparationBtnClick;
			UIEventListener.Get(oneAwardBtn).onClick = UseDiamondBtnClick;
			UIEventListener.Get(enemyTeam).onClick = OpenEnemyTeanMembersClick;
			UIEventListener.Get(fight).onClick += OnOpenPointClick;
		}

		void OnAwardBtnClick(GameObject go)
		{
			// The panel loads asynchronously through a coroutine on UIManager, and Open runs once
			// it is ready.
			UIManager.Instance.StartCoroutine(UIManager.Instance.AsyncGetPanel<GuildWarsAwardPanel> ((Panel p) => {
				(p as GuildWarsAwardPanel).Open();
			}));
		}

		void OnPreparationBtnClick(GameObject go)
		{
			UIManager.Instance.StartCoroutine(UIManager.Instance.AsyncGetPanel<GuildWarsPreparationManualPanel> ((Panel p) => {
				(p as GuildWarsPreparationManualPanel).Open();
			}));
		}

		void UseDiamondBtnClick(GameObject go)
		{
			// These three flags repeat RefreshGetAwardState's test, so a click is ignored exactly
			// when the active buy button would be hidden.
			bool beenDouble = GuildManager.Instance.DynamicInfo.war_info != null ? GuildManager.Instance.DynamicInfo.war_info.is_double : false;
			bool isWarStateBattling = GuildManager.Instance.DynamicInfo.war_info == null ? false : GuildManager.Instance.DynamicInfo.war_info.state == GuildWarState.BATTLING;
			bool canTouch = GuildManager.Instance.DynamicInfo.war_info == null || GuildManager.Instance.DynamicInfo.war_info.condition == GuildWarCondition.GUILD_WAR_CONDITION_NONE || GuildManager.Instance.DynamicInfo.war_info.condition == GuildWarCondition.GUILD_WAR_CONDITION_MEMBER_TOO_LITTLE ? false : true;
		    if(!isPresident)
				return;
			if(beenDouble)//是否已领取
				return;
			if(!isWarStateBattling)//是否是战斗中
				return;
			if(!canTouch)
				return;
			List<PopupWindowPanel.BtnSetup> btns = new List<PopupWindowPanel.BtnSetup>();
			// Cancel closes the popup with no action; Confirm sends the purchase, which rechecks
			// the war state at that moment.
			btns.Add(new PopupWindowPanel.BtnSetup(Text.s_Cancel, (go_) => {
			}));
			btns.Add(new PopupWindowPanel.BtnSetup(Text.s_Confirm,
			                                       (go_) => {
				SendToDoubleMessage();
			}));
            // Global G_GUILD_SCORE_DOUBLE_NEED_MONEY holds the price at index 1 and the money type
            // at index 0, the same pair SendToDoubleMessage checks.
            string str = string.Format(StringTable.getValue("D_GUILD_WAR_BUY_DOUBLE_SCORE_TIPS"), TableManager.Instance.GetGlobalInt("G_GUILD_SCORE_DOUBLE_NEED_MONEY",1), UserManager.Instance.MoneyName(( MoneyType)TableManager.Instance.GetGlobalInt("G_GUILD_SCORE_DOUBLE_NEED_MONEY",0)));
			UIManager.Instance.PopupWindow(null, str, btns, false);
		}

		void OpenEnemyTeanMembersClick(GameObject go)
		{
			GuildManager.Instance.SendMSG_CS_OtherGuildInfo(GuildManager.Instance.DynamicInfo.war_info.enemy_guild.guild_id);
		}

		public void ShowData(MSG_SC_MyGuildInfo message)
		{
			// Without the guild-war activity, nothing on the page is refreshed.
			localAdater = ActivityManager.Instance.GetActivity((uint)table.ActivityIDDefine.ACTIVITY_ID_GUILD_WAR);
			if(localAdater == null)
				return;
			GuildTitleRecord rec = TableManager.Instance.guild_title_.GetRecord(GuildManager.Instance.DynamicInfo.base_info.title);
			if(rec != null)
			{
				// The title's auth entry at index 9 decides whether this player may buy doubled
				// score.
				isPresident = rec.auth[9] == 1 ? true : false;
			}
			RefreshGetAwardState();
			RefreshTeamData(message);
		}

		void RefreshTeamData(proto.MSG_SC_MyGuildInfo message)
		{
			proto.MSG_SC_GuildSynInfo synInfo = GuildManager.Instance.DynamicInfo;
			// The header depends only on the state: CLEAR and READY show the win tally, for
			// example "2 vs 1", while BATTLING shows the activity's time description instead.
			if(synInfo.war_info != null)
			switch(synInfo.war_info.state){
				case GuildWarState.CLEAR:
				case GuildWarState.READY:
					timeDetail.gameObject.SetActive(false);
					vs.gameObject.SetActive(true);
					vs.text = synInfo.war_info.self_win_times + " vs " + synInfo.war_info.enemy_win_times;
					break;
				case GuildWarState.BATTLING:
					timeDetail.gameObject.SetActive(true);
					vs.gameObject.SetActive(false);
					timeDetail.text = StringTable.getValue(localAdater.Record.time_desc);
					break;
				default:
					break;
			}

			myTeamName.text = message.name;
			myTeamIcon.spriteName = GuildManager.Instance.GetGuildSignSpriteName((int)message.sign);
			myTeamRank.text = StringTable.getValue("D_GUILD_RANK") + message.war_rank;
			myTeamScore.text = StringTable.getValue("D_GUILD_SCORE") + message.war_point;
		
			// With no war info, only the own-guild labels change, and the enemy and state widgets
			// keep whatever they showed before.
			if(synInfo.war_info == null)
				return;
			// Everything condition-dependent is hidden first, so each case below only switches on
			// what it needs.
			hasEnemyTeamRoot.gameObject.SetActive(false);
			enemyTeamNone.gameObject.SetActive(false);
			
			myTeamMemberlittleTips.gameObject.SetActive(false);
			
			fight.gameObject.SetActive(false);
			fightGray.gameObject.SetActive(false);

			warClear.gameObject.SetActive(false);
			willOpen.gameObject.SetActive(false);
			for(int i = 0; i < warStates.Length; i++)
			{
				warStates[i].gameObject.SetActive(false);
			}
			willOpenTips.StopCoroutine(RefreshTime());
			if(synInfo.war_info.enemy_guild != null)
			{
				hasEnemyTeamRoot.gameObject.SetActive(true);
				enemyTeamName.text = synInfo.war_info.enemy_guild.name;
				enemyTeamIcon.spriteName = GuildManager.Instance.GetGuildSignSpriteName((int)synInfo.war_info.enemy_guild.sign);
				enemyTeamRank.text = StringTable.getValue("D_GUILD_RANK") + synInfo.war_info.enemy_guild.war_rank;
				enemyTeamScore.text = StringTable.getValue("D_GUILD_SCORE") + synInfo.war_info.enemy_guild.war_point;
				enemyTeam.gameObject.SetActive(true);
				enemyTeamMemberlittleTips.gameObject.SetActive(false);
			} else {
				enemyTeamNone.gameObject.SetActive(true);
			}
			// NOT_ENOUGH_MEMBER and ENEMY_GAVE_UP show the win badge and INVALID_GUILD the loss
			// badge. Only INVITE_OR_APPLY_FIGHT during READY shows a fight button.
			switch(synInfo.war_info.condition){
				case GuildWarCondition.GUILD_WAR_CONDITION_NOT_ENOUGH_MEMBER:
					enemyTeamEscape.text = StringTable.getValue("D_GUILD_WAR_NONE_ENEMY");
					RefreshResoult(GuildWarResult.GUILD_WAR_RESULT_WIN);
					break;
				case GuildWarCondition.GUILD_WAR_CONDITION_MEMBER_TOO_LITTLE:
					enemyTeamEscape.text = StringTable.getValue("D_GUILD_WAR_NUM_SMALL");
					myTeamMemberlittleTips.gameObject.SetActive(true);
					break;
				case GuildWarCondition.GUILD_WAR_CONDITION_INVALID_GUILD:
					myTeamMemberlittleTips.gameObject.SetActive(true);
					RefreshResoult(GuildWarResult.GUILD_WAR_RESULT_LOSE);
					break;
				case GuildWarCondition.GUILD_WAR_CONDITION_NONE:
					switch(synInfo.war_info.state){
						case GuildWarState.BATTLING:
						case GuildWarState.READY:
							enemyTeamEscape.text = StringTable.getValue("D_GUILD_WAR_NEW_GUILD");
							break;
						case GuildWarState.CLEAR:
							enemyTeamEscape.text = StringTable.getValue("D_GUILD_WAR_NEW_GUILD_WILL_ADD");
							willOpen.gameObject.SetActive(true);
							// The countdown coroutine runs on the tips label and starts only while
							// that label is visible.
							if(willOpenTips.isVisible)
								willOpenTips.StartCoroutine(RefreshTime());
							break;
						default:
							break;
					}
					break;
				case GuildWarCondition.GUILD_WAR_CONDITION_ENEMY_GAVE_UP:
					if(synInfo.war_info.enemy_guild == null)
					{
						enemyTeamEscape.text = StringTable.getValue("D_GUILD_WAR__ENEMY_RUN");
					} else {
						enemyTeamMemberlittleTips.gameObject.SetActive(true);
						enemyTeam.gameObject.SetActive(false);
					}
					RefreshResoult(GuildWarResult.GUILD_WAR_RESULT_WIN);
					break;
				case GuildWarCondition.GUILD_WAR_CONDITION_INVITE_OR_APPLY_FIGHT:
					switch(synInfo.war_info.state){
						case GuildWarState.CLEAR:
							warClear.gameObject.SetActive(true);
							break;
						case GuildWarState.READY:
							// Exactly one fight button shows: times 2 of maxtimes 3 shows the
							// active one, and 3 of 3 shows the grey one, both with the same count
							// text.
							fight.gameObject.SetActive(localAdater.Info.times < localAdater.Info.maxtimes);
							fightGray.gameObject.SetActive(localAdater.Info.times >= localAdater.Info.maxtimes);
							fightTimes.text = string.Format(StringTable.getValue("D_START_FIGHT"), localAdater.Info.times, localAdater.Info.maxtimes);
							fightTimesGray.text = fightTimes.text;
							break;
						case GuildWarState.BATTLING:
							willOpen.gameObject.SetActive(true);
							if(willOpenTips.isVisible)
								willOpenTips.StartCoroutine(RefreshTime());
							break;
						default:
							break;
					}
					break;
				default:
					break;
			}
		}

		/// <summary>
		/// Rewrites the countdown to next_start_time on every pass of an endless loop until the
		/// coroutine stops.
		/// </summary>
		IEnumerator RefreshTime()
		{
			while(true)
			{
				TimeSpan ts =  GameClock.ToDateTime(GuildManager.Instance.DynamicInfo.war_info.next_start_time) - GameClock.ToDateTime(GameClock.nowTS);
				int day = ts.Days;
				willOpenTips.text = string.Empty;
				if(ts.Ticks > 0)
				{
					// TimeSpan text has the form [d.]hh:mm:ss[.fffffff], so 1 day 3 h 5 min 20 s
					// gives "1.03:05:20" and becomes "1:03:05". Under a day, "03:05:20.5" becomes
					// "03:05:20"; a non-positive remainder leaves the label empty.
					string[] tStr = ts.ToString().Split('.');
					if(day > 0)
					{
						willOpenTips.text += day + ":";
						string[] tStr2 = tStr[1].Split(':');
						willOpenTips.text += tStr2[0] + ":" + tStr2[1];
					} else {
						willOpenTips.text += tStr[0];
					}
				} 
				// Waits one second and then one more frame before the next update.
				yield return new WaitForSeconds(1);	
				yield return null;
			}
		}
		
		/// <summary>
		/// Shows only the warStates entry whose index equals the result's integer value, and hides
		/// the rest.
		/// </summary>
		void RefreshResoult(GuildWarResult result)
		{
			for(int i = 0; i < warStates.Length; i++){
				warStates[i].gameObject.SetActive((int)result == i);
			}
		}

		void RefreshGetAwardState()
		{
			bool beenDouble = GuildManager.Instance.DynamicInfo.war_info != null ? GuildManager.Instance.DynamicInfo.war_info.is_double : false;
			bool isWarStateBattling = GuildManager.Instance.DynamicInfo.war_info == null ? false : GuildManager.Instance.DynamicInfo.war_info.state == GuildWarState.BATTLING;
			// The || chain is the whole ternary condition, so canTouch is false when there is no
			// war info or the condition is NONE or MEMBER_TOO_LITTLE.
			bool canTouch = GuildManager.Instance.DynamicInfo.war_info == null || GuildManager.Instance.DynamicInfo.war_info.condition == GuildWarCondition.GUILD_WAR_CONDITION_NONE || GuildManager.Instance.DynamicInfo.war_info.condition == GuildWarCondition.GUILD_WAR_CONDITION_MEMBER_TOO_LITTLE ? false : true;
			// Exactly one widget shows. A president before doubling gets the active button when
			// battling and touchable, otherwise the grey one. Other members get oneScore, and
			// after doubling everyone sees doubleScore.
			oneAwardBtn.gameObject.SetActive(!beenDouble && isPresident && isWarStateBattling && canTouch);
			oneAwardBtnGray.gameObject.SetActive(!beenDouble && isPresident && !(isWarStateBattling && canTouch));
			oneScore.gameObject.SetActive(!beenDouble && !isPresident);
			doubleScore.gameObject.SetActive(beenDouble);
		}

		void OnOpenPointClick(GameObject go)
		{
			if(localAdater != null){
				ActivityAdapter activity = ActivityManager.Instance.GetActivity((uint)localAdater.Record.id);

				if (activity == null)
				{
					return;
				}

				// Entry is refused with a notice when the activity state check passes, the
				// activity is displayed and its times have reached maxtimes; otherwise a PVP team
				// is created.
				if (TeamManager.Instance.CheckActivityState(activity, true) && activity.Info.display && activity.Info.times >= activity.Info.maxtimes)
				{
					UIManager.Instance.Notice(StringTable.getValue("D_GUILD_WAR_TIPS06"), null);
					return;
				}
			
				ActivityManager.Instance.CreatePVPTeam(activity);
			}
		}

		void SendToDoubleMessage()
		{
			// War info and BATTLING state are rechecked because they may have changed while the
			// popup was open. The request is sent only if the player has enough of the configured
			// money.
			if(GuildManager.Instance.DynamicInfo.war_info == null)
				return;
			if(GuildManager.Instance.DynamicInfo.war_info.state != GuildWarState.BATTLING)
				return;
			if(UserManager.Instance.IsMoneyEnough((MoneyType)TableManager.Instance.GetGlobalInt("G_GUILD_SCORE_DOUBLE_NEED_MONEY", 0), TableManager.Instance.GetGlobalInt("G_GUILD_SCORE_DOUBLE_NEED_MONEY", 1), true))
			{
				GuildManager.Instance.SendMSG_CS_BuyDoubleAward();
			}
		}
	}
}
