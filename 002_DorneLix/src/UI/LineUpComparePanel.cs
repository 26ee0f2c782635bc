/*
 * Shows the player's lineup of up to four heroes beside an enemy lineup for a desert island, arena
 * or transport challenge. Below them is a paged list of idle heroes, filtered by occupation, that
 * can be put into empty slots. Open stores the mode and its arguments, attaches the shared
 * LineUpAdjust to that mode's lineup proxy, and calls FreshData, which rebuilds the idle pages,
 * then the player's row, then the enemy row. Edits go through LineUpAdjust and are sent with
 * Sync2Server. The fight button sets a flag so that LineUpSendCallback invokes ClickDelegate to
 * start the challenge, or hides the panel when the flag is clear. Desert island mode adds a
 * minimum level and a dead/HP check, and never uses the challenge flag.
 */
using System;
using System.Collections.Generic;
using System.Text;
using UnityEngine;
using DorneLix;
using DorneLix.Table;
using DorneLix.Locale;

namespace DorneLix.UI
{
    /// <summary>
    /// Overrides Panel's load, setup and visibility hooks. Everything else is driven by Open, the
    /// buttons and clicks on idle heroes.
    /// </summary>
    public class LineUpComparePanel : Panel
    {
        public UILabel lb_enemy_power;
        public Transform[] enemy_pos;
        public UILabel lb_enemy_name;
        public UILabel lb_name;
        public UILabel lb_my_line_power;
        public Transform[] my_lineup_pos;
        public GameObject btn_adjust_equip;
        public GameObject btn_one_equip;
        public Transform occupation_popup_point;
        public Transform[] idle_transform_pos;
        public GameObject obj_left;
        public GameObject obj_right;
        public GameObject obj_fight;
        public GameObject obj_compare_hero_templet;
        public UILabel lb_btn_name;

        /// <summary>
        /// Invoked with a null GameObject by LineUpSendCallback once a challenge was requested and
        /// the arena size check passed. It can be set here directly or through SetListener.
        /// </summary>
        public UIEventListener.VoidDelegate ClickDelegate;

        /// <summary>
        /// Each of the three item arrays has four slots. InstanciatePrefab fills one item per
        /// Transform in the matching position array, so those arrays must not have more than four
        /// entries, and any slot beyond their length stays null.
        /// </summary>
        private CompareHeroLineupItem[] enemy_heros = new CompareHeroLineupItem[4];
        private CompareHeroLineupItem[] my_lineup_heros = new CompareHeroLineupItem[4];
        private CompareHeroLineupItem[] idle_heros = new CompareHeroLineupItem[4];
        private PopupListCenter occupation_popup_list;
        /// <summary>
        /// -1 means no occupation filter. Any other value is compared with heroRecord.occupation in
        /// SetIdleHerosData.
        /// </summary>
        private int current_occupation = -1;

        public CompareHeroLineupItem[] MyLineUpList
        {
            get { return my_lineup_heros; }
        }
        /// <summary>
        /// Stays -1 until OnEventSetup reads it from the global table. It labels every item, and
        /// desert island mode uses it to bar or remove heroes below it.
        /// </summary>
        private int global_limit_level = -1;
        private LineUpAdjust line_up_adjust = new LineUpAdjust();
        /// <summary>
        /// Mode and extra arguments from Open. paramer[0] is read as ArenaChallengeInfo or
        /// TransportRobInfo, and each reader returns early when the type does not match.
        /// </summary>
        private ChanllengeFromFunc function_;
        private object[] paramer;

        public LineUpAdjust Adjust
        {
            get { return line_up_adjust; }
        }

        List<UserHero> hero_dic_list = new List<UserHero>();
        List<UserHero> dead_hero = new List<UserHero>();

        /// <summary>
        /// Idle heroes split into pages of four, keyed by page number from 0. SetIdleHerosData
        /// opens a new, empty page each time one fills, so when the hero count is a multiple of
        /// four (zero included) the last page is empty. For example, 8 heroes give pages 0 and 1
        /// with four each and an empty page 2.
        /// </summary>
        private Dictionary<int, List<UserHero>> heroDicTable = new Dictionary<int, List<UserHero>>();
        private int page;
        /// <summary>
        /// Set by FreshData and consumed by the next FreshIdleHerosData, which then moves back to
        /// page 0 once.
        /// </summary>
        private bool need_reset_page = false;

        /// <summary>
        /// Set by StartChallenge outside desert island mode, so that LineUpSendCallback starts the
        /// challenge instead of hiding the panel. It is cleared after that callback uses it, when
        /// the arena size check fails, or when the panel is hidden.
        /// </summary>
        private bool cache_goto_challange_flag_ = false;

        protected override void OnLoadRes()
        {
            // This path must match the one GetLoadRes uses in InitOccupationPopupList.
            this.AddLoadRes("Prefabs_UI/Common/create_popup_list_up", ResourceManager.AssetType.UI);
            this.AddLoadRes("Prefabs_UI/Common/new_grid_hero_square", ResourceManager.AssetType.UI);
        }

        protected override void OnEventSetup()
        {
            UIEventListener.Get(btn_adjust_equip).onClick += this.EquipAdjustClick;
            UIEventListener.Get(btn_one_equip).onClick += this.QuickEquipClick;
            UIEventListener.Get(obj_fight).onClick += this.FightClick;
            UIEventListener.Get(obj_left).onClick += this.LeftClick;
            UIEventListener.Get(obj_right).onClick += this.RightClick;

            // Read before InstanciatePrefab because every item's level text is formatted from it.
            this.global_limit_level = TableManager.Instance.GetGlobalInt("G_DESERT_ISLAND_MIN_HERO_LEVEL", 0);
            this.InitOccupationPopupList();
            this.InstanciatePrefab();
            // The template is hidden only after all copies have been made from it.
            this.obj_compare_hero_templet.SetActive(false);
            this.lb_name.text = UserManager.Instance.DynamicInfo.name;
        }

        /// <summary>
        /// Entry 0 is the all-occupations choice and entries 1 to 6 are single occupations. This
        /// matches SetIdleHerosData subtracting one from the index it receives: index 0 becomes -1
        /// (no filter), and index 3 becomes occupation 2.
        /// </summary>
        private void InitOccupationPopupList()
        {
            GameObject go = (GameObject)GetLoadRes("Prefabs_UI/Common/create_popup_list_up");
            this.occupation_popup_list = UICommon.InstantiatePrefabToHolder(go, this.occupation_popup_point, 1, 0, 0).GetComponent<PopupListCenter>();
            List<string> item_list = new List<string>();
            item_list.Add(StringTable.getValue("D_OCCUPATION_ALL"));
            item_list.Add(StringTable.getValue("D_OCCUPATION_1"));
            item_list.Add(StringTable.getValue("D_OCCUPATION_2"));
            item_list.Add(StringTable.getValue("D_OCCUPATION_3"));
            item_list.Add(StringTable.getValue("D_OCCUPATION_4"));
            item_list.Add(StringTable.getValue("D_OCCUPATION_5"));
            item_list.Add(StringTable.getValue("D_OCCUPATION_6"));

            this.occupation_popup_list.InitPopupList(StringTable.getValue("D_OCCUPATION"), this.PanelObj, 0, item_list, null);
            // Registered as the popup's refresh callback, so a selection in the popup drives the
            // filter through SetIdleHerosData.
            this.occupation_popup_list.refresh = SetIdleHerosData;
        }

        /// <summary>
        /// Clones the template once per position Transform for the enemy, lineup and idle rows.
        /// Every item gets the same level text built from global_limit_level.
        /// </summary>
        private void InstanciatePrefab()
        {
            string level_str = string.Format(Text.s_LevelString, this.global_limit_level);
            for (int i = 0; i < this.enemy_pos.Length; ++i)
            {
                CompareHeroLineupItem item = UICommon.InstantiatePrefabGameObjectComponent<CompareHeroLineupItem>(this.obj_compare_hero_templet, this.enemy_pos[i], 0.9f, 0, 0);
                item.Init();
                item.SetLevel(level_str);
                this.enemy_heros[i] = item;
            }
            for (int i = 0; i < this.my_lineup_pos.Length; ++i)
            {
                CompareHeroLineupItem item = UICommon.InstantiatePrefabGameObjectComponent<CompareHeroLineupItem>(this.obj_compare_hero_templet, this.my_lineup_pos[i], 0.9f, 0, 0);
                item.Init();
                item.SetLevel(level_str);
                this.my_lineup_heros[i] = item;
            }
            for (int i = 0; i < this.idle_transform_pos.Length; ++i)
            {
                CompareHeroLineupItem item = UICommon.InstantiatePrefabGameObjectComponent<CompareHeroLineupItem>(this.obj_compare_hero_templet, this.idle_transform_pos[i], 0.9f, 0, 0);
                item.Init();
                item.SetLevel(level_str);
                this.idle_heros[i] = item;
            }
        }

        /// <summary>
        /// Order matters here. The mode must be stored before InitLineUpAdjust picks the matching
        /// proxy, and the proxy must be attached before FreshData reads lineups from it.
        /// FreshData(true) also sends the idle list back to its first page.
        /// </summary>
        public void Open(ChanllengeFromFunc func, params object[] p)
        {
            this.function_ = func;
            this.paramer = p;
            this.Show = true;
            this.InitLineUpAdjust();
            this.FreshData(true);
        }

        public void SetListener(UIEventListener.VoidDelegate del)
        {
            this.ClickDelegate = del;
        }

        /// <summary>
        /// SetIdleHerosData runs first because CheckLimitCondition, called from FreshMyLineUp,
        /// reads the heroDicTable it rebuilds. The argument -2 keeps the current occupation filter.
        /// </summary>
        public void FreshData(bool reset_page)
        {
            this.need_reset_page = reset_page;
            this.SetIdleHerosData(-2);
            this.FreshMyLineUp();
            this.FreshEnemy();

        }
        /// <summary>
        /// The left button is hidden on page 0 by FreshIdleHerosData, so this normally starts from
        /// page 1 or later.
        /// </summary>
        public void LeftClick(GameObject go)
        {
            --this.page;
            this.FreshIdleHerosData();
        }
        /// <summary>
        /// Does nothing in desert island mode. Otherwise, when no challenge is pending it hides the
        /// panel. When one is pending in arena mode, it first counts slots with hero_index 0 or
        /// more and refuses below three: two filled slots show the tip and clear the flag.
        /// Transport mode skips the count. On success ClickDelegate runs and the flag is cleared.
        /// </summary>
        public void LineUpSendCallback()
        {
            if (this.function_ == ChanllengeFromFunc.DESERTISLAND)
            {
                return;
            }
            if (this.cache_goto_challange_flag_)
            {
                if (this.function_ == ChanllengeFromFunc.ARENA)
                {
                    int size = 0;
                    // Counts the lineup held by LineUpManager for the arena type, not the local
                    // proxy's list.
                    proto.LineUpInfo lineUpInfo = LineUpManager.Instance.GetLineUpInfoByType(proto.LineUpType.ARENA);
                    for(int i=0;i<lineUpInfo.heros.Count;++i)
                    {
                        if(lineUpInfo.heros[i].hero_index >= 0)
                        {
                            size++;
                        }
                    }
                    if(size < 3)
                    {
                        // The required count 3 is passed into the tip text.
                        UIManager.Instance.Notice(string.Format(DorneLix.Table.StringTable.getValue("D_ACTIVITY_JJCTIPS003"),3), null);
                        this.cache_goto_challange_flag_ = false;
                        return;
                    }
                }
                if (this.ClickDelegate != null)
                {
                    this.ClickDelegate.Invoke(null);
                }

                this.cache_goto_challange_flag_ = false;
            }
            else
            {
                this.Show = false;
            }
        }
        /// <summary>
        /// A page past the end is wrapped back to 0 by FreshIdleHerosData.
        /// </summary>
        private void RightClick(GameObject go)
        {
            ++this.page;
            this.FreshIdleHerosData();
        }

        /// <summary>
        /// Modes other than the three listed leave the enemy row as it was.
        /// </summary>
        private void FreshEnemy()
        {
            switch (this.function_)
            {
                case ChanllengeFromFunc.DESERTISLAND:
                    this.FreshDesertEnemy();
                    break;
                case ChanllengeFromFunc.ARENA:
                    this.FreshArenaEnemy();
                    break;
                case ChanllengeFromFunc.TRANSPORT:
                    this.FreshTransportEnemy();
                    break;
                default: break;
            }
        }
        /// <summary>
        /// index1 advances in step with i, so slot i shows the i-th enemy hero and slots past the
        /// enemy count are bound empty. The shown power is the sum of combat_power, e.g. 1200 + 900
        /// = 2100 for two heroes. max_hp and left_hp are copied into each item's data.
        /// </summary>
        private void FreshDesertEnemy()
        {
            if (DesertIslandManager.Instance.EnemyLineUp == null
                || DesertIslandManager.Instance.EnemyLineUp.heros == null)
            {
                return;
            }
            proto.PVPLineUpMetaInfo temp_enemy_lineup_heros = DesertIslandManager.Instance.EnemyLineUp.heros;
            int index1 = 0;
            int power = 0;
            for (int i = 0; i < this.enemy_heros.Length; ++i)
            {
                CompareHeroLineupItem.CompareHeroData item_data = new CompareHeroLineupItem.CompareHeroData();
                item_data.type_ = CompareLineUpType.ENEMY;
                item_data.limit_level = this.global_limit_level;
                item_data.function_ = ChanllengeFromFunc.DESERTISLAND;

                if (index1 < temp_enemy_lineup_heros.heros.Count)
                {
                    item_data.hero = new UserHero(temp_enemy_lineup_heros.heros[index1]);
                    power += temp_enemy_lineup_heros.heros[index1].combat_power;
                    item_data.max_hp = temp_enemy_lineup_heros.heros[index1].max_hp;
                    item_data.left_hp = temp_enemy_lineup_heros.heros[index1].left_hp;
                }
                else
                {
                    item_data.hero = null;
                }
                item_data.index_ = i;
                this.enemy_heros[i].BindData(item_data);
                ++index1;
            }
            this.lb_enemy_power.text = power.ToString();
            this.lb_enemy_name.text = DesertIslandManager.Instance.EnemyLineUp.name;
        }

        /// <summary>
        /// A positive guid marks a player opponent: heroes are built from the challenge info, and
        /// the shown power is the info's own combat_power. Otherwise each monster_id is looked up
        /// in static_heros and its hero_id in hero_, and the power is the sum of CalcCombatPower
        /// over the monsters found.
        /// </summary>
        private void FreshArenaEnemy()
        {
            if (this.paramer == null)
            {
                return;
            }
            if (this.paramer.Length <= 0 || !(this.paramer[0] is proto.ArenaChallengeInfo))
            {
                return;
            }
            proto.ArenaChallengeInfo enemy_info = this.paramer[0] as proto.ArenaChallengeInfo;
            if (enemy_info == null)
            {
                return;
            }
            this.lb_enemy_name.text = enemy_info.name;
            if (enemy_info.guid > 0)
            {
                for (int i = 0; i < this.enemy_heros.Length; ++i)
                {
                    CompareHeroLineupItem.CompareHeroData item_data = new CompareHeroLineupItem.CompareHeroData();
                    item_data.type_ = CompareLineUpType.ENEMY;
                    item_data.function_ = this.function_;
                    if (i < enemy_info.heros.Count)
                    {
                        UserHero hero = new UserHero(enemy_info, enemy_info.heros[i]);
                        item_data.hero = hero;
                    }
                    else
                    {
                        item_data.hero = null;
                    }
                    this.enemy_heros[i].BindData(item_data);
                }
                this.lb_enemy_power.text = enemy_info.combat_power.ToString();
            }
            else
            {
                int power = 0;
                for (int i = 0; i < this.enemy_heros.Length; ++i)
                {
                    CompareHeroLineupItem.CompareHeroData item_data = new CompareHeroLineupItem.CompareHeroData();
                    item_data.function_ = this.function_;
                    item_data.type_ = CompareLineUpType.ENEMY;
                    if (i < enemy_info.heros.Count)
                    {
                        table.StaticHerosRecord mo = TableManager.Instance.static_heros.GetRecord(enemy_info.heros[i].monster_id);
                        if (mo == null)
                        {
                            continue;
                        }
                        table.HeroRecord record = TableManager.Instance.hero_.GetRecord(mo.hero_id);
                        if (record == null)
                        {
                            continue;
                        }
                        UserHero hero = new UserHero(mo);
                        item_data.hero = hero;
                        power += UserHero.CalcCombatPower(mo);
                    }
                    else
                    {
                        item_data.hero = null;
                    }
                    this.enemy_heros[i].BindData(item_data);
                }
                this.lb_enemy_power.text = power.ToString();
            }
        }

        /// <summary>
        /// Splits on guid the same way as the arena case, but heroes come from the rob info's
        /// lineup. In the player case the power is summed from each hero's combat_power rather than
        /// taken as one total. The sum starts at 0, so an empty lineup shows 0.
        /// </summary>
        private void FreshTransportEnemy()
        {
            if (this.paramer == null)
            {
                return;
            }
            if (this.paramer.Length <= 0 || !(this.paramer[0] is proto.TransportRobInfo))
            {
                return;
            }
            proto.TransportRobInfo transport_info = this.paramer[0] as proto.TransportRobInfo;
            List<proto.PVPLineUpMetaInfo.HeroInfo> heroes = transport_info.lineup.heros;
            this.lb_enemy_name.text =  transport_info.name;
            int total_combat_power = 0;

            if (transport_info.guid > 0)
            {
                for (int i = 0; i < this.enemy_heros.Length; ++i)
                {
                    CompareHeroLineupItem.CompareHeroData item_data = new CompareHeroLineupItem.CompareHeroData();
                    item_data.type_ = CompareLineUpType.ENEMY;
                    item_data.function_ = this.function_;
                    if (i < heroes.Count)
                    {
                        UserHero hero = new UserHero(heroes[i]);
                        item_data.hero = hero;
                        total_combat_power += heroes[i].combat_power;
                    }
                    else
                    {
                        item_data.hero = null;
                    }
                    this.enemy_heros[i].BindData(item_data);
                }
            }
            else
            {
                
                for (int i = 0; i < this.enemy_heros.Length; ++i)
                {
                    CompareHeroLineupItem.CompareHeroData item_data = new CompareHeroLineupItem.CompareHeroData();
                    item_data.function_ = this.function_;
                    item_data.type_ = CompareLineUpType.ENEMY;
                    if (i < heroes.Count)
                    {
                        table.StaticHerosRecord mo = TableManager.Instance.static_heros.GetRecord(heroes[i].monster_id);
                        if (mo == null)
                        {
                            continue;
                        }
                        table.HeroRecord record = TableManager.Instance.hero_.GetRecord(mo.hero_id);
                        if (record == null)
                        {
                            continue;
                        }
                        UserHero hero = new UserHero(mo);
                        item_data.hero = hero;
                        total_combat_power += UserHero.CalcCombatPower(mo);
                    }
                    else
                    {
                        item_data.hero = null;
                    }
                    this.enemy_heros[i].BindData(item_data);
                }
            }
            this.lb_enemy_power.text = total_combat_power.ToString();
        }

        /// <summary>
        /// Binds slot i to the proxy's i-th entry, so the proxy list needs at least as many entries
        /// as my_lineup_heros, with null for empty slots. An empty slot shows the add-hero tip only
        /// when CheckLimitCondition finds an eligible idle hero.
        /// </summary>
        public void FreshMyLineUp()
        {
            bool have_arena_info = this.paramer != null && this.paramer.Length > 0 && this.paramer[0] is proto.ArenaChallengeInfo;
            List<UserHero> my_current_lineup = this.line_up_adjust.GetProxy().ListUpUserHero();
            bool can_add = this.CheckLimitCondition();

            for (int i = 0; i < this.my_lineup_heros.Length; ++i)
            {
                CompareHeroLineupItem.CompareHeroData item_data = new CompareHeroLineupItem.CompareHeroData();
                item_data.function_ = this.function_;
                item_data.hero = my_current_lineup[i];
                item_data.type_ = CompareLineUpType.MY;
                item_data.limit_level = this.global_limit_level;
                item_data.index_ = i;
                this.my_lineup_heros[i].BindData(item_data);
                this.my_lineup_heros[i].ShowAddHeroTips(my_current_lineup[i] == null && can_add);

                // With arena challenge info, slot i is also paired with the enemy's slot i hero
                // for the element relation. A player hero is used when guid is positive and a
                // monster record otherwise. Null is used when the enemy has no hero in that slot.
                if (have_arena_info)
                {
                    proto.ArenaChallengeInfo enemy_info = this.paramer[0] as proto.ArenaChallengeInfo;
                    if (enemy_info == null)
                    {
                        continue;
                    }
                    if (i < enemy_info.heros.Count)
                    {
                        if (enemy_info.guid > 0)
                        {
                            UserHero enemy_hero = new UserHero(enemy_info, enemy_info.heros[i]);
                            this.my_lineup_heros[i].SetElementLimitRelation(enemy_hero);
                        }
                        else
                        {
                            table.StaticHerosRecord mo = TableManager.Instance.static_heros.GetRecord(enemy_info.heros[i].monster_id);
                            if (mo == null)
                            {
                                continue;
                            }
                            table.HeroRecord record = TableManager.Instance.hero_.GetRecord(mo.hero_id);
                            if (record == null)
                            {
                                continue;
                            }
                            UserHero hero = new UserHero(mo);
                            this.my_lineup_heros[i].SetElementLimitRelation(hero);
                        }
                    }
                    else
                    {
                        this.my_lineup_heros[i].SetElementLimitRelation(null);
                    }
                }
            }
            this.FreshMyPower();
        }

        /// <summary>
        /// Called only for a desert island lineup. Each active hero in the lineup is taken off if
        /// it is below global_limit_level, or else if its desert island record is valid and dead.
        /// Only the dead ones are collected, and their names are joined with "、" into one popup.
        /// Because the level test comes first, a hero that is both under level and dead is removed
        /// without being named.
        /// </summary>
        private void ResetLineUp()
        {
            this.dead_hero.Clear();
            List<LineUpPos> lineup_hero_list = this.line_up_adjust.GetProxy().ListUpHeroList();
            for (int i = 0; i < lineup_hero_list.Count; ++i)
            {
                if (lineup_hero_list[i].Hero == null || !lineup_hero_list[i].Hero.IsActive)
                {
                    continue;
                }

                if (lineup_hero_list[i].Hero.RawInfo.level < this.global_limit_level)
                {//出战等级不足，强制下阵
                    // HeroOnOff is called for a hero already sitting in that slot, which takes it
                    // off the lineup.
                    this.line_up_adjust.HeroOnOff(lineup_hero_list[i].lineup_pos_index, (int)lineup_hero_list[i].Hero.RawInfo.grid_index, true);
                }
                else
                { //出战已死亡，强制下阵                    
                    DesertIslandHero desert_hero = DesertIslandManager.Instance.GetDesertHero(lineup_hero_list[i].Hero.RawInfo.grid_index);
                    if (desert_hero.Valid() && desert_hero.Dead)
                    {
                        this.dead_hero.Add(lineup_hero_list[i].Hero);

                        this.line_up_adjust.HeroOnOff(lineup_hero_list[i].lineup_pos_index, (int)lineup_hero_list[i].Hero.RawInfo.grid_index, true);
                    }

                }

            }
            if (this.dead_hero.Count > 0)
            {
                StringBuilder sb = new StringBuilder();
                for (int i = 0; i < this.dead_hero.Count; ++i)
                {
                    if (i > 0)
                    {
                        sb.Append("、");
                    }
                    sb.Append(this.dead_hero[i].Name);
                }
                UIManager.Instance.LightPopupWindow(string.Format(Text.desert_island_dead_hero, sb.ToString()));
            }
        }

        private void FreshMyPower()
        {
            // Shows the proxy's own combat power total for the current lineup.
            this.lb_my_line_power.text = this.line_up_adjust.GetProxy().GetCombatPower().ToString();
        }

        /// <summary>
        /// In desert island mode, returns true if any hero in the idle pages is at or above the
        /// level limit, has a valid desert island record, and is alive. In other modes, returns
        /// true when page 0 has a hero, which means at least one idle hero passes the current
        /// occupation filter. It must run after SetIdleHerosData, since it reads heroDicTable.
        /// </summary>
        private bool CheckLimitCondition()
        {
            if (this.function_ == ChanllengeFromFunc.DESERTISLAND)
            {
                foreach (KeyValuePair<int, List<UserHero>> kv in heroDicTable)
                {
                    for (int i = 0; i < kv.Value.Count; ++i)
                    {
                        UserHero item = kv.Value[i];
                        DesertIslandHero desert_hero = DesertIslandManager.Instance.GetDesertHero(item.RawInfo.grid_index);
                        if (item.RawInfo.level >= this.global_limit_level && desert_hero.Valid() && !desert_hero.Dead)
                        {
                            return true;
                        }
                    }
                }
            }
            else
            {
                // SetIdleHerosData always creates page 0, so the Count check matters only before
                // the first rebuild.
                if (heroDicTable.Count > 0 && heroDicTable[0].Count > 0)
                {
                    return true;
                }
            }
            return false;
        }

        /// <summary>
        /// -2 is the sentinel for keeping the current filter. Any other value is the popup index,
        /// mapped to occupation index minus one. The pool is every active hero from HeroManager
        /// that is not in the current lineup and matches the filter, sorted by descending SortHero
        /// key and cut into pages of four. The visible page is then redrawn.
        /// </summary>
        public void SetIdleHerosData(int now_index)
        {
            if (now_index != -2)
            {
                current_occupation = now_index - 1;
            }

            List<UserHero> my_current_heros = this.line_up_adjust.GetProxy().ListUpUserHero();
            heroDicTable.Clear();
            int item_count = 0;
            int table_count = 0;
            // Page 0 is created before the loop so heroDicTable is never empty. FreshIdleHerosData
            // relies on this when it reads the last and current pages.
            heroDicTable[table_count] = new List<UserHero>();

            List<UserHero> hero_list = new List<UserHero>();
            foreach (UserHero it in HeroManager.Instance.AllUserHero)
            {
                if (it == null || !it.IsActive)
                {
                    continue;
                }
                if (my_current_heros.Contains(it))
                {//过滤自己已在出战的英雄
                    continue;
                }
                if (this.current_occupation >= 0 && it.heroRecord.occupation != this.current_occupation)
                {//职业过滤
                    continue;
                }
                hero_list.Add(it);
            }
            // Sorts by the string key in descending order, comparing as text, not as numbers. In
            // transport mode every key is empty, and List.Sort is not stable, so the order of
            // equal keys is not guaranteed.
            hero_list.Sort(delegate(UserHero a, UserHero b) { return -SortHero(a).CompareTo(SortHero(b)); });
            for (int i = 0; i < hero_list.Count; ++i)
            {
                heroDicTable[table_count].Add(hero_list[i]);
                ++item_count;
                // A new page is opened as soon as one fills: after the 4th hero, page 1 starts
                // empty. An exact multiple of four therefore leaves an empty final page.
                if (item_count % 4 == 0)
                {
                    item_count = 0;
                    ++table_count;
                    heroDicTable[table_count] = new List<UserHero>();
                }
            }
            this.FreshIdleHerosData();
        }
        /// <summary>
        /// Builds a text key whose leading parts dominate the comparison. For desert island, the
        /// first digit is 2 for a usable hero, 1 for one below the level limit and 0 for a dead
        /// one, so usable heroes come first and dead ones last. HP rate follows, then level plus
        /// 100 (three digits for levels below 900), then star. For arena, 100 + level then 10 +
        /// aptitude: level 45 with aptitude 5 gives "14515". Other modes give an empty key.
        /// </summary>
        private string SortHero(UserHero hero)
        {
            StringBuilder sb = new StringBuilder();
            if (function_ == ChanllengeFromFunc.DESERTISLAND)
            {
                DesertIslandHero b = DesertIslandManager.Instance.GetDesertHero(hero.RawInfo.grid_index);
                sb.Append(hero.RawInfo.level < this.global_limit_level ? 1 : b.Dead ? 0 : 2);
                sb.Append(1000000.0f * b.DesertRawInfo.left_hp_rate);
                sb.Append(100 + hero.RawInfo.level);
                sb.Append(hero.Star);
            }
            else if (function_ == ChanllengeFromFunc.ARENA)
            {
                UserHero b = HeroManager.Instance.GetUserHero(hero.RawInfo.grid_index);
                sb.Append(100 + b.RawInfo.level);
                sb.Append(10 + b.Aptitude);
            }
            return sb.ToString();
        }
        /// <summary>
        /// need_reset_page is consumed here. A page past the end wraps to 0. The right button
        /// allows for the trailing empty page. With 8 heroes there are pages 0 and 1 plus an empty
        /// page 2, so it shows only on page 0 (0 &lt; 3 - 2). With 5 heroes there are two filled
        /// pages and it also shows only on page 0. With no heroes both buttons are hidden.
        /// </summary>
        public void FreshIdleHerosData()
        {
            this.page = this.need_reset_page ? 0 : this.page;
            if (this.need_reset_page)
            {
                this.need_reset_page = false;
            }

            if (this.page >= this.heroDicTable.Count)
            {
                this.page = 0;
            }

            this.obj_left.gameObject.SetActive(this.page != 0);
            bool extra_table = this.heroDicTable[this.heroDicTable.Count - 1].Count == 0;
            this.obj_right.gameObject.SetActive(extra_table ? this.page < this.heroDicTable.Count - 2 : this.page < this.heroDicTable.Count - 1);

            for (int i = 0; i < this.idle_heros.Length; ++i)
            {
                CompareHeroLineupItem.CompareHeroData item_data = new CompareHeroLineupItem.CompareHeroData();
                item_data.function_ = this.function_;
                item_data.type_ = CompareLineUpType.IDLE;
                item_data.limit_level = this.global_limit_level;
                if (i < this.heroDicTable[this.page].Count)
                {
                    item_data.hero = this.heroDicTable[this.page][i];
                }
                else
                {
                    item_data.hero = null;
                }
                item_data.index_ = i;
                this.idle_heros[i].BindData(item_data);
                // Every idle item routes its click to HeroChange, reassigned on each redraw.
                this.idle_heros[i].HeroClick = HeroChange;
            }
        }

        /// <summary>
        /// In desert island mode, a hero with zero HP left only shows a notice, and one below the
        /// level limit opens the upgrade panel instead of joining. Otherwise the hero goes into the
        /// first empty slot, and if there is none the click does nothing. After a successful change
        /// the rows are refreshed without resetting the idle page to 0.
        /// </summary>
        private void HeroChange(GameObject go)
        {
            var item = go.GetComponent<CompareHeroLineupItem>();
            if (item == null)
            {
                return;
            }
            if (this.function_ == ChanllengeFromFunc.DESERTISLAND)
            {
                if (item.leftHpRate == 0)
                {
                    UIManager.Instance.Notice(StringTable.getValue("D_ACTIVITY_HDDB_TIPS04"), null);
                    return;
                }
                if (item.heroData.RawInfo.level < this.global_limit_level)
                {
                    UIManager.Instance.StartCoroutine(UIManager.Instance.AsyncGetPanel<LineUpHeroUpgradePanel>(delegate(Panel p)
                    {
                        ((LineUpHeroUpgradePanel)p).Open(item.heroData);
                    }, false, false));
                    return;
                }
            }
            int first_empty_pos = this.line_up_adjust.GetFirstEmptyPosIndex();
            if (first_empty_pos >= 0)
            {
                if (this.OnHeroChangeDelegate(first_empty_pos, (int)item.heroData.RawInfo.grid_index))
                {
                    this.FreshData(false);
                }
            }
        }
        /// <summary>
        /// Hands the same LineUpAdjust to the equip panel, so changes made there go through the
        /// object this panel syncs.
        /// </summary>
        private void EquipAdjustClick(GameObject go)
        {
            StartCoroutine(UIManager.Instance.AsyncGetPanel<DesertIslandEquipPanel>(delegate(Panel p)
            {
                ((DesertIslandEquipPanel)p).Open(this.line_up_adjust);
            }, false, false));
        }

        /// <summary>
        /// Equips each valid slot in order and stops at the first result other than OK. The lineup
        /// is synced only when no attempt failed, which includes the case where no slot is valid.
        /// </summary>
        private void QuickEquipClick(GameObject go)
        {
            List<LineUpPos> list_up_hero_list = this.line_up_adjust.GetProxy().ListUpHeroList();
            LineUpAdjustRet rt = LineUpAdjustRet.OK;
            for (int i = 0; i < list_up_hero_list.Count; ++i)
            {
                if (!list_up_hero_list[i].IsValid())
                {
                    continue;
                }
                rt = this.line_up_adjust.HeroEquipAll(i, true, false, true);
                if (rt != LineUpAdjustRet.OK)
                {
                    break;
                }
            }
            if (rt == LineUpAdjustRet.OK)
            {
                this.line_up_adjust.Sync2Server();
            }
        }

        /// <summary>
        /// While team matching is running the player must confirm first. Confirming starts the
        /// challenge and then quits auto matching, and cancel does nothing.
        /// </summary>
        private void FightClick(GameObject go)
        {
            if (TeamManager.Instance.StartMatching)
            {
                List<PopupWindowPanel.BtnSetup> btn_list = new List<PopupWindowPanel.BtnSetup>();
                btn_list.Add(new PopupWindowPanel.BtnSetup(Text.s_Cancel, delegate(GameObject go_) { ;}, true));
                btn_list.Add(new PopupWindowPanel.BtnSetup(Text.s_OK, delegate(GameObject obj)
                {
                    StartChallenge();
                    TeamManager.Instance.QuitAutoMatchNotice();
                }, true));
                UIManager.Instance.PopupWindow(null, string.Format(Text.team_matching_quit_tips, TeamManager.Instance.TeamName()), btn_list, false, null);
            }
            else
            {
                StartChallenge();
            }
        }

        /// <summary>
        /// Both branches sync the lineup. Outside desert island mode the flag is set first, so
        /// LineUpSendCallback treats the sync as a challenge request.
        /// </summary>
        private void StartChallenge()
        {
            if (this.function_ == ChanllengeFromFunc.DESERTISLAND)
            {
                this.Adjust.Sync2Server();
            }
            else
            {
                this.cache_goto_challange_flag_ = true;
                this.Adjust.Sync2Server();
            }
        }

        /// <summary>
        /// Refreshes only the power label, not the slots.
        /// </summary>
        public void DesertLineUpCallBack()
        {
            this.FreshMyPower();
        }

        /// <summary>
        /// The button label depends on the mode, so it is set each time the panel becomes visible.
        /// </summary>
        protected override void OnVisible()
        {
            this.SetName();
        }

        /// <summary>
        /// Hiding always syncs the lineup. Outside desert island mode the challenge flag is cleared
        /// first, so LineUpSendCallback will not invoke ClickDelegate for this sync.
        /// </summary>
        protected override void OnInvisible()
        {
            if (this.function_ == ChanllengeFromFunc.DESERTISLAND)
            {
                this.line_up_adjust.Sync2Server();
            }
            else
            {
                this.cache_goto_challange_flag_ = false;
                this.line_up_adjust.Sync2Server();
            }
        }

        /// <summary>
        /// Transport mode shares the arena lineup proxy. Desert island mode also runs ResetLineUp
        /// right after attaching, so heroes under the level limit or dead are taken out before
        /// anything is drawn. Other modes attach nothing.
        /// </summary>
        private void InitLineUpAdjust()
        {
            switch (this.function_)
            {
                case ChanllengeFromFunc.DESERTISLAND:
                    this.line_up_adjust.Attach(LineUpManager.Instance.GetLineUpProxyByType(proto.LineUpType.DESERTISLAND), false);
                    this.ResetLineUp();
                    break;
                case ChanllengeFromFunc.ARENA:
                case ChanllengeFromFunc.TRANSPORT:
                    this.line_up_adjust.Attach(LineUpManager.Instance.GetLineUpProxyByType(proto.LineUpType.ARENA), false);
                    break;
                default: break;
            }
        }

        /// <summary>
        /// Puts the hero with grid index hero_index into slot pos_index, or clears that slot when
        /// hero_index is negative. If the hero already sits in another slot, the two slots are
        /// exchanged: a hero in slot 2 moved to slot 0 calls HeroExchange(0, 2). Moving a hero onto
        /// its own slot returns false with no change. The result is true only for OK.
        /// </summary>
        public bool OnHeroChangeDelegate(int pos_index, int hero_index)
        {
            LineUpAdjustRet ret = LineUpAdjustRet.OK;
            bool only_remove = false;
            List<LineUpPos> my_current_lineup = this.line_up_adjust.GetProxy().ListUpHeroList();

            if (pos_index < 0 || pos_index >= my_current_lineup.Count)
            {
                return false;
            }
            int from_index = -1;
            if (hero_index >= 0)
            {
                for (int i = 0; i < my_current_lineup.Count; i++)
                {
                    if (my_current_lineup[i].Hero != null && my_current_lineup[i].Hero.RawInfo.grid_index == hero_index)
                    {
                        from_index = i;
                        break;
                    }
                }
            }

            // Also covers the case where the hero is already in the target slot, so nothing is
            // sent.
            if (from_index == pos_index)
            {
                return false;
            }
            if (hero_index >= 0)
            {
                if (from_index >= 0)
                {
                    ret = this.line_up_adjust.HeroExchange(pos_index, from_index);
                }
                else
                {
                    ret = this.line_up_adjust.HeroOnOff(pos_index, hero_index, true);
                }
            }
            else
            {
                ret = this.line_up_adjust.HeroOnOff(pos_index, hero_index, true);
                only_remove = true;
            }
            switch (ret)
            {
                case LineUpAdjustRet.LastHeroOff:
                    UIManager.Instance.Notice(StringTable.getValue("D_FORMATION_TIPS001"), null);
                    break;
                case LineUpAdjustRet.OccupationNotMatch:
                    UIManager.Instance.Notice(StringTable.getValue("D_FORMATION_TIPS002"), null);
                    break;
                default: break;
            }
            // The fate panel opens only when a hero came from outside the lineup, not for
            // exchanges or removals.
            if (from_index < 0 && !only_remove)
            {
                this.line_up_adjust.OpenFateActivePanel(pos_index);
            }
            return ret == LineUpAdjustRet.OK;
        }
        /// <summary>
        /// Desert island and transport modes get their own labels. Arena and any other mode use the
        /// generic challenge text.
        /// </summary>
        private void SetName()
        {
            if (this.function_ == ChanllengeFromFunc.DESERTISLAND)
            {
                lb_btn_name.text = string.Format(Text.desert_island_btn_name);
            }
            else if (this.function_ == ChanllengeFromFunc.TRANSPORT)
            {
                lb_btn_name.text = string.Format(Text.transport_str_rob);
            }
            else
            {
                lb_btn_name.text = string.Format(Text.s_Challenge);
            }
        }
    }
}
