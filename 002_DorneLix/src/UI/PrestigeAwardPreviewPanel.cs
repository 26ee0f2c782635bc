/*
 * Shows prestige level rewards for one force at a time. Tabs select the force through TabId.
 * FreshData walks the prestige_force_level_ table and, for every row of that force, reuses or
 * creates a scroll element keyed by the level's string, binds the row to it, then repositions the
 * list. Open selects the first tab before loading.
 */
using System.Collections.Generic;
using UnityEngine;
using DorneLix.Table;
using table;
using proto;

namespace DorneLix.UI
{
    public class PrestigeAwardPreviewPanel : Panel
    {
        public ContainerTabGroup tab_group;
        public ContainerScrollView preview_scroll_view;

        public GameObject slot_preview_item;
        public GameObject btn_close;

        protected override void OnEventSetup()
        {
            tab_group.Init<ToggleBtnTab>(true);
            tab_group.ElementClick = OnTabButtonClick;

            preview_scroll_view.Init(slot_preview_item);

            UIEventListener.Get(btn_close).onClick = delegate(GameObject go)
            {
                this.Show = false;
            };
        }

        private void OnTabButtonClick(GameObject go)
        {
            this.FreshData();
        }

        public void Open()
        {
            this.Show = true;

            // FreshData reads the selected tab, so tab 0 is selected first.
            tab_group.SelectBtn(0);
            this.FreshData();
        }

        private void FreshData()
        {
            ToggleBtnTab tab = tab_group.GetSelectedBtn<ToggleBtnTab>();
            int force_id = tab.TabId;
            List<PrestigeForceLevelRecord> force_datas = TableManager.Instance.prestige_force_level_.RecordList;

            for (var i = 0; i < force_datas.Count; i ++)
            {
                if (force_datas[i].force != force_id)
                    continue;

                // Elements are keyed only by level, so switching tabs rebinds the same element for
                // any level that both forces have.
                SlotPrestigePreviewItem item = preview_scroll_view.GetElement<SlotPrestigePreviewItem>(force_datas[i].level.ToString());

                if (item == null)
                {
                    item = preview_scroll_view.NewElement<SlotPrestigePreviewItem>(force_datas[i].level.ToString());
                }

                item.BindData(force_datas[i]);
            }

            preview_scroll_view.Reposition();
        }
    }
}
