using DorneLix.Network;
using DorneLix.Table;
using UnityEngine;

namespace DorneLix.UI
{
    /// <summary>
    /// Binds a guest account (shown from the login panel) to an account of the login's own type:
    /// the new password, typed twice, goes to the server as MSG_CS_BindAccount; the reply's
    /// handler saves the new account and goes back to the start scene.
    /// </summary>
    public class LoginBindAccountPanel : IRegisterInfo
    {
        public UILabel lb_guest_account;

        public override void OnSetUp()
        {
        }

        public void Open(string account, string pwd)
        {
            Open();
            lb_guest_account.text = account;
            inputAccount.value = account;
            inputPwd.value = string.Empty;
            inputPwdAgain.value = string.Empty;
        }

        public override void ToRestiger(GameObject go)
        {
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
            proto.MSG_CS_BindAccount request = new proto.MSG_CS_BindAccount();
            request.bind_at = SDKManager.Instance.GetAccountType();
            request.sign = System.Text.Encoding.ASCII.GetBytes(inputPwd.value);
            NetworkManager.Instance.SendMessage(request, false);
            Show = false;
        }
    }
}
