/*
 * Shows one guild member slot: a hero portrait with name and win count, or an empty portrait with
 * the details hidden. CloneHeroMain must run before RefreshHero; without the portrait, the slot
 * hides itself.
 */
using UnityEngine;
using DorneLix.Table;
using table;

namespace DorneLix.UI
{
	public class GuildWarsStateGuildHeroItem : MonoBehaviour
	{
		public Transform heroHoder;
		public GameObject detailRoot;
		public UILabel playerName;
		public UILabel score;

		GridMainHeroSquare gridMainHero;

		public void CloneHeroMain( GameObject go)
		{
			// Creates the portrait only once, so later calls with another prefab keep the first
			// one.
			if(gridMainHero == null){
				gridMainHero = UICommon.InstantiatePrefabToHolder(go, heroHoder).GetComponent<GridMainHeroSquare>();
			}
		}

		public void RefreshHero(proto.GuildMemberInfo memberInfo)
		{
			if(gridMainHero == null)
			{
				gameObject.SetActive(false);
				return;
			}

			detailRoot.gameObject.SetActive(memberInfo != null);


			if(memberInfo == null)
			{
				gameObject.SetActive(true);
				gridMainHero.showHeroLevel = true;
				gridMainHero.BindData(null);
				return;
			} else {
				gameObject.SetActive(true);
				// The portrait binds to a BasicUserInfo built from the member's shown hero, name
				// and level, with the level cast to int.
				proto.BasicUserInfo info = new proto.BasicUserInfo();
				info.show_hero = memberInfo.show_hero;
				info.name = memberInfo.name;
				info.level = (int)memberInfo.level;
				if(gridMainHero != null)
				{
					gridMainHero.showHeroLevel = true;
					gridMainHero.BindData(info);
				}
			}
			
			playerName.text = memberInfo.name;
			score.text = StringTable.getValue("D_GUILD_WIN_NUM") + memberInfo.war_win_times;
		}
	}

}
