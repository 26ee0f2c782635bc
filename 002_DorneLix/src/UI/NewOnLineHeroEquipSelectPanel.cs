/*
 * Lists the equipment of one slot type that the hero at a given lineup position can wear, and lets
 * the player put a piece on that hero. OnLoadRes queues two prefabs, OnEventSetup fetches them,
 * wires the infinite scroll view and builds the star filter popup, and Open must then be called to
 * pick the team, position and equip type. Every reload rebuilds the whole data list from
 * ItemManager and hands it to the scroll view, which orders it with SortEquip. A click changes a
 * local LineUpAdjust copy of the team and syncs it to the server at once. OnInvisible then updates
 * an open equipment detail panel.
 */
using System;
using System.Collections.Generic;
using DorneLix.Table;
using UnityEngine;

namespace DorneLix.UI
{
    public class NewOnLineHeroEquipSelectPanel : Panel
    {
        public UnityEngine.Transform popupListHoder;
        public ContainerScrollView containerScrollView;
        public NewEquipSelectItem slotItem;

        private GameObject popup_list_temp = null;
        private GameObject equipItemTemp;

        private PopupListCenter starPopupList;
        
        /// <summary>
        /// Local working copy of the team lineup: reads such as FindPosByEquip and the edits from
        /// ChangeEquip all go through it, and RefreshLocalLineUpProxy re-attaches it to the current
        /// team proxy.
        /// </summary>
        private LineUpAdjust lineup_adjust_ = new LineUpAdjust();

        private table.EquipItemType equipType;
        private LineUpAdjust lineUPAdjust;
        private int TeamIndex;
        private int HeroLineUpIndex;
        private LineUpPos lineUpPos;

        /// <summary>
        /// Last star filter used, kept so RefreshList can reload with the same filter; 0 means
        /// every star count.
        /// </summary>
        private int starNum;

        /// <summary>
        /// Starts as max, which neither click handler sets, so OnInvisible does nothing until an
        /// item has been added.
        /// </summary>
        public ChangeEquipType changeEquipType = ChangeEquipType.max;
        private EquipItemAdapter selectedEquipAdapter=null;

        protected override void OnLoadRes()
        {
            AddLoadRes("Prefabs_UI/Common/create_popup_list_down", ResourceManager.AssetType.UI);
            AddLoadRes("Prefabs_UI/Common/new_grid_equip_square", ResourceManager.AssetType.UI);
        }

        protected override void OnEventSetup()
        {
            // These lookups need the paths queued in OnLoadRes; the equip square is cloned into
            // every scroll element later.
            popup_list_temp = GetLoadRes("Prefabs_UI/Common/create_popup_list_down") as GameObject;
            equipItemTemp = GetLoadRes("Prefabs_UI/Common/new_grid_equip_square") as GameObject;

            // slotItem is the template element; the new-element callback and the sort delegate
            // must be set before infinite mode is turned on.
            containerScrollView.Init(slotItem.gameObject, 1f);
            containerScrollView.InfiniteElementNewCallbackEvent = InfiniteElementNewCallbackEquip;
            containerScrollView.InfiniteElemenetSortFunc = SortEquip;
            containerScrollView.SetInfiniteMode();

            ShowPopupList();
        }

        private void ShowPopupList()
        {
            // The popup is built only once, and later calls re-initialise the same instance.
            if (starPopupList == null)
            {
                starPopupList = UICommon.InstantiatePrefabToHolder(popup_list_temp, popupListHoder).GetComponent<PopupListCenter>();
            }

            if (starPopupList != null)
            {
                // The order of labels matters: position 0 is the all-stars entry and position n is
                // the n-star entry, which is the int the refresh callback gives reloadEquipList,
                // where 0 means no star filter.
                List<string> starNameList = new List<string>();
                starNameList.Add(StringTable.getValue("D_STAR_ALL"));
                starNameList.Add(StringTable.getValue("D_STAR_1"));
                starNameList.Add(StringTable.getValue("D_STAR_2"));
                starNameList.Add(StringTable.getValue("D_STAR_3"));
                starNameList.Add(StringTable.getValue("D_STAR_4"));
                starNameList.Add(StringTable.getValue("D_STAR_5"));

                starPopupList.InitPopupList(StringTable.getValue("D_STAR_ALL"), PanelObj, 0, starNameList, null);
                starPopupList.refresh = this.reloadEquipList;
            }
        }

        public void Open(int teamIndex, int heroLineUpIndex, table.EquipItemType equip_type)
        {
            equipType = equip_type;
            TeamIndex = teamIndex;
            HeroLineUpIndex = heroLineUpIndex;
            // lineUpPos has to be set before the reload, because the weapon filter reads the hero
            // at that position.
            RefreshLocalLineUpProxy();

            // Opening always resets the filter to all stars.
            reloadEquipList(0);
            this.Show = true;
        }

        public void RefreshLocalLineUpProxy()
        {
            // GetLineUpPos reads from the proxy just attached, so the two lines must stay in this
            // order.
            lineup_adjust_.Attach(LineUpManager.Instance.GetLineUpProxyByIndex(TeamIndex), true);

            lineUpPos = lineup_adjust_.GetProxy().GetLineUpPos(HeroLineUpIndex);
        }

        public void RefreshList()
        {
            reloadEquipList(starNum);
        }

        private void reloadEquipList(int star_num)
        {
            starNum = star_num;
            // The view is cleared first, and the list is rebuilt from scratch on every reload.
            containerScrollView.HideAll();

            List<object> list = new List<object>();
            foreach (var item in ItemManager.Instance.Equips.Values)
            {
                // Skips invalid or removed items, items of another slot type, items outside the
                // chosen star count and weapons tied to another class.
                if (!item.Valid || item.Info.remove_flag)
                {
                    continue;
                }
                if (item.Record.type != (int)equipType)
                {
                    continue;
                }

                if (star_num != 0 && item.Info.star != star_num)
                {
                    continue;
                }

                // A weapon with occupation -1 fits any class; otherwise it must match the class of
                // the hero at this position.
                if(item.Record.type==(int)table.EquipItemType.WEP && item.Record.occupation != -1 && item.Record.occupation != lineUpPos.Hero.heroRecord.occupation)
                {
                    continue;
                }

                // pos is the lineup position already wearing this item, or null if none, so onLine
                // means worn by anyone in the team and isSelfEquip means worn by this very hero.
                var pos = lineup_adjust_.GetProxy().FindPosByEquip((int)item.Info.grid_index);
                EquipSelectedAdapter num = new EquipSelectedAdapter();
                num.onLine = pos != null;
                num.equipAdapter = item;
                num.isSelfEquip = pos == null ? false : (pos.lineup_pos_index == HeroLineUpIndex);
                list.Add(num);
            }

            containerScrollView.SetDataList(list);
        }

        public void InfiniteElementNewCallbackEquip(ContainerElementTypeBase element)
        {
            NewEquipSelectItem heroItem = element as NewEquipSelectItem;
            // Runs once per newly created scroll element: it clones the square template into it
            // and routes both buttons to this panel.
            heroItem.CloneItem(equipItemTemp);
            heroItem.OnSelectClick = SelectClick;
            heroItem.OnDownClick = DownClick;
        }

        public void SelectClick(GameObject go)
        {
            // Both handlers only record which button was used, which OnInvisible reads later, and
            // then run the same ChangeEquip.
            changeEquipType = ChangeEquipType.add;
            ChangeEquip(go);
        }

        public void DownClick(GameObject go)
        {
            changeEquipType = ChangeEquipType.down;
            ChangeEquip(go);
        }

        private void ChangeEquip(GameObject go)
        {
            // GetComponentInParent lets a click on any child widget resolve to its row, and rows
            // without bound data are ignored.
            NewEquipSelectItem item = go.GetComponentInParent<NewEquipSelectItem>();
            if (item == null)
            {
                return;
            }
            if (item.equipSelectedAdapter == null)
            {
                return;
            }

            // Kept so OnInvisible can refresh the detail panel with the piece just chosen.
            selectedEquipAdapter = item.equipSelectedAdapter.equipAdapter;
            //上装备
            lineup_adjust_.EquipOnOff(HeroLineUpIndex, (int)equipType, (int)item.equipSelectedAdapter.equipAdapter.Info.grid_index,true);
            //直接请求服务器
            lineup_adjust_.Sync2Server();
        }

        private int SortEquip(object left, object right)
        {
            EquipSelectedAdapter leftData = left as EquipSelectedAdapter;
            EquipSelectedAdapter rightData = right as EquipSelectedAdapter;
            // Ordering is a plain string comparison of fixed-width keys built by Sort.
            string leftKey = Sort(leftData);
            string rightKey = Sort(rightData);
            return leftKey.CompareTo(rightKey);
        }

        /// <summary>
        /// Builds a digit key whose parts are group, then star, solid level, refine level and
        /// record id, the last four descending. Group 0 is worn by this hero, 1 is free and 2 is
        /// worn by another hero. Example: worn by this hero, 5 stars, solid 3, refine 0, id 1001
        /// gives "0" "05" "0997" "1000" "0999998999". Subtracting from a ceiling makes higher
        /// values give smaller digits, which holds while stars stay within 0–10, levels within
        /// 0–1000 and ids within 0–1000000000. Null data gives an empty key, which sorts first.
        /// </summary>
        private string Sort(EquipSelectedAdapter data)
        {
            System.Text.StringBuilder dd = new System.Text.StringBuilder();
            if (data != null && data.equipAdapter != null)
            {
                //用class里的属性排序
                if (data.isSelfEquip)
                {
                    dd.Append(0);
                }
                else if (data.onLine)
                {
                    dd.Append(2);
                }
                else
                {
                    dd.Append(1);
                }
                dd.AppendFormat("{0:D2}", (10 - data.equipAdapter.Info.star));
                dd.AppendFormat("{0:D4}", (1000 - data.equipAdapter.Info.solid_level));
                dd.AppendFormat("{0:D4}", (1000 - data.equipAdapter.Info.refine_level));
                dd.AppendFormat("{0:D10}", (1000000000 - data.equipAdapter.Record.id));

            }
            return dd.ToString();
        }

        protected override void OnInvisible()
        {
            //如果装备上了装备
            if (changeEquipType == ChangeEquipType.add)
            {
                if(selectedEquipAdapter!=null)
                {
                    //如果有装备详情面板
                    if (UIManager.Instance.IsPanelVisible<NewEquipDetailPanel>())
                    {
                        var panel=UIManager.Instance.GetPanel<NewEquipDetailPanel>();
                        if(panel!=null)
                        {
                            panel.RefreshOnLineEquip(selectedEquipAdapter, NewEquipDetailPanel.EquipFuncType.SOLID);
                        }
                    }
                }
            }
        }
    }
}
