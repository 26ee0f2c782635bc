/*
 * Shows an announcement in one of two modes. While the login panel is visible it shows plain
 * stored text in a label. Otherwise it opens an embedded web view sized to a widget, one frame
 * after the panel becomes visible. Open stores the announcement type and restores the push toggle
 * from local save data. The panel hides on its buttons, on the WebLoadFinished event, or when
 * another closable panel is shown, and hiding cleans and closes the web view.
 */
using UnityEngine;
using System.Collections;
using DorneLix.Adam;
using proto;
using DorneLix.Adam;
using DorneLix.Util;



namespace DorneLix.UI
{
	public sealed class AnnouncementPanel : Panel
	{
		public UIWidget widget;
		public GameObject closeBtn;
		public GameObject todayHint;
		public GameObject exitBtn;
		public UIToggle pushHint;
		public UILabel content;
		private AnnouncementType mPanelType; 

	
		#region MonoBehaviour
		
		/// <summary>
		/// These subscriptions are removed in OnDestroy. Clicking the text label also hides the
		/// panel, so a text-only announcement closes on tap.
		/// </summary>
		protected override void OnEventSetup()
		{
			GameEvent.Subscribe( GameEvent.GameClassClose, Close );		
			GameEvent.Subscribe( GameEvent.WebLoadFinished, WebviewClose);		
			
			UIEventListener.Get(closeBtn).onClick = OnCloseBtnClick;  
			UIEventListener.Get(exitBtn).onClick = OnCloseBtnClick;  
			UIEventListener.Get(content.gameObject).onClick = OnCloseBtnClick;
		}
		
		protected override void OnDestroy()
		{
			GameEvent.Unsubscribe( GameEvent.GameClassClose, Close );		
			GameEvent.Unsubscribe( GameEvent.WebLoadFinished, WebviewClose);		

			base.OnDestroy();
		}
		
		protected override void OnVisible()
		{	
			// During login only the stored announcement text is shown, and no web view is opened.
			if (UIManager.Instance.IsPanelVisible(typeof(LoginPanel)))
			{
				content.gameObject.SetActive(true);
				content.text = WWWHelper.announcment_content;
				
				return;
			}
			// The web view opens a frame later from the coroutine, and the label is hidden
			// meanwhile so only the web view shows.
			StartCoroutine(OpenCorotine()); 
			
			
			 content.gameObject.SetActive(false);
		}
		
	 
		protected override void OnInvisible()
		{
			// Runs on every hide, whichever mode was shown.
			WebViewManager.Instance.CleanCache(false);
			WebViewManager.Instance.Close();
		}
		#endregion

		/// <summary>
		/// 打开公告
		/// </summary>
		/// <param name="pType">公告类型</param>
		public void Open(AnnouncementType pType = AnnouncementType.Activity)
		{
			// Stored first because the web view is opened with this type once the panel shows. The
			// toggle and the today hint are set after Show.
			mPanelType = pType;
			Show = true;
			pushHint.value = IsTodayPushTrigger();
			todayHint.SetActive(IsShowTodayHint());	
		}
		
		IEnumerator OpenCorotine()
		{
			// Waits one frame before opening the web view in the widget's area.
			yield return null;
			
			Debug.Log("AnnouncePanelType----: " + mPanelType);
			// Open webview
			WebViewManager.Instance.Open(widget, mPanelType); 
			
		}
		
		void OnCloseBtnClick(GameObject go)
		{
			Show = false;
		}

	 
		/// <summary>
		/// param[0] is the panel whose visibility changed and param[1] its new state. Hide events
		/// and this panel's own events are ignored, so only another panel being shown can close
		/// this one, unless CanClose rejects that panel's type.
		/// </summary>
		void Close(int e, params object[] param)
		{
			Panel panel = (Panel)param[0];
			bool show = (bool)param[1];
			
			if (!show || panel == this) return;
			if( CanClose(panel) )
			{
				Show = false;	
			}
		}
		
		void WebviewClose(int e, params object[] param)
		{
			Show = false;
		}
		
		/// <summary>
		/// 是否显示今日不在提示
		/// </summary>
		/// <returns></returns>
		bool IsShowTodayHint(){
			// System announcements hide the "don't show today" hint, and every other type shows
			// it.
			if (mPanelType == AnnouncementType.System)
			{
				return false;
			}
			return true;
		}
		
		bool IsTodayPushTrigger()
		{
			// A stored "1" means on. A missing key defaults to "0", which means off.
			int flag = int.Parse( LocalSaveDataManager.Instance.GetDataByKey(LocalSaveDataManager.AnnouncementPanelPushFlag, "0"));
			return flag == 1;
		}
		
		public void OnToggleValueChange()
		{
			Debug.Log("v-------:" + pushHint.value);
			// value -> 0/1
			LocalSaveDataManager.Instance.SaveData(LocalSaveDataManager.AnnouncementPanelPushFlag, pushHint.value  ? "1" : "0");			
		}
		
		//不可关闭
		private bool CanClose(Panel p)
		{ 
			// These are exact type checks, so a subclass of these overlay panels would still close
			// the announcement.
			if( p.GetType() == typeof( ModalMaskPanel )				
				|| p.GetType() == typeof( SceneBlockPanel )
				|| p.GetType() == typeof( BroadcastMessagePanel )
				|| p.GetType() == typeof( CirclePanel ))
			{
			   return false;
			}
			return true;
		}	
		
	}
}
