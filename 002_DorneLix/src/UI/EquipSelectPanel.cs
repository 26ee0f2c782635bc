/*
 * Lists the owned equipment that can be melted and hands the picked one to the melt page.
 * OnLoadRes requests the grid prefab, and OnEventSetup builds five tabs and an infinite scroll
 * container whose new slots get that prefab and a click handler. Each time the panel becomes
 * visible it goes back to tab 0 and rebuilds the list. FreshList filters ItemManager's equipment
 * by validity, tab quality, popup type and record type. A click closes this panel and passes the
 * slot's data to SetExchangePanel's melt page.
 */
using UnityEngine;
using table;
using System.Collections.Generic;
using DorneLix;
using DorneLix.Locale;

namespace DorneLix.UI
{
    sealed class EquipSelectPanel : Panel
    {
        public GameObject obj_slot_template_;
        public UIGrid grid_tab;
        public ContainerScrollView slot_container_;
        public GameObject tab_template;
        public PopupListPanel equip_popup_list_panel;
        public GameObject none;
        public Transform tf_pos;

        public UIToggle select_on_line_hero;

        private GameObject template_grid_item_equip;

        TabGroup tb_gruop_ = new TabGroup();

        #region 初始化
        protected override void OnLoadRes()
        {
            // The path is registered here so OnEventSetup can fetch the loaded prefab.
            AddLoadRes("Prefabs_UI/Common/grid_item_equip", ResourceManager.AssetType.UI);
        }

        protected override void OnEventSetup()
        {
            template_grid_item_equip = GetLoadRes("Prefabs_UI/Common/grid_item_equip") as GameObject;

            equip_popup_list_panel.gameObject.SetActive(false);

            slot_container_.Init(obj_slot_template_);
            slot_container_.SetCanScrollFlag(tf_pos);
            slot_container_.InfiniteElementNewCallbackEvent = InfiniteElementCallBack;
            // In infinite mode slots are created on demand, and each new one goes through
            // InfiniteElementCallBack.
            slot_container_.SetInfiniteMode();

            select_on_line_hero.value = true;

            // The tab index is also its id: tab 0 means all qualities, and tab n keeps quality n.
            // Text.melt_select_tab needs at least five entries.
            for (int i = 0; i < 5; ++i)
            {
                GameObject tab = UICommon.InstantiatePrefabToHolder(tab_template, grid_tab.transform);
                // Zero-padded names keep alphabetical order the same as index order.
                tab.name = string.Format("tab{0:D12}", i);
                tab.SetActive(true);
                tab.GetComponentInChildren<UILabel>().text = Text.melt_select_tab[i];
                tb_gruop_.AddTab(new TabGroup.Tab(tab, i));

                UIEventListener.Get(tab).onClick += OnTabChangeClick;
            }

            UIEventListener.Get(select_on_line_hero.gameObject).onClick += OnSelectOnLineHeroClick;
        }

        protected override void OnVisible()
        {
            base.OnVisible();
            // Every reopen resets to the first tab.
            tb_gruop_.SelectTabByID(0);
            FreshList();
        }

        public void Open()
        {
            Show = true;
        }
        #endregion
        #region 界面控件处理
        void OnSelectOnLineHeroClick(GameObject go)
        {
            FreshList();
        }
        #endregion
        #region 列表处理
        //生成slot容器
        void InfiniteElementCallBack(ContainerElementTypeBase element)
        {
            SlotEquipSelect slot = (SlotEquipSelect)element;
            slot.SetupPrefabGameObject(template_grid_item_equip);
            slot.ObjClick = OnSelectedClick;
        }

        void SortEquip(object a, object b)
        {
        }

        public void FreshList(int select_type = -1)
        {
            TabGroup.Tab tab;
            int index = tb_gruop_.GetSelectedTab(out tab);
            slot_container_.HideAll();
            List<object> list = new List<object>();
            // The empty note stays up until at least one item passes every filter.
            none.SetActive(true);
            foreach (var data in ItemManager.Instance.Equips)
            {
                var equip = data.Value;
                if (equip == null || !equip.Valid || equip.Info.remove_flag)
                {
                    continue;
                }
                if (!SelectAllEquip(equip, index))
                {
                    continue;
                }
                // A popup value of -1 means no type filter.
                if (equip_popup_list_panel != null && equip_popup_list_panel.selected_type_to_int != -1 && equip_popup_list_panel.selected_type_to_int != equip.Record.type)
                {
                    continue;
                }
                // Only records of type 0 pass.
                if (data.Value.Record.type != 0)
                {
                    continue;
                }
                list.Add(equip);
                none.SetActive(false);
            }
            slot_container_.SetDataList(list);
        }

        private bool SelectAllEquip(EquipItemAdapter adapter, int index)
        {
            // Needs a table record, quality of at least 1 and solid_level of at least 30.
            if (adapter.Record == null || adapter.Record.quality < 1 || adapter.Info.solid_level < 30) return false;
            // The tab index doubles as the required quality.
            if (index != 0 && adapter.Record.quality != index) return false;
            return true;
        }
        void OnTabChangeClick(GameObject go)
        {
            FreshList();
        }
        #endregion

        #region 点击选择装备
        /// <summary>
        /// Closes this panel first, then gives the choice to the melt page, which repaints at once.
        /// </summary>
        void OnSelectedClick(GameObject go)
        {
            if (UIManager.Instance.IsPanelVisible<EquipSelectPanel>())
            {
                EquipSelectPanel panel = UIManager.Instance.GetPanel<EquipSelectPanel>();
                if (panel)
                {
                    panel.Show = false;
                }
            }
            if (UIManager.Instance.IsPanelVisible<SetExchangePanel>())
            {
                SetExchangePanel panel = UIManager.Instance.GetPanel<SetExchangePanel>();
                if (panel)
                {
                    SlotEquipSelect slot = go.GetComponent<SlotEquipSelect>();
                    // The cast uses as, so data that is not an EquipItemAdapter gives null and
                    // FreshData shows the add note.
                    panel._equip_melt_page.EquipAdapter = slot.GridData as EquipItemAdapter;
                    panel._equip_melt_page.FreshData();
                }
            }
        }
        #endregion
    }
}
