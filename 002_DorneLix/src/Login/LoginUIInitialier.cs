/*
 * Picks a login-screen strategy from the account type the SDK reports, and provides helpers that
 * those strategies share. New() maps each known account type to one private ILoginInitialier
 * implementation and falls back to Custom for any other value. The implementations differ in
 * whether auto-login is allowed, which login panel Open() loads, what PlayAnim() returns and where
 * the system announcement is shown. Each implementation that shows the announcement then clears
 * LoginManager.Instance.isFirstEnterGame, so it appears at most once until that flag becomes true
 * again.
 */
namespace DorneLix.Login
{
    using System.Collections;
    using DorneLix.UI;
    using proto;

    public class LoginUIInitialier
    {
        public LoginUIInitialier() { }

        /// <summary>
        /// Read from the SDK on every access, so New() uses the current account type rather than a
        /// value cached at startup.
        /// </summary>
        private static AccountType accountType
        {
            get { return SDKManager.Instance.GetAccountType(); }
        }

        /// <summary>
        /// Returns a new instance on each call. None of the implementations has instance fields, so
        /// the state they read and change lives in LoginManager and ShareGlobal.
        /// </summary>
        public static ILoginInitialier New()
        {
            switch (accountType)
            {
                case AccountType.kDorneLixAccount:
                    return new DorneLixLogin();
                case AccountType.kMileRaAccount:
                    return new MileRaLogin();
                case AccountType.kElmeroAccountSdk:
                    return new ElmeroLogin();
                default:
                    return new Custom();
            }
        }

        /// <summary>
        /// True only on the first opening of the login screen, and only when no saved record
        /// exists. The Elmero flow uses it to choose between the terms panel and the
        /// announcement.
        /// </summary>
        public static bool Announce()
        {
            return LoginManager.Instance.openLoginTimes == 0 &&
                   !ShareGlobal.HaveRecord;
        }

        /// <summary>
        /// Fetched from UIManager on each read rather than cached.
        /// </summary>
        public static LoginPanel loginPanel
        {
            get { return UIManager.Instance.GetPanel<LoginPanel>(null); }
        }

        /// <summary>
        /// Always allows auto-login and plays the animation. Its post-animation step uses
        /// Announce() to choose between the terms panel and the announcement.
        /// </summary>
        private class ElmeroLogin : ILoginInitialier
        {
            public ElmeroLogin() { }

            public bool AutoLogin()
            {
                return true;
            }

            public void LoginSuccess()
            {
            }

            /// <summary>
            /// Waits for the async load of LoginInfoPanel to finish; the panel is opened inside the
            /// load callback.
            /// </summary>
            public IEnumerator Open()
            {
                yield return UIManager.Instance.StartCoroutine(
                                 UIManager.Instance.AsyncGetPanel<LoginInfoPanel>((p) =>
                    {
                        (p as LoginInfoPanel).Open();
                    }, false, false));
            }

            public IEnumerator OperateAfterAnim()
            {

                // The terms panel load is started but not awaited, so OperateAfterAnim can end
                // before the panel appears.
                if (Announce())
                {
                    UIManager.Instance.StartCoroutine(UIManager.Instance.AsyncGetPanel<TermOfUsePanel>((login_p) =>
                        {
                            (login_p as TermOfUsePanel).Open(TermOfUsePanel.ModeType.Term);
                        }, false, false));
                }

                // Leaving out the terms case means a first-time user without a record never gets
                // both panels. The announcement load is awaited, and the flag is cleared only
                // after it completes.
                if (!Announce() && LoginManager.Instance.isFirstEnterGame)
                {
                    yield return
                        UIManager.Instance.StartCoroutine(
                            UIManager.Instance.AsyncGetPanel<AnnouncementPanel>(
                                (ap) => { (ap as AnnouncementPanel).Open(global::AnnouncementType.System); }, false, false));
                    LoginManager.Instance.isFirstEnterGame = false;
                }
            }

            public bool PlayAnim()
            {
                return true;
            }
        }

        /// <summary>
        /// Auto-login happens only when a saved record exists, and the announcement is limited to
        /// that case too.
        /// </summary>
        private class DorneLixLogin : ILoginInitialier
        {
            public DorneLixLogin() { }

            public bool AutoLogin()
            {
                return ShareGlobal.HaveRecord; 
            }

            public void LoginSuccess()
            {
            }

            public IEnumerator Open()
            {
                yield return UIManager.Instance.StartCoroutine(
                                 UIManager.Instance.AsyncGetPanel<LoginInfoPanel2>((p) =>
                    {
                        (p as LoginInfoPanel2).Open();
                    }, false, false));
            }

            public IEnumerator OperateAfterAnim()
            {

                // The announcement is shown only when a saved record exists and isFirstEnterGame
                // is still true. Clearing the flag after the awaited load stops later visits to
                // the login screen from showing it again.
                if (ShareGlobal.HaveRecord && LoginManager.Instance.isFirstEnterGame)
                {
                    yield return
                        UIManager.Instance.StartCoroutine(
                            UIManager.Instance.AsyncGetPanel<AnnouncementPanel>(
                                (ap) => { (ap as AnnouncementPanel).Open(global::AnnouncementType.System); }, false, false));
                    LoginManager.Instance.isFirstEnterGame = false;
                }

                // Waits one frame before the coroutine ends, including on the path that skips the
                // announcement.
                yield return null;
            }

            public bool PlayAnim()
            {
                return true;
            }
        }

        /// <summary>
        /// Opens no login panel of its own and returns false from PlayAnim. The announcement is
        /// tied to LoginSuccess instead of OperateAfterAnim.
        /// </summary>
        private class MileRaLogin : ILoginInitialier
        {
            public MileRaLogin() { }

            public bool AutoLogin()
            {
                return true;
            }
			
			private static UIManager.OnGetPanelFinish ats;

            public void LoginSuccess()
            {
                // Also requires non-empty announcement text from WWWHelper. The panel load is not
                // awaited, so the flag is cleared as soon as the load starts.
                if (ShareGlobal.HaveRecord && LoginManager.Instance.isFirstEnterGame && !string.IsNullOrEmpty(DorneLix.Util.WWWHelper.announcment_content))
                {
                    UIManager.Instance.StartCoroutine(UIManager.Instance.AsyncGetPanel<AnnouncementPanel>((ap) =>
                    {
                        (ap as AnnouncementPanel).Open(global::AnnouncementType.System);

                    }, false, false));
                    LoginManager.Instance.isFirstEnterGame = false;
                }
            }

            public IEnumerator Open()
            {
                // Hands over to the SDK's switch-user call, then yields one frame.
                SDKManager.Instance.ChannelSwitchUser(true);
                yield return null;
            }

            public IEnumerator OperateAfterAnim()
            {
				
                yield return null;
            }

            public bool PlayAnim()
            {
                return false;
            }
        }

        private class Custom : ILoginInitialier
        {
            public Custom() { }

            public bool AutoLogin()
            {
                return true;
            }

            public void LoginSuccess()
            {
            }

            public IEnumerator Open()
            {
                yield return UIManager.Instance.StartCoroutine(
                                 UIManager.Instance.AsyncGetPanel<LoginInfoPanel>((p) =>
                                                   {
                                                       (p as LoginInfoPanel).Open();
                                                   }, false, false));
            }

            public IEnumerator OperateAfterAnim()
            {
                // Same condition as MileRaLogin.LoginSuccess, but here it runs after the animation
                // and the panel load is awaited.
                if (ShareGlobal.HaveRecord && LoginManager.Instance.isFirstEnterGame && !string.IsNullOrEmpty(DorneLix.Util.WWWHelper.announcment_content))
				{
						// In a Unity coroutine, yielding 0 waits one frame like yield return null,
						// so the panel load starts a frame later.
						yield return 0;
						yield return UIManager.Instance.StartCoroutine(UIManager.Instance.AsyncGetPanel<AnnouncementPanel>((ap) =>
						{
							(ap as AnnouncementPanel).Open(global::AnnouncementType.System);
							
						}, false, false));
						LoginManager.Instance.isFirstEnterGame = false;
                }

                yield return null;
            }

            public bool PlayAnim()
            {
                return true;
            }
        }
    }
}
