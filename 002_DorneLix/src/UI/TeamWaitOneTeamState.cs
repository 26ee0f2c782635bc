/*
 * Fills one team's row of hero slots. On each call it first clones the given hero prefab into any
 * slot that has no GridMainHeroSquare yet, and then each slot shows the member at its index or an
 * empty state.
 */
using DorneLix.Table;

using System.Collections.Generic;

using UnityEngine;
namespace DorneLix.UI {
	/// <summary>
	/// 队伍人数显示界面
	/// </summary>
	public class TeamWaitOneTeamState : MonoBehaviour {
		/// <summary>
		/// 3个英雄信息节点
		/// </summary>
		public TeamWaitingHeroItem[] heroDetails;
		
		private void CloneGridHero(GameObject go) {
			for(int i = 0;i < heroDetails.Length; i++) {
				// Only slots without a hero instance get a clone, so repeated ShowTeamDetail calls
				// reuse the existing instances.
				if(heroDetails[i].gridMainHero == null) {
					GameObject uiHolder = UICommon.InstantiatePrefabToHolder(go, heroDetails[i].hero_hoder, 1f, 0, 0);
					heroDetails[i].gridMainHero = uiHolder.GetComponent<GridMainHeroSquare>();
				}
			}
		}
		
		public void ShowTeamDetail(GameObject go,List<proto.TeamMemberInfo> member_list) {
			CloneGridHero(go);
			for(int i=0; i < heroDetails.Length; i++) {
				heroDetails[i].gameObject.SetActive(true);
				// Slots past member_list.Count get null and show the lock label; members beyond
				// the number of slots are not shown.
				if(i < member_list.Count) {
					heroDetails[i].ShowHeroDetail(member_list[i]);
				} else {
					heroDetails[i].ShowHeroDetail(null );
				}
			}
		}
	}
}
