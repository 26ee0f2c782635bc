/*
 * Drives SDK login by account and password, guest login, and account management. ToLogin and the
 * guest path call SDKManager, read the reply's "status", and on status 0 copy uin, password and
 * account into SDKManager.Instance.loginRes before choosing the next screen. A guest result opens
 * LoginGuestPanel with the issued credentials. A normal success either hands off to
 * LoginPanel.OnLoginAuto or loads StartScene with autoLogin, depending on ShareGlobal.HaveRecord.
 * A nonzero status marks the result as failed and passes the code to LoginManager.LoginStatus.
 */
using UnityEngine;
using DorneLix;
using DorneLix.Locale;
using DorneLix.Scene;
using DorneLix.Table;
using proto;

namespace DorneLix.UI
{
    public class LoginInfoPanel2 : ILoginInfo
    {
        public GameObject btnGuest;
        public GameObject btnManager;

        public override void OnSetUp()
        {
            UIEventListener.Get(btnGuest).onClick = GuestClick;
            UIEventListener.Get(btnManager).onClick = ManagerClick;
        }

        public override void Open()
        {
            base.Open();
            UpdateInfo();
        }

        public override void ToLogin(GameObject go)
        {
            // If either field is empty, the ACCOUNT_TIPS_08 notice is shown and the SDK is not
            // called.
            if (string.IsNullOrEmpty(inputAccount.value) || string.IsNullOrEmpty(inputPwd.value))
            {
                UIManager.Instance.Notice(StringTable.getValue("ACCOUNT_TIPS_08"));
                return;
            }
            //按自己账号登陆
            SDKManager.Instance.DorneLixLogin(jno =>
            {
                MyJson.IJsonNode node;
                // A reply without a "status" key is ignored entirely: no loginRes field changes
                // and the panel stays shown.
                if (jno.TryGetValue("status", out node))
                {
                    if (node.AsInt() == 0)
                    {
                        Debug.Log("DorneLix login success"+ node.AsInt());
                        SDKManager.Instance.loginRes.user_id = jno["uin"].ToString();
                        SDKManager.Instance.loginRes.user_pwd = jno["password"].ToString();
                        SDKManager.Instance.loginRes.account = jno["account"].ToString();
                        SDKManager.Instance.loginRes.success = true;
                        SDKManager.Instance.loginRes.is_guest = false;
                        // A guestflag of 1 marks the account as a guest. Any other value is
                        // treated as a normal account.
                        bool isFirst = jno["guestflag"].AsInt() == 1 ? true : false;
                        if (isFirst)//游客账户
                        {
                            SDKManager.Instance.loginRes.is_guest = true;
                            UIManager.Instance.StartCoroutine(UIManager.Instance.AsyncGetPanel<LoginGuestPanel>(p => {
                                (p as LoginGuestPanel).Open(jno["account"].ToString(), jno["password"].ToString());
                            }));
                        }
                        else if (!ShareGlobal.HaveRecord)//非自动登陆
                        {
                            UIManager.Instance.GetPanel<LoginPanel>().OnLoginAuto();
                        }
                        else
                        {
                            LoginManager.Instance.autoLogin = true; SceneManager.Instance.Load<StartScene>();
                        }
                        // The panel hides on every success branch. On failure it stays open so the
                        // player can retry.
                        Show = false;
                    }
                    else
                    {
                        // Only success is cleared on failure. The other loginRes fields keep
                        // whatever earlier calls wrote.
                        SDKManager.Instance.loginRes.success = false;
                        LoginManager.Instance.LoginStatus(node.AsInt());
                    }
                }
            }, inputAccount.value, inputPwd.value);
        }

        /// <summary>
        /// Unlike LoginInfoPanel, registration here is not gated by account type.
        /// </summary>
        public override void ToRestiger(GameObject go)
        {
            UIManager.Instance.StartCoroutine(UIManager.Instance.AsyncGetPanel<LoginRegisterPanel2>(p =>
            {
                (p as LoginRegisterPanel2).Open();
            }));
        }

        public void GuestClick(GameObject go)
        {
            string acc = inputAccount.value;
            string pwd = inputPwd.value;
            // uid stays empty unless HaveGuest fills it, so the reused path may store an empty
            // user_id.
            string uid = string.Empty;
            // is_guest is reset first, so a failed guest request does not leave an earlier guest
            // flag set.
            SDKManager.Instance.loginRes.is_guest = false;
            // HaveGuest may overwrite acc, pwd and uid. When it returns true, the stored guest is
            // reused without calling DorneLixGuestLogin.
            if (LoginManager.Instance.HaveGuest(ref acc,ref pwd,ref uid))
            {
                // On reuse, loginRes is written inside the panel callback, so it changes only once
                // LoginGuestPanel has loaded.
                UIManager.Instance.StartCoroutine(UIManager.Instance.AsyncGetPanel<LoginGuestPanel>(p => {
                    SDKManager.Instance.loginRes.user_id = uid.ToString();
                    SDKManager.Instance.loginRes.user_pwd = pwd.ToString();
                    SDKManager.Instance.loginRes.account = acc.ToString();
                    SDKManager.Instance.loginRes.success = true;
                    SDKManager.Instance.loginRes.is_guest = true;
                    (p as LoginGuestPanel).Open(acc, pwd);
                    Show = false;
                }));
            }
            else
            {
                // No account or password is sent. The server's reply supplies the guest
                // credentials shown on LoginGuestPanel.
                SDKManager.Instance.DorneLixGuestLogin(jno =>
                {
                    MyJson.IJsonNode node;
                    if (jno.TryGetValue("status", out node))
                    {
                        if (node.AsInt() == 0)
                        {
                            Debug.Log("DorneLix Guest login success");
                            SDKManager.Instance.loginRes.user_id = jno["uin"].ToString();
                            SDKManager.Instance.loginRes.user_pwd = jno["password"].ToString();
                            SDKManager.Instance.loginRes.account = jno["account"].ToString();
                            SDKManager.Instance.loginRes.success = true;
                            SDKManager.Instance.loginRes.is_guest = true;
                            UIManager.Instance.StartCoroutine(UIManager.Instance.AsyncGetPanel<LoginGuestPanel>(p => {
                                (p as LoginGuestPanel).Open(jno["account"].ToString(), jno["password"].ToString());
                                // This panel hides only after the guest panel has opened, so a
                                // failed reply leaves it visible.
                                Show = false;
                            }));
                        }
                        else
                        {
                            SDKManager.Instance.loginRes.success = false;
                            LoginManager.Instance.LoginStatus(node.AsInt());
                            Debug.Log("DorneLix Guest Login Failed , node : "+ node.AsInt());
                        }
                    }
                });
            }
        }

        public void ManagerClick(GameObject go)
        {
            UIManager.Instance.StartCoroutine(UIManager.Instance.AsyncGetPanel<LoginAccountManagePanel>(p => {
                (p as LoginAccountManagePanel).Open(0);
            }));
        }

        /// <summary>
        /// The password is cleared first, so an account with no history entry shows an empty
        /// password. With duplicate entries, the last match wins.
        /// </summary>
        void UpdateInfo()
        {
            disk_data.ShareGlobal disk = ShareGlobal.disk_share_global_;
            inputAccount.value = disk.account;
            inputPwd.value = string.Empty;
            for (int i = 0; i < disk.account_history_list.Count; ++i)
            {
                if (disk.account_history_list[i].account == disk.account)
                {
                    inputPwd.value = disk.account_history_list[i].password;
                }
            }
        }
    }
}
