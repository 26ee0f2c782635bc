/*
 * Shows one candidate equipment item in the material picker. It holds a GridItemEquip copy built
 * from the template, the name with its quality colour, a marker for the holy level, and the refine
 * and solid levels. It also has a selection toggle that is hidden when the item is in a lineup.
 */
using proto;
using System.Collections.Generic;
using UnityEngine;

namespace DorneLix.UI
{
    public class HolyMeterialSelectItem : SlotTypeBase
    {
        public Transform item_hoder;
        public UILabel equip_name;

        public List<GameObject> holys;
        public UILabel refine_level;
        public UILabel solid_level;
        public UIToggle select_toggle;
        /// <summary>
        /// Set by the panel before BindData and copied into the toggle by ShowData.
        /// </summary>
        [HideInInspector]
        public bool has_select;
        public UILabel on_lineup;
        /// <summary>
        /// Yields null when GridData is not an EquipItemAdapter, and BindData then returns false
        /// without showing anything.
        /// </summary>
        public EquipItemAdapter equip_item_adapter { get { return GridData as EquipItemAdapter; } }
        /// <summary>
        /// Assigns rather than adds, so only the most recent handler responds to clicks on the
        /// toggle.
        /// </summary>
        public UIEventListener.VoidDelegate ToggleClick { set { UIEventListener.Get(select_toggle.gameObject).onClick = value; } }
        GridItemEquip grid_item_equip;
        /// <summary>
        /// Must run before BindData, because ShowData uses grid_item_equip. Each call creates a new
        /// copy of the template under item_hoder.
        /// </summary>
        public void SetupPrefabGameObject(GameObject objTemplate)
        {
            grid_item_equip = UICommon.InstantiatePrefabToHolder(objTemplate, item_hoder.transform).GetComponent<GridItemEquip>();
        }

        public override bool BindData(object data)
        {
            GridData = data;
            if (equip_item_adapter == null)
            {
                return false;
            }
            ShowData();
            gameObject.SetActive(true);
            return true;
        }

        void ShowData()
        {
            grid_item_equip.DisplayLevel = false;
            grid_item_equip.DisPlayHolyIcon = false;
            grid_item_equip.BindData(equip_item_adapter);

            equip_name.text = UICommon.GetAwardName( (int)table.AwardType.AWARD_TYPE_EQUIP_ITEM, equip_item_adapter.Record.id );
            UICommon.NewSetLabelColorHasEffect(equip_item_adapter.Record.quality, equip_name);

            for (int i = 0; i < holys.Count; i++)
            {
                // Activates only the marker at index 4 - HolyLevel, so HolyLevel 4 shows holys[0].
                // This matches the index used on the compound success screen.
                holys[i].gameObject.SetActive(i == 4 - equip_item_adapter.HolyLevel);
            }
            refine_level.text = string.Format(DorneLix.Locale.Text.s_LevelString,equip_item_adapter.Info.refine_level);
            solid_level.text = string.Format(DorneLix.Locale.Text.skill_open_desc00, equip_item_adapter.Info.solid_level);

            // A lineup item has its toggle hidden and forced off, so it never enters the panel's
            // selection, which is read from toggle values.
            if (LineUpManager.Instance.isEquipOnLineUp(equip_item_adapter.Info.grid_index))
            {
                select_toggle.gameObject.SetActive(false);
                select_toggle.value = false;
                on_lineup.gameObject.SetActive(true);
            }
            else
            {
                select_toggle.gameObject.SetActive(true);
                select_toggle.value = has_select;
                on_lineup.gameObject.SetActive(false);
            }
        }
    }
}
