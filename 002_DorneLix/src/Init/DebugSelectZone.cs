/*
 * Shows a developer overlay while the game waits for a resource server to be chosen. Run creates a
 * GameObject that carries this component and yields every frame until build_config.res_server_id
 * is non-empty, then destroys the object. While the object exists, Unity calls OnGUI on every GUI
 * event. OnGUI draws one centred button per configured resource server, and pressing one stores
 * that server's id, which ends Run's wait. It also draws a left column of buttons and fields for
 * tables, version checks, download type, login and SDK calls, and a right column for debug
 * visibility, web request timeouts and the webview url.
 */
using UnityEngine;
using System.Collections;
using DorneLix.Util;
using DorneLix.Table;


namespace DorneLix.Init
{
	class DebugSelectZone : MonoBehaviour
	{
		/// <summary>
		/// Coroutine that only ends once a server id is set, so the caller has to drive it with
		/// StartCoroutine for the overlay to be removed.
		/// </summary>
		public static IEnumerator Run() {
			// Passing the component type to the constructor attaches DebugSelectZone at once, so
			// OnGUI starts drawing from the next GUI event.
			GameObject go = new GameObject("DebugSelectZone", typeof(DebugSelectZone));

			while( string.IsNullOrEmpty(InitGame.Instance.build_config.res_server_id) ) yield return null;
			
			// Destroy takes effect at the end of the frame and removes the overlay together with
			// the object.
			Object.Destroy(go);
		}

		/// <summary>
		/// Webview url without its scheme. It is kept across frames so the right-column text field
		/// can be edited.
		/// </summary>
		string mWebviewUrl = string.Empty;
		/// <summary>
		/// Scheme stripped from the webview url, prepended again when the edited url is written
		/// back.
		/// </summary>
		string mWebviewScheme = "http://";
		DownloadThread mHttp = null;
		/// <summary>
		/// Becomes true after the webview url has been copied into the fields once, so later frames
		/// keep the user's edits.
		/// </summary>
		bool mHaveSize = false;
		
		/// <summary>
		/// Ratio of the long screen side to the short one, so it is never below 1 in either
		/// orientation; at 1920x1080 it is about 1.78, which makes a server button about 284 by 53
		/// pixels.
		/// </summary>
		private float screenScale
		{
			get { return Screen.height > Screen.width ? Screen.height / (float)Screen.width : Screen.width / (float)Screen.height ; }
		}
		
		void OnGUI()
		{
            // Row counter for server buttons. Row n is placed 40*screenScale*n below a point 100
            // pixels above the screen centre, and only the spacing is scaled.
            int serverItemY = 0;
            if (InitGame.Instance.build_config.res_servers!=null)
            {
                foreach( var item in InitGame.Instance.build_config.res_servers.Values)
                {
                    if (GUI.Button(new Rect(Screen.width / 2 - 80 * screenScale, Screen.height / 2-100 + serverItemY++ * 40 * screenScale, 160 * screenScale, 30 * screenScale), item.name))
                    {
                        InitGame.Instance.build_config.res_server_id = item.id;
                    }
                }
            }

			// Left-column row index: each control takes a 50-pixel row starting at y=10, so row 4
			// sits at y=210.
			int tempY = 0;
			if( GUI.Button(new Rect(10, 10 + tempY++ * 50, 160, 30), "ReleaseMem") ) 
			{
				MainRoot.Instance.ReleaseMem(true);
			}

			if( GUI.Button(new Rect(10, 10 + tempY++ * 50, 160, 30), "LoadTable") ) 
			{
				TableManager.Instance.LoadAllTableInThread();
			}
			
			if( GUI.Button(new Rect(10, 10 + tempY++ * 50, 160, 30), "ReleaseTable") ) 
			{
				TableManager.ReleaseAll();
			}
			
			GUI.Label(new Rect(10, 10 + tempY++ * 50, 160, 30), TableManager.Instance.load_level.ToString());
			// The field is drawn empty every frame, so a typed character is returned only for that
			// event and is applied at once; the next frame shows the field empty again.
			string valueTableLevel = GUI.TextField(new Rect(10, 10 + tempY++ * 50, 160, 30),string.Empty);
			if( valueTableLevel.Length > 0 )
			{
				// The label above reflects the new level on the next redraw.
				TableManager.Instance.load_level = int.Parse( valueTableLevel );
			}
			
			GUI.Label(new Rect(10, 10 + tempY++ * 50, 160, 30), "跳过资源更新: " + GlobalVars.Instance.DisableCheckVersion.ToString());
			string valueCheckVersion = GUI.TextField(new Rect(10, 10 + tempY++ * 50, 160, 30),string.Empty);
			if( valueCheckVersion.Length > 0 ) 
			{
				// Any non-zero digit turns the skip on, and 0 turns it off.
				GlobalVars.Instance.DisableCheckVersion = int.Parse( valueCheckVersion ) == 0 ? false : true;
			}

			GUI.Label(new Rect(10, 10 + tempY++ * 50, 160, 30), "HTTP下载: " + DownloadBase.downloadType.ToString());
			string valueHTTPDown = GUI.TextField(new Rect(10, 10 + tempY++ * 50, 160, 30),string.Empty);
			if( valueHTTPDown.Length > 0 ) 
			{
				// The typed number is cast straight to the enum without a range check.
				DownloadBase.downloadType = (DownloadBase.eDownLoadType)( int.Parse( valueHTTPDown ) );
			}
			
			GUI.Label(new Rect(10, 10 + tempY++ * 50, 160, 30), "MobileLogin: " + LoginManager.Instance.useMobileLogin.ToString());
			string valueLogin = GUI.TextField(new Rect(10, 10 + tempY++ * 50, 160, 30),string.Empty);
			if( valueLogin.Length > 0 ) 
			{
				int temp = 0;
				// TryParse leaves temp at 0 for non-numeric input, so only the value 1 enables
				// mobile login.
				int.TryParse(valueLogin,out temp);
				LoginManager.Instance.useMobileLogin = temp == 1 ? true : false;
			}

			if (GUI.Button(new Rect(10, 10 + tempY++ * 50, 160, 30), "清除账号记录"))
			{
				DiskDataManager.Instance.Delete(DiskDataManager.DiskDataType.ShareGlobal);
			}
			
			// Login and logout rows exist only on iOS and Android; on other platforms every later
			// left-column row moves up by two.
			if( Application.platform == RuntimePlatform.IPhonePlayer || Application.platform == RuntimePlatform.Android )
			{
				if( GUI.Button(new Rect(10, 10 + tempY++ * 50, 160, 30), "登录") )
				{
					SDKManager.Instance.ChannelLogin(delegate(bool success, string msg) {
						if( success ) 
						{
							Debug.Log( "Login Success!" );
						}
						else
						{
							Debug.Log( msg );
						}
					});
				}
				
				if( GUI.Button(new Rect(10, 10 + tempY++ * 50, 160, 30), "登出") )
				{
					SDKManager.Instance.ChannelLogout();
				}
			}
			
			if( GUI.Button(new Rect(10, 10 + tempY++ * 50, 160, 30), "Payment") )
			{
				// The callback logs the receipt whether or not success is true.
				SDKManager.Instance.LaunchPay(delegate(bool success,string receipt){
					Debug.Log("Receipt = " + receipt);
				},"1","0",false);
			}
			
			if( GUI.Button(new Rect(10, 10 + tempY++ * 50, 160, 30), "DeviceInfo") )
			{
				Debug.Log( "GetIMEI = " + DeviceInfoManager.Instance.GetIMEI() );
				Debug.Log( "GetMacAddress = " + DeviceInfoManager.Instance.GetMacAddress() );
				Debug.Log( "GetOSVersion = " + DeviceInfoManager.Instance.GetOSVersion() );
				Debug.Log( "GetPhoneVersion = " + DeviceInfoManager.Instance.GetPhoneVersion() );
				Debug.Log( "GetNetworkName = " + DeviceInfoManager.Instance.GetNetworkName() );
				Debug.Log( "GetPackageName = " + DeviceInfoManager.Instance.GetPackageName() );
				
				Debug.Log( "bundle = " + ConfigManager.Instance.GetParam("bundle") );
				Debug.Log( "uaid = " + ConfigManager.Instance.GetParam("uaid") );
				Debug.Log( "uwid = " + ConfigManager.Instance.GetParam("uwid") );
				Debug.Log( "IsDebug = " + ConfigManager.Instance.GetParam("IsDebug") );
				Debug.Log( "ReportPlayerPoint = " + ConfigManager.Instance.GetParam("ReportPlayerPoint") );
				Debug.Log( "ReportTianTuo = " + ConfigManager.Instance.GetParam("ReportTianTuo") );
			}
			
			if( GUI.Button(new Rect(10, 10 + tempY++ * 50, 160, 30), "like") )
			{
				SDKManager.Instance.JumpToUrl(string.Empty);
			}
			
			if( GUI.Button(new Rect(10, 10 + tempY++ * 50, 160, 30), "share") )
			{
				SDKManager.Instance.ShareSomething("dornelix", "this is facebook test", delegate(bool success) {
					Debug.Log("delegate success");
				});
			}

			// Right-column row index; x = Screen.width - 170 keeps the 160-pixel controls 10
			// pixels from the right edge.
			int tempX = 0;
			GUI.Label(new Rect(Screen.width - 160 - 10, 10 + tempX++ * 50, 160, 30), "隐藏调试按钮和fps: " + GlobalVars.Instance.HideDebugBtnFps.ToString());
			string valueHideDebugBtn = GUI.TextField(new Rect(Screen.width - 160 - 10, 10 + tempX++ * 50, 160, 30),string.Empty);
			if( valueHideDebugBtn.Length > 0 ) 
			{
				GlobalVars.Instance.HideDebugBtnFps = int.Parse( valueHideDebugBtn ) == 0 ? false : true;
			}
			
			GUI.Label(new Rect(Screen.width - 160 - 10, 10 + tempX++ * 50, 160, 30), "WebReqTimeout: " + DownloadBase.WebRequest_Timeout.ToString());
			// Unlike the left column, this field is prefilled with the current timeout and
			// re-parsed every frame. Emptying it leaves the value unchanged, because an empty
			// string skips the assignment.
			string valueWebReqTimeout = GUI.TextField(new Rect(Screen.width - 160 - 10, 10 + tempX++ * 50, 160, 30),DownloadBase.WebRequest_Timeout.ToString());
			if( valueWebReqTimeout.Length > 0 ) 
			{
				DownloadBase.WebRequest_Timeout = int.Parse( valueWebReqTimeout );
			}

			GUI.Label(new Rect(Screen.width - 160 - 10, 10 + tempX++ * 50, 160, 30), "WebReqRWTimeout: " + DownloadBase.WebRequest_ReadWriteTimeout.ToString());
			string valueWebReqRWTimeout = GUI.TextField(new Rect(Screen.width - 160 - 10, 10 + tempX++ * 50, 160, 30), DownloadBase.WebRequest_ReadWriteTimeout.ToString());
			if( valueWebReqRWTimeout.Length > 0 ) 
			{
				DownloadBase.WebRequest_ReadWriteTimeout = int.Parse( valueWebReqRWTimeout );
			}

			// The webview controls are drawn either way, but they only read or write the url while
			// a WebViewManager instance exists.
			bool show_webview = WebViewManager.Instance != null;
			
			if( show_webview && !mHaveSize )
			{
				mWebviewScheme = WebViewManager.Instance.url.StartsWith("https://") ? "https://" : "http://";
				mWebviewUrl = WebViewManager.Instance.url.Replace(mWebviewScheme, string.Empty);
				mHaveSize = true;
			}
			
			GUI.Label(new Rect(Screen.width - 160 - 10, 10 + tempX++ * 50, 160, 50), "Webview url :\n" + mWebviewUrl );
			mWebviewUrl = GUI.TextField(new Rect(Screen.width - 160 - 10, 10 + tempX++ * 50, 160, 30), mWebviewUrl);
			if( show_webview && mWebviewUrl.Length > 0 ) 
			{
				WebViewManager.Instance.url = mWebviewUrl.Insert(0, mWebviewScheme);
			}
		}
	}
}
