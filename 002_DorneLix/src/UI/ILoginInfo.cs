/*
 * Base for login panels: OnEventSetup sends login and register clicks to the virtual ToLogin and
 * ToRestiger, which do nothing here, and then calls the abstract OnSetUp; Open only sets Show.
 */
using UnityEngine;

namespace DorneLix.UI
{
    public abstract class ILoginInfo : Panel
    {
        public UIInput inputAccount;
        public UIInput inputPwd;

        public GameObject btnLogin;

        public GameObject btnRegister;

        protected override void OnEventSetup()
        {
            UIEventListener.Get(btnLogin).onClick = ToLogin;
            UIEventListener.Get(btnRegister).onClick = ToRestiger;

            OnSetUp();
        }


        public abstract void OnSetUp();


        public virtual void Open()
        {
            Show = true;
        }

        public virtual void ToLogin(GameObject go) { }
        public virtual void ToRestiger(GameObject go) { }
    }
}
