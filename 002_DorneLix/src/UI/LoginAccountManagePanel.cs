using DorneLix.Table;
using UnityEngine;

namespace DorneLix.UI
{
    /// <summary>
    /// Account management on the login screens. Mode 0 sets an account's password, mode 1 makes
    /// the guest's account a normal one (the guest panel fills the account and password in). The
    /// password must have 6 or more characters and be typed the same twice; the account then goes
    /// into the saved account history.
    /// </summary>
    public class LoginAccountManagePanel : IRegisterInfo
    {
        private int mode_;

        public override void OnSetUp()
        {
        }

        public void Open(int mode)
        {
            mode_ = mode;
            Open();
        }

        public override void ToRestiger(GameObject go)
        {
            if (inputAccount.value.Length == 0)
            {
                UIManager.Instance.Notice(StringTable.getValue("ACCOUNT_TIPS_05"));
                return;
            }
            if (inputPwd.value.Length < 6)
            {
                UIManager.Instance.Notice(StringTable.getValue("ACCOUNT_TIPS_15"));
                return;
            }
            if (string.CompareOrdinal(inputPwd.value, inputPwdAgain.value) != 0)
            {
                UIManager.Instance.Notice(StringTable.getValue("ACCOUNT_TIPS_10"));
                return;
            }
            LoginManager.Instance.SaveAccountData(inputAccount.value, inputPwd.value, (int)LoginManager.ServerUserType.UT_NORMAL,
                SDKManager.Instance.loginRes.user_id, mode_ == 1);
            UIManager.Instance.Notice(StringTable.getValue("ACCOUNT_TIPS_01"));
            Show = false;
        }
    }
}
