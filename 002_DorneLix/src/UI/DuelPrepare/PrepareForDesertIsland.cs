/*
 * Drives the duel-prepare panel for a desert-island challenge. Init announces the heroes passed in
 * as dead, then draws the enemy lineup with its remaining health, the player's lineup and a sorted
 * candidate list. Health bars and the dead state come from DesertIslandManager records, which are
 * looked up by each hero's grid_index. LimitLevel comes from a global setting and decides which
 * candidates show a level lock. Challenge sends only the chosen lineup.
 */
using UnityEngine;
using proto;
using System;
using System.Collections.Generic;
using System.Text;
using table;
using DorneLix.Network;
using DorneLix.Notify;
using DorneLix.Locale;

namespace DorneLix.UI.DuelPrepare {
    public class PrepareForDesertIsland : DuelPreparePanel.IManipulator
    {
		public static string name { get { return typeof (PrepareForDesertIsland).Name; } }

		public int LimitLevel {
			get {
				return DorneLix.TableManager.Instance.GetGlobalInt("G_DESERT_ISLAND_MIN_HERO_LEVEL", 0);
			}
		}

		public DesertIslandManager manager {
			get {
				return DesertIslandManager.Instance;
			}
		}

        public override void Init (object[] p)
        {
			LineUpManager.Instance.CurShowHeroLineUpIndex = LineUpManager.Instance.GetLineUpIndexByType (LineUpType.LINE_UP_TYPE_DESERT_ISLAND);
			LineUpManager.Instance.CurShowLineUpIndex = LineUpManager.Instance.GetLineUpIndexByType (LineUpType.LINE_UP_TYPE_DESERT_ISLAND);

			panel.title.text = DorneLix.Table.StringTable.getUiValue( "D_UI_DESERT_ISLAND_PANEL_0" );
			panel.startBtnLabel.text = DorneLix.Table.StringTable.getUiValue ("D_UI_LINE_UP_COMPARE_PANEL_7");
			
			if (null != DorneLix.DesertIslandManager.Instance.EnemyLineUp) {
				panel.rivalName.text = DorneLix.DesertIslandManager.Instance.EnemyLineUp.name;
			}
			panel.candidateList.onInitializeItem = OnInitializeItem;
			// p[3] holds the list of heroes to announce as dead, and Show does nothing for an
			// empty list.
			List<UserHero> deadHero = (List<UserHero>)p [3];
			Show (deadHero);
			UpdateEnemy ();
            UpdateMe ();
            InitCandidates ();

			panel.start.onClick.Add(new EventDelegate(Challenge));
			panel.ddContainer.onHeroClicked = OnLineupPosClicked;
        }

		public void Show (List<UserHero> deadHero) {
			if (deadHero.Count > 0) {
				StringBuilder sb = new StringBuilder();
				// Names are joined with the ideographic comma, so heroes A and B give A、B, and the
				// result is shown in a light popup.
				for (int i=0; i<deadHero.Count; ++i) {
					if (i>0) {
						sb.Append("、");
					}
					sb.Append(deadHero[i].Name);
				}
                UIManager.Instance.LightPopupWindow(
                    string.Format(DorneLix.Locale.Text.desert_island_dead_hero, sb.ToString()));
			}
		}

		public override void OnOccupationSelected()
		{
			InitCandidates();
			UpdateMe();
		}

		public override void UpdatePower(int e, params object[] p)
		{
		}
		public override int Compare (UserHero x, UserHero y)
		{
			//0是上阵
			bool xIsOnLine = OnLineUp (x);
			bool yIsOnLine = OnLineUp (y);
			// Lineup heroes come first, then living heroes ahead of dead ones. The rest sort in
			// descending order by RawInfo.level, rarity, star, talent level, Level, occupation and
			// finally id.
			if (xIsOnLine != yIsOnLine) {
				return xIsOnLine ? -1 : 1;
			}

			// Both island records are read without a null check, so every candidate needs a record
			// for its grid_index.
			DesertIslandHero xDesert = DesertIslandManager.Instance.GetDesertHero(x.RawInfo.grid_index);
			DesertIslandHero yDesert = DesertIslandManager.Instance.GetDesertHero(y.RawInfo.grid_index);
			if (xDesert.Dead != yDesert.Dead) {
				return xDesert.Dead ? 1 : -1;
			}
			if (x.RawInfo.level != y.RawInfo.level) {
				return y.RawInfo.level - x.RawInfo.level;
			}
			if (x.heroRecord.ratity != y.heroRecord.ratity) {
				return y.heroRecord.ratity - x.heroRecord.ratity;
			}
			if (x.Star != y.Star)
				return y.Star - x.Star;
			if (x.RawInfo.talent_level != y.RawInfo.talent_level)
				return y.RawInfo.talent_level - x.RawInfo.talent_level;
			if (x.Level != y.Level)
				return y.Level - x.Level;
			if (x.heroRecord.occupation != y.heroRecord.occupation)
				return y.heroRecord.occupation - x.heroRecord.occupation;
			return y.RawInfo.id - x.RawInfo.id;
		}

		private bool OnLineUp (UserHero userHero)
		{
			// Does a linear scan of the current lineup by hero id, skipping empty slots.
			var lineupList = panel.lineupAdjust.GetProxy().ListUpHeroList();
			for (int i=0; i<lineupList.Count; i++) {
				if (lineupList[i].Hero == null) {
					continue;
				}
				if (lineupList[i].Hero.RawInfo.id == userHero.RawInfo.id) {
					return true;
				}
			}
			return false;
		}

		/// <summary>
		/// Searches every local lineup first. On a match it writes that lineup's lineup_index into
		/// OnLineIndex and reports slot 0 as onLineMainFlag and any other slot as onLineHelpFlag.
		/// The first match in dictionary order wins.
		/// </summary>
		HeroGetOrOnLineType GetHeroOnLineType (int hero_id, ref int OnLineIndex)
		{
			HeroGetOrOnLineType onLineOrGetType = HeroGetOrOnLineType.init;
			
			Dictionary <int, DorneLix.UserLineUpProxy> all_lineUpIndex = LineUpManager.Instance.LocalLineUpProxyDic;
			foreach (KeyValuePair <int, DorneLix.UserLineUpProxy> sub_lineUpIndex in all_lineUpIndex) {

				var arr = sub_lineUpIndex.Value.ListUpHeroList();
				for (int i = 0; i < arr.Count; i++) {
					if (arr [i].Hero != null) {
						if (hero_id == arr [i].Hero.RawInfo.id) {
							OnLineIndex = ( int )sub_lineUpIndex.Value.Info.lineup_index;
							if (i == 0) {
								onLineOrGetType = HeroGetOrOnLineType.onLineMainFlag;
							}else {
								onLineOrGetType = HeroGetOrOnLineType.onLineHelpFlag;
							}
							break;
						}
					}
				}
				// The inner break only leaves the slot loop, so this check stops the lineup loop
				// once a type has been set.
				if (HeroGetOrOnLineType.init != onLineOrGetType) {
					break;
				}
			}
			// Heroes found in no lineup are classified from the player's hero list. OnLineIndex is
			// left unchanged here, and the result stays init when the hero or its table record is
			// missing.
			if (HeroGetOrOnLineType.init == onLineOrGetType) {
				//检查未上阵的英雄
				var notOnLienHero = HeroManager.Instance.GetUserHeroByID(hero_id);
				if (notOnLienHero != null){

					if (notOnLienHero.IsActive) {
						onLineOrGetType = HeroGetOrOnLineType.onLineNotFlag;
					}else {
						var heroTableData = TableManager.Instance.hero_.GetRecord( hero_id );
						// Inactive heroes are graded by soul count against summon_soul_num. With
						// 30 needed, 30 or more gives canCallOut, 12 gives colletHaveCnt and 0
						// gives canCollet.
						if (heroTableData != null) {
							//可召唤
							if (notOnLienHero.SoulCnt >= heroTableData.summon_soul_num) {
								onLineOrGetType = HeroGetOrOnLineType.canCallOut;
							}else if (notOnLienHero.SoulCnt < heroTableData.summon_soul_num && notOnLienHero.SoulCnt > 0) {
								onLineOrGetType = HeroGetOrOnLineType.colletHaveCnt;
							}else {
								onLineOrGetType = HeroGetOrOnLineType.canCollet;
							}
						}
					}
				}
			}
			return onLineOrGetType;
		}

		public override bool ForbidDrag (GridDuelHero item)
		{
			// Returns false for heroes below LimitLevel; otherwise it returns true exactly when
			// the hero's island record is not dead.
			if (item.hero.hero.RawInfo.level < LimitLevel) {
				return false;
			}

			DesertIslandHero desertHero = DesertIslandManager.Instance.GetDesertHero (item.hero.hero.RawInfo.grid_index);
			return !desertHero.Dead;
		}

		public override void DragFinished(GridDuelHero item)
		{
			// After a drag, the grid's health bar is set again from the island record's
			// left_hp_rate.
			DesertIslandHero desertHero = DesertIslandManager.Instance.GetDesertHero (item.hero.hero.RawInfo.grid_index);
			item.UpdateBlood(desertHero.DesertRawInfo.left_hp_rate);
		}
		
		private void UpdateEnemy ()
		{
			// Without an enemy lineup or hero list, nothing is drawn and the rival combat power
			// text keeps its previous value.
			if (null == DorneLix.DesertIslandManager.Instance.EnemyLineUp ||
				null == DorneLix.DesertIslandManager.Instance.EnemyLineUp.heros) {
				return;
			}
			int totalCombatPower = 0;
			PVPLineUpMetaInfo lineUp = DorneLix.DesertIslandManager.Instance.EnemyLineUp.heros;
			for (int i=0; i<lineUp.heros.Count; ++i) {
				PVPLineUpMetaInfo.HeroInfo heroInfo = lineUp.heros[i];
				GridDuelHero heroGrid = GridDuelHero.Spawn (panel, panel.rivalHeroPos[i]);
				UserHero userHero = new UserHero(heroInfo);
				heroGrid.hero.ShowHeroData (userHero);
				// A negative left_hp shows a full bar; otherwise the bar is the fraction of
				// max_hp, so 300 of 1200 gives 0.25.
				float percent = 
					heroInfo.left_hp >= 0 ? ( float )heroInfo.left_hp / ( float )heroInfo.max_hp : 1.0f;
				heroGrid.UpdateBlood(percent);
				// The rival total is the sum of each entry's combat_power.
				totalCombatPower += heroInfo.combat_power;
				// Enemy grids have drag and drag-scroll turned off.
				heroGrid.dragDrop.enabled = false;
				UIDragScrollView dsv = heroGrid.GetComponent<UIDragScrollView> ();
				if (dsv != null) {
					dsv.enabled = false;
				}
			}
			panel.rivalCombatPower.text = totalCombatPower.ToString ();
		}
		
		private void UpdateMe ()
		{
			panel.myName.text = DorneLix.UserManager.Instance.DynamicInfo.name;
			panel.myCombatPower.text = panel.lineupAdjust.GetProxy().GetCombatPower().ToString();
			var heroList = panel.lineupAdjust.GetProxy ().ListUpHeroList ();
			// Lineup slot i maps to myHeroPos[i] and drop index i, and each grid's bar comes from
			// the hero's island left_hp_rate.
			for (int i = 0, n = heroList.Count; i < n; i++) {
				var hero = heroList [i].Hero;
				if (hero != null) {
					GridDuelHero heroGrid = GridDuelHero.Spawn (panel, panel.myHeroPos [i]);
					heroGrid.hero.ShowHeroData (hero);
					DesertIslandHero desertHero = manager.GetDesertHero(hero.RawInfo.grid_index);
					heroGrid.UpdateBlood(desertHero.DesertRawInfo.left_hp_rate);
					panel.ddContainer.SetHero (heroGrid, i);
				}
			}
		}
		
		private void InitCandidates ()
		{
			// Sorting with this object uses Compare; the candidate list is then rebuilt from the
			// pool and shown from its first item.
			panel.filteredHeros.Sort (this);
			panel.candidateList.Clear ();
			panel.candidateList.Init (panel.duelHeroPool, panel.duelHeroPrefab,
			                          panel.filteredHeros.Count, 0.9f);
			panel.candidateList.Show (0);
		}
		
		// 侯选复用列表初始化
		private void OnInitializeItem(GameObject go, int index)
		{
			if (index < 0 || index >= panel.filteredHeros.Count) {
				return;
			}

			GridDuelHero gridHero = go.GetComponent<GridDuelHero> ();
			// Despawned is called on the reused row before the new hero's data is shown on it.
			gridHero.Despawned ();

			UserHero hero = panel.filteredHeros [index];
			gridHero.hero.ShowHeroData (hero);
			
			gridHero.AddClickEvent ();
			DesertIslandHero desertHero = manager.GetDesertHero(hero.RawInfo.grid_index);
			// Health and the level lock are applied only when the hero has an island record, and
			// heroes below LimitLevel show the required level.
			if (desertHero != null) {
				gridHero.UpdateBlood(desertHero.DesertRawInfo.left_hp_rate);
				if (hero.RawInfo.level < LimitLevel) {
					gridHero.irLayer.SetLevel(LimitLevel);
				}
			}
			
			bool isOnLine = panel.lineupAdjust.GetProxy().FindHero(hero.RawInfo.id) != null;
			gridHero.irLayer.block.SetActive( isOnLine );

			// 展示死亡英雄
			if (desertHero != null && desertHero.Dead) {
				gridHero.irLayer.Dead = true;
			}
		}

        private void Challenge ()
        {
			// No challenge-count check applies here, and the message carries just the current
			// lineup.
			MSG_CS_DesertIslandChallenge msg = new MSG_CS_DesertIslandChallenge();
			msg.lineup_info = panel.lineupAdjust.GetLineUpInfoMessage ();
			NetworkManager.Instance.SendMessage (msg, true);
        }

		private void OnLineupPosClicked( int index ) {
			// The position is read from the panel's own lineup proxy. Valid positions open the
			// hero detail panel asynchronously for the desert-island team.
			var lineupProxy = panel.lineupAdjust.GetProxy();
			LineUpPos lineupPos = lineupProxy.GetLineUpPos (index);
			if (lineupPos.IsValid ()) {
				int teamIndex = LineUpManager.Instance.GetLineUpIndexByType(LineUpType.LINE_UP_TYPE_DESERT_ISLAND);
				UIManager.Instance.StartCoroutine(UIManager.Instance.AsyncGetPanel<NewHeroOnLineDetailPanel>(
					delegate(Panel p) {
						NewHeroOnLineDetailPanel panel = p as NewHeroOnLineDetailPanel;
						panel.Open(teamIndex, index);
					}));
			}
		}
    }
}
