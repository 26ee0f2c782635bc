/*
 * Drives the duel-prepare panel for an arena challenge. Init reads the rival info, the player's
 * rank and the arena panel from its argument array, draws both sides and builds the candidate
 * list, which is sorted by Compare. The start button runs Challenge, which sends the challenge at
 * once or, when the challenge count is used up, first asks the player to confirm a cost taken from
 * a global price list. OnOccupationSelected redraws the player side and candidates, and
 * UpdatePower asks the arena panel to refresh its combat value.
 */
using UnityEngine;
using table;
using proto;
using System;
using System.Collections.Generic;
using DorneLix.Network;
using DorneLix.Notify;

namespace DorneLix.UI.DuelPrepare
{
	public class PrepareForArena : DuelPreparePanel.IManipulator
	{
		public static string name { get { return typeof (PrepareForArena).Name; } }
		private int mRank;
		private int mRankNum;
		ArenaPanel mArenaPanel;

		public override void Init (object[] p)
		{
			LineUpManager.Instance.CurShowHeroLineUpIndex = LineUpManager.Instance.GetLineUpIndexByType (LineUpType.LINE_UP_TYPE_ARENA);
			LineUpManager.Instance.CurShowLineUpIndex = LineUpManager.Instance.GetLineUpIndexByType (LineUpType.LINE_UP_TYPE_ARENA);

			panel.title.text = DorneLix.Table.StringTable.getUiValue ("D_UI_ARENA_PANEL_0");
			panel.startBtnLabel.text = DorneLix.Table.StringTable.getUiValue ("D_UI_ARENA_PANEL_11");

			// The item callback is set before InitCandidates fills and shows the candidate list.
			panel.candidateList.onInitializeItem = OnInitializeItem;

			// In the argument layout, p[3] is the rival's ArenaChallengeInfo, p[4] the player's
			// own rank and p[5] the owning ArenaPanel; the earlier slots are not read here.
			ArenaChallengeInfo info = (ArenaChallengeInfo)p [3];

			mRank = info.rank;
			mRankNum = (int)p [4];
			mArenaPanel = (ArenaPanel)p [5];

			UpdateRival (info);
			UpdateMe ();
			InitCandidates ();

			panel.start.onClick.Add (new EventDelegate (Challenge));
			panel.ddContainer.onHeroClicked = OnLineupPosClicked;
		}

		public override void OnOccupationSelected ()
		{
			UpdateMe ();
			InitCandidates ();
		}

		public override void UpdatePower(int e, params object[] p)
		{
			mArenaPanel.UpdataCombatValue ();
		}

		private void UpdateRival (ArenaChallengeInfo info)
		{
			panel.rivalName.text = info.name;
			// A positive guid marks a real player, whose heroes and combat power come straight
			// from the info; rival grids have drag and drag-scroll turned off.
			if (info.guid > 0) {
				panel.rivalCombatPower.text = info.combat_power.ToString ();
				for (int i = 0, n = info.heros.Count; i < n; i++) {
					GridDuelHero heroGrid = GridDuelHero.Spawn (panel, panel.rivalHeroPos[i]);
					UserHero userHero = new UserHero (info, info.heros [i]);
					heroGrid.hero.ShowHeroData (userHero);
					heroGrid.dragDrop.enabled = false;
					UIDragScrollView dsv = heroGrid.GetComponent<UIDragScrollView> ();
					if (dsv != null) {
						dsv.enabled = false;
					}
				}
			} else {
				// 机器人
				int totalCombatPower = 0;
				int rivalPosIndex = 0;
				// Other rivals are resolved through the static hero table. Entries without a
				// static or hero record are skipped, and rivalPosIndex only advances for placed
				// heroes. With three entries where the second has no record, positions 0 and 1 are
				// filled and two combat powers are summed.
				for( int i=0; i<info.heros.Count; ++i ) {
					ArenaChallengeInfo.HeroInfo heroInfo = info.heros[ i ];
					table.StaticHerosRecord staticHeroRecord = TableManager.Instance.static_heros.GetRecord( heroInfo.monster_id );
					if( staticHeroRecord == null ) {
						continue;
					}
					table.HeroRecord heroRecord = TableManager.Instance.hero_.GetRecord( staticHeroRecord.hero_id );
					if( heroRecord == null ) {
						continue;
					}
					GridDuelHero rivalHeroGrid = GridDuelHero.Spawn( panel, panel.rivalHeroPos[ rivalPosIndex++ ] );
					UserHero packedHero = new UserHero( staticHeroRecord );
					rivalHeroGrid.hero.ShowHeroData( packedHero );
					rivalHeroGrid.dragDrop.enabled = false;
					UIDragScrollView dsv = rivalHeroGrid.GetComponent<UIDragScrollView>();
					if( dsv != null ) {
						dsv.enabled = false;
					}
					totalCombatPower += UserHero.CalcCombatPower (staticHeroRecord);
				}
				panel.rivalCombatPower.text = totalCombatPower.ToString();
			}
		}

		private void UpdateMe ()
		{
			panel.myName.text = UserManager.Instance.DynamicInfo.name;
			panel.myCombatPower.text = panel.lineupAdjust.GetProxy().GetCombatPower().ToString();
			var heroList = panel.lineupAdjust.GetProxy ().ListUpHeroList ();
			// Lineup slot i maps to myHeroPos[i] and drop-container index i, so skipping an empty
			// slot does not shift the later heroes.
			for (int i = 0, n = heroList.Count; i < n; i++) {
				var hero = heroList [i].Hero;
				if (hero != null) {
					GridDuelHero heroGrid = GridDuelHero.Spawn (panel, panel.myHeroPos [i]);
					heroGrid.hero.ShowHeroData (hero);

					panel.ddContainer.SetHero (heroGrid, i);
				}
			}
		}
		private void InitCandidates ()
		{
			// Sorting with this object uses Compare below; the list is then rebuilt from the pool
			// and shown from its first item.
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

			UserHero hero = panel.filteredHeros [index];
			gridHero.hero.ShowHeroData (hero);

			gridHero.AddClickEvent ();
			
			// The block layer marks candidates that are already in the current lineup, matched by
			// hero id.
			bool isOnLine = panel.lineupAdjust.GetProxy().FindHero(hero.RawInfo.id) != null;
			gridHero.irLayer.block.SetActive(isOnLine);
		}

		private void Challenge ()
		{
			// When the used challenge count reaches the first G_MAX_ARENA_CHALLENGE_TIMES value,
			// the player must confirm a purchase before the challenge is sent.
			if( ArenaManager.Instance.ChallengeTimes >= TableManager.Instance.global_.GetRecord( "G_MAX_ARENA_CHALLENGE_TIMES" ).r_int[0] ) {
				// 次数不够, 提醒消耗钻石购买挑战次数
				List<int> priceList = TableManager.Instance.global_.GetRecord("G_ARENA_BUY_RESET_TIMES_COST").r_int;
				// An empty price list logs an error and returns without sending anything.
				if( priceList.Count == 0 ) {
					Debug.LogError( "GlobalConfig.G_ARENA_BUY_RESET_TIMES_COST.r_int is null,so can not reset times" );
					return;
				}
				// The price index is the number of purchases so far, clamped to the last entry.
				// With prices [10, 20, 50], one earlier purchase gives 20 and five give 50.
				int priceIndex = ( priceList.Count > ArenaManager.Instance.BuyChallengeTimes )
					? ArenaManager.Instance.BuyChallengeTimes : ( priceList.Count - 1 );
                int cost = priceList[priceIndex];
				List<PopupWindowPanel.BtnSetup> btnInfoList = new List<PopupWindowPanel.BtnSetup>();
				btnInfoList.Add(
					new PopupWindowPanel.BtnSetup(DorneLix.Locale.Text.s_Cancel, (go) => {}, true)
				);
				// Cancel does nothing, and OK sends the challenge through DoChallenge.
				btnInfoList.Add(
					new PopupWindowPanel.BtnSetup(DorneLix.Locale.Text.s_OK,
					                              (go) => {
						DoChallenge();
					}, true)
				);
                UIManager.Instance.PopupWindow(
					null, string.Format( DorneLix.Table.StringTable.getValue( "D_ACTIVITY_JJCTIPS017" ), cost ),
					btnInfoList,
					false, 
					null
				);
			} else {
				DoChallenge();
			}

		}

		private void DoChallenge()
		{
			MSG_CS_ArenaChallenge msg = new MSG_CS_ArenaChallenge ();
			// rank is the rival's rank from the challenge info, and self_rank is the player's rank
			// passed to Init.
			msg.rank = mRank;
			msg.self_rank = mRankNum;
			msg.lineup_info = panel.lineupAdjust.GetLineUpInfoMessage ();

			NetworkManager.Instance.SendMessage (msg, true);
		}

		private void OnLineupPosClicked( int index ) {
			// The position is read from the arena lineup proxy held by LineUpManager. Only valid
			// positions open the hero detail panel, which loads asynchronously and receives the
			// team index and the position.
			var lineupProxy = LineUpManager.Instance.GetLineUpProxyByType (LineUpType.LINE_UP_TYPE_ARENA);
			LineUpPos lineupPos = lineupProxy.GetLineUpPos (index);
			if (lineupPos.IsValid ()) {
				int teamIndex = LineUpManager.Instance.GetLineUpIndexByType(LineUpType.LINE_UP_TYPE_ARENA);
				UIManager.Instance.StartCoroutine(UIManager.Instance.AsyncGetPanel<NewHeroOnLineDetailPanel>(
					delegate(Panel p) {
						NewHeroOnLineDetailPanel panel = p as NewHeroOnLineDetailPanel;
						panel.Open(teamIndex, index);
					}));
			}
		}
		
		public override int Compare (UserHero x, UserHero y)
		{
			//0是上阵
			bool xIsOnLine = OnLineUp (x);
			bool yIsOnLine = OnLineUp (y);
			// Heroes in the lineup sort ahead of the rest. After that, rarity, star, talent level,
			// level and id are compared in descending order. For example, rarity 5 against 4 gives
			// y - x = -1, which puts x first.
			if (xIsOnLine != yIsOnLine) {
				return xIsOnLine ? -1 : 1;
			}
			if (x.heroRecord.ratity != y.heroRecord.ratity)
				return y.heroRecord.ratity - x.heroRecord.ratity;
			if (x.Star != y.Star)
				return y.Star - x.Star;
			if (x.RawInfo.talent_level != y.RawInfo.talent_level)
				return y.RawInfo.talent_level - x.RawInfo.talent_level;
			if (x.RawInfo.level != y.RawInfo.level)
				return y.RawInfo.level - x.RawInfo.level;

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
	}
}
