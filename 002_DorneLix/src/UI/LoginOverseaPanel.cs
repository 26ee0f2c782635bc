/*
 * Shows the overseas login buttons and forwards each click to the matching LoginPanel handler.
 * Open shows the panel, shows the Google button only on Android, and sets repositionNow so the
 * grid lays out again after that button's visibility changes.
 */
using UnityEngine;
using DorneLix.Table;
using DorneLix.Locale;
using DorneLix.Scene;
using proto;

namespace DorneLix.UI
{ 
    public sealed class LoginOverseaPanel : Panel
    {
        public UIGrid overSeaGrid;
        public GameObject btnGoogleLogin;
        public GameObject btnFacebookLogin;
        public GameObject btnGuestLogin;
        public GameObject btnPrivacy;

        /// <summary>
        /// Looked up through UIManager on every access rather than cached, so it reflects the
        /// currently registered LoginPanel.
        /// </summary>
        public LoginPanel loginPanel { get { return UIManager.Instance.GetPanel<LoginPanel>(); } }

        protected override void OnEventSetup()
        {
            // Handlers are added with +=, so any handlers already attached to these buttons also
            // run.
            UIEventListener.Get(btnGoogleLogin).onClick += GoogleLoginClick;
            UIEventListener.Get(btnFacebookLogin).onClick += FacebookLoginClick;
            UIEventListener.Get(btnGuestLogin).onClick += GuestClick;
        }

        public void Open()
        {

            Show = true;
            btnGoogleLogin.SetActive(Application.platform == RuntimePlatform.Android);
            overSeaGrid.repositionNow = true;
        }

        #region Events

        public void GoogleLoginClick(GameObject go)
        {
            loginPanel.GoogleLoginClick(go);
        }

        public void FacebookLoginClick(GameObject go)
        {
            loginPanel.FacebookLoginClick(go);
        }

        public void GuestClick(GameObject go)
        {
            loginPanel.GuestClick(go);
        }
        #endregion


    }
}
