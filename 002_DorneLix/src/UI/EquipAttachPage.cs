/*
 * Drives the equipment-attach page in three states, chosen from the held equipment adapter and
 * selectedQuailty. With no equipment it shows the initial add prompt, with equipment and a
 * selectedQuailty of 0 it shows the attach-type buttons, and with a selectedQuailty above 0 it
 * lists that type's sub entries in the scroll view. Every click handler changes the state and then
 * calls FreshData, which rebuilds the whole view from it. Init must run first so that the panel
 * reference, the scroll view and the add handler exist.
 */
using UnityEngine;
using DorneLix.Table;
using table;
using proto;

namespace DorneLix.UI
{
    [System.Serializable]
    class EquipAttachPage
    {
        const int StartQuailty = 1;

        public GridItemEquip equipItem;
        public UILabel lb_equip_name;
        public UISprite sp_attach_bg;
        public UILabel lb_attach_name;

        public GameObject obj_initial_part;
        public GameObject obj_add;

        public GameObject obj_btns_part;
        public GameObject[] obj_attach_btns;
        public GameObject[] obj_disable_btns;

        public GameObject obj_attach_part;
        public UILabel lb_attach_rank;
        public GameObject obj_change;
        public ContainerScrollView containerScrollView;

        public GameObject attach_template;

        public EquipItemAdapter equipAdapter
        {
            get;
            set;
        }

        /// <summary>
        /// Zero means no attach type is chosen. Values from 1 up are the 1-based index of the
        /// clicked attach button, and the same value is used as the attach-types record id.
        /// </summary>
        public int selectedQuailty
        {
            get;
            private set;
        }

        SetExchangePanel thisPanel;

        public void Init(SetExchangePanel panel)
        {
            thisPanel = panel;
            UIEventListener.Get(obj_add).onClick += SelectEquip;

            containerScrollView.Init(attach_template, 1.0f);
            equipItem.DisplayLevel = false;
            Reset();
        }

        public void FreshData()
        {
            if (equipAdapter != null)
            {
                // Re-reads the item by its grid index, so the page shows current data rather than
                // the adapter it already holds.
                equipAdapter = ItemManager.Instance.GetEquipItem(equipAdapter.Info.grid_index);
            }

            lb_equip_name.text = equipAdapter != null ? equipAdapter.Name : Locale.Text.attach_select_equip;
            // Without equipment, colour index 4 is used for both the name's font and its outline.
            int quality = equipAdapter != null ? equipAdapter.Record.quality : 4;
            lb_equip_name.color = ColorConst.font_color[quality];
            lb_equip_name.effectColor = ColorConst.font_outline_color[quality];

            if (equipAdapter == null)
            {
                sp_attach_bg.gameObject.SetActive(false);
            }

            equipItem.gameObject.SetActive(equipAdapter != null);

            obj_initial_part.SetActive(equipAdapter == null);

            obj_btns_part.SetActive(equipAdapter != null && selectedQuailty == 0);
            if (equipAdapter != null && selectedQuailty == 0)
            {
                equipItem.BindData(equipAdapter);

                // Button i maps to attach-types record i + 1. For example, the first button reads
                // record 1 and is enabled only when that record's open_level is at most the
                // player's level; otherwise its disabled copy stores open_level for the notice.
                for (int i = 0; i < obj_attach_btns.Length; i++)
                {
                    int level = UserManager.Instance.DynamicInfo.level;
                    table.EquipAttachTypesRecord record = TableManager.Instance.equip_attach_types_.GetRecord(i + 1);
                    if (record != null && record.open_level <= level)
                    {
                        obj_attach_btns[i].SetActive(true);
                        obj_disable_btns[i].SetActive(false);
                        // Assigning the handler instead of adding it with += keeps repeated
                        // refreshes from stacking handlers.
                        UIEventListener.Get(obj_attach_btns[i]).onClick = SelectAttachMaterial;
                    }
                    else
                    {
                        obj_attach_btns[i].SetActive(false);
                        obj_disable_btns[i].SetActive(true);
                        var listener = UIEventListener.Get(obj_disable_btns[i]);
                        listener.onClick = Notice;
                        listener.parameter = record.open_level;
                    }
                }

                GuideManager.Instance.SpecialGuideTriggerCheck(GetType().Name, new System.Collections.Generic.List<int>());
            }

            obj_attach_part.SetActive(equipAdapter != null && selectedQuailty > 0);
            if (equipAdapter != null && selectedQuailty > 0)
            {
                equipItem.BindData(equipAdapter);

                lb_attach_rank.text = Locale.Text.attach_rank_des[selectedQuailty];

                UIEventListener.Get(obj_change).onClick = ChangeClick;

                containerScrollView.HideAll();
                table.EquipAttachTypesRecord record = TableManager.Instance.equip_attach_types_.GetRecord(selectedQuailty);
                if (record != null)
                {
                    for (int i = 0; i < record.sub_ids.Count; i++)
                    {
                        // Elements are keyed by the sub id string, so revisiting a type reuses its
                        // existing elements instead of creating new ones.
                        var element = containerScrollView.GetElement<SlotAttachType>(record.sub_ids[i].ToString());
                        if (element == null)
                        {
                            element = containerScrollView.NewElement<SlotAttachType>(record.sub_ids[i].ToString());
                        }
                        element.BindData(record.sub_ids[i]);
                    }
                }
                containerScrollView.Reposition();
            }
        }

        void Notice(GameObject go)
        {
            // Reads back the open level stored on the disabled button and shows it in the locked
            // notice.
            int level = (int)UIEventListener.Get(go).parameter;
            UIManager.Instance.Notice(string.Format(Locale.Text.unopen_tip, level));
        }

        void SelectEquip(GameObject go)
        {
            // The select panel loads asynchronously on the owning panel's coroutine, and Open runs
            // only if the loaded object is an EquipAttachSelectPanel.
            thisPanel.StartCoroutine(UIManager.Instance.AsyncGetPanel<EquipAttachSelectPanel>((p) =>
            {
                EquipAttachSelectPanel panel = p as EquipAttachSelectPanel;
                if (panel)
                {
                    panel.Open();
                }
            }));
        }

        void SelectAttachMaterial(GameObject go)
        {
            // Finds the clicked button's index; the third button, for example, gives a
            // selectedQuailty of 3. An object that matches no button leaves i at the array length,
            // which gives length + 1.
            int i = 0;
            for (; i < obj_attach_btns.Length; i++)
            {
                if (go == obj_attach_btns[i])
                {
                    break;
                }
            }

            selectedQuailty = i + 1;

            FreshData();
        }

        public void Reset()
        {
            // Clearing both values returns the page to the initial add-equipment state.
            equipAdapter = null;
            selectedQuailty = 0;

            FreshData();
        }

        void ChangeClick(GameObject go)
        {
            // Setting the value back to 0 returns to the attach-type buttons and keeps the chosen
            // equipment.
            selectedQuailty = 0;
            FreshData();
        }
    }
}
