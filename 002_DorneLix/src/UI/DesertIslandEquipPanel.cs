/*
 * Shows each desert island lineup hero with a row of six equipment cells, where the player can
 * change one slot or equip a whole row at once. OnEventSetup builds the widgets once: a GridHero
 * per row, plus six GridItemEquip cells per row, each with a hidden effect point, and it records
 * which row each cell belongs to. Open stores the LineUpAdjust and shows the panel. OnVisible and
 * every successful change call FreshData, which redraws everything from the adjust's proxy. Before
 * a change, the touched row index and a copy of its equips go into line_up_index and
 * equip_old_list, so FreshData can flash the slots whose item changed; it then clears both. Hiding
 * the panel syncs the lineup to the server.
 */
using System;
using System.Collections.Generic;
using UnityEngine;
using table;


namespace DorneLix.UI
{
    public class DesertIslandEquipPanel: Panel
    {
        

        #region ui components
        /// <summary>
        /// One entry per hero row. Its length sets how many rows OnEventSetup builds and caps how
        /// many lineup positions FreshData shows.
        /// </summary>
        public HeroInfo[] info_;
        public GameObject[] pages;
        /// <summary>
        /// Read by the same index as pages in OnTabButtonClick, so it needs at least as many
        /// entries as pages.
        /// </summary>
        public List<UIToggle> toggle_list_group;
        public ContainerTabGroup btn_tab_group;
        public EffectPoint ep_point;
        public GameObject btn_close;
        #endregion

        [Serializable]
        public class HeroInfo
        {
            public GameObject objInfo;
            public UILabel lb_name;             //英雄名字
            public UISprite occupation;         //英雄职业
            public UISprite occupation_bg;      //职业背景
            public UILabel lb_power;            //英雄战力
            public UILabel lb_level;            //英雄等级
            public Transform pos;               //英雄显示
            public UIGrid grid;
            public GameObject obj_equip_all;    //一键装备
        }
        /// <summary>
        /// Display order of the cells in a hero row. Max is the count, six, and sizes each row's
        /// cell and effect arrays.
        /// </summary>
        internal enum EquipDisplayPosKind
        {
            Invalid = -1,
            Weapon = 0,//武器
            Belt = 1,//腰带
            Diamond = 2,//钻石
            Necklace = 3,//项链
            Ring = 4,//戒指
            Mantle = 5,//斗篷
            Max
        }
        
        /// <summary>
        /// Maps each equipment cell back to the index of its hero row. It is filled in OnEventSetup
        /// and looked up in EquipItemClick.
        /// </summary>
        private Dictionary<GridItemEquip, int> equip_2_lineup_pos = new Dictionary<GridItemEquip, int>();

        /// <summary>
        /// Per-row widgets made once: the hero model, plus one equipment cell and one effect point
        /// per display position, both indexed by EquipDisplayPosKind.
        /// </summary>
        public class LineupPosCache
        {
            public GridHero gridHero;       //模型
            public GridItemEquip[] equipList = new GridItemEquip[(int)EquipDisplayPosKind.Max];    //装备列表
            [HideInInspector]
            public EffectPoint[] epList = new EffectPoint[(int)EquipDisplayPosKind.Max];    //特效列表
        }

        /// <summary>
        /// Turns a display position into the equipment type stored on its cell. That type, not the
        /// display index, indexes LineUpPos.Equips: display position 2 (Diamond) reads
        /// Equips[(int)EquipItemType.DIAMOND].
        /// </summary>
        private Dictionary<EquipDisplayPosKind, EquipItemType> equip_display_pos_2_type = new Dictionary<EquipDisplayPosKind, EquipItemType>()
        {
            { EquipDisplayPosKind.Weapon,       EquipItemType.WEAPON},
            { EquipDisplayPosKind.Necklace,     EquipItemType.NECKLACE},
            { EquipDisplayPosKind.Ring,         EquipItemType.RING},
            { EquipDisplayPosKind.Diamond,      EquipItemType.DIAMOND},
            { EquipDisplayPosKind.Mantle,       EquipItemType.MANTLE},
            { EquipDisplayPosKind.Belt,         EquipItemType.BELT},
        };

        /// <summary>
        /// Parallel to info_: entry i holds the widgets placed under info_[i].
        /// </summary>
        private LineupPosCache[] lineup_pos_cache_list;  
        
        LineUpAdjust lineup_ajust_;

        GameObject slot_equip_obj;
        GameObject slot_grid_hero_obj;

        /// <summary>
        /// Equips of the row at line_up_index, copied before a change. FreshData compares against
        /// it and then replaces it with an empty list.
        /// </summary>
        List<EquipItemAdapter> equip_old_list = new List<EquipItemAdapter>();
        /// <summary>
        /// Row whose equipment was just changed, or -1 when no change effect should play.
        /// </summary>
        int line_up_index = -1;

        #region ui event
        protected override void OnLoadRes()
        {
            AddLoadRes("Prefabs_UI/Common/grid_item_equip", ResourceManager.AssetType.UI);
            AddLoadRes("Prefabs_UI/Common/grid_hero", ResourceManager.AssetType.UI);
        }

        protected override void OnEventSetup()
        {
            // Prefabs requested in OnLoadRes; each is copied for every row and cell below.
            slot_equip_obj = GetLoadRes("Prefabs_UI/Common/grid_item_equip") as GameObject;
            slot_grid_hero_obj = GetLoadRes("Prefabs_UI/Common/grid_hero") as GameObject;


            btn_tab_group.Init<ToggleBtnTab>();
            btn_tab_group.ElementClick = OnTabButtonClick;

            // Closing only hides the panel; OnInvisible then pushes the lineup to the server.
            UIEventListener.Get(btn_close).onClick = (go) =>
            {
                Show = false;
            };
            #region lineup initialize

            lineup_pos_cache_list = new LineupPosCache[info_.Length];
            for (int i = 0; i < info_.Length; i++)
            {
                lineup_pos_cache_list[i] = new LineupPosCache();

                lineup_pos_cache_list[i].gridHero = UICommon.InstantiatePrefabGameObjectComponent<GridHero>(
                                        slot_grid_hero_obj,
                                        info_[i].pos,
                                        1.2f);

                // Every row shares one handler, and AllEquipClick finds the row by comparing the
                // clicked object with each obj_equip_all.
                UIEventListener.Get(info_[i].obj_equip_all).onClick = AllEquipClick;

                for (int j = 0; j < (int)EquipDisplayPosKind.Max; j++)
                {
                    GridItemEquip grid_item_script = UICommon.InstantiatePrefabGameObjectComponent<GridItemEquip>(
                                           slot_equip_obj,
                                           info_[i].grid.transform,
                                           0.6f);

                    // Each cell gets its own copy of ep_point, parented to the cell and kept
                    // hidden until FreshData plays it.
                    EffectPoint ep = UICommon.InstantiatePrefabGameObjectComponent<EffectPoint>(
                                            ep_point.gameObject,
                                            grid_item_script.transform,
                                            1.0f);

                    lineup_pos_cache_list[i].epList[j] = ep;
                    ep.gameObject.SetActive(false);

                    grid_item_script.DisplayLevel = false;
                    grid_item_script.DisPlayInnerFrame = true;

                    EquipItemType curr_eequiptype = equip_display_pos_2_type[(EquipDisplayPosKind)j];
                    grid_item_script.eequiptype = curr_eequiptype;
                    // The background comes from the equipment type, so an empty cell still shows
                    // which kind of item belongs there.
                    grid_item_script.script_bg.spriteName = Atlas.Sprite.equip_types[(int)curr_eequiptype];
                    grid_item_script.DataIndex = j;
                    grid_item_script.BindData(null);
                    grid_item_script.gameObject.SetActive(true);

                    grid_item_script.iconClickDelegate = new GridItemEquip.IconClickDelegate(EquipItemClick);

                    lineup_pos_cache_list[i].equipList[j] = grid_item_script;
                    // Registers the fresh cell so that a click on it can be traced back to row i.
                    equip_2_lineup_pos.Add(grid_item_script, i);
                }
            }

            #endregion //lineup initialize     

        }

        protected override void OnVisible()
        {
            FreshData();
        }

        public void Open(LineUpAdjust lineup_ajust)
        {
            lineup_ajust_ = lineup_ajust;
            Show = true;
        }

        /// <summary>
        /// Walks the proxy's lineup positions, stopping after info_.Length rows. For each row it
        /// binds the hero and its labels, then binds each cell to the equip of that cell's type. A
        /// cell whose type is past the end of the position's Equips is left as it was.
        /// </summary>
        void FreshData()
        {
            List<LineUpPos> pos_list = lineup_ajust_.GetProxy().ListUpHeroList();
            GridHero grid_hero = null;
            GridItemEquip[] equip_list;
            bool play_effect = false;
            for (int i = 0; i < pos_list.Count; i++)
            {
                if (i >= info_.Length)
                {
                    break;
                }

                LineUpPos pos = pos_list[i];
                grid_hero = lineup_pos_cache_list[i].gridHero;

                grid_hero.gameObject.SetActive(false);
                grid_hero.BindHero(pos.Hero);
                // Labels are written only when there is a hero; for an empty position the info
                // block is hidden and the old text stays.
                info_[i].objInfo.SetActive(pos.Hero != null);
                if (pos.Hero != null)
                {
                    info_[i].lb_power.text = pos.GetCombatPower().ToString();
                    info_[i].lb_level.text = pos.Hero.RawInfo.level.ToString();
                    info_[i].lb_name.text = pos.Hero.Name;
                    table.HeroRecord record = TableManager.Instance.hero_.GetRecord(pos.Hero.RawInfo.id);
                    // A missing hero record gives an empty sprite name instead of an exception.
                    info_[i].occupation.spriteName = record != null ? record.occupation_icon : "";
                }

                equip_list = lineup_pos_cache_list[i].equipList;
                for (int j = 0; j < equip_list.Length; j++)
                {
                    // Effects from an earlier refresh are hidden on every pass, so only this
                    // refresh's changes flash.
                    lineup_pos_cache_list[i].epList[j].gameObject.SetActive(false);

                    int type = (int)equip_list[j].eequiptype;
                    if (type >= pos.Equips.Count)
                    {
                        continue;
                    }

                    if (pos.Equips[type] == null)
                    {
                        equip_list[j].Empty = true;
                        equip_list[j].BindData(null);
                    }
                    else
                    {
                        equip_list[j].Empty = false;
                        equip_list[j].BindData(pos.Equips[type]);
                        equip_list[j].gameObject.SetActive(true);

                        // Flashes only in the row just changed, and only for a slot that now holds
                        // a different item: one that was empty before, or one with another
                        // grid_index. If type 0 held grid_index 12 and now holds 15, the effect
                        // plays; unequipping leads to the null branch, so nothing plays.
                        if (line_up_index == i && type < equip_old_list.Count)
                        {
                            if (equip_old_list[type] == null || equip_old_list[type].Info.grid_index != pos.Equips[type].Info.grid_index)
                            {
                                lineup_pos_cache_list[i].epList[j].gameObject.SetActive(true);
                                lineup_pos_cache_list[i].epList[j].Play();
                                play_effect = true;
                            }
                        }
                    }
                }
            }

            // One sound per refresh, however many slots changed.
            if(play_effect)
            {
                UISound.Play(UISound.UISoundType.STRENGTH_SUCCESS_2);
            }

            // Cleared so that a later refresh, such as reopening the panel, does not replay the
            // effects.
            line_up_index = -1;
            equip_old_list = new List<EquipItemAdapter>();
        }

        /// <summary>
        /// Shows each page whose toggle at the same index is on and hides the others.
        /// </summary>
        void OnTabButtonClick(GameObject go)
        {
            for (int i = 0; i < pages.Length; i++)
            {
                pages[i].gameObject.SetActive(false);
                if (toggle_list_group[i].value)
                {
                    pages[i].gameObject.SetActive(true);
                }
            }
        }

        protected override void OnInvisible()
        {
            // However the panel is hidden, the edited lineup is sent to the server.
            lineup_ajust_.Sync2Server();
        }

        #endregion //end ui event

        /// <summary>
        /// Finds the row of the clicked cell through equip_2_lineup_pos and its equipment type by
        /// searching that row's equipList. It checks both against the current lineup, then opens
        /// the selection panel with the slot's current item and EquipSelectCallBack.
        /// </summary>
        void EquipItemClick(GameObject go, GridItemEquip grid)
        {
            int hero_pos_index = -1;
            List<LineUpPos> pos_list = lineup_ajust_.GetProxy().ListUpHeroList();
            if (!equip_2_lineup_pos.TryGetValue(grid ,out hero_pos_index))
            {
                return;
            }

            int equip_pos_index = -1;
            for (int i = 0; i < lineup_pos_cache_list[hero_pos_index].equipList.Length; i++)
            {
                if (grid == lineup_pos_cache_list[hero_pos_index].equipList[i])
                {
                    equip_pos_index = (int)lineup_pos_cache_list[hero_pos_index].equipList[i].eequiptype;
                    break;
                }
            }

            // Rejects a row past the lineup count, or a type past that position's Equips, which is
            // the same bound FreshData skips.
            if (hero_pos_index < 0 || hero_pos_index >= pos_list.Count ||
                equip_pos_index < 0 || equip_pos_index >= pos_list[hero_pos_index].Equips.Count)
            {
                return;
            }

            // The selection panel arrives asynchronously. The lambda captures pos_list and the
            // indexes and reads them when the panel is ready.
            StartCoroutine(UIManager.Instance.AsyncGetPanel<DesertIslandSelectEquipPanel>((p) =>
            {
                (p as DesertIslandSelectEquipPanel).Open(hero_pos_index, equip_pos_index, pos_list[hero_pos_index].Equips[equip_pos_index], EquipSelectCallBack, lineup_ajust_);

            }));

        }

        /// <summary>
        /// Called back by the selection panel. Picking the item already in the slot (same
        /// grid_index) unequips it by passing -1; any other item is equipped by its grid_index.
        /// Afterwards FreshData redraws and flashes the changed slot.
        /// </summary>
        void EquipSelectCallBack(int hero_pos_index, int equip_pos_index, EquipItemAdapter adapter)
        {
            // Returns if this panel compares equal to null, as a destroyed Unity object does,
            // because the callback can come after that.
            if (this == null)
            {
                return;
            }
            List<LineUpPos> pos_list = lineup_ajust_.GetProxy().ListUpHeroList();
            if (hero_pos_index < 0 || hero_pos_index >= pos_list.Count ||
                equip_pos_index < 0 || equip_pos_index >= pos_list[hero_pos_index].Equips.Count)
            {
                return;
            }

            EquipItemAdapter last_equip = pos_list[hero_pos_index].Equips[equip_pos_index];
            line_up_index = hero_pos_index;
            // new List copies the elements, so EquipOnOff changing the position's Equips does not
            // change this snapshot.
            equip_old_list = new List<EquipItemAdapter>(lineup_ajust_.GetProxy().GetLineUpPos(hero_pos_index).Equips);

            if (last_equip != null && adapter.Info.grid_index == last_equip.Info.grid_index)
            {
                lineup_ajust_.EquipOnOff(hero_pos_index, equip_pos_index, -1);
            }
            else
            {
                lineup_ajust_.EquipOnOff(hero_pos_index, equip_pos_index, (int)adapter.Info.grid_index);
            }

            FreshData();
        }

        /// <summary>
        /// Finds the row whose equip-all button was clicked and copies its equips. It asks the
        /// adjust to equip the whole row and redraws only when the result is OK. On any other
        /// result, line_up_index and equip_old_list keep their values until the next FreshData.
        /// </summary>
        void AllEquipClick(GameObject go)
        {
            int hero_pos_index = -1;
            for (int i = 0; i < info_.Length; i++)
            {
                if (info_[i].obj_equip_all == go)
                {
                    hero_pos_index = i;
                }
            }

            equip_old_list = new List<EquipItemAdapter>(lineup_ajust_.GetProxy().GetLineUpPos(hero_pos_index).Equips);

            if (hero_pos_index >= 0)
            {
                line_up_index = hero_pos_index;
                LineUpAdjustRet ret = lineup_ajust_.HeroEquipAll(hero_pos_index, true, false, true);
                if (ret == LineUpAdjustRet.OK)
                {
                    FreshData();
                }
            }
        }
    }
}
