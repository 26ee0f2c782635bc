/*
 * Lets the player choose the hero for one slot of a totem building. Open stores the building, the
 * slot index and the current hero, then reads the slot's occupation, sex and element requirements
 * into the need fields. RefreshSelectHero shows the chosen hero against the limit list, and
 * RefreshData rebuilds the list of active heroes that pass those filters. Clicking a hero toggles
 * the selection unless the hero is locked elsewhere, in which case a notice or a confirmation
 * popup appears. OK sends the building's full hero id list with this slot replaced, then closes
 * the panel.
 */
using System;
using System.Collections.Generic;
using DorneLix.Adam;
using DorneLix.Table;
using DorneLix.TableConstDefine;
using DorneLix.TableMetaInfo;
using proto;
using table;
using UnityEngine;

namespace DorneLix.UI
{
	public class HomeTotemSelectHeroPanel : Panel
	{
		public Transform HeroHoder;
		public UILabel tips;
		public HomeTotemSelectNeedItem[] needItems;
		public ContainerScrollView containerScrollView;
		public GameObject slotItem;
		public UILabel nullTips;
		public GameObject selected;
		public GameObject okBtn;

		GameObject gridHero;
		GridHeroSquare selectedHero;

		TotemBuilding totemBuilding;
		int heroIndex;
		UserHero selectedUserHero;
		/// <summary>
		/// A value of -1 turns that filter off in RefreshData; RefreshLimit passes these fields by
		/// ref to TotemOneHeroNeed, which may overwrite them.
		/// </summary>
		int needOccupation = -1;
		int needSex = -1;
		int needElement = -1;

		/// <summary>
		/// clickSlot is the item SelectHero acts on; clearSlot holds an item whose totem lock
		/// removal was requested until the building update replays its click.
		/// </summary>
		HomeTotemSelectHeroItem clickSlot;
		HomeTotemSelectHeroItem clearSlot;

		protected override void OnLoadRes()
		{
			AddLoadRes("Prefabs_UI/Common/new_grid_hero_square", ResourceManager.AssetType.UI);
		}

		protected override void OnEventSetup()
		{
			gridHero = GetLoadRes("Prefabs_UI/Common/new_grid_hero_square") as GameObject;
			// The preview square is created once at 0.7 scale and reused for every selection.
			selectedHero = UICommon.InstantiatePrefabToHolder(gridHero, HeroHoder, 0.7f).GetComponent<GridHeroSquare>();
			containerScrollView.Init(slotItem);

			UIEventListener.Get(okBtn).onClick = OkClick;

			GameEvent.Subscribe(GameEvent.HeroListChanged, RefreshData);
			GameEvent.Subscribe(GameEvent.HeroLevelUp, RefreshData);
			GameEvent.Subscribe(GameEvent.HeroWakeLevelUp, RefreshData);
			GameEvent.Subscribe(GameEvent.UpdateHomeBuildingDataMsg, RefreshMsgData);
		}

		protected override void OnDestroy()
		{
			GameEvent.Unsubscribe(GameEvent.HeroListChanged, RefreshData);
			GameEvent.Unsubscribe(GameEvent.HeroLevelUp, RefreshData);
			GameEvent.Unsubscribe(GameEvent.HeroWakeLevelUp, RefreshData);
			GameEvent.Unsubscribe(GameEvent.UpdateHomeBuildingDataMsg, RefreshMsgData);
		}

		void OkClick(GameObject go)
		{
			// Keeps the list length of HeroIds and replaces only this slot: [5, 8, -1] with
			// heroIndex 2 and hero 12 selected becomes [5, 8, 12]; with no selection, the slot
			// gets -1.
			List<int> idsList = new List<int>();
			for (int i = 0; i < totemBuilding.totemProxy.HeroIds.Count; i++)
			{
				if (i != heroIndex)
				{
					idsList.Add(totemBuilding.totemProxy.HeroIds[i]);
				}
				else
				{
					if (selectedUserHero == null)
					{
						idsList.Add(-1);
					}
					else
					{
						idsList.Add(selectedUserHero.heroRecord.id);
					}
				}
			}
			HomeManager.Instance.Send_MSG_CS_HomeBuildingOper(totemBuilding.totemProxy.PosIndex, HomeBuildingOperType.TOTEM_HEROS, idsList);

			Show = false;
		}

		private void RefreshData(int e, object[] p)
		{
			RefreshSelectHero();
			RefreshData();
		}

		private void RefreshMsgData(int e, object[] p)
		{
			// Replays the click whose lock was cleared through the popup, so that hero becomes
			// selected once the building update arrives. Other updates leave the selection as is.
			if (clearSlot != null)
			{
				clickSlot = clearSlot;
				clearSlot = null;
				SelectHero();
			}
			RefreshSelectHero();
			RefreshData();
		}

		public void Open(TotemBuilding totem_building, int hero_index, UserHero hero)
		{
			totemBuilding = totem_building;
			heroIndex = hero_index;
			selectedUserHero = hero;
			// Drops any pending replay left from an earlier opening.
			clearSlot = null;

			if (totemBuilding == null || totemBuilding.totemProxy == null)
			{
				Show = false;
				return;
			}

			// Must run before RefreshData, which filters on the need fields set here.
			RefreshLimit();

			RefreshSelectHero();
			RefreshData();

			Show = true;
		}

		private void RefreshLimit()
		{
			tips.text = totemBuilding.totemProxy.TotemOneHeroNeed(heroIndex, ref needOccupation, ref needSex, ref needElement);
		}

		void RefreshSelectHero()
		{
			selectedHero.ShowHeroData(selectedUserHero);

			// Without a limit record, the need items keep whatever state they already had.
			if (totemBuilding.totemProxy.homeTotemLimitRecord == null)
				return;
			int needItemCount = totemBuilding.totemProxy.homeTotemLimitRecord.limit.Count;
			// Shows one need item per limit entry, up to the size of the array, and hides the
			// rest.
			for (int i = 0; i < needItems.Length; i++)
			{
				if (i < needItemCount)
				{
					needItems[i].gameObject.SetActive(true);
					needItems[i].RefreshData(totemBuilding.totemProxy.homeTotemLimitRecord.limit[i], selectedUserHero);
				}
				else 
				{
					needItems[i].gameObject.SetActive(false);
				}
			}
		}

		private void RefreshData()
		{
			selected.gameObject.SetActive(selectedUserHero != null);
			containerScrollView.HideAll();
			UserHero[] heroList = HeroManager.Instance.AllUserHero;
			int heroCount = 0;
			for (int i = 0; i < heroList.Length; i++)
			{
				UserHero userHero = heroList[i];
				if (!userHero.IsActive)
					continue;
				HeroRecord hero = TableManager.Instance.hero_.GetRecord(userHero.RawInfo.id);
				if (hero == null)
					continue;
				if (needOccupation > -1 && hero.occupation != needOccupation)
					continue;
				if (needSex > -1 && hero.sex != needSex)
					continue;
				if (needElement > -1 && hero.element_type != needElement)
					continue;

				// Elements are keyed by position in AllUserHero, so an item is reused whenever the
				// hero at that index passes the filters again.
				HomeTotemSelectHeroItem items = containerScrollView.GetElement<HomeTotemSelectHeroItem>(i.ToString());
				if (items == null)
				{
					items = containerScrollView.NewElement<HomeTotemSelectHeroItem>(i.ToString());
				}
				items.IconClick = IconClick;
				items.CloneItem(gridHero);
				// Marks the hero the building already holds in this slot, which is separate from
				// the pending selection.
				items.isIndexSelected = heroList[i].heroRecord.id == totemBuilding.totemProxy.HeroId(heroIndex);
				items.BindData(heroList[i]);
				heroCount ++;
				// Encodes lock value plus one, rarity, and id padded to three digits: lock 0,
				// rarity 3 and id 42 give "13042".
				items.name = string.Format("{0:D1}{1:D1}{2:D3}",
				                              (int)HomeManager.Instance.HasHeroLock(userHero.heroRecord.id) + 1,
				                              userHero.heroRecord.ratity,
				                              userHero.heroRecord.id);

				// A reference comparison that moves the selection marker onto the chosen hero's
				// item.
				if (heroList[i] == selectedUserHero)
				{
					items.RefrshSelected(selected);
				}
			}
			containerScrollView.Reposition();
			// Shows the empty-list tip when no hero passed the filters.
			nullTips.gameObject.SetActive(heroCount == 0);
			nullTips.text = StringTable.getValue("D_HOME_EXPEDITION_SELECT_NO_HERO");
		}

		/// <summary>
		/// Toggles the selection: clicking the selected hero again clears it, and any other click
		/// selects that hero. Nothing happens if clickSlot is null.
		/// </summary>
		void SelectHero()
		{
			if (clickSlot != null)
			{
				if (selectedUserHero == clickSlot.userHero)
				{
					selectedUserHero = null;
				}
				else
				{
					selectedUserHero = clickSlot.userHero;
				}
				clickSlot.RefrshSelected(selected);
				selected.gameObject.SetActive(selectedUserHero != null);
				RefreshSelectHero();
			}

		}

		void IconClick(GameObject go)
		{
			HomeTotemSelectHeroItem slot = go.GetComponentInParent<HomeTotemSelectHeroItem>();
			if (slot != null)
			{
				clickSlot = slot;
				// The lock decides the outcome: NONE selects; TOTEMS selects only the hero already
				// in this slot and otherwise asks to release it; EXPEDITION shows a notice; PUB
				// offers to visit the owning home. Any other value does nothing.
				HomeHeroLockType type = HomeManager.Instance.HasHeroLock(slot.userHero.heroRecord.id);
				switch (type)
				{
				case HomeHeroLockType.NONE:
					{
						SelectHero();
						break;
					}
				case HomeHeroLockType.TOTEMS:
					{
						if (slot.userHero.heroRecord.id == totemBuilding.totemProxy.HeroId(heroIndex))
						{
							SelectHero();
						}
						else
						{
							List<PopupWindowPanel.BtnSetup> btnLeftRightSetup = new List<PopupWindowPanel.BtnSetup>();
							btnLeftRightSetup.Add(new PopupWindowPanel.BtnSetup(Locale.Text.s_Cancel, go_ => {}, true));
							btnLeftRightSetup.Add(new PopupWindowPanel.BtnSetup(Locale.Text.s_OK, go_ => {
								// The lock is read again when OK is pressed; clearSlot is set
								// before the request so that RefreshMsgData replays the click once
								// the update arrives. If the lock is gone, nothing is sent.
								HomeHeroLockInfo totem = HomeManager.Instance.GetHeroLockInfo(slot.userHero.heroRecord.id);
								if (totem != null)
								{
									clearSlot = slot;
									// Passes the lock's target and target_index in the same
									// position and slot parameters that OkClick fills from its own
									// building.
									HomeManager.Instance.Send_MSG_CS_HomeBuildingOper((int)totem.target, HomeBuildingOperType.TOTEM_HEROS_CLEAR, totem.target_index);
								}
							}, true));
							UIManager.Instance.PopupWindow(null, StringTable.getValue("D_HOME_LOCK_TOTEM_TIPS"), btnLeftRightSetup);
						}
						break;
					}
				case HomeHeroLockType.EXPEDITION:
					{
						UIManager.Instance.Notice(StringTable.getValue("D_HOME_LOCK_EXPEDITION_TIPS"));
						break;
					}
				case HomeHeroLockType.PUB:
					{
						// The closure captures this variable; pressing OK overwrites it with a
						// fresh lookup.
						BasicUserInfo basic = null;
						List<PopupWindowPanel.BtnSetup> btnLeftRightSetup = new List<PopupWindowPanel.BtnSetup>();
						btnLeftRightSetup.Add(new PopupWindowPanel.BtnSetup(Locale.Text.s_Cancel, go_ => {}, true));
						btnLeftRightSetup.Add(new PopupWindowPanel.BtnSetup(Locale.Text.s_OK, go_ => {
							HomeHeroLockInfo pub = HomeManager.Instance.GetHeroLockInfo(slot.userHero.heroRecord.id);
							if (pub != null)
							{
								basic = BasicUserManager.Instance.GetBasicUser(pub.target);
								if (basic != null)
								{
									// Enters the lock owner's home, then closes the totems panel
									// if it is visible, followed by this panel.
									HomeManager.Instance.Send_MSG_CS_Enter_Home(basic.guid);
									if (UIManager.Instance.IsPanelVisible<HomeTotemsPanel>())
										UIManager.Instance.GetPanel<HomeTotemsPanel>().Show = false;
									Show = false;
								}
							}
						}, true));
						HomeHeroLockInfo pubLock = HomeManager.Instance.GetHeroLockInfo(slot.userHero.heroRecord.id);
						if (pubLock != null)
						{
							basic = BasicUserManager.Instance.GetBasicUser(pubLock.target);
						}
						// If the user is not found, the popup still appears, with an empty name.
						string userName = string.Empty;
						if (basic != null)
						{
							userName = basic.name;
						}
						UIManager.Instance.PopupWindow(null, string.Format(StringTable.getValue("D_HOME_LOCK_PUB_TIPS"), userName), btnLeftRightSetup);
						break;
					}
				}
			}
		}
	}
}
