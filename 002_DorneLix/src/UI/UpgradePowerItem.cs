/*
 * Expandable row for one upgrade-power category. The header icon and name come from the upgrade
 * power table via upgrade_power_type. A grid below holds one UpgradePowerFunctionItem per function
 * id in the bound list. upgrade_power_type must be set before BindData, which rebuilds the grid
 * and closes the toggle on every call.
 */
using proto;
using UnityEngine;
using DorneLix.Table;
using System.Collections.Generic;
using DorneLix.Locale;
using static HyperlinkSystem;

namespace DorneLix.UI
{
    public class UpgradePowerItem : SlotTypeBase
    {
        public UISprite icon;

        public UILabel upgrade_way;

        public UISprite bg_sprite;

        public UIToggle up_down_toggle;

        public UIGrid grid;

        public UpgradePowerFunctionItem function_normal_temp;

        /// <summary>
        /// Set by the panel before BindData and used as the key into the upgrade power table.
        /// </summary>
        public int upgrade_power_type;

        public UIEventListener.VoidDelegate ToggleClick
        {
            set { UIEventListener.Get(up_down_toggle.gameObject).onClick = value; }
        }

        private List<int> functions
        {
            get { return GridData as List<int>; }
        }

        public override bool BindData(object data)
        {
            GridData = data;

            // An invalid bind does not hide the row. Only a missing table record in ShowFunctions
            // does.
            if (Valid)
            {
                this.gameObject.SetActive(true);
            }

            ShowFunctions();

            return Valid;
        }

        void ShowFunctions()
        {
            // Four cells per grid row.
            int num = 4;
            up_down_toggle.value = false;
            table.UpgradePowerRecord record = TableManager.Instance.upgrade_power_.GetRecord(upgrade_power_type);
            if (record != null)
            {
                icon.spriteName = record.icon;
                string name = StringTable.getValue(record.name);                
                upgrade_way.text = name;
                // Clears the cells from the last bind but keeps the template. It walks backwards
                // so child indices stay valid, and detaches each child first because Destroy only
                // takes effect at frame end.
                for (int c = grid.transform.childCount - 1; c >= 0; c--)
                {
                    Transform child = grid.transform.GetChild(c);
                    if (child.gameObject != function_normal_temp.gameObject)
                    {
                        child.parent = null;
                        Destroy(child.gameObject);
                    }
                }
                // Ids with no config record get no cell. Each cell is named by its three-digit
                // open level, for example 25 becomes 025.
                for (int i = 0; i < functions.Count; i++)
                {
                    table.FunctionConfigRecord functionRecord = TableManager.Instance.function_config_.GetRecord(functions[i]);
                    if (functionRecord != null)
                    {
                        UpgradePowerFunctionItem item = UICommon.InstantiatePrefabToHolder(function_normal_temp.gameObject, grid.transform, 1, 0, 0).GetComponent<UpgradePowerFunctionItem>();
                        item.BindData(functionRecord);
                        item.name = string.Format("{0:D3}", functionRecord.open_level);
                        item.SetupPrefabGameObject();
                    }
                }
                // Pads with blank cells to fill the last row. For example, 6 functions need 4 - 2
                // = 2 blanks.
                if (functions.Count % num != 0)
                {
                    for (int i = 0; i < num - functions.Count % num; i++)
                    {
                        UpgradePowerFunctionItem item = UICommon.InstantiatePrefabToHolder(function_normal_temp.gameObject, grid.transform, 1, 0, 0).GetComponent<UpgradePowerFunctionItem>();
                        item.BindData(null);
                    }
                }
                // Height is 200 per grid row. For example, 6 functions give 2 rows and a height of
                // 400, and an empty list gives 0.
                bg_sprite.height = 200 * (functions.Count % num == 0 ? functions.Count / 4 : (functions.Count / 4 + 1));
            }
            else
            {
                this.gameObject.SetActive(false);
                return;
            }
        }
    }
}
