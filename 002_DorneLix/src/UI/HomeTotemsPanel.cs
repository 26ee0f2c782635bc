/*
 * Shows one totem building: its icons, level and name, the hero bonus coloured by active state,
 * the activation requirement and one item per hero slot. Open checks the building and its proxy,
 * and RefreshData fills everything from the proxy. Totem, hero list, level and wake events call
 * RefeshHero, which fetches the building again by position so the view follows the updated proxy.
 * The tips button opens the detail panel for the same building.
 */
using System;
using DorneLix.Adam;
using DorneLix.Locale;
using DorneLix.Table;
using proto;
using table;
using UnityEngine;

namespace DorneLix.UI
{
	public class HomeTotemsPanel : Panel
	{
		public TexturePoint icon;
		public TexturePoint iconCenter;
		public EffectPoint iconEffect;
		public UILabel totemsName;
		public UILabel add;
		public UILabel need;
		public GameObject tips;

		public HomeTotemsItem[] items;
		
		protected override void OnEventSetup()
		{
			// The prefab is registered for loading in OnLoadRes and fetched here for the slot
			// items.
			gridHeroSquare = GetLoadRes("Prefabs_UI/Common/new_grid_hero_square") as GameObject;
			UIEventListener.Get(tips).onClick = go => OpenTips();
			GameEvent.Subscribe(GameEvent.UpdateHomeTotemMsg, RefeshHero);
			GameEvent.Subscribe(GameEvent.HeroListChanged, RefeshHero);
			GameEvent.Subscribe(GameEvent.HeroLevelUp, RefeshHero);
			GameEvent.Subscribe(GameEvent.HeroWakeLevelUp, RefeshHero);
		}

		protected override void OnDestroy()
		{
			GameEvent.Unsubscribe(GameEvent.UpdateHomeTotemMsg, RefeshHero);
			GameEvent.Unsubscribe(GameEvent.HeroListChanged, RefeshHero);
			GameEvent.Unsubscribe(GameEvent.HeroLevelUp, RefeshHero);
			GameEvent.Unsubscribe(GameEvent.HeroWakeLevelUp, RefeshHero);
		}

		void RefeshHero(int e, object[] p)
		{
			RefeshHero();
		}

		void OpenTips()
		{
			UIManager.Instance.StartCoroutine(UIManager.Instance.AsyncGetPanel<HomeTotemDetailPanel>(p => {
				(p as HomeTotemDetailPanel).Open(totemBuilding);
			}));
		}

		TotemBuilding totemBuilding;
		HomeTotemProxy totemProxy;

		GameObject gridHeroSquare;

		protected override void OnLoadRes()
		{
			AddLoadRes("Prefabs_UI/Common/new_grid_hero_square", ResourceManager.AssetType.UI);
			// Adds this panel's prefab before running the base loading step.
			base.OnLoadRes();
		}

		public void Open(TotemBuilding totem_building)
		{
			totemBuilding = totem_building;

			if (totemBuilding == null)
			{
				Show = false;
				return;
			}

			totemProxy = totemBuilding.totemProxy;
			if (totemProxy == null)
			{
				Show = false;
				return;
			}

			Show = true;
			// Plays a fixed UI sound id each time the panel opens successfully.
			UISound.Play(10068);
			RefreshData();
		}

		void RefreshData()
		{
			// The large icon uses the "home_" prefix on the icon name, while the centre icon uses
			// the bare name.
			icon.SetIcon("home_"+totemProxy.BuildIcon, false, true);
			iconCenter.SetIcon(totemProxy.BuildIcon, true, true);
			int level = totemProxy.BuildLevel;
			bool isActivity = totemProxy.HasActive();
			string name = totemProxy.BuildName;
			totemsName.text = "Lv." + level + " " + name;

			System.Text.StringBuilder sb = new System.Text.StringBuilder ();
			// NGUI colour tags: the bonus in gold, then a green "(active)" or red "(inactive)"
			// label, each closed with [-].
			sb.Append("[e0a433]").Append(totemProxy.TotemHeroAdd()).Append("[-]")
				.Append(isActivity ? "[03db41](" : "[f11a1b](").Append( StringTable.getValue( isActivity ? "D_HOME_TITENS_ACTIVE" : "D_HOME_TITENS_DISACTIVE")).Append(")[-]");
			
			add.text = sb.ToString();
			// The effect is shown and played only while the totem is active.
			iconEffect.gameObject.SetActive(isActivity);
			if (isActivity)
				iconEffect.Play();
			need.text = totemProxy.TotemActiveNeed();
			// Item i is refreshed for slot i of the building, and CloneItem runs again on every
			// refresh.
			for(int i = 0;i < items.Length; i++)
			{
				items[i].CloneItem(gridHeroSquare);
				items[i].RefreshData(totemBuilding, i);
			}
		}

		
		void RefeshHero()
		{
			// Does nothing without a stored building and proxy, since the position comes from the stored
			// building. The panel closes if that position no longer holds a totem with a proxy.
			if (totemBuilding == null || totemBuilding.totemProxy == null)
				return;
			totemBuilding = HomeManager.Instance.GetBuilding(totemBuilding.totemProxy.PosIndex) as TotemBuilding;
			if (totemBuilding == null)
			{
				Show = false;
				return;
			}
			
			totemProxy = totemBuilding.totemProxy;
			if (totemProxy == null)
			{
				Show = false;
				return;
			}
			RefreshData();
		}
	}
}
