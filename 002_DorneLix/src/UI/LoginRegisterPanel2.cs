/*
 * Registers an account with a verification code requested through SDKManager. The countdown lives
 * in LoginManager.countTimer, so it outlasts this panel being closed and reopened. OnSetUp reads
 * it to start the verify button grayed and disabled, Update shows the remaining seconds and
 * restores the button once per expiry, and OnVerifyClick starts the countdown only after the
 * server returns status 0. ToRestiger checks the passwords locally, sends account, password and
 * code, and on success copies the account and password into LoginInfoPanel2's inputs before
 * hiding.
 */
using DorneLix.Table;
using UnityEngine;

namespace DorneLix.UI
{
    public class LoginRegisterPanel2 : IRegisterInfo
    {
        public UIInput inputVerify;
        public GameObject btnVerify;
        public GameObject btnBack;
        public UISprite spVerify;
        public UILabel lbVerify;

        private float mTimer;
        private bool mBeginTimer;
        private UIButton mButtonVerify;
        /// <summary>
        /// Label outline colors for the verify button when it is disabled and when it is enabled.
        /// </summary>
        static Color grayColor = new Color(134f / 255f, 133f / 255f, 133f / 255f);
        static Color recoverColor = new Color(52f / 255f, 85f / 255f, 154f / 255f);
        public override void OnSetUp()
        {
            UIEventListener.Get(btnVerify).onClick = OnVerifyClick;
            UIEventListener.Get(btnBack).onClick = go => { Show = false; };

            mButtonVerify = spVerify.GetComponent<UIButton>();
            // mBeginTimer records that a countdown is running, so Update restores the button only
            // once when the timer reaches zero.
            mBeginTimer = LoginManager.Instance.countTimer > 0f;
            spVerify.color = mBeginTimer ? UICommon.GrayPicColor : UICommon.ColorPicColor;
            mButtonVerify.enabled = mBeginTimer ? false : true;
            lbVerify.effectColor = mBeginTimer ? grayColor : recoverColor;
        }

        private void Update()
        {
            if (LoginManager.Instance.countTimer > 0f)
            {
                // The raw float gets an "s" suffix, so 12.5 is shown as "12.5s".
                lbVerify.text = string.Format("{0}s", LoginManager.Instance.countTimer);
            }
            else
            {
                if (mBeginTimer)
                {
                    lbVerify.text = StringTable.getUiValue("D_UI_LOGIN_REGISTER_PANEL_2_04");
                    mButtonVerify.enabled = true;
                    spVerify.color = UICommon.ColorPicColor;
                    lbVerify.effectColor = recoverColor;

                    mBeginTimer = false;
                }
            }
        }

        // 请求验证码
        void OnVerifyClick(GameObject go)
        {
            // Clicks during a running countdown are ignored, so no new code can be requested until
            // it ends.
            if (LoginManager.Instance.countTimer > 0f)
            {
                return;
            }

            if (inputAccount.value.Length > 0)
            {
                SDKManager.Instance.DorneLixVerifyCode(inputAccount.value, jno =>
                {
                    MyJson.IJsonNode node;
                    // A reply with no "status" key is ignored.
                    if (jno.TryGetValue("status", out node))
                    {
                        if (node.AsInt() == 0)
                        {
                            Debug.Log("Send verify code success");
                            // The countdown starts only on status 0; any other status goes to
                            // LoginManager.LoginStatus and the button stays usable.
                            LoginManager.Instance.BeginCountingTime();
                            mButtonVerify.enabled = false;
                            spVerify.color = UICommon.GrayPicColor;
                            lbVerify.effectColor = grayColor;

                            mBeginTimer = true;
                        }
                        else
                        {
                            Debug.LogWarning("exception : DorneLix VerifyCode status" + node.AsInt());
                            LoginManager.Instance.LoginStatus(node.AsInt());
                        }
                    }
                });
            }
            else
            {
                UIManager.Instance.Notice(StringTable.getValue("ACCOUNT_TIPS_05"));
            }
        }

        public override void ToRestiger(GameObject go)
        {
            // Only the password length and the match are checked here; the account and code go to
            // the server as typed. The ordinal comparison makes the match exact and
            // case-sensitive.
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

            SDKManager.Instance.DorneLixRegister(jno =>
            {
                MyJson.IJsonNode node;
                if (jno.TryGetValue("status", out node))
                {
                    // Negative statuses are only logged, zero means success, and positive statuses
                    // go to LoginManager.LoginStatus.
                    if (node.AsInt() < 0)
                    {
                        Debug.LogError("exception : DorneLix VerifyCode status" + node.AsInt());
                    }
                    else if (node.AsInt() == 0)
                    {
                        UIManager.Instance.Notice(StringTable.getValue("ACCOUNT_TIPS_01"));
                        LoginInfoPanel2 panel = UIManager.Instance.GetPanel<LoginInfoPanel2>();
                        // Fills in the login panel so the new account can log in right away.
                        panel.inputAccount.value = inputAccount.value;
                        panel.inputPwd.value = inputPwd.value;
                        Show = false;
                    }
                    else
                    {
                        LoginManager.Instance.LoginStatus(node.AsInt());
                    }
                }

            }, inputAccount.value, inputPwd.value, inputVerify.value);
        }
    }
}
