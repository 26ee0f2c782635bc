/*
 * Shows the credentials issued for a guest login and lets the player bind them to an account or
 * continue into the game. Open(account, pwd, isOverSea) fills the labels and records the mode in
 * mIsOverSea, while the parameterless Open always forces overseas mode. Each button handler reads
 * that flag: in overseas mode, bind and continue only hide the panel, and only the input-account
 * path loads StartScene with the typed account. Otherwise, bind opens the account manager
 * prefilled with the labels, and continue hands off to auto login. OnEventSetup hides the
 * overseas-only objects, and UpdateInfo, called from Open, turns them back on.
 */
using UnityEngine;
using DorneLix.Table;
using DorneLix.Locale;
using DorneLix.Scene;
using static MyJson;


namespace DorneLix.UI
{
    public class LoginGuestPanel : Panel
    {
        public UILabel lbGuestAccount;
        public UILabel lbGuestPwd;
        public GameObject btnBind;
        public GameObject btnGoOn;
        public UIInput accountInput;

        public GameObject guestAccountObj;
        public GameObject guestPwdObj;

        public UILabel lbNotice;    //  提示绑定信息: 
        public UILabel lbReturn;     //  返回按钮文本

        public GameObject objNoticeDornelix;       //  ifgame提示该游客账户为遊客账户
        public GameObject objNoticeOverSea;      //  海外版提示该游戏账户为系统自动生成账户

        // 海外版 输入账号相关
        public GameObject btnOpenInputAccount;
        public GameObject accountInputObj;
        public GameObject btnCloseInput;
        public GameObject btnGoOnInput;

        /// <summary>
        /// Set by each Open overload and by nothing else, so it keeps whatever mode the last Open
        /// chose.
        /// </summary>
        bool mIsOverSea = false;

        protected override void OnEventSetup()
        {
            UIEventListener.Get(btnBind).onClick = OnBindClick;
            UIEventListener.Get(btnGoOn).onClick = OnGoOnClick;
            UIEventListener.Get(btnOpenInputAccount).onClick = OpenInputClick;

            // Closing the input box only hides it, so the typed value stays in accountInput for
            // the next time it opens.
            UIEventListener.Get(btnCloseInput).onClick = (go) => { accountInputObj.SetActive(false); };
            UIEventListener.Get(btnGoOnInput).onClick = OnGoOnInputClick;
            // The overseas notice, the open-input button and the input box all start hidden.
            // UpdateInfo shows the first two, and OpenInputClick shows the box.
            objNoticeOverSea.SetActive(false);
            btnOpenInputAccount.SetActive(false);
            accountInputObj.SetActive(false);
        }

        void OnBindClick(GameObject go)
        {
            if (mIsOverSea)
            {
                Show = false;
                return;
            }


            // The manager panel is fetched asynchronously. The labels are copied into its inputs
            // after Open(1), so they replace whatever that call put in the fields.
            UIManager.Instance.StartCoroutine(UIManager.Instance.AsyncGetPanel<LoginAccountManagePanel>(p =>
            {
                LoginAccountManagePanel mgrPanel = p as LoginAccountManagePanel;
                //游客绑定账户
                mgrPanel.Open(1);
                mgrPanel.inputAccount.value = lbGuestAccount.text;
                mgrPanel.inputPwd.value = lbGuestPwd.text;

            }));
        }

        void OnGoOnClick(GameObject go)
        {
            if (mIsOverSea)
            {
                Show = false;
                return;
            }

            // With no saved record, LoginPanel.OnLoginAuto drives the login. With one, autoLogin
            // is set before StartScene is loaded.
            if (!ShareGlobal.HaveRecord)//非自动登陆
            {
                UIManager.Instance.GetPanel<LoginPanel>().OnLoginAuto();
            }
            else
            {
                LoginManager.Instance.autoLogin = true; SceneManager.Instance.Load<StartScene>();
            }
            Show = false;
        }

        /// <summary>
        /// Acts only in overseas mode. The typed account goes to overseaAccount with autoLogin
        /// false before StartScene loads, and an empty input is not rejected here.
        /// </summary>
        void OnGoOnInputClick(GameObject go)
        {
            if (mIsOverSea)
            {
                //输入账号
                LoginManager.Instance.overseaAccount = accountInput.value;
                LoginManager.Instance.autoLogin = false; SceneManager.Instance.Load<StartScene>();
                Show = false;
            }
        }

        void OpenInputClick(GameObject go)
        {
            if (!mIsOverSea)
                return;
            accountInputObj.SetActive(true);
            // The input is prefilled only when the label has text, so an empty label leaves the
            // input's previous value in place.
            if (!string.IsNullOrEmpty(lbGuestAccount.text))
                accountInput.value = lbGuestAccount.text;
        }

        public void Open(string account,string pwd,bool isOverSea = false)
        {
            mIsOverSea = isOverSea;
            Show = true;
            lbGuestAccount.text = account;
            lbGuestPwd.text = pwd;

            //是否是海外版本
            if (mIsOverSea)
            {
                // In the non-overseas path, the overseas objects stay as OnEventSetup or an
                // earlier UpdateInfo left them.
                UpdateInfo();
            }
        }

        public void Open()
        {
            mIsOverSea = true;
            Show = true;
            //海外版本提示
            UpdateInfo();
        }

        /// <summary>
        /// Switches the panel to the overseas layout: it hides the password row and the domestic
        /// notice, shows the overseas notice and the input button, and sets the localized return
        /// and notice texts.
        /// </summary>
        void UpdateInfo()
        {
            btnOpenInputAccount.SetActive(true);
            guestPwdObj.gameObject.SetActive(false);
            lbReturn.text = StringTable.getUiValue("D_UI_COMMON_58");
            objNoticeDornelix.SetActive(false);
            objNoticeOverSea.SetActive(true);
            lbNotice.text = StringTable.getValue("D_EMAIL_TIPS13");
        }
    }
}
