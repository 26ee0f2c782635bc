/*
 * Lists the player's heroes that can go on a transport ship and hands the picked one to
 * BlackIronCarSelectAddHeroPanel. Open stores the ship id, the hero being replaced and the current
 * lineup, wires the scroll view's new-element and sort callbacks, and then calls ShowAllUserHero
 * to build the data list. Each new row gets the shared lineup list and the replaced hero through
 * InfiniteElementNewCallbackTransportHero. SortTransportHero orders rows by the strings
 * SlotHeroName builds from lineup combat power, and either row button forwards the hero and closes
 * the panel.
 */
using System;
using UnityEngine;
using table;
using proto;
using DorneLix.Locale;
using System.Collections.Generic;
using DorneLix;

namespace DorneLix.UI
{
    sealed class BlackIronCarSelectHeroPanel : Panel
    {
        public GameObject btn_close;
        //英雄选择
        public ContainerScrollView scroll_view_hero;
        public Transform tf_flag;
        public GameObject obj_select_hero;
        //userhero
        List<UserHero> user_hero_ = null;
        //选择英雄
        GameObject slot_grid_hero;
        List<LineUpPos> pos_list;
        /// <summary>
        /// ShowAllUserHero finds the other ship as 1 - ship_id_, so 0 gives 1 and 1 gives 0.
        /// </summary>
        int ship_id_;
        //当前英雄
        UserHero temp_user_hero;
        protected override void OnLoadRes()
        {
            AddLoadRes("Prefabs_UI/Common/grid_hero", ResourceManager.AssetType.UI);
        }
        #region 
        /// <summary>
        /// user_hero is the hero being replaced and sorts first. all_hero is the current lineup.
        /// The callbacks must be set before ShowAllUserHero supplies data.
        /// </summary>
        public void Open(int ship_id,UserHero user_hero,List<LineUpPos> all_hero)
        {
            Show = true;
            this.ship_id_ = ship_id;
            this.temp_user_hero =user_hero;
            //取得阵容上的英雄Pos列表
            pos_list = all_hero;
            
            scroll_view_hero.Init(obj_select_hero, 1f, 0, 0);
            scroll_view_hero.SetCanScrollFlag(tf_flag);
            scroll_view_hero.InfiniteElementNewCallbackEvent = this.InfiniteElementNewCallbackTransportHero;
            scroll_view_hero.InfiniteElemenetSortFunc = this.SortTransportHero;
            scroll_view_hero.SetInfiniteMode();
            this.ShowAllUserHero();
        }
        #endregion
        protected override void OnEventSetup()
        {
           
            // The key must match the path registered in OnLoadRes; this prefab becomes each row's
            // hero icon.
            slot_grid_hero = GetLoadRes("Prefabs_UI/Common/grid_hero") as GameObject ;
            UIEventListener.Get(btn_close).onClick = delegate(GameObject go)
            {
                Show = false;
            };
            user_hero_ = new List<UserHero>();
            
        }
        /// <summary>
        /// Runs once for each row the scroll view creates; rows receive the same pos_list object
        /// and the temp hero as it stood when the row was made.
        /// </summary>
        public void InfiniteElementNewCallbackTransportHero(ContainerElementTypeBase element)
        {
            BlackIronCarSelectHeroItem transport_element = (BlackIronCarSelectHeroItem)element;
            transport_element.SetupPrefabGameObject(slot_grid_hero);
            // Both buttons route to ChangeHeroClick, so choosing and changing do the same thing.
            transport_element.BtnChangeClick = ChangeHeroClick;
            transport_element.BtnChooseClick = ChangeHeroClick;
            transport_element.UpPos = pos_list;
            transport_element.TempHero = this.temp_user_hero;
        }
        #region 排序
        private int SortTransportHero(object left, object right)
        {
            UserHero left_hero = left as UserHero;
            UserHero right_hero = right as UserHero;
            string left_name = SlotHeroName(left_hero);
            string right_name = SlotHeroName(right_hero);
            // Rows are ordered by comparing the SlotHeroName strings, not the numbers behind them.
            return left_name.CompareTo(right_name);
        }
        /// <summary>
        /// 显示可选英雄（排除另一镖船上的英雄）
        /// </summary>
        private void ShowAllUserHero()
        {
            scroll_view_hero.HideAll();
            List<object> transport_hero = new List<object>();
            foreach (var hero in HeroManager.Instance.AllUserHero)
            {
                // -1 means the hero was not found on the other ship; it only equals the hero's id
                // once the loop below copies a match into it.
                int hero_id=-1;
                if (!hero.IsActive)
                {
                    continue;
                }
                //另一镖船
                TransportCarryInfo ship1 = TransportManager.Instance.TransportShip(1-ship_id_);
                
                if (ship1!=null)
                {
                    //1.过滤镖船上的英雄
                    List<PVPLineUpMetaInfo.HeroInfo> lu_heros = ship1.lineup.heros;
                    // A missing hero list is treated as empty, so nothing is filtered.
                    if (lu_heros == null)
                    {
                        lu_heros = new List<PVPLineUpMetaInfo.HeroInfo>();
                    }
                    for (int i = 0; i < lu_heros.Count; i++)
                    {
                        if (hero.RawInfo.id == lu_heros[i].id)
                        {
                            
                            hero_id=lu_heros[i].id;
                            break;
                        }
                    }
                }
                if (hero_id == hero.RawInfo.id)
                {
                    continue;
                }           
                    transport_hero.Add(hero);
            }
            // Starts at index 0; sorting and layout of this list are left to the scroll view.
            scroll_view_hero.SetDataList(transport_hero, 0);
        }
        #endregion
        private void ChangeHeroClick(GameObject go)
        {
            // The clicked button sits under a row, so the row is found by walking up the parents;
            // a click outside any row does nothing.
            BlackIronCarSelectHeroItem element =go.GetComponentInParent<BlackIronCarSelectHeroItem>();
            if (element== null)
            {
                return;
            }
            if (UIManager.Instance.IsPanelExist<BlackIronCarSelectAddHeroPanel>())
            {
                UIManager.Instance.GetPanel<BlackIronCarSelectAddHeroPanel>(null).ChangeHero(element.Hero);
            }
            // The picker closes even when the add-hero panel is not open and the hero is not
            // passed anywhere.
            Show = false;
        }
        /// <summary>
        /// Builds the sort key: the replaced hero maps to 0 and every other hero to int.MaxValue
        /// minus its lineup power, with that power subtracted a second time when the hero is in
        /// pos_list. Example: a hero with lineup power 5000 in pos_list gets int.MaxValue - 5000 -
        /// 5000 = 2147473647, and the same hero outside the lineup gets 2147478647.
        /// </summary>
        public string SlotHeroName(UserHero hero)
        {
            int hero_power=0;
            //当前阵容的英雄
            for (int i = 0; i < pos_list.Count; i++)
            {
                // Empty lineup slots hold no hero and are skipped.
                if (pos_list[i].Hero == null)
                {
                    continue;
                }
                if (pos_list[i].Hero == hero)
                {
                    hero_power = hero.GetLineUpCombatPower();
                    break;
                }
            }
            //战力取值
            int reversal_power=0;
            if (temp_user_hero == hero)
            {
                reversal_power = 0;
            }
            else
            {
                reversal_power = hero.GetLineUpCombatPower();
            }
            return string.Format("slot{0:D10)}", temp_user_hero == hero ? 0 : int.MaxValue - reversal_power - hero_power);
        }
    }
}
