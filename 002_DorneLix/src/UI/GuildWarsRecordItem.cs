/*
 * Fills one entry of the guild-war history list from a WarLogInfo: the enemy guild or a no-enemy
 * message, the result badge, the round tally and the points earned. BindData stores the log as
 * GridData and calls Refresh. logAdapter reads it back as a WarLogInfo, and Refresh does nothing
 * when the result of that cast is null.
 */
using UnityEngine;
using table;
using proto;
using DorneLix.UI;
using DorneLix.Table;

namespace DorneLix.UI
{
	public class GuildWarsRecordItem : SlotTypeBase
	{
		public UILabel noneEnemy;
		
		public GameObject enemyRoot;
		public UISprite icon;
		public UILabel enemyGuildName;
		public UILabel enemyGuildScore;
		
		public UITexture win;
		public UITexture lose;
		public UITexture drawn;
		
		public UILabel scoreVScore;
		public UILabel getScore;
		public UILabel outGetScore;

		public UIWidget widget;
		public override UIWidget ElementBG { get { return widget; } }

		public MSG_SC_GuildWarLog.WarLogInfo logAdapter
		{
			get {
				return GridData as MSG_SC_GuildWarLog.WarLogInfo;
			}
		}

		public override bool BindData (object grid_data)
		{
			GridData = grid_data;
		
			Refresh();
			return false;
		}

		void Refresh()
		{
			if(logAdapter == null)
				return;
			bool isNoneEnemy = false;
			// An empty or null enemy name already counts as no enemy. The condition switch can set
			// this flag but never clears it.
			if(logAdapter.enemy_guild_name == string.Empty || logAdapter.enemy_guild_name == null)
			{
				isNoneEnemy = true;
			} 
			switch(logAdapter.condition)
			{
			case GuildWarCondition.GUILD_WAR_CONDITION_NOT_ENOUGH_MEMBER:
				isNoneEnemy = true;
				noneEnemy.text = StringTable.getValue("D_GUILD_WAR_lOG_TIPS_1");
				break;
			case GuildWarCondition.GUILD_WAR_CONDITION_MEMBER_TOO_LITTLE:
				break;
			case GuildWarCondition.GUILD_WAR_CONDITION_INVALID_GUILD:
				break;
			case GuildWarCondition.GUILD_WAR_CONDITION_NONE:
				break;
			case GuildWarCondition.GUILD_WAR_CONDITION_INVITE_OR_APPLY_FIGHT:
				break;
			case GuildWarCondition.GUILD_WAR_CONDITION_ENEMY_GAVE_UP:
				if(logAdapter.enemy_guild_name == string.Empty || logAdapter.enemy_guild_name == null)
				{
					isNoneEnemy = true;
					noneEnemy.text = StringTable.getValue("D_GUILD_WAR_lOG_TIPS_2");
				}
				break;
			default:
				break;
			}
			noneEnemy.gameObject.SetActive(isNoneEnemy);
			enemyRoot.gameObject.SetActive(!isNoneEnemy);
			if(!isNoneEnemy)
			{
				icon.spriteName = GuildManager.Instance.GetGuildSignSpriteName(logAdapter.enemy_sign);
				enemyGuildName.text = logAdapter.enemy_guild_name;
				enemyGuildScore.text = logAdapter.enemy_war_point.ToString();
			}
			
			// Each of the three badges shows only for its own result, so any other result shows
			// none.
			win.gameObject.SetActive(logAdapter.result == GuildWarResult.GUILD_WAR_RESULT_WIN);
			lose.gameObject.SetActive(logAdapter.result == GuildWarResult.GUILD_WAR_RESULT_LOSE);
			drawn.gameObject.SetActive(logAdapter.result == GuildWarResult.GUILD_WAR_RESULT_DRAW);
			scoreVScore.text = logAdapter.self_win_times.ToString() + " vs " + logAdapter.enemy_win_times.ToString();

			switch(logAdapter.result){
				case GuildWarResult.GUILD_WAR_RESULT_DRAW:
					// Tally colours are white for a draw, red for a loss and gold for a win; any
					// other result keeps the label's current colour.
					scoreVScore.color = ColorExt.FromHex("ffffff");
					break;
				case GuildWarResult.GUILD_WAR_RESULT_LOSE:
					scoreVScore.color = ColorExt.FromHex("ff0000");
					break;
				case GuildWarResult.GUILD_WAR_RESULT_WIN:
					scoreVScore.color = ColorExt.FromHex("ffe035");
					break;
				default:
					break;
			}

			// Points come from global G_GUILD_WAR_POINT_AWARD indexed by the result's integer
			// value. The extra column repeats that amount when the war was doubled and shows "0"
			// otherwise.
			getScore.text = TableManager.Instance.GetGlobalInt("G_GUILD_WAR_POINT_AWARD", (int)logAdapter.result).ToString();
			outGetScore.text = logAdapter.is_double ? getScore.text : "0";
		}
	}
}
