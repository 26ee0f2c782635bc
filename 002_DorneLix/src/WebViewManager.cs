/*
 * Manages a single embedded UniWebView page. Init instantiates the manager prefab and publishes it
 * as Instance. Open lazily creates a child object holding the view, picks the URL from the server
 * login info, sets edge insets from a UI widget or the stored margins, subscribes three event
 * handlers and starts loading. The view becomes visible only in LoadCompleteDelegate, and only
 * while the announcement panel is open. DestroyObj tears the view down and unsubscribes; it is
 * reached from Check, or from Close and the view's own close request when DestroyWhenClose is set.
 */
using DorneLix.Adam;
using DorneLix.Init;
using DorneLix.UI;
using UnityEngine;

namespace DorneLix
{
    public class WebViewManager : MonoBehaviour
    {
        /// <summary>
        /// When set, closing destroys the view instead of only hiding it, and the view is not kept
        /// across scene loads.
        /// </summary>
        public bool DestroyWhenClose;

        public bool ShowBar;
        public bool ShowSpinner = true;
        public string url = "http://www.baidu.com";
        [HideInInspector]
        public UniWebView uniWebView;
        public static WebViewManager Instance { get; private set; }

        /// <summary>
        /// Pixel margins from each screen edge, filled by UpdateSize or CalculatWidget. SizeStr
        /// lists them as top|bottom|left|right, unlike the top, left, bottom, right order of
        /// UpdateSize's parameters.
        /// </summary>
        public int top, bottom, left, right;
        public string SizeStr { get { return string.Format("{0}|{1}|{2}|{3}", top, bottom, left, right); } }

        /// <summary>
        /// Must run before Instance is used. The manager object is parented under parent and marked
        /// to survive scene loads.
        /// </summary>
        public static void Init(GameObject parent)
        {
            var newObj = (GameObject)ResourceManager.InstantiateResource("Prefabs_System/Managers/webview_manager");
            Object.DontDestroyOnLoad(newObj);
            newObj.transform.parent = parent.transform;
            Instance = newObj.GetComponent<WebViewManager>();
        }

        public void Open(UIWidget widget = null, AnnouncementType pType = AnnouncementType.Game)
        {
            // Only the first Open builds and configures the view. Later calls just swap the URL
            // and reload, keeping the earlier size, spinner setting and handlers.
            if (uniWebView == null)
            {
                Debug.Log("Creat Webview...");
                var webviewObj = new GameObject("webview");
                webviewObj.transform.SetParent(transform);
                uniWebView = webviewObj.AddComponent<UniWebView>();

                uniWebView.url = GetUrl(pType);
                uniWebView.SetShowSpinnerWhenLoading(ShowSpinner);

                if (widget != null)
                {
                    CalculatWidget(widget);
                }
                else
                {
                    UpdateSize(top, left, bottom, right);
                }

                // Subscribing before Load lets the load-complete handler see the first page
                // finish.
                RegisterDelegate(uniWebView);

                uniWebView.Load();

                if (!DestroyWhenClose)
                {
                    Object.DontDestroyOnLoad(uniWebView);
                }

                if (Application.platform == RuntimePlatform.WindowsEditor)
                {
                    ShowToolBar(false);
                }
            }
            else
            {
                // Reloading a hidden view shows it again through LoadCompleteDelegate if the
                // announcement panel is visible.
                uniWebView.url = GetUrl(pType);
                uniWebView.Load();
            }
        }

        /// <summary>
        /// Game and any unlisted type use webview_url; only System uses webview_url_system.
        /// </summary>
        public string GetUrl(AnnouncementType pType)
        {
            switch (pType)
            {
                    case AnnouncementType.Game:
                    return UpdateRes.server_login_info.webview_url;
                    
                    case AnnouncementType.System:
                    return UpdateRes.server_login_info.webview_url_system;
                default:
                    return UpdateRes.server_login_info.webview_url;
            }

        }
        /// <summary>
        /// Next, Previous, ReLoad, Stop, and the toolbar and cache methods all forward to the view
        /// and only log when none exists.
        /// </summary>
        public void Next()
        {
            if (uniWebView != null)
            {
                uniWebView.GoForward();
            }
            else
            {
                Debug.Log("Next() : webview is NULL!");
            }
        }

        public void Previous()
        {
            if (uniWebView != null)
            {
                uniWebView.GoBack();
            }
            else
            {
                Debug.Log("Previous() : webview is NULL!");
            }
        }

        public void ReLoad()
        {
            if (uniWebView != null)
            {
                uniWebView.Reload();
            }
            else
            {
                Debug.Log("ReLoad() : webview is NULL!");
            }

        }

        public void Stop()
        {
            if (uniWebView != null)
            {
                uniWebView.Stop();
            }
            else
            {
                Debug.Log("Stop() : webview is NULL!");
            }

        }

        /// <summary>
        /// Does nothing when no view exists. Without DestroyWhenClose, the hidden view stays for
        /// the next Open.
        /// </summary>
        public void Close()
        {
            if (uniWebView != null)
            {
                uniWebView.Hide();
                if (DestroyWhenClose)
                {
                    DestroyObj();
                }
            }

        }

        /// <summary>
        /// Stores the margins even when no view exists, so a later Open without a widget applies
        /// them.
        /// </summary>
        public void UpdateSize(int top, int left, int bottom, int right)
        {
            this.top = top;
            this.left = left;
            this.bottom = bottom;
            this.right = right;
            UpdateSize();
        }

        public void UpdateSize()
        {
            if (uniWebView != null)
            {
                // Margins are converted from pixels before use, with true passed for the
                // horizontal ones and false for the vertical ones.
                uniWebView.insets = new UniWebViewEdgeInsets(UniWebViewHelper.ConvertPixelToPoint(top, false),
                    UniWebViewHelper.ConvertPixelToPoint(left, true),
                    UniWebViewHelper.ConvertPixelToPoint(bottom, false),
                    UniWebViewHelper.ConvertPixelToPoint(right, true));
            }
            else
            {
                Debug.Log("UpdateSize() : webview is NULL!");
            }

        }

        public void CleanCache(bool clean_cookies = false)
        {
            if (uniWebView != null)
            {
                uniWebView.CleanCache();

                if (clean_cookies)
                {
                    uniWebView.CleanCookie(null);
                }
            }
            else
            {
                Debug.Log("CleanCache() : webview is NULL!");
            }
        }

        /// <summary>
        /// Subscribes the three handlers to the current view. Open already does this on creation,
        /// and event subscriptions stack, so each call adds one more invocation per event.
        /// </summary>
        public void Register()
        {
            if (uniWebView != null)
            {
                RegisterDelegate(uniWebView);
            }
            else
            {
                Debug.Log("Register() : webview is NULL!");
            }

        }

        public void ShowToolBar(bool show)
        {
            if (show)
            {
                ShowToolBar();
            }
            else
            {
                HideToolBar();
            }
        }

        public void ShowToolBar()
        {
            if (uniWebView != null)
            {
                uniWebView.ShowToolBar(false);
            }
            else
            {
                Debug.Log("ShowToolBar() : webview is NULL!");
            }

        }

        public void HideToolBar()
        {
            if (uniWebView != null)
            {
                uniWebView.HideToolBar(false);
            }
            else
            {
                Debug.Log("HideToolBar() : webview is NULL!");
            }
        }

        public void DestroyObj(string debug = null)
        {
            if (uniWebView != null)
            {
                if (debug != null)
                {
                    Debug.Log(debug);
                }
                // Unsubscribing must come before clearing the field, since UnRegisterDelegate
                // works only while uniWebView is set.
                ResourceManager.DestroyResource(uniWebView.gameObject, false);
                UnRegisterDelegate();
                uniWebView = null;
            }
            else
            {
                Debug.Log("DestroyObj() : webview is NULL!");
            }
        }

        /// <summary>
        /// Returns true when no view exists. Otherwise it destroys the view and returns false, so a
        /// second call returns true.
        /// </summary>
        public bool Check()
        {
            if (uniWebView != null)
            {
                DestroyObj("Destroy when Check webview...");
                return false;
            }
            return true;
        }

        private void RegisterDelegate(UniWebView webview)
        {
            webview.OnReceivedMessage += ReceivedMessageDelegate;
            webview.OnLoadComplete += LoadCompleteDelegate;
            webview.OnWebViewShouldClose += WebViewShouldCloseDelegate;
        }

        private void UnRegisterDelegate()
        {
            if (uniWebView != null)
            {
                uniWebView.OnReceivedMessage -= ReceivedMessageDelegate;
                uniWebView.OnLoadComplete -= LoadCompleteDelegate;
                uniWebView.OnWebViewShouldClose -= WebViewShouldCloseDelegate;
            }
            else
            {

                Debug.Log("UnRegisterDelegate() : webview is NULL!");
            }

        }

        /// <summary>
        /// Messages sent from the page are received and ignored.
        /// </summary>
        private void ReceivedMessageDelegate(UniWebView webView, UniWebViewMessage message)
        {
        }

        private void LoadCompleteDelegate(UniWebView webView, bool success, string errorMessage)
        {
            if (success)
            {
                // If the announcement panel closed while the page loaded, the view stays hidden.
                bool canShow = UIManager.Instance.IsPanelVisible<AnnouncementPanel>();
                if (uniWebView != null && canShow)
                {
                    uniWebView.Show();
                }
            }
            else
            {
                Debug.LogError(errorMessage);
            }
        }

        /// <summary>
        /// Fires WebLoadFinished whether or not the view was destroyed, and returns true, which
        /// lets the web view close.
        /// </summary>
        private bool WebViewShouldCloseDelegate(UniWebView webView)
        {
            if (DestroyWhenClose && uniWebView != null)
            {
                DestroyObj("WebViewShouldCloseDelegate() Destroyed");
            }

            GameEvent.Fire(GameEvent.WebLoadFinished);

            return true;
        }

        /// <summary>
        /// Needs a widget with an anchor camera. worldCorners[0] and [2] give the bottom-left and
        /// top-right corners; after projection to screen space, where y grows upward, each margin
        /// is the gap to its edge. On a 1920x1080 screen, a widget spanning (100, 50) to (1820,
        /// 980) gives top 100, left 100, bottom 50 and right 100.
        /// </summary>
        private void CalculatWidget(UIWidget widget)
        {
            Camera camera = widget.anchorCamera;
            Vector3 bottomLeft = camera.WorldToScreenPoint(widget.worldCorners[0]);
            Vector3 topRight = camera.WorldToScreenPoint(widget.worldCorners[2]);
            Debug.Log("bottomLeft : " + bottomLeft);
            Debug.Log("topRight : " + topRight);
            top = (int)(Screen.height - topRight.y);
            left = (int)bottomLeft.x;
            bottom = (int)bottomLeft.y;
            right = (int)(Screen.width - topRight.x);
            UpdateSize(top, left, bottom, right);
        }

    }
}
