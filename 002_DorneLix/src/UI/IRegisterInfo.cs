/*
 * Base for registration panels with account, password and confirm inputs: OnEventSetup sends the
 * register click to the empty virtual ToRestiger, then calls the abstract OnSetUp; Open sets Show.
 */
using UnityEngine;

namespace DorneLix.UI
{
    public abstract class IRegisterInfo : Panel
    {
        public UIInput inputAccount;//账号
        public UIInput inputPwd;//密码
        public UIInput inputPwdAgain;//确认密码

        public GameObject btnRegister;

        protected override void OnEventSetup()
        {
            UIEventListener.Get(btnRegister).onClick = ToRestiger;

            OnSetUp();
        }

        public abstract void OnSetUp();


        public virtual void Open()
        {
            Show = true;
        }

        public virtual void ToRestiger(GameObject go) { }
    }
}
