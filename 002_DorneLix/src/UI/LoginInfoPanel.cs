/*
 * Fills the login form from the account history saved on disk and logs in with the chosen account.
 * Open refreshes the fields through UpdateLoginInfo, and SelectFromList does the same for the
 * entry picked in the popup list. Passwords go into the input value unchanged, while the label
 * shows one asterisk per character, except for the account pattern tested in SelectFromList.
 * ToLogin stores the account and password in LoginManager and loads StartScene with autoLogin set.
 * Registration and binding return early for guest, overseas and user account types.
 */
using UnityEngine;
using DorneLix;
using DorneLix.Locale;
using DorneLix.Scene;
using DorneLix.Audio;
using disk_data;
using System.Text;


namespace DorneLix.UI
{
	public sealed class LoginInfoPanel : ILoginInfo
	{

        public UIPopupList pop_list;
        public GameObject btn_bind_acount;


		public override void OnSetUp()
		{
            UIEventListener.Get(btn_bind_acount).onClick = BindAcount;
		}

        public override void Open()
        {
            base.Open();
            UpdateLoginInfo();
        }

        void UpdateLoginInfo()
        {
            // disk_share_global_ supplies both the last-used account and the account_history_list
            // read below.
            disk_data.ShareGlobal disk = ShareGlobal.disk_share_global_;
            if (pop_list)
            {
                // The popup is cleared and rebuilt on each refresh, one item per history entry in
                // list order, so a repeated account would appear twice.
                pop_list.Clear();
                for (int i = 0; i < disk.account_history_list.Count; ++i)
                {
                    pop_list.AddItem(disk.account_history_list[i].account);
                }
            }

            // The saved account is written to both the input's value and its label text, and it is
            // also selected in the popup.
            inputAccount.value = disk.account;
            inputAccount.label.text = disk.account;
            pop_list.value = disk.account;
            // Every history entry whose account equals the saved one is applied, so if there are
            // duplicates, the last match sets the password.
            for (int i = 0; i < disk.account_history_list.Count; ++i)
            {
                if (disk.account_history_list[i].account == disk.account)
                {
                    inputPwd.value = disk.account_history_list[i].password;
                    // The label masks the password by length. For example, a six-character
                    // password shows as "******", and an empty password leaves the label blank.
                    int num = disk.account_history_list[i].password.Length;
                    if (num <= 0)
                    {
                        inputPwd.label.text = string.Empty;
                    }
                    else
                    {
                        StringBuilder star = new StringBuilder();
                        for (int j = 0; j < num; j++)
                        {
                            star.Append("*");
                        }
                        inputPwd.label.text = star.ToString();
                    }

                }
            }
        }

        #region Events

        /// <summary>
        /// For guest, overseas and user account types, this returns without opening anything. Any
        /// other type opens LoginRegisterPanel asynchronously.
        /// </summary>
        public override void ToRestiger(GameObject go)
        {
            if (SDKManager.Instance.GetAccountType() == proto.AccountType.AT_Guest ||
                SDKManager.Instance.GetAccountType() == proto.AccountType.AT_Oversea ||
                SDKManager.Instance.GetAccountType() == proto.AccountType.AT_User)
                return;
            UIManager.Instance.StartCoroutine(UIManager.Instance.AsyncGetPanel<LoginRegisterPanel>(p =>
               {
                   (p as LoginRegisterPanel).Open();
               }));
        }

        public override void ToLogin(GameObject go)
        {
            // The account must pass FilterCheckAccount first. A failure returns before any login
            // state is changed.
            if (!LoginManager.Instance.FilterCheckAccount(inputAccount.value))
                return;
            LoginPanel loginPanel = UIManager.Instance.GetPanel<LoginPanel>();
            // Credentials are stored and the scene is loaded only when UIManager returns a
            // LoginPanel. Otherwise the click does nothing.
            if (null != loginPanel)
            {
                LoginManager.Instance.CurrentAccount = inputAccount.value;
                LoginManager.Instance.CurrentPwd = inputPwd.value;
                Show = false;
                LoginManager.Instance.autoLogin = true; SceneManager.Instance.Load<StartScene>();
            }
        }

        /// <summary>
        /// Checks run in order: account length 6 to 12, password length 6 to 12, then
        /// FilterCheckAccount. The first failure shows its notice and returns false. For example, a
        /// five-character account stops at login_account_error_02, and a 13-character one stops at
        /// login_account_error_05.
        /// </summary>
        bool CheckInfo()
        {
            string accountName = inputAccount.value;
            if (accountName.Length < 6)
            {
                UIManager.Instance.Notice(Text.login_account_error_02);
                return false;
            }
            if (accountName.Length > 12)
            {
                UIManager.Instance.Notice(Text.login_account_error_05);
                return false;
            }
            if (inputPwd.value.Length < 6)
            {
                UIManager.Instance.Notice(Text.login_passward_error_02);
                return false;
            }
            if (inputPwd.value.Length > 12)
            {
                UIManager.Instance.Notice(Text.login_passward_error_04);
                return false;
            }
            if (!LoginManager.Instance.FilterCheckAccount(accountName))
                return false;
            return true;
        }

        void BindAcount(GameObject go)
        {
            if (SDKManager.Instance.GetAccountType() == proto.AccountType.AT_Guest ||
                SDKManager.Instance.GetAccountType() == proto.AccountType.AT_Oversea ||
                SDKManager.Instance.GetAccountType() == proto.AccountType.AT_User)
                return;
        }

     

        /// <summary>
        /// Copies the popup's current value into the account input, then applies the stored
        /// password of the matching history entry.
        /// </summary>
        public void SelectFromList()
        {
            disk_data.ShareGlobal disk = ShareGlobal.disk_share_global_;
            if (null != inputAccount)
            {
                if (pop_list)
                {
                    inputAccount.value = pop_list.value;
                    inputAccount.label.text = pop_list.value;
                }

                // Matching compares against the popup value, not the input. Each matching entry
                // overwrites the password, so the last one wins.
                for (int i = 0; i < disk.account_history_list.Count; ++i)
                {
                    if (pop_list.value == disk.account_history_list[i].account)
                    {
                        inputPwd.value = disk.account_history_list[i].password;
                        int num = disk.account_history_list[i].password.Length;
                        //如果是谷歌登陆的账号，密码就直接不加密
                        if (inputAccount.value.Contains("a"+'@') && (inputAccount.value.Length ==13||inputAccount.value.Length ==14|| inputAccount.value.Length == 12))
                        {
                            // A value containing "a@" with length 12, 13 or 14 shows its stored
                            // password as plain text instead of asterisks. For example, a
                            // 13-character value containing "a@" is shown unmasked.
                            inputPwd.label.text = disk.account_history_list[i].password;
                        }
                        else if (num <= 0)
                        {
                            inputPwd.label.text = string.Empty;
                        }
                        else
                        {
                            StringBuilder star = new StringBuilder();
                            for (int j = 0; j < num; j++)
                            {
                                star.Append("*");
                            }
                            inputPwd.label.text = star.ToString();
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Uses the same "a@" and length 12, 13 or 14 test as SelectFromList. A match opens
        /// LoginBindAccountPanel with the current input values, and any other account gets the
        /// login_unbind notice.
        /// </summary>
        void CanBindAcount()
        {
            string accountName = inputAccount.value;
            if (accountName.Contains("a"+'@') && (accountName.Length == 13|| accountName.Length == 14|| accountName.Length == 12))
            {
                UIManager.Instance.StartCoroutine(UIManager.Instance.AsyncGetPanel<LoginBindAccountPanel>(p => {
                    (p as LoginBindAccountPanel).Open(inputAccount.value, inputPwd.value);
                }));
            }
            else
            {
                UIManager.Instance.Notice(Text.login_unbind);
            }
        }
        #endregion
	}
}
