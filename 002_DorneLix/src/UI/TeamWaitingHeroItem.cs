/*
 * Displays one team member slot. Init switches between the lock label and the hero view, and
 * ShowHeroDetail builds a BasicUserInfo that feeds the GridMainHeroSquare and the name and level
 * labels. For the local player (guid equals NetworkManager's Guid), the show hero, name and level
 * come from UserManager's dynamic info instead of the message; other members use the fields of
 * TeamMemberInfo.
 */
using Adam.BlueprintModels;

using DorneLix;
using DorneLix.Adam.XInput;
using DorneLix.Network;
using DorneLix.Table;

using proto;

using UnityEngine;
namespace DorneLix.UI {
	public class TeamWaitingHeroItem : MonoBehaviour {
		public GameObject has_hero;
		public GameObject obj_lock_label;
		public Transform hero_hoder;
		public GameObject[] obj_states;
		
		public UILabel lb_name;
		public UILabel lb_level;
		
		/// <summary>
		/// 3d英雄游戏物体
		/// </summary>
		[HideInInspector]
		public GridMainHeroSquare gridMainHero;
		
		/// <summary>
		/// Init
		/// </summary>
		/// <param name="hasInfo">
		/// A <see cref="System.Boolean"/>
		/// </param>
		private void Init(bool hasInfo) {
			obj_lock_label.gameObject.SetActive(!hasInfo);
			has_hero.gameObject.SetActive(hasInfo);
		}
		
		/// <summary>
		/// 显示英雄信息
		/// </summary>
		/// <param name="memberInfo">
		/// A <see cref="TeamMemberInfo"/>
		/// </param>
		public void ShowHeroDetail(TeamMemberInfo memberInfo) {
			
			Init(memberInfo != null);
			if(memberInfo == null) {
				if(gridMainHero != null) {
					gridMainHero.BindData(null);
				}
				return;
			}
			
			BasicUserInfo user = null;
			if(NetworkManager.Instance.Guid == memberInfo.guid) {
				user = new BasicUserInfo();
				BasicUserShowHeroInfo hero = new BasicUserShowHeroInfo();
				hero.id = UserManager.Instance.DynamicInfo.show_hero_index;
				user.show_hero = hero;
				user.name = UserManager.Instance.DynamicInfo.name;
				user.level = UserManager.Instance.DynamicInfo.level;
			} else {
				user = new BasicUserInfo();
				BasicUserShowHeroInfo hero = new BasicUserShowHeroInfo();
				hero.id = memberInfo.showheroid;
				user.show_hero = hero;
				user.name = memberInfo.name;
				user.level = memberInfo.level;
			}
			
			if(user == null) {
				return;
			}
			
			if(gridMainHero != null) {
				gridMainHero.BindData(user);
			}
			
			lb_name.text = user.name;
			lb_level.text = "Lv:" + user.level;
			
			// All state objects are cleared first, so exactly one is active afterwards.
			for(int i = 0; i < obj_states.Length; i++) {
				obj_states[i].SetActive(false);
			}
			
			// obj_states is indexed by the integer value of the confirm state, but index 1 is used
			// whenever the member is offline; for example, an offline member shows obj_states[1]
			// whatever its confirm value. The array needs an entry for every confirm value that
			// can arrive.
			int state = (int)memberInfo.confirm;
			int f = memberInfo.offline ? 1 : state;
			obj_states[f].SetActive(true);
		}
	}
}
