/*
 * Fills a compact world-boss leaderboard from an activity-open message. UpdateData writes the
 * local player's row first, then up to showCount rows from the message's rank list. The player's
 * rank comes from WorldBossManager, not from the message. Every slot is hidden before the list is
 * filled, so unused slots stay hidden.
 */
using UnityEngine;
using proto;
using DorneLix.Interact;
namespace DorneLix.UI
{
	public class WBTinyRankList : MonoBehaviour
	{
		public PlayerInfo myPlayerInfo;
		public PlayerInfo[] infos = new PlayerInfo[5];
		public int showCount = 5;
		
		
		public void UpdateData(MSG_SC_ActivityOpen message,ulong myDamage)
		{
			RankListInfo rankInfo = message.world_boss_info.rank_info;
			UpdateMine(rankInfo,myDamage);
			UpdateOther(rankInfo,showCount);
		}
		
		
		void UpdateMine(RankListInfo info,ulong myDamage)
		{
			int rank = WorldBossManager.Instance.myRank;
			// A rank of zero or below shows "10+". If the damage total is zero, the rank text is
			// then replaced with Text.team_no_password.
			myPlayerInfo.rank.text = rank <= 0 ? "10+" : rank.ToString();
			if((ulong)Mathf.Abs((float)myDamage) == 0)
			{
				myPlayerInfo.rank.text = DorneLix.Locale.Text.team_no_password;
			}
			myPlayerInfo.damage.text = InteractUtility.FormatDamage((ulong)Mathf.Abs((float)myDamage));
			
			myPlayerInfo.playerName.text = UserManager.Instance.DynamicInfo.name; 
		}
		
		void UpdateOther(RankListInfo info,int count)
		{
			// Hides every slot before filling; with 3 ranked entries and showCount 5, slots 3 and
			// 4 stay off.
			for(int i = 0;i < infos.Length;i ++)
			{
				infos[i].State = false;
			}
			int j = 0;
			for(int i = 0;i < info.rank_list.Count && i < count ;i ++)
			{
				RankInfo rankInfo = info.rank_list[i];
				 if (j >= 0 && j < info.rank_list.Count)
				{
					infos[j].State = true;
					infos[j].rank.text = rankInfo.rank.ToString();
					infos[j].damage.text = InteractUtility.FormatDamage((ulong)Mathf.Abs((float)rankInfo.score));
					infos[j].playerName.text = rankInfo.name.ToString();				
				}
				j ++;
			}
		}
		
		
		[System.Serializable]
		public class PlayerInfo 
		{
			public UILabel rank;
			public UILabel playerName;
			public UILabel damage;
			
			
			public bool State
			{
				set
				{
					rank.gameObject.SetActive(value);
					playerName.gameObject.SetActive(value);
					damage.gameObject.SetActive(value);
				}
			}
		}
	}
}
