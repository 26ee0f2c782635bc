using System.Collections.Generic;
using UnityEngine;
using DorneLix.UI.Strengthen;

namespace DorneLix.UI
{
	/// <summary>
	/// 武将强化面板: the hero list on one side, the selected hero's model, and the tabs (level-up,
	/// wake, skills) that share the item table at the bottom. Tab 0 is level-up.
	/// </summary>
	public class NewHeroStrengthenPanel : Panel
	{
		public GameObject closeBtn;
		public TabPane[] tabPanes;
		public GameObject[] tabBtns;

		public HeroPane heroPane;
		public HeroVList heroVList;
		public ItemTable itemTable;

		public EffectPoint levelUpProgressEffect;
		public EffectPoint levelUpItemEffect;

		/// <summary>
		/// Tabs change the hero only locally and send nothing to the server.
		/// </summary>
		public bool debug = false;

		[HideInInspector]
		public int selectedHeroId;

		public SimplePool<ConsumableItem> ciPool { get; private set; }

		public UnityEngine.Object heroFramePrefab { get; private set; }

		public TabPane currentTab { get; private set; }

		protected override void OnLoadRes()
		{
			AddLoadRes(Prefabs.Common.GridHeroSquare, ResourceManager.AssetType.UI);
			AddLoadRes(Prefabs.Common.ConsumableItem, ResourceManager.AssetType.UI);
		}

		protected override void OnEventSetup()
		{
			heroFramePrefab = GetLoadRes(Prefabs.Common.GridHeroSquare);
			ciPool = new SimplePool<ConsumableItem>(transform, GetLoadRes(Prefabs.Common.ConsumableItem), 0);
			UIEventListener.Get(closeBtn).onClick = (GameObject go) => { Show = false; };
			for (int i = 0; i < tabBtns.Length; i++)
			{
				int index = i;
				UIEventListener.Get(tabBtns[i]).onClick = (GameObject go) => { SwitchTab(index); };
			}
			for (int i = 0; i < tabPanes.Length; i++)
			{
				tabPanes[i].hsPanel = this;
				tabPanes[i].Init();
				tabPanes[i].Close();
			}
		}

		protected override void OnDestroy()
		{
			for (int i = 0; i < tabPanes.Length; i++)
			{
				tabPanes[i].CFinalize();
			}
			base.OnDestroy();
		}

		protected override void OnVisible()
		{
			GuideCheck();
		}

		protected override void OnInvisible()
		{
			if (currentTab != null)
			{
				currentTab.Close();
				currentTab = null;
			}
			heroVList.vlist.Clear();
		}

		/// <summary>
		/// Opens on the hero at the given tab.
		/// </summary>
		public void Open(UserHero hero, int tab = 0)
		{
			Show = true;
			InitHeroList();
			heroVList.Open(hero, OnHeroSelected);
			SwitchTab(tab);
		}

		/// <summary>
		/// Opens on a line-up: its heroes lead the list and the one at lineupIndex is selected.
		/// </summary>
		public void Open(int teamIndex, int lineupIndex, int tab = 0)
		{
			Show = true;
			InitHeroList();
			heroVList.Open(teamIndex, lineupIndex, OnHeroSelected);
			SwitchTab(tab);
		}

		public void GuideCheck()
		{
			if (Show)
			{
				GuideManager.Instance.GuideResumeCheck(GetType().Name, new List<int>(), false);
			}
		}

		/// <summary>
		/// Each tab's red dot for the hero, or, with null, for any hero of the list.
		/// </summary>
		public void RefreshAllTabRed(UserHero hero)
		{
			for (int i = 0; i < tabPanes.Length; i++)
			{
				if (hero != null)
				{
					tabPanes[i].RefreshRed(hero);
				}
				else
				{
					tabPanes[i].NewRefreshRes(heroVList.HerosList);
				}
			}
		}

		public void RefreshAllHeroRed()
		{
			heroVList.UpdateAllHero();
		}

		private void InitHeroList()
		{
			heroVList.vlist.Clear();
			heroVList.Init(heroFramePrefab);
		}

		private void SwitchTab(int index)
		{
			index = Mathf.Clamp(index, 0, tabPanes.Length - 1);
			TabPane pane = tabPanes[index];
			if (pane == currentTab)
			{
				return;
			}
			if (currentTab != null)
			{
				currentTab.Close();
			}
			currentTab = pane;
			heroVList.ShowPane = pane;
			pane.Open();
			GuideCheck();
		}

		private void OnHeroSelected(UserHero hero)
		{
			if (currentTab != null)
			{
				currentTab.OnHeroSelected(hero);
			}
		}
	}
}
