/*
 * One row in the level-up panel's function list. ShowData loads a function_config record by id and
 * fills the icon, name, detail and open-level text. The open-level label shows while the user is
 * below that level; the go button shows once it is reached. Clicking the button hides the level-up
 * panel and, if the function is open, jumps to it.
 */
using DorneLix;
using Table = DorneLix.Table;
using table;

namespace DorneLix.UI
{
    public class UserUpgradeNewFunctionItem : UnityEngine.MonoBehaviour
    {
        public TexturePoint function_icon;
        public UILabel function_name;
        public UILabel function_detail;
        public UnityEngine.GameObject go_to_btn;
        public UILabel open_level;

        private FunctionConfigRecord function_record_;
        // Use this for initialization
        void Awake()
        {
            // Plain assignment replaces any click handler already on the button.
            UIEventListener.Get(go_to_btn.gameObject).onClick = OnFunctionOpen;
        }

        private void OnFunctionOpen(UnityEngine.GameObject go)
        {
            if (DorneLix.UI.UIManager.Instance.IsPanelVisible<UserUpgradeCommonPanel>())
            {
                DorneLix.UI.UIManager.Instance.GetPanel<UserUpgradeCommonPanel>().Show = false;
            }
            // function_record_ is only set by ShowData with a record that was found, so this
            // handler depends on ShowData having run first.
            if (UserManager.Instance.IsFuncOpen((FunctionID)function_record_.id))
            {
                HyperlinkSystem.FuncJump.DoJumpFunctionTable((FunctionID)function_record_.id);
            }
        }
        public void ShowData(int function_id)
        {
            FunctionConfigRecord temp_config = TableManager.Instance.function_config_.GetRecord(function_id);
            if (temp_config != null)
            {
                function_record_ = temp_config;
                function_icon.SetIcon(function_record_.icon, false, true);
                this.function_name.text = Table.StringTable.getValue(function_record_.name);
                this.function_detail.text = Table.StringTable.getValue(function_record_.detail);
                this.open_level.text = string.Format(DorneLix.Locale.Text.function_open_level , temp_config.open_level);
                // With open_level 30, a level-25 user sees the label and no button; at level 30 it
                // is the reverse.
                open_level.gameObject.SetActive(UserManager.Instance.DynamicInfo.level < temp_config.open_level);
                go_to_btn.gameObject.SetActive(UserManager.Instance.DynamicInfo.level >= temp_config.open_level);
            }
        }
    }
}
