/*
 * Checks a registration form on the client and, if it passes, gives the credentials to
 * LoginManager and loads the start scene. OnSetUp caches the "tips" children of the account and
 * confirm inputs and hides them along with the three state sprites. The public Check methods then
 * show one state sprite per field and toggle the tips, and the register click runs CheckInfo and
 * then RegisterSuccess. Index 0 of new_login_input_state marks a failed check and index 1 a passed
 * one.
 */
using UnityEngine;
using DorneLix.Scene;
using static DorneLix.Atlas;
using DorneLix.Locale;

namespace DorneLix.UI
{
    public class LoginRegisterPanel : IRegisterInfo
    {
        public UILabel lb_error_info_acount;//账户错误提示
        public UILabel lb_error_info_passward;//密码错误提示

        public UISprite sp_state_acount;//账号正确性
        public UISprite sp_state_old_pwd;
        public UISprite sp_state_new_pwd;

        public override void OnSetUp()
        {
            // Find returns null when there is no child named "tips", and the lines below would
            // then throw, so both inputs need that child.
            acount_tips = inputAccount.transform.Find("tips").gameObject;
            pwd_tips = inputPwdAgain.transform.Find("tips").gameObject;
            acount_tips.SetActive(false);
            pwd_tips.SetActive(false);
            // The state sprites stay hidden until the matching Check method first runs.
            sp_state_acount.gameObject.SetActive(false);
            sp_state_old_pwd.gameObject.SetActive(false);
            sp_state_new_pwd.gameObject.SetActive(false);
        }





        #region 注册显示相关

        /// <summary>
        /// 提示符
        /// </summary>
        GameObject acount_tips;
        /// <summary>
        /// CheckNewPwd and CheckOldPwd share pwd_tips, so whichever ran last decides whether it
        /// shows.
        /// </summary>
        GameObject pwd_tips;
        #endregion


        #region 注册方法
        public override void ToRestiger(GameObject go)
        {
            RegisterClick(go);
        }

        private void RegisterClick(GameObject go)
        {
            // Nothing is sent to a server here; a failed CheckInfo just leaves the panel open.
            if (CheckInfo())
            {

                RegisterSuccess();
            }
        }
        #endregion


        #region 账户密码检测
        /// <summary>
        /// 账户
        /// </summary>
        public void CheckAcount()
        {
            string acount = inputAccount.value;
            sp_state_acount.gameObject.SetActive(true);
            // Accounts shorter than six characters fail: "abc12" (5) shows the error sprite and
            // tips, while "abc123" passes.
            if (acount.Length < 6)
            {
                lb_error_info_acount.text = DorneLix.Locale.Text.login_account_error_02;

                sp_state_acount.spriteName = Atlas.Sprite.new_login_input_state[0];
                sp_state_acount.MakePixelPerfect();
                acount_tips.SetActive(true);
                return;
            }

            sp_state_acount.spriteName = Atlas.Sprite.new_login_input_state[1];
            sp_state_acount.MakePixelPerfect();
            acount_tips.SetActive(false);
        }

        public void CheckNewPwd()
        {
            sp_state_new_pwd.gameObject.SetActive(true);
            if (inputPwd.value.Length < 6)
            {
                lb_error_info_passward.text = DorneLix.Locale.Text.login_passward_error_02;

                sp_state_new_pwd.spriteName = Atlas.Sprite.new_login_input_state[0];
                pwd_tips.SetActive(true);
            }
            else
            {
                sp_state_new_pwd.spriteName = Atlas.Sprite.new_login_input_state[1];
                pwd_tips.SetActive(false);
            }
            // MakePixelPerfect runs after either branch, so the sprite takes the size of whichever
            // state sprite was set.
            sp_state_new_pwd.MakePixelPerfect();
        }

        public void CheckOldPwd()
        {
            sp_state_old_pwd.gameObject.SetActive(true);
            // The match test runs before the length test, so a mismatched pair shows the mismatch
            // text even when both passwords are short.
            if (inputPwd.value != inputPwdAgain.value)
            {
                lb_error_info_passward.text = DorneLix.Locale.Text.login_passward_error_01;
                sp_state_old_pwd.spriteName = Atlas.Sprite.new_login_input_state[0];
                pwd_tips.SetActive(true);
            }
            else if (inputPwd.value.Length < 6)
            {
                lb_error_info_passward.text = DorneLix.Locale.Text.login_passward_error_02;
                sp_state_old_pwd.spriteName = Atlas.Sprite.new_login_input_state[0];
                pwd_tips.SetActive(true);

            }
            else
            {
                sp_state_old_pwd.spriteName = Atlas.Sprite.new_login_input_state[1];
                pwd_tips.SetActive(false);
            }
            sp_state_old_pwd.MakePixelPerfect();
        }



        /// <summary>
        /// Checks run in this order: account length, password length, password match, then
        /// LoginManager.FilterCheckAccount. Only the account-length failure writes a message; the
        /// other failures return false and leave the labels as they are.
        /// </summary>
        bool CheckInfo()
        {
            string acount = inputAccount.value;
            if (acount.Length < 6)
            {
                lb_error_info_acount.text = DorneLix.Locale.Text.login_account_error_02;
                return false;
            }

            if (inputPwd.value.Length < 6)
            {
                return false;
            }

            if (inputPwd.value != inputPwdAgain.value)
            {
                return false;
            }

            if (!LoginManager.Instance.FilterCheckAccount(acount))
            {
                return false;
            }

            return true;
        }
        #endregion

        #region 注册成功
        void RegisterSuccess()
        {
            UIManager.Instance.Notice(DorneLix.Locale.Text.login_register_success, null);
            LoginPanel panel = UIManager.Instance.GetPanel<LoginPanel>();
            // Credentials are stored and the scene loads only if a LoginPanel is found; otherwise
            // only the notice shows and this panel stays open.
            if (panel != null)
            {
                LoginManager.Instance.CurrentAccount = inputAccount.value;
                LoginManager.Instance.CurrentPwd = inputPwd.value;
                Show = false;
                SceneManager.Instance.Load<StartScene>(null, false);
            }
        }
        #endregion
    }
}
