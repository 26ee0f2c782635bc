/*
 * Lists the heroes linked to one piece of equipment by fate or suit, in an infinite scroll view.
 * Open stores the adapter and data list, sets Show and calls FreshData. FreshData passes the
 * entries to the view as objects. Each new row element gets its hero cell through the element
 * callback, and the close object hides the panel.
 */
using System.Collections.Generic;
using System.Text;
using UnityEngine;
using DorneLix.Locale;
using DorneLix.Table;
using table;
using proto;

namespace DorneLix.UI
{
    public class EquipFateListPanel : Panel
    {
        public ContainerScrollView container_scroll_view;
        public GameObject obj_close;
        public Transform tf_flag;

        /// <summary>
        /// Template for whole rows, assigned on the component and given to the scroll view's Init.
        /// </summary>
        public GameObject obj_templet_equip_fate = null; //缘分模板
        /// <summary>
        /// Template for the hero cell inside each row, loaded from the resource path registered in
        /// OnLoadRes.
        /// </summary>
        GameObject obj_templet_grid_hero = null; //英雄模板

        EquipItemAdapter equip_adapter;
        private List<EquipItemAdapter.FateSuitHeroData> data = new List<EquipItemAdapter.FateSuitHeroData>();

        protected override void OnLoadRes()
        {
            AddLoadRes("Prefabs_UI/Common/grid_hero", ResourceManager.AssetType.UI);
        }

        protected override void OnEventSetup()
        {

            obj_templet_grid_hero = GetLoadRes("Prefabs_UI/Common/grid_hero") as GameObject; //英雄模板

            container_scroll_view.Init(obj_templet_equip_fate);
            container_scroll_view.SetCanScrollFlag(tf_flag);
            // Runs when the view creates a new row element and gives that row its hero cell.
            container_scroll_view.InfiniteElementNewCallbackEvent = InifinteHeroCallBack;
            container_scroll_view.SortNameFunc = SortHero;
            container_scroll_view.SetInfiniteMode();


            // Assigned with `=`, which replaces any click handler already set on this object.
            UIEventListener.Get(obj_close).onClick = delegate(GameObject go)
            {

                Show = false;

            };


        }

        public void Open(EquipItemAdapter adaper,List<EquipItemAdapter.FateSuitHeroData> datas)
        {
            equip_adapter = adaper;

            // Kept by reference; FreshData reads whatever the list holds when it runs.
            data = datas;

            Show = true;
            FreshData();
        }



        public void FreshData()
        {
            // Copied into a list of objects for SetDataList, keeping the original order.
            List<object> ListDatas = new List<object>();
            data.ForEach(m =>
            {
                ListDatas.Add(m);
            });
            container_scroll_view.SetDataList(ListDatas);
        }

        public void InifinteHeroCallBack(ContainerElementTypeBase element)
        {
            // Direct cast, so the row template must carry an EquipFateListItem or an
            // InvalidCastException is thrown.
            EquipFateListItem item = (EquipFateListItem)element;

            item.SetGridTemplet(obj_templet_grid_hero);
        }

        public void SortHero(object data, System.Text.StringBuilder sb)
        {
            EquipItemAdapter.FateSuitHeroData suitData = data as EquipItemAdapter.FateSuitHeroData;
            UserHero user_hero = suitData.user_hero;

            if (user_hero != null && user_hero.IsActive)
            {
            }
        }
    }
}
