/*
 * Exposes one eagerly created TTLoginSystem through Instance. It groups the account operations:
 * registration, login by account, as a guest or through a third-party SDK, password change,
 * phone-based password recovery, phone registration, guest-to-user conversion, verification codes
 * and logout. Several calls take an optional customLoginDel that defaults to null, so callers may
 * leave it out.
 */
using UnityEngine;


namespace DorneLix.Login
{
    /// <summary>
    /// 台湾登录系统接口
    /// </summary>
    public class TTLoginSystem
    {
        /// <summary>
        /// Created by the static field initializer, which the runtime runs once before first use,
        /// so Instance never returns null.
        /// </summary>
        private static TTLoginSystem s_instance = new TTLoginSystem();
        public static TTLoginSystem Instance
        {
            get
            {
                return s_instance;
            }
        }

        /// <summary>
        /// Callback that receives an account name and a password. It is declared inside the class,
        /// so callers refer to it as TTLoginSystem.customLoginDel.
        /// </summary>
        public delegate void customLoginDel(string acount, string pwd);

        /// <summary>
        /// 用户注册
        /// </summary>
        public void TTGFUNUserRegister(string account, string pwd)
        {
            Debug.Log("TTGFUNUserRegister() TODO:");
        }

        /// <summary>
        /// 用户登录
        /// </summary>
        public void TTGFUNUserLogin(string account, string pwd,customLoginDel customlogindel = null)
        {
            Debug.Log("TTGFUNUserLogin() TODO:");
        }

        /// <summary>
        /// 游客登录
        /// </summary>
        public void TTGFUNGuestLogin()
        {
            Debug.Log("TTGFUNGuestLogin() TODO:");
        }

        /// <summary>
        /// 修改用户密码
        /// </summary>
        public void TTGFUNModifyUserPwd(string old_name, string old_pwd, string new_pwd)
        {
            Debug.Log("TTGFUNModifyUserPwd() TODO:");
        }

        /// <summary>
        /// 游客转用户
        /// </summary>
        public void TTGFUNGuestToUser(string old_name, string new_name, string new_pwd,customLoginDel customlogindel = null)
        {
            Debug.Log("TTGFUNGuestToUser() TODO:");
        }

        /// <summary>
        /// 根据手机号码来找回修改密码
        /// </summary>
        public void TTGFUNGetPwdByPhone(string name, string phone, string code, string pwd)
        {
            Debug.Log("TTGFUNGetPwdByPhone() TODO:");
        }

        /// <summary>
        /// 手机号码注册
        /// </summary>
        public void TTGFUNPhoneRegister(string phone, string code, string pwd)
        {
            Debug.Log("TTGFUNPhoneRegister() TODO:");
        }

        /// <summary>
        /// 第三方登录具体action对应关系
        /// </summary>
        public void TTGFUNThirdSDKLogin(string type, string mark,customLoginDel custionlogindel = null)
        {
            Debug.Log("TTGFUNThirdSDKLogin() TODO:");
        }

        /// <summary>
        /// 注销用户
        /// </summary>
        public void TTGFUNLogout()
        {
            Debug.Log("TTGFUNLogout() TODO:");
        }

        /// <summary>
        /// 发送验证码
        /// </summary>
        public void TTGFUNSendMessage(string phone, string stype, string name)
        {
            Debug.Log("TTGFUNSendMessage() TODO:");
        }
    }
}
