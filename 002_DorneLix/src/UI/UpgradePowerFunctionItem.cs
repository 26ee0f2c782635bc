/*
 * Cell showing one function config record as a name and a jump icon. Tapping the icon jumps to
 * that function and closes UpgradePowerPanel if it is visible. Valid requires GridData to be a
 * FunctionConfigRecord, so binding null or any other type leaves a blank cell.
 */
using proto;
using UnityEngine;
using System .Collections .Generic ;
using DorneLix.Table;
using DorneLix.Locale;
using static HyperlinkSystem;

namespace DorneLix.UI
{
    public class UpgradePowerFunctionItem : SlotTypeBase
    {
        public UILabel lb_function_name;

        public TexturePoint tx_function_jump;

        public override bool Valid
        {
            get
            {
                return GridData != null && record != null;
            }
        }

        public table.FunctionConfigRecord record
        {
            get { return GridData as table.FunctionConfigRecord; }
        }

        public void SetupPrefabGameObject()
        {
            // Removing before adding keeps a single handler, even though the cell is set up again
            // each time the panel opens.
            UIEventListener.Get(tx_function_jump.gameObject).onClick -= OnJumpClick;
            UIEventListener.Get(tx_function_jump.gameObject).onClick += OnJumpClick;
        }

        private void OnJumpClick(GameObject go)
        {
            FuncJump.DoJumpFunctionTable((table.FunctionID)record.id, null);
            if (UIManager.Instance.IsPanelVisible<UpgradePowerPanel>())
            {
                UIManager.Instance.GetPanel<UpgradePowerPanel>().Close();
            }
        }

        public override bool BindData(object data)
        {
            GridData = data;

            // The cell itself stays active even when invalid, so blank cells still take up a grid
            // slot.
            this.gameObject.SetActive(true);

            if (Valid)
            {
                lb_function_name.text = StringTable.getValue(record.name);
                tx_function_jump.SetIcon(record.icon);
            }

            tx_function_jump.gameObject.SetActive(Valid);
            lb_function_name.gameObject.SetActive(Valid);

            return Valid;
        }
    }
}
