/*
 * Hero grid cells for the home hero-selection panels. HomeExpeditionItemRoot is one grid row bound
 * to a list of UserHero, and it fills its HomeExpeditionItem slots in order. Each slot shows a
 * hero square, a lock label from HomeManager, and a selected mark taken from the expedition or pub
 * selection panel found on rootPanel. CloneItem must run before binding, so every slot has its
 * hero square.
 */
using UnityEngine;
using System.Collections.Generic;
using table;
using proto;
using AlleRio;
using RAIN;
using DorneLix;
using DorneLix.Table;
using DorneLix.Network;

namespace DorneLix.UI
{
	public class HomeExpeditionItem : MonoBehaviour{
		public GameObject rootPanel;
		public UILabel used;
		public GameObject heroHoder;
		public GameObject selected;
		[HideInInspector]
		public GridHeroSquare heroItem;
		[HideInInspector]
		public UserHero userHero;

		/// <summary>
		/// 英雄点击回调函数
		/// </summary>
		public UIEventListener.VoidDelegate HeroClick{
			// Replaces, rather than adds to, the click handler on this cell.
			set{
				UIEventListener.Get (gameObject).onClick = value;
			}
		}
		public void RefreshLockType(){
			if (userHero == null) {
				return;
			}
			// Shows a label for heroes locked by the build queue, the pub or an expedition.
			// HOME_LOCK_TYPE_NONE hides the label.
			HomeHeroLockType type = HomeManager.Instance.HasHeroLock (userHero.heroRecord.id);
			bool show = false;
			switch (type) {
			case HomeHeroLockType.HOME_LOCK_TYPE_NONE:
				break;
			case HomeHeroLockType.HOME_LOCK_TYPE_BUILD_QUEUE:
				used.text = StringTable.getValue ("D_HOME_LOCK_TYPE_1");
				show = true;
				break;
			case HomeHeroLockType.HOME_LOCK_TYPE_PUB:
				used.text = StringTable.getValue ("D_HOME_LOCK_TYPE_3");
				show = true;
				break;
			case HomeHeroLockType.HOME_LOCK_TYPE_EXPEDITION:
				used.text = StringTable.getValue ("D_HOME_LOCK_TYPE_2");
				show = true;
				break;
			}
			used.gameObject.SetActive(show);
		}

		public void Refresh(UserHero hero){
			// A null hero hides the cell and leaves the previous userHero in place.
			gameObject.SetActive (hero != null);
			if (hero == null) {
				return;
			}
			userHero = hero;
			gameObject.SetActive (true);
			heroItem.ShowHeroData(userHero);
			RefreshLockType ();
			// The expedition panel is checked first. If neither panel is on rootPanel, the
			// selected mark keeps its old state.
			var expedition_panel = rootPanel.GetComponent<HomeExpeditionSelectHeroPanel>();
			if (expedition_panel != null) 
			{
				selected.SetActive (expedition_panel.HasSelected (userHero));
			} 
			else 
			{
				var pub_panel = rootPanel.GetComponent<HomePubSelectHeroPanel>();
				if(pub_panel != null){
					selected.SetActive (pub_panel.HasSelected (userHero));
				}
			}
		}
		/// <summary>
		/// 刷新选中状态
		/// </summary>
		/// <param name="show">If set to <c>true</c> show.</param>
		public void RefreshSelected(bool show){
			selected.SetActive (show);
		}
	}

	public class HomeExpeditionItemRoot : SlotTypeBase{
		public List<HomeExpeditionItem> heroItems;
		public List<UserHero> userHeroData {
			get {
				return GridData as List<UserHero>;
			}
		}

		public override UIWidget ElementBG {
			get {
				return GetComponent<UIWidget>();
			}
		}

		public void CloneItem(GameObject go){
			// Only fills slots that have no hero square yet, so calling this again does not create
			// duplicates.
			for (int i = 0; i < heroItems.Count; i ++) {
				if(heroItems[i].heroItem == null){
					heroItems[i].heroItem = UICommon.InstantiatePrefabToHolder (go, heroItems [i].heroHoder.transform, 0.8f, 0, 0).GetComponent<GridHeroSquare> ();
					heroItems[i].heroItem.gameObject.AddComponent<UIDragScrollView>();
				}
			}
		}

		public override bool BindData(object data){
			// Hides the row and shows it again only when Valid passes for the new data.
			GridData = data;
			gameObject.SetActive (false);
			if (Valid) {
				gameObject.SetActive (true);
				Refresh();
				return true;
			}
			return false;
		}

		public void Refresh(){
			// Hides every slot, then shows one per hero up to the slot count. Heroes beyond the
			// last slot are not shown.
			for (int i = 0; i < heroItems.Count; i++) {
				heroItems [i].gameObject.SetActive (false);
			}
			if (userHeroData == null) {
				return;
			} 
			for (int i = 0; i < userHeroData.Count; i ++) {
				if(heroItems.Count > i){
					heroItems[i].gameObject.SetActive(true);
					heroItems[i].Refresh(userHeroData[i]);
				}
			}
		}
	}
}
