/*
 * Base class for NGUI panels. A subclass lists its assets in OnLoadRes through AddLoadRes. LoadRes
 * then starts one ResourceManager load per entry and waits until every callback has stored its
 * asset, and GetLoadRes reads the results. SetUp wires the close controls and calls OnEventSetup
 * once per instance. Setting Show opens or closes the panel: on open it runs SetUp first, then it
 * toggles the GameObject, calls OnVisible or OnInvisible and notifies UILevel, UIManager, the
 * guide system and GameEvent listeners. The resource dictionary is shared by loading, lookup and
 * UnLoadRes, which OnDestroy calls.
 */
namespace DorneLix.UI
{
	using DorneLix.Adam;
	using System;
	using System.Collections;
	using System.Collections.Generic;
	using UnityEngine;
	
	
	/// <summary>
	/// 所有面板的基类，提供最基本和最常用的UI操作接口
	/// </summary>
    public abstract class Panel : MonoBehaviour
	{
		public GameObject panel_close_btn;//关闭按钮  静态资源
		public GameObject hit_close;//几乎无限大的 碰撞关闭按钮。
		public enum ePanelSizeType:int
		{
		    first,
		    second,
		    third,
		    fourth,
		    num,
	    }
	    public ePanelSizeType panelSizeType = ePanelSizeType.num;
		
		//通知监听对象，当面板setup完成
		public delegate void EventSetupFinish(object param);

	    protected Panel()
	    {
	    }


	    protected abstract void OnEventSetup();//界面时间控件设置

	    /// <summary>
	    /// Filled in Awake from the UIPanel on the same GameObject and cleared in OnDestroy. Depth
	    /// and PanelObj use it without a null check, so they only work between those two calls.
	    /// </summary>
	    UIPanel m_panel;
	    /// <summary>
	    /// Number of load callbacks still outstanding. LoadRes polls until it reaches zero.
	    /// </summary>
	    private int leftLoadResCount;
	    /// <summary>
	    /// Keyed by asset path. AddLoadRes ignores repeats, so each path has one entry. LoadRes
	    /// callbacks fill in the asset, and UnLoadRes empties the dictionary.
	    /// </summary>
	    protected Dictionary<string, LoadResInfo> panelNeedRes = new Dictionary<string, LoadResInfo>();
	    protected class LoadResInfo
	    {
	        public string groupPath;
	        public string groupName;
            public ResourceManager.AssetType type;
	        public UnityEngine.Object asset;

            public LoadResInfo(ResourceManager.AssetType type)
	        {
	            this.type = type;
	        }

	        /// <summary>
	        /// Grouped assets always use the UI asset type.
	        /// </summary>
	        public LoadResInfo(string groupPath = null, string groupName = null)
	        {
	            this.groupPath = groupPath;
	            this.groupName = groupName;
	            type = ResourceManager.AssetType.UI;
	        }
	    }
        //保存每个UI页面的界面控件的类
	    private class Pair
	    {
	        public GameObject obj;
	        public object widget;

	        public Pair(GameObject obj, object widget)
	        {
	            this.obj = obj;
	            this.widget = widget;
	        }
	    }
	    public bool Modal { get; set; }
	    public bool DestrotyOnClose { get; set; }
	    /// <summary>
	    /// Static, so the counter is shared by every panel type. GenTabGroupValue increments it
	    /// before returning, so the first value handed out is 2.
	    /// </summary>
	    static protected int m_tab_group_base = 1; //group取名字，递增唯一数字？
	    public int Depth
	    {
	        get { return m_panel.depth; }
	        set { m_panel.depth = value; }
	    }

	    public UIPanel PanelObj
	    {
	        get { return m_panel; }
	        set { m_panel = value; }
	    }

	    protected void AddLoadRes(string name, ResourceManager.AssetType type = ResourceManager.AssetType.UI)
	    {
	        // The first registration of a name wins. A later call with a different type or group
	        // is silently ignored.
	        if (!panelNeedRes.ContainsKey(name)) {
	            panelNeedRes.Add(name, new LoadResInfo(type));
	        }
	    }

	    protected void AddLoadRes(string name,string groupPath,string groupName )
	    {
	        if (!panelNeedRes.ContainsKey(name))
	        {
	            panelNeedRes.Add(name, new LoadResInfo(groupPath, groupName));
	        }
	    }

	    protected UnityEngine.Object GetLoadRes(string name)
	    {
	        // Returns null for a name that was never registered, or one whose load has not
	        // completed yet.
	        if (panelNeedRes.ContainsKey(name))
	        {
	            return panelNeedRes[name].asset;
	        }
	        return null;
	    }
        //等待几秒钟时间
	    protected Coroutine WaitForSeconds(float timeout)
	    {
	        return StartCoroutine(WaitForSecondsCoroutine(timeout));
	    }

	    /// <summary>
	    /// Uses unscaled time, so the wait ignores Time.timeScale: with timeScale 0 it still ends
	    /// after timeout real seconds. A timeout of zero or less finishes without yielding.
	    /// </summary>
	    public static IEnumerator WaitForSecondsCoroutine(float timeout)
	    {
	        var time = Time.unscaledTime;
	        while (Time.unscaledTime - time < timeout)
	        {
	            yield return null;
	        }
	    }

	    protected virtual void Start()
	    {  
	    }

	    protected virtual void Awake()
	    {
            m_panel = gameObject.GetComponent<UIPanel>();
            m_panel.renderQueue = UIPanel.RenderQueue.StartAt;
	    }

	    protected virtual void OnDestroy()
	    {
	        UnLoadRes();
	        m_panel = null;
	    }

	    public IEnumerator LoadRes()
	    {
	        // Subclasses register their assets here, so this call must come before the count is
	        // read.
	        OnLoadRes();
	        if (panelNeedRes.Count <= 0)
	            yield break;
	        // The count is set before any load starts, because a callback may run and decrement it
	        // during the loop.
	        leftLoadResCount = panelNeedRes.Count;
	        var etor = panelNeedRes.GetEnumerator();
	        while (etor.MoveNext())
	        {
	            var path = etor.Current.Key;
	            var assetType = etor.Current.Value.type;
	            var groupPath = etor.Current.Value.groupPath;
	            var groupName = etor.Current.Value.groupName;
	            // The loads run as coroutines on UIManager's object rather than on this panel.
	            UIManager.Instance.StartCoroutine(ResourceManager.LoadAsset(path,assetType, (p, obj) =>
	            {
	                // Unity's overloaded null check: a destroyed panel compares equal to null. In
	                // that case the count is zeroed so the wait loop below ends.
	                if (this != null)
	                {
	                    LoadResInfo info = null; 
	                    if (panelNeedRes.TryGetValue(p, out info))
	                    {
	                        info.asset = obj;
	                        leftLoadResCount--;
	                    }
	                }
	                else
	                {
	                    this.leftLoadResCount = 0;
	                }
	            },groupPath,groupName));
	        }

	        // Polls once per frame, and stops early if the panel is destroyed.
	        while (this != null && this.leftLoadResCount > 0)
	        {
	            yield return null;
	        }

	        if (this != null)
	        {
	            // Once all callbacks are in, any entry still without an asset counts as a failed
	            // load. The exception names the panel and the asset path.
	            etor = panelNeedRes.GetEnumerator();
	            while (etor.MoveNext())
	            {
	                var info = etor.Current.Value;
	                if (null == info.asset)
	                {
	                    throw new Exception(string.Format("panel({0}) failed to load res({1})", name, etor.Current.Key));
	                }
	            }
	        }
	    }

        //设置资源，将监听函数加到资源上
	    public void SetUp()
	    {
			// IsSetUp makes setup run only once per instance. Show calls this every time it opens
			// the panel.
			if (IsSetUp)
					return;

			// The object is activated for the duration of setup, and its original active state is
			// restored at the end.
			bool _v = gameObject.activeSelf;
			if (!_v) gameObject.SetActive(true);

			// A hit_close object supplied on the prefab hides the panel when clicked, and no mask
			// is generated.
			if (hit_close != null) {
				UIEventListener.Get(hit_close).onClick = (GameObject go) => {
					Show = false;
				};
			} else {
				//弹窗关闭按钮
				if (panel_close_btn != null) {
					// The button is hidden while the mask is built. The mask bounds are computed
					// with inactive widgets excluded, so the button stays outside them.
					panel_close_btn.SetActive(false);
				}

				if (PanelCollection.Instance.IsPanelEnableHitClose(GetType())) {
					AddHitCloseEvent();
				}

				if (panel_close_btn != null) {
					panel_close_btn.SetActive(true);
                }
			}
			
			if (panel_close_btn != null) {
				UIEventListener.Get(panel_close_btn).onClick = (GameObject go) => {
                    Show = false;
                };
			}

			OnEventSetup();
			gameObject.SetActive(_v);

			IsSetUp = true;
	    }

		protected bool IsSetUp { get; set;}
	    protected virtual void OnLoadRes()
	    {
	    }

        //显示后的 虚拟函数
	    protected virtual void OnVisible()
	    {
	    }

        //隐藏时 虚拟函数
	    protected virtual void OnInvisible()
        {
            
        }
        //卸载资源
	    public void UnLoadRes()
	    {
			// Asset references are dropped before the dictionary is cleared. Then the subclass
			// hook runs.
			foreach (var it in panelNeedRes)
			{
				LoadResInfo info = it.Value;
			    info.asset = null;
			}
			panelNeedRes.Clear();
	        OnUnLoadRes();
	    }

        //卸载virtual
	    protected virtual void OnUnLoadRes()
	    {
	    }

        //接口函数,显示界面
	    public virtual void OnShow(object[] p)
	    {
	    }

		public static int GenTabGroupValue()
		{
			// Increments the shared counter and returns the new value, e.g. base 1 gives 2, then
			// 3.
			return m_tab_group_base = m_tab_group_base+1;
		}

        //对应的GameObject，如UICommonBtn---findchild找名字最接近的未知
	    public T Widget<T>(string path) where T : Component
	    {
	        GameObject obj = WidgetObject(path);
	        // Null either when no child exists at the path (already logged) or when the child
	        // lacks the component.
	        if (obj == null)
	            return null;
	        return obj.GetComponent<T>();
	    }

	    public GameObject WidgetObject(string path)
	    {
	        // The path is relative to this panel's transform and may name a nested child, as in
	        // "a/b".
	        var trans = transform.FindChild(path);
	        if (trans == null)
	        {
	            Debug.LogError("WidgetObject null, find path " + path);
	            return null;
	        }

	        return trans.gameObject;
	    }
        //设置gameObject的状态
        public virtual bool Show
        {
            get { return gameObject.activeSelf; }
            set
            {
                if (value)
                {
                    // Setup happens before activation, so the first show wires the buttons. Later
                    // calls return at once.
                    SetUp();
                }
                // The level is read before the active state changes.
                UILevel oldLevel = Level;


                // Notifications fire only when the active state really changes. Showing a panel
                // that is already visible only refreshes its UILevel, in the branch below.
                if (value != gameObject.activeSelf)
                {
                    gameObject.SetActive(value);
                    

	                if (value){
                        GameEvent.Fire(GameEvent.ClosePanelWhenOtherPanelOpen, this, value);
						OnVisible();
					}else{
                        OnInvisible();
                        //通知tips窗口隐藏
                        if (UIManager.Instance.IsPanelVisible<TipsPanel>())
                        {
                            // Hiding this panel also closes the tips panel if it is visible.
                            UIManager.Instance.GetPanel<TipsPanel>().Close();
                        }

                        GuideManager guide = GuideManager.Instance;
                        if (guide.IfForceGuideProcessing || guide.NormalGuideProcessing)
                        {
                            // While a guide is running, the closure is reported by type name to
                            // the panels the guide waits on.
                            guide.waitForPanels.PanelClosed(this.GetType().Name);
                        }
                    }
                    //更新UILevel的管理，包括特效之类
                    if (oldLevel != null)
                    {
                        oldLevel.UpdatePanelShow(this, value);
                    }

                    UIManager.Instance.OnPanelShow(this, value);

                    MainRoot.Instance.updateStateFlag.MarkFlagByIndex(0u);
                    GameEvent.Fire(GameEvent.OnPanelShow, this, value);
                }
                // 让UILevel能够接到状态为Visible时面板更新的信息。
                else if (value && oldLevel != null)
                {
                    oldLevel.UpdatePanelShow(this, value);
                }
                // Checked after every assignment, including hiding an already hidden panel.
                // UIManager unloads the panel by type.
                if (!gameObject.activeSelf && DestrotyOnClose)
                {
                    //关闭时销毁
                    UIManager.Instance.UnLoadPanel(GetType());
                }
            }
        }

        public virtual UILevel Level
        {
            get { return UIManager.Instance.GetUILevel(this); }
        }

        /// <summary>
        /// Adds two colliders under the panel. close_mask matches the panel's widget bounds at
        /// depth -10. hit_close is 1024 by 1280 at depth -11, below it. Only hit_close has a click
        /// handler, so clicks that land on the mask inside the panel do nothing, while clicks on
        /// the larger area outside it hide the panel.
        /// </summary>
        private void AddHitCloseEvent() { 
            GameObject go = new GameObject();
		    go.gameObject.name = "close_mask";
		    var c = go.AddComponent<BoxCollider>();
			Bounds bounds = NGUIMath.CalculateRelativeWidgetBounds(PanelObj.transform, false); 
		    c.center = bounds.center;
		    c.size = new Vector2(bounds.size.x, bounds.size.y);

            UIWidget widget = go.AddComponent<UIWidget>();
            widget.depth = -10;

		    go.transform.parent = PanelObj.transform;
		    go.transform.localPosition = Vector3.zero;
		    go.transform.localScale = Vector3.one;
		    go.gameObject.layer = 8;

			//this add the close panel
            hit_close = new GameObject();
            hit_close.gameObject.name = "hit_close";
            var c2 = hit_close.AddComponent<BoxCollider>();
            c2.size = new Vector2(1024, 1280);


		    UIWidget widget2 = hit_close.AddComponent<UIWidget>();
		    widget2.depth = -11;

            hit_close.transform.parent = PanelObj.transform;
            hit_close.transform.localPosition = Vector3.zero;
            hit_close.transform.localScale = Vector3.one;
            hit_close.gameObject.layer = 8;

            UIEventListener.Get(hit_close).onClick = (GameObject go2) =>
            {
                Show = false;
            };
	    }
	}
}
