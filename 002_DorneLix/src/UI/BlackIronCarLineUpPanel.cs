/*
 * Shows the target of a transport robbery: the defending lineup, the remaining goods and random
 * rewards, and a button that starts the robbery. OnLoadRes queues the hero and award prefabs, and
 * OnEventSetup reads them back and pre-creates one hidden award grid per anchor. Open stores the
 * TransportRobInfo and ship id, fills the three sections and attaches the escort lineup for
 * editing. StartRobClick checks the lineup and confirms leaving team matching if needed. It then
 * sends the robbery request with the ship id and syncs the lineup to the server.
 */
using UnityEngine;
using System;
using System.Collections.Generic;
using System.Linq;
using DorneLix.Table;
using DorneLix.Network;
using proto;

namespace DorneLix.UI {
	public class BlackIronCarLineUpPanel : Panel {
		public GameObject btn_close;
		public GameObject btn_start_rob;
		public GameObject btn_start_rob_in_item;
		public ContainerTabGroup btn_tab_group;
      
        /// <summary>
        /// Tab toggles: the first selects page 0, and any other checked toggle selects page 1.
        /// </summary>
        public List<UIToggle> toggle_list_group;
        public GameObject[] pages;
		public GameObject[] hero_detail_info;
		public Transform[] grid_hero_icon;
		public Transform[] grid_award_;
		public Transform[] grid_award_mystical;
		public UILabel[] lb_grid_award;
		public UILabel[] lb_award_mystical;
        public UILabel player_ship_name;
        
		/// <summary>
		/// One detail row per drawn hero, matched by index to the hero grids in grid_hero_icon.
		/// </summary>
		public HeroDetail[] Hero_details;
		[Serializable]
		public class HeroDetail{
			public UILabel hero_name;
			public UILabel hero_level;
			public UILabel hero_combat_power;
			public UISprite hero_vocation;
		}
		/// <summary>
		/// Award grids, one per anchor in grid_award_ and grid_award_mystical, filled by position.
		/// </summary>
		List<GridAward> grid_award_array;
		List<GridAward> grid_mystical_array;
		/// <summary>
		/// Hero grids in display order; ShowDetailOfHeroClick uses a grid's position here as the
		/// index into the lineup's heroes.
		/// </summary>
		List<GridHero> grid_hero_list;
		TransportRobInfo rob_info_;
		int ship_id_;
        /// <summary>
        /// Edits the escort lineup; Sync2Server is called with each robbery request.
        /// </summary>
        LineUpAdjust lineup_adjust_ = new LineUpAdjust();
		GameObject grid_hero_prefab;
		GameObject grid_award_prefab;
		protected override void OnLoadRes(){
			AddLoadRes("Prefabs_UI/Common/grid_hero", ResourceManager.AssetType.UI);
			AddLoadRes("Prefabs_UI/Common/grid_award", ResourceManager.AssetType.UI);
		}
		protected override void OnEventSetup(){
			// Read here after OnLoadRes queued them, so both paths must match.
			grid_hero_prefab = GetLoadRes("Prefabs_UI/Common/grid_hero") as GameObject;
			grid_award_prefab = GetLoadRes("Prefabs_UI/Common/grid_award") as GameObject;
			UIEventListener.Get (btn_close).onClick = delegate (GameObject a) {
				Show = false;
			};
			UIEventListener.Get (btn_start_rob).onClick += StartRobClick;
            UIEventListener.Get(btn_start_rob_in_item).onClick += StartRobClick;
            btn_tab_group.Init<ToggleBtnTab>(true);
			btn_tab_group.ElementClick = OnTabButtonClick;
		 	grid_award_array = new List<GridAward> ();
			grid_mystical_array = new List<GridAward> ();
			grid_hero_list = new List<GridHero> ();
			// Grids start hidden; ShowRewardDetail and ShowMystical bind them by position.
			for (int i = 0; i < grid_award_.Length; i++) {
				GridAward grid_award = UICommon.InstantiatePrefabGameObject (grid_award_prefab, grid_award_ [i], 0.9f).GetComponent<GridAward> ();
				grid_award_array.Add (grid_award);
				grid_award.gameObject.SetActive (false);
			}
			for (int i = 0; i < grid_award_mystical.Length; i++) {
				GridAward grid_mystical = UICommon.InstantiatePrefabGameObject (grid_award_prefab, grid_award_mystical [i], 0.9f).GetComponent<GridAward> ();
				grid_mystical_array.Add (grid_mystical);
				grid_mystical.gameObject.SetActive (false);
			}
		}
		public void Open(TransportRobInfo rob_info, int ship_id){
			Show = true;
			rob_info_ = rob_info;
			ship_id_ = ship_id;
    		ShowHeroDetail ();
    		ShowRewardDetail ();
    		ShowMystical ();
            // Attached after the sections are filled, using the transport escort lineup.
            lineup_adjust_.Attach(LineUpManager.Instance.GetLineUpProxyByType(proto.LineUpType.TransportEscort), false);
        }

		void OnTabButtonClick(GameObject go) {
            for (int i = 0; i < toggle_list_group.Count; i++) {
                if (toggle_list_group[i].value) {
                    if (i == 0) {
                        pages[0].SetActive(true); 
                        pages[1].SetActive(false);
                    }
                    else {
                        pages[0].SetActive(false);
                        pages[1].SetActive(true); 
                    }
                }
            }
        }
        void StartRobClick(GameObject go){
			// With fewer than 4 valid heroes, the compare panel opens with this method as its
			// listener so the robbery can be retried from there, and nothing is sent now.
			if (LineUpManager.Instance.GetLineUpValidHero (proto.LineUpType.OnLineArena) < 4) {
				UIManager.Instance.StartCoroutine(UIManager.Instance.AsyncGetPanel<LineUpComparePanel>((p) =>{
					LineUpComparePanel comparePanel = p as LineUpComparePanel;
					comparePanel.Open(ChanllengeFromFunc.TRANSPORT,rob_info_);
					comparePanel.SetListener(StartRobClick);
				}));
				UIManager.Instance.Notice (string.Format (Locale.Text.transport_not_enough_hero));
				return;
			}

			// While team matching is on the player must confirm: OK sends the request, syncs the
			// lineup and quits matching, and Cancel does nothing.
			if (TeamManager.Instance.StartMatching) {
				var listBtn = new List<PopupWindowPanel.BtnSetup>();
				listBtn.Add (new PopupWindowPanel.BtnSetup (Locale.Text.s_Cancel, delegate(GameObject go_) {
				}, true));
				listBtn.Add (new PopupWindowPanel.BtnSetup(Locale.Text.s_OK, delegate(GameObject obj){
					MSG_CS_TransportRob msg = new MSG_CS_TransportRob ();
					msg.index = ship_id_;
					NetworkManager.Instance.SendMessage (msg);
                    this.lineup_adjust_.Sync2Server();
					TeamManager.Instance.QuitAutoMatchNotice ();
				}, true));
				UIManager.Instance.PopupWindow(null, string.Format(Locale.Text.team_matching_quit_tips, TeamManager.Instance.TeamName()), listBtn);

			}
			else {
				MSG_CS_TransportRob msg = new MSG_CS_TransportRob ();
				msg.index = ship_id_;
				NetworkManager.Instance.SendMessage (msg);
                this.lineup_adjust_.Sync2Server();
			}
		}

		void RobBegin(GameObject go){

		}
		void ShowHeroDetail(){
			// Nothing is drawn when the lineup or its hero list is missing, and the row visibility
			// below is not updated.
			PVPLineUpMetaInfo lineup = rob_info_.lineup;
			if (lineup == null) {
				return;
			}
			List<PVPLineUpMetaInfo.HeroInfo> heros = lineup.heros;
			if (heros == null) {
				return;
			}
            GridHero item_grid_hero = null;
			// index counts heroes actually drawn, so it picks the grid and the detail row, and
			// later decides which rows stay visible.
			int index = 0;
			for (int i = 0; i < heros.Count; i++) {
				// A grid is created under the anchor only the first time; later opens reuse its
				// first child.
				if (grid_hero_icon[index].childCount == 0) {
					item_grid_hero = UICommon.InstantiatePrefabToHolder (grid_hero_prefab, grid_hero_icon [index]).GetComponent<GridHero>();
				} else {
					item_grid_hero = grid_hero_icon [index].transform.GetChild(0).GetComponent<GridHero> ();
                }

                // A null or unknown hero does not advance index, so the next hero reuses the same
                // slot.
                if (heros[i] == null)
                    continue;

                // A positive guid means the lineup holds real hero data; otherwise each entry is
                // looked up in static_heros by monster_id.
                if (rob_info_.guid > 0) {
                    UserHero user_hero = new UserHero(heros[i]);
                    // The ring sprite is set only when the talent level is a valid index into
                    // hero_icon_ring.
                    if (heros[i].talent_level >= 0 && heros[i].talent_level < Atlas.Sprite.hero_icon_ring.Length) {
                        item_grid_hero.script_frame.spriteName = Atlas.Sprite.hero_icon_ring[heros[i].talent_level];
                    }
                    item_grid_hero.DisplayElement = true;
                    item_grid_hero.DisplayTalentLevel = true;
                    item_grid_hero.DisplayElementClick = true;
                    item_grid_hero.BindHero(user_hero);

                    Hero_details[index].hero_combat_power.text = heros[i].combat_power.ToString();
                    Hero_details[index].hero_level.text = heros[i].level.ToString();
                    var recordHero = TableManager.Instance.hero_.GetRecord(heros[i].id);
                    // The hero whose id equals main_hero_index is shown with the target player's
                    // name, and the others with the table name.
                    Hero_details[index].hero_name.text = recordHero == null ? string.Empty : (user_hero.RawInfo.id == rob_info_.main_hero_index ? rob_info_.name : StringTable.getValue(recordHero.name));
                    if (recordHero != null) {
                        UICommon.SetHeroNameAddColor(Hero_details[index].hero_name, recordHero, user_hero.RawInfo.talent_level);
                    }
                    Hero_details[index].hero_vocation.spriteName = recordHero == null ? string.Empty : recordHero.occupation_icon;
                    item_grid_hero.script_icon.spriteName = recordHero.icon;
                    grid_hero_list.Add(item_grid_hero);
                    index++;
                }
                else {
                    var test_hero = TableManager.Instance.static_heros.GetRecord(heros[i].monster_id);

                    if (test_hero == null) {
                        continue;
                    }
                    var recordHero = TableManager.Instance.hero_.GetRecord(test_hero.hero_id);
                    if (recordHero == null) {
                        continue;
                    }
                    UserHero user_hero = new UserHero(test_hero);
                
                    item_grid_hero.DisplayElement = true;
                    item_grid_hero.DisplayTalentLevel = true;
                    item_grid_hero.DisplayElementClick = true;
                    item_grid_hero.BindHero(user_hero);
                    // Static heroes take their power from CalcCombatPower and their level and
                    // class icon from the static record.
                    Hero_details[index].hero_combat_power.text = UserHero.CalcCombatPower(test_hero).ToString();
                    Hero_details[index].hero_level.text = test_hero.level.ToString();
                    Hero_details[index].hero_name.text = StringTable.getValue(recordHero.name);
                    UICommon.SetHeroNameAddColor(Hero_details[index].hero_name, recordHero, user_hero.RawInfo.talent_level);
                    Hero_details[index].hero_vocation.spriteName = test_hero.class_icon;
                    grid_hero_list.Add(item_grid_hero);
                    index++;
                }

                item_grid_hero.IconClick = ShowDetailOfHeroClick;
				item_grid_hero.DisplayStar = true;
				item_grid_hero.IsSoul = false;
                // The ship title uses the target player's name; it is set inside the loop, so an
                // empty hero list leaves it unchanged.
                this.player_ship_name.text = string.Format(DorneLix.Locale.Text.transport_player_ship_name, rob_info_.name);
            }
			// Rows past the shown heroes are hidden and the others shown. With 2 heroes, rows 2 and 3 are hidden.
			for (int i = 0; i < hero_detail_info.Length; i++) {
				hero_detail_info [i].SetActive (i < index);
			}
		}
		void ShowRewardDetail(){
			if (rob_info_ == null) {
				return;
			}
			int index = 0;
			GridAward.AwardInfo award_info;
			table.TransportGoodsRecord record;
			record = TableManager.Instance.transport_goods_.GetRecord (rob_info_.goods_id);
			if (record == null) {
				return;
			}
            
			var award_item_array = record.award_item;
			// Labels start hidden, and only slots with an index below the label count get a name.
			for (int i = 0; i < lb_grid_award.Length; i++) {
				lb_grid_award [i].gameObject.SetActive (false);
			}
			// Gold takes the first slot when any is awarded, minus what has already been robbed.
			// Example: 1000 gold with 300 robbed shows 700.
			if (record.award_gold > 0) {
				award_info = new GridAward.AwardInfo (1, -1, record.award_gold - rob_info_.money_robbed_num);
				grid_award_array [index].BindData (award_info);
				if (index < lb_grid_award.Length) {
					grid_award_array [index].SetAwardName (lb_grid_award [index], true);
				}
				index++;
			}
			for (int i = 0; i < award_item_array.Count; i++) {
				// Item amounts subtract goods_item_robbed_num at the same position, so that list
				// must be at least as long as award_item, and gold plus items must fit in
				// grid_award_array.
				award_info = new GridAward.AwardInfo (4, record.award_item [i].id, record.award_item [i].num - rob_info_.goods_item_robbed_num[i]);
				grid_award_array [index].BindData (award_info);
                grid_award_array[index].SetDetailClick();
                if (index < lb_grid_award.Length) {
					grid_award_array [index].SetAwardName (lb_grid_award [index], true);
				}
				index++;
			}
		} 
		void ShowMystical(){
			if (rob_info_ == null) {
				return;
			}
			int index = 0;
			GridAward.AwardInfo award_info;
			table.TransportRandomAwardRecord record;
			record = TableManager.Instance.random_transport_goods_.GetRecord (rob_info_.random_award_id);
			if (record == null) {
				return;
			}
			var award_item_array = record.item;
			for (int i = 0; i < lb_award_mystical.Length; i++) {
				lb_award_mystical[i].gameObject.SetActive (false);
			}
			for (int i = 0; i < award_item_array.Count; i++) {
				// As with the goods, each random item shows its amount minus
				// random_item_robbed_num at its position; for example, 5 with 2 robbed shows 3.
				award_info = new GridAward.AwardInfo(4, record.item [i].id,record.item[i].num - rob_info_.random_item_robbed_num[i]);
				grid_mystical_array [index].BindData (award_info);
                grid_mystical_array[index].SetDetailClick();
				if (index < lb_award_mystical.Length) {
					grid_mystical_array [index].SetAwardName (lb_award_mystical [index], true);
				}
				index++;
 			} 
		}
		void ShowDetailOfHeroClick(GameObject go){
			int find_index = -1;
			GridHero item =  go.GetComponent<GridHero> ();
			if (item == null) {
				return;
			}
			// The clicked grid's position in grid_hero_list is taken as the index into
			// lineup.heros.
			for (int i = 0; i < grid_hero_list.Count; i++) {
				if (item == grid_hero_list [i]) {
					find_index = i;
					break;
				}
			}
			if (find_index >= 0) {
                // Real lineups look the hero record up by id, other lineups go through
                // static_heros by monster_id, and either path returns when the record is missing.
                if (rob_info_.guid > 0) {
                    var hero_record = TableManager.Instance.hero_.GetRecord(rob_info_.lineup.heros[find_index].id);
                    if (hero_record == null) {
                        return;
                    }
                }
                else {
                    var record = TableManager.Instance.static_heros.GetRecord(rob_info_.lineup.heros[find_index].monster_id);
                    if (record != null) {
                        var hero_record = TableManager.Instance.hero_.GetRecord(Convert.ToInt32(record.hero_id));
                        if (hero_record == null) {
                            return;
                        }
                    }
                }
            }
		}
    }
}
