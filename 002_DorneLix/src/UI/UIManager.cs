/*
 * Builds and runs the game's NGUI interface. It parents the UI root under this object, creates
 * thirteen layer objects and loads a fixed set of always-present panels; other panels are then
 * loaded, shown, hidden and destroyed on demand, keyed by their C# type. Every panel follows the
 * same path: its prefab is instantiated inactive under a holding transform, its resources load,
 * SetUp runs, a UILevel adopts it, and its PanelCacheInfo records it. OnPanelShow tracks shown
 * panels and decides whether the main scene is blocked. AwakeCoroutine must finish before other
 * calls, since the layers, global panels and panel cache are prepared there.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using com.adjust.sdk;
using DorneLix;
using DorneLix.Adam;
using DorneLix.Db.Tables2;
using DorneLix.Locale;
using DorneLix.Network;
using DorneLix.Scene;
using DorneLix.Table;
using DorneLix.TableMetaInfo;
using DorneLix.Utils;
using proto;
using table;
using UnityEngine;

namespace DorneLix.UI
{
	public sealed class UIManager : MonoBehaviour
	{
		/// <summary>
		/// Per-layer setting read by BackToMainPanel: closeOnBackMain marks layers whose shown
		/// panels are hidden when returning to the main panel.
		/// </summary>
		private class UILevelConfig
		{
			public bool closeOnBackMain;

			public UILevelConfig(bool close_on_back_main)
			{
				this.closeOnBackMain = close_on_back_main;
			}
		}

		/// <summary>
		/// Maps each panel to one change callback. Calling Register again for a panel that already
		/// has one replaces it. Entries stay until UnRegister, which DestroyPanel reaches through
		/// RemoveFromDataNotifyer.
		/// </summary>
		public class DataNotifyer
		{
			public delegate void OnDataChangedDelegate();

			private Dictionary<Panel, OnDataChangedDelegate> notifyer = new Dictionary<Panel, OnDataChangedDelegate>();

			public void Register(Panel p, OnDataChangedDelegate cb)
			{
				this.notifyer[p] = cb;
			}

			public void UnRegister(Panel p)
			{
				this.notifyer.Remove(p);
			}

			/// <summary>
			/// Calls only the callbacks of panels that are alive and currently shown. Unity's null
			/// comparison treats destroyed panels as null, so their entries are skipped rather than
			/// invoked. A callback must not Register or UnRegister on this same notifier, because
			/// that changes the dictionary during enumeration and throws.
			/// </summary>
			public void Notify()
			{
				foreach (KeyValuePair<Panel, OnDataChangedDelegate> keyValuePair in this.notifyer)
				{
					if (null != keyValuePair.Key && keyValuePair.Key.Show)
					{
						keyValuePair.Value();
					}
				}
			}
		}

		public delegate void OnGetPanelFinish(Panel p);

		public delegate void OnGetPanelFinish<T>(T p);

		private delegate void OnInitGlobalPanel(Panel p);

		private delegate void OnInstantPanelFinish(Panel panel);

		public delegate void RewardControlFinishedCallBack();

		public UIManager.RewardControlFinishedCallBack RewardControlFinishedCB;

		public static bool ui_scroll_view_two_direction_is_horizontal = false;

		public static bool ui_scroll_view_two_direction_is_first_drag_move = true;

		public const int ResourceMaxNum = 99999999;

		/// <summary>
		/// Thirteen entries, one per layer. BackToMainPanel reads this with (eUILevel)0 through 12
		/// and would throw KeyNotFoundException on a missing value. Only BASE, POP, LEVELUP and
		/// ACHIEVE are cleared on returning to main.
		/// </summary>
		private Dictionary<eUILevel, UIManager.UILevelConfig> uilevel_config = new Dictionary<eUILevel, UIManager.UILevelConfig>
		{

			{
				eUILevel.BG,
				new UIManager.UILevelConfig(false)
			},

			{
				eUILevel.BASE,
				new UIManager.UILevelConfig(true)
			},

			{
				eUILevel.POP,
				new UIManager.UILevelConfig(true)
			},

			{
				eUILevel.TEAM,
				new UIManager.UILevelConfig(false)
			},

			{
				eUILevel.LEVELUP,
				new UIManager.UILevelConfig(true)
			},

			{
				eUILevel.EFFECT,
				new UIManager.UILevelConfig(false)
			},

			{
				eUILevel.MESSAGE,
				new UIManager.UILevelConfig(false)
			},

			{
				eUILevel.ACHIEVE,
				new UIManager.UILevelConfig(true)
			},

			{
				eUILevel.GUIDE,
				new UIManager.UILevelConfig(false)
			},

			{
				eUILevel.LOADING,
				new UIManager.UILevelConfig(false)
			},

			{
				eUILevel.SCREEN_FADER,
				new UIManager.UILevelConfig(false)
			},

			{
				eUILevel.RECONNECT,
				new UIManager.UILevelConfig(false)
			},

			{
				eUILevel.DEBUG,
				new UIManager.UILevelConfig(false)
			}
		};

		/// <summary>
		/// Read through Instance. OnDestroy sets it back to null, so callers after teardown get
		/// null.
		/// </summary>
		public static UIManager s_instance;

		/// <summary>
		/// Indexed by the eUILevel value. InitUILevels fills all 13 slots, and UpdatePanelModal
		/// gives higher indexes priority when it scans for a modal panel.
		/// </summary>
		private UILevel[] m_uiLevels = new UILevel[13];

		/// <summary>
		/// One entry per panel type. GetPanel, IsPanelVisible and the load paths all look types up
		/// here. A type with no entry is treated as absent: GetPanel gives null, IsPanelVisible
		/// gives false, and no load starts.
		/// </summary>
		private Dictionary<Type, PanelCacheInfo> m_panelCache = new Dictionary<Type, PanelCacheInfo>();

		private Avatar m_avatar;

		private UIRoot m_uiRoot;

		private UIPanel m_rootPanel;

		private Transform m_floatingTextRoot;

		private Transform m_statusBarRoot;

		private Transform m_loadingPanelRoot;

		/// <summary>
		/// Panels reported shown by OnPanelShow, in the order they were shown. GetTopShowPanel
		/// scans this list and prunes destroyed entries from it.
		/// </summary>
		private List<Panel> m_showPanelList = new List<Panel>();

		public UIManager.DataNotifyer moneyNotifyer = new UIManager.DataNotifyer();

		public UIManager.DataNotifyer diamondNotifyer = new UIManager.DataNotifyer();

		public UIManager.DataNotifyer friendlyNotifyer = new UIManager.DataNotifyer();

		public UIManager.DataNotifyer propNotifyer = new UIManager.DataNotifyer();

		public UIManager.DataNotifyer equipNotifyer = new UIManager.DataNotifyer();

		public UIManager.DataNotifyer soulMoneyNotifyer = new UIManager.DataNotifyer();

		public UIManager.DataNotifyer soulNotifyer = new UIManager.DataNotifyer();

		public UIManager.DataNotifyer activityNotifyer = new UIManager.DataNotifyer();

		/// <summary>
		/// -1 marks the value as not yet computed; the getter caches its first successful result
		/// here.
		/// </summary>
		private float mWeaponModelAdaptationScale = -1f;

		public static GameObject UIRootGo
		{
			get;
			set;
		}

		public Texture loginTexture
		{
			get;
			set;
		}

		public static UIManager Instance
		{
			get
			{
				return UIManager.s_instance;
			}
		}

		public void CleanUp()
		{
		}

		/// <summary>
		/// Fetched lazily from UIRootGo, which must be assigned before first use. A destroyed
		/// cached component compares equal to null and is fetched again.
		/// </summary>
		public UIRoot UIRoot
		{
			get
			{
				if (null == this.m_uiRoot)
				{
					this.m_uiRoot = UIManager.UIRootGo.GetComponent<UIRoot>();
				}
				return this.m_uiRoot;
			}
		}

		public UIPanel rootPanel
		{
			get
			{
				if (null == this.m_rootPanel)
				{
					this.m_rootPanel = this.UIRoot.GetComponent<UIPanel>();
				}
				return this.m_rootPanel;
			}
		}

		public Avatar Avatar
		{
			get
			{
				return this.m_avatar;
			}
		}

		public CameraShake cameraShake
		{
			get;
			private set;
		}

		public LoadingPanel2 Loading
		{
			get;
			private set;
		}

		public SwitchOnoffPanel SwitchOnoff
		{
			get;
			private set;
		}

		public ScreenFader screenFader
		{
			get;
			private set;
		}

		public CirclePanel circlePanel
		{
			get;
			private set;
		}

		public PopupWindowPanel popupWindowPanel
		{
			get;
			private set;
		}

		public NoticePanel noticePanel
		{
			get;
			private set;
		}

		public BroadcastMessagePanel broadcastMsgPanel
		{
			get;
			private set;
		}

		public ModalMaskPanel modalMaskPanel
		{
			get;
			private set;
		}

		public SceneBlockPanel sceneBlockPanel
		{
			get;
			private set;
		}

		public TeamBubblePanel teamBubblePanel
		{
			get;
			private set;
		}

		public MoneyPanel moneyPanel
		{
			get;
			private set;
		}

		public EffectMaskPanel effectMaskPanel
		{
			get;
			private set;
		}

		private ReconnectWindowPanel reconnectWindowPanel
		{
			get;
			set;
		}

		/// <summary>
		/// Looks up the tagged child created in InitUILevels. Before that runs,
		/// FindGameObjectWithTag finds nothing and reading .transform throws; statusBarRoot below
		/// works the same way.
		/// </summary>
		public Transform floatingRoot
		{
			get
			{
				if (null == this.m_floatingTextRoot)
				{
					this.m_floatingTextRoot = GameObject.FindGameObjectWithTag("UIFloatingText").transform;
				}
				return this.m_floatingTextRoot;
			}
		}

		public Transform statusBarRoot
		{
			get
			{
				if (null == this.m_statusBarRoot)
				{
					this.m_statusBarRoot = GameObject.FindGameObjectWithTag("UIStatusBar").transform;
				}
				return this.m_statusBarRoot;
			}
		}

		public bool disableRefresh
		{
			get;
			private set;
		}

		/// <summary>
		/// Reparents the shared root. AwakeCoroutine calls it with this component's transform so
		/// the UI hierarchy lives under the manager.
		/// </summary>
		public static void RebindUIRoot(Transform parent)
		{
			UIManager.UIRootGo.transform.parent = parent;
		}

		/// <summary>
		/// Each layer is a bare GameObject on layer 8 under the UI root, at zero local position and
		/// unit scale so its children keep their prefab layout. Its name is the enum name plus
		/// "_Level", for example POP_Level.
		/// </summary>
		public UILevel CreateUILevel(eUILevel level)
		{
			UILevel uiLevel = new GameObject
			{
				transform = 
				{
					parent = UIManager.UIRootGo.transform,
					localPosition = Vector3.zero,
					localScale = Vector3.one
				},

				name = level + "_Level",
				layer = 8
			}.AddComponent<UILevel>();
			uiLevel.Init(level);
			return uiLevel;
		}

		/// <summary>
		/// Order matters. Asset bundles load first, then the camera and root are configured, then
		/// the holding transform and the layers are created. Global panels load only after that,
		/// because they attach to layers through GetUILevel. The ready flag and the escape
		/// subscription come last, so nothing reacts before the global panels exist.
		/// </summary>
		public IEnumerator AwakeCoroutine()
		{
			yield return MainRoot.Instance.StartCoroutine(BundleManager.LoadCommonAsset());
			yield return MainRoot.Instance.StartCoroutine(BundleManager.LoadMainAsset());
			UIManager.RebindUIRoot(base.transform);
			this.CreateUIAvatar();
			// The child named "Camera" is tagged here; lookups by the UICamera tag depend on this
			// step.
			Transform uiCamera = UIManager.UIRootGo.transform.FindChild("Camera");
			uiCamera.tag = "UICamera";
			uiCamera.GetComponent<UICamera>().debug = false;
			this.cameraShake = uiCamera.GetComponent<CameraShake>();


			UIRoot root = UIManager.UIRootGo.GetComponent<UIRoot>();
			// Constrained scaling against a 640 by 1136 design size; AdaptiveUI may later raise
			// manualHeight for taller screens.
			root.scalingStyle = UIRoot.Scaling.Constrained;
			root.manualWidth = 640;
			root.manualHeight = 1136;

			// Holding transform for freshly instantiated panels. They stay here, inactive, until a
			// UILevel adopts them, and OnSceneEnd destroys whatever is still left here.
			this.m_loadingPanelRoot = new GameObject().transform;
			this.m_loadingPanelRoot.gameObject.name = "LoadingPanels";
			this.m_loadingPanelRoot.parent = UIManager.UIRootGo.transform;
			this.m_loadingPanelRoot.transform.localPosition = Vector3.zero;
			this.m_loadingPanelRoot.transform.localScale = Vector3.one;
			this.m_loadingPanelRoot.gameObject.layer = 8;
			this.InitUILevels();
			yield return base.StartCoroutine(this.InitPanels());
			GC.Collect();
			GlobalVars.Instance.isRealUIReady = true;
			GameEvent.Subscribe(GameEvent.ClickEscapeButton, new GameEvent.EventHandler(this.Escape));
			yield break;
		}

		/// <summary>
		/// ModalMaskPanel is awaited alone first because UpdatePanelModal and OnSceneEnd use it;
		/// the other twelve loads then run side by side. The closures share init_counter: it rises
		/// once per started load and drops inside that load's callback. The final loop waits one
		/// frame at a time until it is back at zero.
		/// </summary>
		private IEnumerator InitPanels()
		{
			// Hands the cache to PanelCollection before any global panel is loaded.
			// InstantiateGlobalPanel stops early for any type that still has no cache entry.
			PanelCollection.Instance.InitPanelInfo(this.m_panelCache);
			int init_counter = 0;
			yield return base.StartCoroutine(this.InstantiateGlobalPanel(typeof(ModalMaskPanel), false, delegate(Panel p)
			{
				this.modalMaskPanel = (ModalMaskPanel)p;
				p.Modal = false;
			}, true));
			init_counter++;
			base.StartCoroutine(this.InstantiateGlobalPanel(typeof(SceneBlockPanel), false, delegate(Panel p)
			{
				this.sceneBlockPanel = (SceneBlockPanel)p;
				p.Modal = false;
				init_counter--;
			}, true));
			init_counter++;
			base.StartCoroutine(this.InstantiateGlobalPanel(typeof(CirclePanel), false, delegate(Panel p)
			{
				this.circlePanel = (CirclePanel)p;
				p.Modal = false;
				init_counter--;
			}, true));
			init_counter++;
			base.StartCoroutine(this.InstantiateGlobalPanel(typeof(LoadingPanel2), false, delegate(Panel p)
			{
				this.Loading = (LoadingPanel2)p;
				p.Modal = false;
				init_counter--;
			}, true));
			init_counter++;
			base.StartCoroutine(this.InstantiateGlobalPanel(typeof(SwitchOnoffPanel), false, delegate(Panel p)
			{
				this.SwitchOnoff = (SwitchOnoffPanel)p;
				init_counter--;
			}, true));
			init_counter++;
			base.StartCoroutine(this.InstantiateGlobalPanel(typeof(ScreenFader), false, delegate(Panel p)
			{
				this.screenFader = (ScreenFader)p;
				p.Modal = false;
				init_counter--;
			}, true));
			init_counter++;
			base.StartCoroutine(this.InstantiateGlobalPanel(typeof(PopupWindowPanel), false, delegate(Panel p)
			{
				this.popupWindowPanel = (PopupWindowPanel)p;
				init_counter--;
			}, true));
			init_counter++;
			base.StartCoroutine(this.InstantiateGlobalPanel(typeof(ReconnectWindowPanel), false, delegate(Panel p)
			{
				this.reconnectWindowPanel = (ReconnectWindowPanel)p;
				init_counter--;
			}, true));
			init_counter++;
			base.StartCoroutine(this.InstantiateGlobalPanel(typeof(NoticePanel), false, delegate(Panel p)
			{
				this.noticePanel = (NoticePanel)p;
				p.Modal = false;
				init_counter--;
			}, true));
			init_counter++;
			// BroadcastMessagePanel is the only global panel created with show set to true; all
			// the others start hidden.
			base.StartCoroutine(this.InstantiateGlobalPanel(typeof(BroadcastMessagePanel), true, delegate(Panel p)
			{
				this.broadcastMsgPanel = (BroadcastMessagePanel)p;
				p.Modal = false;
				init_counter--;
			}, true));
			init_counter++;
			base.StartCoroutine(this.InstantiateGlobalPanel(typeof(TeamBubblePanel), false, delegate(Panel p)
			{
				this.teamBubblePanel = (TeamBubblePanel)p;
				this.teamBubblePanel.Reset();
				init_counter--;
			}, true));
			init_counter++;
			base.StartCoroutine(this.InstantiateGlobalPanel(typeof(MoneyPanel), false, delegate(Panel p)
			{
				this.moneyPanel = (MoneyPanel)p;
				init_counter--;
			}, true));
			init_counter++;
			base.StartCoroutine(this.InstantiateGlobalPanel(typeof(EffectMaskPanel), false, delegate(Panel p)
			{
				this.effectMaskPanel = (EffectMaskPanel)p;
				init_counter--;
			}, true));
			// Polls once per frame and ends only after every started load has run its callback.
			while (init_counter > 0)
			{
				yield return null;
			}
			yield break;
		}

		private void OnDestroy()
		{
			UIManager.s_instance = null;
		}

		private void CreateUIAvatar()
		{
			this.m_avatar = base.gameObject.AddComponent<Avatar>();
		}

		/// <summary>
		/// Layers are created in enum order, so m_uiLevels[i] holds the layer for (eUILevel)i. The
		/// two tagged children created afterwards back floatingRoot and statusBarRoot, and each
		/// uses the same string as both name and tag.
		/// </summary>
		private void InitUILevels()
		{
			int num = 13;
			for (int i = 0; i < num; i++)
			{
				this.m_uiLevels[i] = this.CreateUILevel((eUILevel)i);
			}
			Transform transform = NGUITools.AddChild(UIManager.UIRootGo).transform;
			string name = "UIFloatingText";
			transform.name = name;
			transform.tag = name;
			transform = NGUITools.AddChild(UIManager.UIRootGo).transform;
			name = "UIStatusBar";
			transform.name = name;
			transform.tag = name;
		}

		/// <summary>
		/// Runs when a scene ends. Panels marked SceneDestory are unloaded and the others hidden,
		/// except LoadingPanel2 and TeamBubblePanel, which are left as they are. disableRefresh
		/// suppresses the per-panel work in OnPanelShow during the loop; one OnPanelShow(null,
		/// false) afterwards recomputes the scene block once. Any panel still under the holding
		/// transform, such as one instantiated but not yet adopted by a layer, is destroyed.
		/// </summary>
		public void OnSceneEnd()
		{
			this.disableRefresh = true;
			foreach (KeyValuePair<Type, PanelCacheInfo> current in this.m_panelCache)
			{
				if (current.Value.Loaded)
				{
					if (current.Value.SceneDestory)
					{
						this.UnLoadPanel(current.Value.Type);
					}
					else if (current.Key != typeof(LoadingPanel2) && current.Key != typeof(TeamBubblePanel))
					{
						current.Value.Panel.Show = false;
					}
				}
			}
			this.disableRefresh = false;
			this.OnPanelShow(null, false);
			List<Transform> list = new List<Transform>();
			// GetComponentsInChildren also returns the root's own transform, so the loop skips it
			// and destroys only descendants.
			this.m_loadingPanelRoot.GetComponentsInChildren<Transform>(list);
			for (int i = 0; i < list.Count; i++)
			{
				if (!(list[i] == null) && !(list[i] == this.m_loadingPanelRoot.transform))
				{
					ResourceManager.DestroyResource(list[i].gameObject, false);
				}
			}
			this.m_loadingPanelRoot.DetachChildren();
			this.modalMaskPanel.Show = false;
			UIManager.Instance.HideCircleLoading(CirclePanel.MaskType.kPanelLoad);
		}

		/// <summary>
		/// Returns null for any value outside 0 to 12 instead of indexing past the array.
		/// </summary>
		public UILevel GetUILevel(eUILevel e)
		{
			if ((int)e >= 0 && (int)e < 13)
			{
				return this.m_uiLevels[(int)e];
			}
			return null;
		}

		/// <summary>
		/// The panel's type must be registered in PanelCollection. The layer comes from that
		/// registration, not from where the panel currently sits.
		/// </summary>
		public UILevel GetUILevel(Panel p)
		{
			PanelCollection.PanelInfo panelInfo = PanelCollection.Instance.GetPanelInfo(p.GetType());
			if ((int)panelInfo.Level >= 0 && (int)panelInfo.Level < 13)
			{
				return this.m_uiLevels[(int)panelInfo.Level];
			}
			return null;
		}

		public eUILevel GetUILevelEnum(Panel p)
		{
			PanelCollection.PanelInfo panelInfo = PanelCollection.Instance.GetPanelInfo(p.GetType());
			return panelInfo.Level;
		}

		/// <summary>
		/// Walks layers from index 12 down to 0 and stops at the first that reports a modal panel,
		/// so the highest such layer is returned. When no layer reports one, the shared modal mask
		/// is hidden and null is returned.
		/// </summary>
		public UILevel UpdatePanelModal()
		{
			UILevel uILevel = null;
			for (int i = 12; i >= 0; i--)
			{
				if (this.m_uiLevels[i].UpdatePanelModal())
				{
					uILevel = this.m_uiLevels[i];
					break;
				}
			}
			if (uILevel == null && UIManager.Instance.modalMaskPanel.Show)
			{
				UIManager.Instance.modalMaskPanel.Show = false;
			}
			return uILevel;
		}

		public Coroutine OpenPanel<T>(params object[] p) where T : Panel
		{
			return this.OpenPanel<T>(this, p);
		}

		public Coroutine OpenPanel<T>(MonoBehaviour invoker, params object[] p) where T : Panel
		{
			return this.OpenPanel(typeof(T), invoker, p);
		}

		/// <summary>
		/// For a loaded panel, OnShow runs with the arguments, Show is set at once, and the result
		/// is null. Otherwise the load runs as a coroutine on invoker, so it stops if invoker is
		/// disabled or destroyed. The returned Coroutine can be yielded on to wait for the panel.
		/// OnShow always runs before Show is set.
		/// </summary>
		public Coroutine OpenPanel(Type type, MonoBehaviour invoker, params object[] p)
		{
			Panel panel = this.GetPanel(type);
			Coroutine result = null;
			if (null == panel)
			{
				result = invoker.StartCoroutine(this.AsyncGetPanel(type, delegate(Panel _p)
				{
					_p.OnShow(p);
					_p.Show = true;
				}, false, false));
			}
			else
			{
				panel.OnShow(p);
				panel.Show = true;
			}
			return result;
		}

		/// <summary>
		/// cb runs only when a panel is present; the return value is null otherwise.
		/// </summary>
		public T GetPanel<T>(UIManager.OnGetPanelFinish<T> cb = null) where T : Panel
		{
			Panel panel = this.GetPanel(typeof(T));
			if (null != panel && cb != null)
			{
				cb((T)((object)panel));
			}
			return (T)((object)panel);
		}

		/// <summary>
		/// Returns null for a type with no cache entry; otherwise returns the entry's Panel without
		/// checking Loaded.
		/// </summary>
		public Panel GetPanel(Type type)
		{
			PanelCacheInfo panelCacheInfo;
			if (!this.m_panelCache.TryGetValue(type, out panelCacheInfo))
			{
				return null;
			}
			return panelCacheInfo.Panel;
		}

		public IEnumerator AsyncGetPanel<T>(UIManager.OnGetPanelFinish gpfFunc, bool disable_fader = false, bool sync_load = false) where T : Panel
		{
			return this.AsyncGetPanel(typeof(T), gpfFunc, disable_fader, false);
		}

		/// <summary>
		/// Loads the panel if needed and hands it to gpfFunc, wrapped in a loading indicator chosen
		/// from the panel's Fader setting. No indicator is used when disable_fader is set or a
		/// scene is loading. KFaderCircle shows the circle mask for kPanelLoad; KFaderScreen snaps
		/// the screen to black and fades back to clear. The indicator is removed one frame after
		/// the callback, including when a failed load skips the callback. Unknown types end at once
		/// without calling gpfFunc.
		/// </summary>
		public IEnumerator AsyncGetPanel(Type panelType, UIManager.OnGetPanelFinish gpfFunc, bool disable_fader = false, bool sync_load = false)
		{
			PanelCacheInfo pci;
			if (!this.m_panelCache.TryGetValue(panelType, out pci))
			{
				yield break;
			}
			// Cleared on every request; ClosePanel and UnLoadPanel set it again.
			pci.closedOnLoad = false;
			PanelCollection.PanelInfo panel_info = pci.PanelInfo;
			FaderLevel fader_level = FaderLevel.kFaderNone;
			if (!disable_fader)
			{
				fader_level = (SceneManager.isLoading ? FaderLevel.kFaderNone : panel_info.Fader);
			}
			if (fader_level == FaderLevel.KFaderCircle)
			{
				UIManager.Instance.ShowCircleLoading(CirclePanel.MaskType.kPanelLoad);
			}
			else if (fader_level == FaderLevel.KFaderScreen && null != this.screenFader)
			{
				this.screenFader.FadeImmediate(ScreenFader.Flag.Clear_Black, true);
			}
			Panel p = null;
			// Loaded is checked only before the load starts, so two overlapping requests for one
			// type can both reach LoadPanel; pci.Load inside LoadPanel decides which instance is
			// kept.
			if (pci.Loaded)
			{
				p = pci.Panel;
			}
			else
			{
				CoroutineEx R = this.StartCoroutineEx<Panel>(this.LoadPanel(pci, sync_load));
				yield return R.coroutine;
				// Load errors are logged here rather than thrown; p stays null and gpfFunc is
				// skipped.
				try
				{
					p = R.ReturnValue<Panel>();
				}
				catch (Exception exception)
				{
					Debug.LogException(exception);
				}
			}
			if (null != p && gpfFunc != null)
			{
				gpfFunc(p);
			}
			yield return null;
			if (fader_level == FaderLevel.KFaderCircle)
			{
				UIManager.Instance.HideCircleLoading(CirclePanel.MaskType.kPanelLoad);
			}
			else if (fader_level == FaderLevel.KFaderScreen && null != this.screenFader)
			{
				this.screenFader.Fade(ScreenFader.Flag.Black_Clear, 0f, null, true);
			}
			yield break;
		}

		/// <summary>
		/// Produces the panel as the coroutine's last yielded value, which AsyncGetPanel reads back
		/// through CoroutineEx.ReturnValue. The steps run in a fixed order: instantiate, load
		/// resources, SetUp, attach to the registered layer (or to the UI root when there is none),
		/// then record in pci. A failure after instantiation destroys the new instance and throws
		/// with the panel type in the message.
		/// </summary>
		private IEnumerator LoadPanel(PanelCacheInfo pci, bool sync_load)
		{
			Type panelType = pci.Type;
			PanelCollection.PanelInfo panel_info = pci.PanelInfo;
			Panel p = null;
			if (!sync_load)
			{
				yield return base.StartCoroutine(this.InstantiatePanel(pci.Type, delegate(Panel panel)
				{
					p = panel;
				}, false));
			}
			else
			{
				this.InstantiatePanelSync(pci.Type, delegate(Panel panel)
				{
					p = panel;
				});
			}
			if (p == null)
			{
				throw new Exception(string.Format("get null panel|panel={0}", panelType));
			}
			CoroutineEx load_res_routine = this.StartCoroutineEx(p.LoadRes());
			yield return load_res_routine.coroutine;

			try
			{
				// Rethrows an error raised inside LoadRes, so the catch below destroys the
				// half-built panel.
				load_res_routine.CheckError();
				if (null != p)
				{
					p.SetUp();

					UILevel ul = UIManager.Instance.GetUILevel(panel_info.Level);
					if (null != ul)
					{
						ul.AddPanel(p);
					}
					else
					{
						p.transform.parent = UIManager.UIRootGo.transform;
						p.transform.localPosition = Vector3.zero;
						p.transform.localScale = Vector3.one;
					}
					// When pci.Load refuses p, p is destroyed and pci.Panel is returned in its
					// place, so the caller receives the panel the entry keeps.
					if (!pci.Load(p))
					{
						this.DestroyPanel(p);
						p = pci.Panel;

					}
				}
			}
			catch (Exception ex)
			{
				this.DestroyPanel(p);
				throw new Exception(string.Format("aync get panel setup exception|panel={0},ex={1}", panelType, ex.ToString()));
			}
			yield return p;
			yield break;
		}

		public void ClosePanel<T>() where T : Panel
		{
			this.ClosePanel(typeof(T));
		}

		/// <summary>
		/// Marks the entry as closed even while it is still loading, then hides the panel only if
		/// it is loaded and shown; nothing is destroyed.
		/// </summary>
		public void ClosePanel(Type type)
		{
			PanelCacheInfo panelCacheInfo;
			if (this.m_panelCache.TryGetValue(type, out panelCacheInfo))
			{
				panelCacheInfo.closedOnLoad = true;
			}
			if (UIManager.Instance.IsPanelVisible(type))
			{
				this.GetPanel(type).Show = false;
			}
		}

		public void UnLoadPanel<T>() where T : Panel
		{
			this.UnLoadPanel(typeof(T));
		}

		public void UnLoadPanel(Panel p)
		{
			if (null != p)
			{
				this.UnLoadPanel(p.GetType());
			}
		}

		/// <summary>
		/// Destroys the instance, resets the entry, and asks ResourceManager to release the prefab.
		/// The release runs whenever PanelCollection knows the type, even when there is no cache
		/// entry.
		/// </summary>
		public void UnLoadPanel(Type panel_type)
		{
			PanelCacheInfo panelCacheInfo;
			if (this.m_panelCache.TryGetValue(panel_type, out panelCacheInfo))
			{
				panelCacheInfo.closedOnLoad = true;
				this.DestroyPanel(panelCacheInfo.Panel);
				panelCacheInfo.Unload();
			}
			PanelCollection.PanelInfo panelInfo = PanelCollection.Instance.GetPanelInfo(panel_type);
			if (panelInfo != null)
			{
				ResourceManager.UnLoadAsset(panelInfo.Prefab, ResourceManager.AssetType.UI, null, null);
			}
		}

		/// <summary>
		/// Hides every shown cached panel plus the popup window with refresh suspended, then
		/// refreshes once through OnPanelShow(null, false).
		/// </summary>
		public void CloseAllPanels()
		{
			this.disableRefresh = true;
			foreach (KeyValuePair<Type, PanelCacheInfo> current in this.m_panelCache)
			{
				if (null != current.Value.Panel && current.Value.Panel.Show)
				{
					current.Value.Panel.Show = false;
				}
			}
			this.popupWindowPanel.Show = false;
			this.disableRefresh = false;
			this.OnPanelShow(null, false);
		}

		/// <summary>
		/// Hides shown panels whose entry belongs to Module.Guild; returns true when at least one
		/// was hidden.
		/// </summary>
		public bool CloseAllGuildPanel()
		{
			bool result = false;
			foreach (KeyValuePair<Type, PanelCacheInfo> current in this.m_panelCache)
			{
				if (null != current.Value.Panel && current.Value.Panel.Show && current.Value.module == Module.Guild)
				{
					current.Value.Panel.Show = false;
					result = true;
				}
			}
			return result;
		}

		/// <summary>
		/// Layer membership is checked by comparing the panel's UILevel object with the POP and
		/// LEVELUP layer objects. The popup window is hidden in every case.
		/// </summary>
		public void ClosePopAndLevelupPanels()
		{
			foreach (KeyValuePair<Type, PanelCacheInfo> current in this.m_panelCache)
			{
				if (null != current.Value.Panel && current.Value.Panel.Show && (current.Value.Panel.Level == this.GetUILevel(eUILevel.POP) || current.Value.Panel.Level == this.GetUILevel(eUILevel.LEVELUP)))
				{
					current.Value.Panel.Show = false;
				}
			}
			this.popupWindowPanel.Show = false;
		}

		/// <summary>
		/// Types in panels are matched against cache keys and stay open; a null list keeps none
		/// open. The popup window is always hidden, even if its type is listed.
		/// </summary>
		public void ClosePopAndLevelupPanelsExcept(List<Type> panels = null)
		{
			foreach (KeyValuePair<Type, PanelCacheInfo> current in this.m_panelCache)
			{
				if (null != current.Value.Panel && current.Value.Panel.Show && (current.Value.Panel.Level == this.GetUILevel(eUILevel.POP) || current.Value.Panel.Level == this.GetUILevel(eUILevel.LEVELUP)) && (panels == null || !panels.Contains(current.Key)))
				{
					current.Value.Panel.Show = false;
				}
			}
			this.popupWindowPanel.Show = false;
		}

		/// <summary>
		/// All layers are read before anything is hidden, so no showPanels list is walked while
		/// panels are being hidden. MainPanel instances are always left shown.
		/// </summary>
		public void BackToMainPanel()
		{
			List<Panel> list = new List<Panel>();
			for (int i = 0; i < 13; i++)
			{
				eUILevel key = (eUILevel)i;
				if (this.uilevel_config[key].closeOnBackMain)
				{
					IList<Panel> showPanels = this.m_uiLevels[i].showPanels;
					for (int j = 0; j < showPanels.Count; j++)
					{
						if (!(showPanels[j] is MainPanel))
						{
							list.Add(showPanels[j]);
						}
					}
				}
			}
			for (int j = 0; j < list.Count; j++)
			{
				list[j].Show = false;
			}
		}

		public bool IsGuideLevelEmpty()
		{
			foreach (KeyValuePair<Type, PanelCacheInfo> current in this.m_panelCache)
			{
				if (null != current.Value.Panel && current.Value.Panel.Show && current.Value.Panel.Level == this.GetUILevel(eUILevel.GUIDE))
				{
					return false;
				}
			}
			return true;
		}

		public bool needBlockMainScene
		{
			get;
			set;
		}

		/// <summary>
		/// Sets needBlockMainScene, starting from false. It becomes true only in the main scene
		/// state, while MainPanel or ActivityPushPanel is visible, when some other shown panel that
		/// is registered and cached has bLevel equal to bl. For example, MainPanel shown with a
		/// kBlockFull panel also shown gives true; MainPanel shown alone gives false.
		/// </summary>
		private void GenMainPanelStatus(BlockLevel bl = BlockLevel.kBlockFull)
		{
			this.needBlockMainScene = false;
			if (GlobalVars.Instance.sceneState == eSceneState.kMain)
			{
				if (!this.IsPanelVisible<MainPanel>() && !this.IsPanelVisible<ActivityPushPanel>())
				{
					return;
				}
				for (int i = 0; i < 13; i++)
				{
					IList<Panel> showPanels = this.m_uiLevels[i].showPanels;
					for (int j = 0; j < showPanels.Count; j++)
					{
						Type type = showPanels[j].GetType();
						PanelCollection.PanelInfo panelInfo = PanelCollection.Instance.GetPanelInfo(type);
						if (panelInfo != null)
						{
							if (!(showPanels[j] is MainPanel))
							{
								PanelCacheInfo panelCacheInfo = null;
								this.m_panelCache.TryGetValue(type, out panelCacheInfo);
								if (panelInfo.bLevel == bl && panelCacheInfo != null)
								{
									this.needBlockMainScene = true;
								}
							}
						}
					}
				}
			}
		}

		public bool IsPanelVisible<T>()
		{
			return this.IsPanelVisible(typeof(T));
		}

		/// <summary>
		/// True only when the type has an entry, the entry is loaded, and its panel's Show is set.
		/// </summary>
		public bool IsPanelVisible(Type type)
		{
			PanelCacheInfo panelCacheInfo;
			return this.m_panelCache.TryGetValue(type, out panelCacheInfo) && panelCacheInfo.Loaded && panelCacheInfo.Panel.Show;
		}

		public bool IsPanelExist<T>()
		{
			PanelCacheInfo panelCacheInfo;
			return this.m_panelCache.TryGetValue(typeof(T), out panelCacheInfo) && panelCacheInfo.Loaded;
		}

		public bool IsPanelExist(Type type)
		{
			PanelCacheInfo panelCacheInfo;
			return this.m_panelCache.TryGetValue(type, out panelCacheInfo) && panelCacheInfo.Loaded;
		}

		/// <summary>
		/// UserSelectPanel and OtherInformationPanel are closed through their own Close method, and
		/// only when visible. The rest go through ClosePanel, which also marks an in-progress load
		/// as closed.
		/// </summary>
		public void CloseAllInTeamPanels()
		{
			this.ClosePanel<TeamTwoInvitePanel>();
			if (this.IsPanelVisible<UserSelectPanel>())
			{
				this.GetPanel<UserSelectPanel>(null).Close();
			}
			this.ClosePanel<UserInvitePanel>();
			this.ClosePanel<TeamFourInviteRewardDetail>();
			this.ClosePanel<TeamChatPanel>();
			if (this.IsPanelVisible<OtherInformationPanel>())
			{
				this.GetPanel<OtherInformationPanel>(null).Close();
			}
		}

		/// <summary>
		/// Refreshes only the listed panels that are currently visible, each through its own
		/// refresh method.
		/// </summary>
		public void UpdateAllGoldPanels()
		{
			if (this.IsPanelVisible<EquipRefinePanel>())
			{
				this.GetPanel<EquipRefinePanel>(null).OnItemUpdate();
			}
			if (this.IsPanelVisible<EquipSolidPanel>())
			{
				this.GetPanel<EquipSolidPanel>(null).OnItemUpdate();
			}
			if (this.IsPanelVisible<MixingIntoPanel>())
			{
				this.GetPanel<MixingIntoPanel>(null).RefreshData();
			}
			if (this.IsPanelVisible<LineUpSkillLearnPanel>())
			{
				this.GetPanel<LineUpSkillLearnPanel>(null).ShowData();
			}
		}

		/// <summary>
		/// Messages are dropped while an arena battle is running; otherwise they go to the
		/// broadcast panel with fake and insert_front passed through.
		/// </summary>
		public void Broadcast(eBroadcast bctype, string msg, bool fake = false, bool insert_front = false)
		{
			if (null != BattlefieldManager.Instance && BattlefieldManager.Instance.inBattle && BattlefieldManager.Instance.battleType == BattleType.BT_ARENA)
			{
				return;
			}
			this.broadcastMsgPanel.Add(bctype, msg, fake, insert_front);
		}

		public void Notice(string msg, Action animFinished = null)
		{
			this.noticePanel.Open(msg, animFinished);
		}

		/// <summary>
		/// Loads the panel on first use through AsyncGetPanel running on the singleton; the text is
		/// shown once the panel is ready.
		/// </summary>
		public void LightPopupWindow(string txt)
		{
			UIManager.Instance.StartCoroutine(this.AsyncGetPanel<LightPopupPanel>(delegate(Panel p)
			{
				((LightPopupPanel)p).ShowLightPopup(txt);
			}, false, false));
		}

		public void PopupWindow(string title, string text, List<PopupWindowPanel.BtnSetup> btnSetups, bool display_close = false, UIEventListener.VoidDelegate close_click = null)
		{
			this.popupWindowPanel.Open(title, text, btnSetups);
		}

		public void ClosePopupWindow()
		{
			this.popupWindowPanel.Show = false;
		}

		/// <summary>
		/// Does nothing until InitPanels has loaded the reconnect panel.
		/// </summary>
		public void ReconnectPopupWindow(string title, string text, List<PopupWindowPanel.BtnSetup> btnSetups, bool display_close = false, UIEventListener.VoidDelegate close_click = null)
		{
			if (null != this.reconnectWindowPanel)
			{
				this.reconnectWindowPanel.Open(title, text, btnSetups);
			}
		}

		public bool ReconnectWindowPopuped()
		{
			return null != this.reconnectWindowPanel && this.reconnectWindowPanel.Show;
		}

		/// <summary>
		/// Picks buttons and default text from the current state. In a battle, unless kicked or in
		/// a demo battle: return-to-login plus reconnect-battle, with text key D_OUTLINE_TIPS00.
		/// Otherwise, when only_login is false: return-to-login plus retry, with key
		/// D_OUTLINE_TIPS05. Otherwise return-to-login alone, with key D_OUTLINE_TIPS06. A
		/// non-empty msg replaces the default text. Every branch then calls
		/// AddReconnectTimes(false), sets the status to WAITING and hides the network spinner.
		/// </summary>
		public void PopupReconnectWindow(bool only_login, bool kicked = false, string msg = null)
		{
			bool inBattle = BattlefieldManager.Instance.inBattle;
			bool noMsg = msg == null || msg == string.Empty;
			List<PopupWindowPanel.BtnSetup> list = new List<PopupWindowPanel.BtnSetup>();
			if (inBattle && !kicked && !BattleSceneManager.Instance.InDemoBattle)
			{
				list.Add(new PopupWindowPanel.BtnSetup(DorneLix.Locale.Text.reconnect_return_login, new UIEventListener.VoidDelegate(this.OnClickReturn2Login), true));
				list.Add(new PopupWindowPanel.BtnSetup(DorneLix.Locale.Text.reconnect_battle, new UIEventListener.VoidDelegate(this.OnClickReconnect), true));
				this.ReconnectPopupWindow(null, (!noMsg) ? msg : StringTable.getValue("D_OUTLINE_TIPS00"), list, false, null);
			}
			else if (!only_login)
			{
				list.Add(new PopupWindowPanel.BtnSetup(DorneLix.Locale.Text.reconnect_return_login, new UIEventListener.VoidDelegate(this.OnClickReturn2Login), true));
				list.Add(new PopupWindowPanel.BtnSetup(DorneLix.Locale.Text.reconnect_retry, new UIEventListener.VoidDelegate(this.OnClickReconnect), true));
				this.ReconnectPopupWindow(null, (!noMsg) ? msg : StringTable.getValue("D_OUTLINE_TIPS05"), list, false, null);
			}
			else
			{
				list.Add(new PopupWindowPanel.BtnSetup(DorneLix.Locale.Text.reconnect_return_login, new UIEventListener.VoidDelegate(this.OnClickReturn2Login), true));
				this.ReconnectPopupWindow(null, (!noMsg) ? msg : StringTable.getValue("D_OUTLINE_TIPS06"), list, false, null);
			}
			NetworkManager.Instance.AddReconnectTimes(false);
			NetworkManager.Instance.NetStatus = NetworkManager.Status.WAITING;
			this.HideCircleLoading(CirclePanel.MaskType.kNetWork);
		}

		private void ExitApp(UnityEngine.GameObject go)
		{
			SDKManager.Instance.ApplicationQuit();
		}

		/// <summary>
		/// Exit and retry buttons over the no-network text, followed by the same network
		/// bookkeeping as PopupReconnectWindow.
		/// </summary>
		public void PopupReconnectNoNetworkWindow()
		{
			List<PopupWindowPanel.BtnSetup> list = new List<PopupWindowPanel.BtnSetup>();
			list.Add(new PopupWindowPanel.BtnSetup(DorneLix.Locale.Text.s_ExitGame, new UIEventListener.VoidDelegate(this.ExitApp), true));
			list.Add(new PopupWindowPanel.BtnSetup(DorneLix.Locale.Text.reconnect_retry, new UIEventListener.VoidDelegate(this.OnClickReconnect), true));
			this.ReconnectPopupWindow(null, DorneLix.Locale.Text.reconnect_no_net, list, false, null);
			NetworkManager.Instance.AddReconnectTimes(false);
			NetworkManager.Instance.NetStatus = NetworkManager.Status.WAITING;
			this.HideCircleLoading(CirclePanel.MaskType.kNetWork);
		}

		public void PopupQuitGameWindow(string tips)
		{
			List<PopupWindowPanel.BtnSetup> list = new List<PopupWindowPanel.BtnSetup>();
			list.Add(new PopupWindowPanel.BtnSetup(DorneLix.Locale.Text.s_Exist, new UIEventListener.VoidDelegate(this.OnClickQuit), true));
			this.ReconnectPopupWindow(null, tips, list, false, null);
			this.HideCircleLoading(CirclePanel.MaskType.kNetWork);
		}

		/// <summary>
		/// Either button can be left out; with both flags false, the dialog opens with no buttons.
		/// </summary>
		public void PopupQuitLoginWindow(bool show_quit, bool show_login, string tips)
		{
			List<PopupWindowPanel.BtnSetup> list = new List<PopupWindowPanel.BtnSetup>();
			if (show_quit)
			{
				list.Add(new PopupWindowPanel.BtnSetup(DorneLix.Locale.Text.s_Exist, new UIEventListener.VoidDelegate(this.OnClickQuit), true));
			}
			if (show_login)
			{
				list.Add(new PopupWindowPanel.BtnSetup(DorneLix.Locale.Text.reconnect_return_login, new UIEventListener.VoidDelegate(this.OnClickReturn2Login), true));
			}
			this.ReconnectPopupWindow(null, tips, list, false, null);
			this.HideCircleLoading(CirclePanel.MaskType.kNetWork);
		}

		public void PopupSDKInitFailWindow(string tips, bool need_revert = false)
		{
			List<PopupWindowPanel.BtnSetup> list = new List<PopupWindowPanel.BtnSetup>();
			list.Add(new PopupWindowPanel.BtnSetup(DorneLix.Locale.Text.s_ExitGame, new UIEventListener.VoidDelegate(this.OnClickQuit), true));
			if (need_revert)
			{
				list.Add(new PopupWindowPanel.BtnSetup(DorneLix.Locale.Text.reconnect_return_login, new UIEventListener.VoidDelegate(this.OnClickReturn2Login), true));
			}
			this.ReconnectPopupWindow(null, tips, list, false, null);
		}

		public void PopupOnLoginNoneWindow(string tips)
		{
			List<PopupWindowPanel.BtnSetup> list = new List<PopupWindowPanel.BtnSetup>();
			list.Add(new PopupWindowPanel.BtnSetup(DorneLix.Locale.Text.reconnect_return_login, new UIEventListener.VoidDelegate(this.OnClickReturn2Login), true));
			this.ReconnectPopupWindow(null, tips, list, false, null);
		}

		/// <summary>
		/// The login panel is fetched when the dialog is built, and its button hides that panel if
		/// it existed then.
		/// </summary>
		public void PopupGxFixWindow(bool show_quit, bool show_bbs, string tips)
		{
			List<PopupWindowPanel.BtnSetup> list = new List<PopupWindowPanel.BtnSetup>();
			LoginPanel panel = this.GetPanel<LoginPanel>(null);
			list.Add(new PopupWindowPanel.BtnSetup(DorneLix.Locale.Text.s_ExitGame, delegate(GameObject a)
			{
				if (null != panel)
				{
					panel.Show = false;
				}
			}, true));
			this.ReconnectPopupWindow(null, tips, list, true, null);
			this.HideCircleLoading(CirclePanel.MaskType.kNetWork);
		}

		/// <summary>
		/// After the dialog opens, the login panel's account-manage button is shown or hidden
		/// according to LoginManager.
		/// </summary>
		public void PopupQuitBBSWindow(bool show_quit, bool show_bbs, string tips)
		{
			List<PopupWindowPanel.BtnSetup> list = new List<PopupWindowPanel.BtnSetup>();
			if (show_quit)
			{
				list.Add(new PopupWindowPanel.BtnSetup(DorneLix.Locale.Text.s_ExitGame, new UIEventListener.VoidDelegate(this.OnClickQuit), true));
			}
			this.ReconnectPopupWindow(null, tips, list, true, null);
			LoginPanel panel = this.GetPanel<LoginPanel>(null);
			if (null != panel)
			{
				panel.btn_login_acount_manage.gameObject.SetActive(LoginManager.Instance.ShowAccountManageBtn());
			}
			this.HideCircleLoading(CirclePanel.MaskType.kNetWork);
		}

		/// <summary>
		/// Returns 0 while SwitchOnoffPanel is not loaded.
		/// </summary>
		public int GetSwitchOnOffValue(SwitchOnoffKey key)
		{
			if (null != this.SwitchOnoff)
			{
				return this.SwitchOnoff.getSwitchOnoffValue(key);
			}
			return 0;
		}

		/// <summary>
		/// Only a value of exactly 1 counts as on; 0, 2 or a missing panel all give false.
		/// </summary>
		public bool IsSwitchOn(SwitchOnoffKey key)
		{
			return null != this.SwitchOnoff && 1 == this.SwitchOnoff.getSwitchOnoffValue(key);
		}

		public void OnClickReconnect(GameObject go)
		{
			NetworkManager.Instance.Reconnect();
		}

		/// <summary>
		/// Sends a logout tracking event before quitting the application.
		/// </summary>
		public void OnClickQuit(GameObject go)
		{
			Adjust.trackEvent(AdjustToken.GetToken("adevent_Logout"), "adjust logout");
			SDKManager.Instance.ApplicationQuit();
		}

		public void OnClickBBS(GameObject go)
		{
			// Opens a web page in the system browser, then quits.
			Application.OpenURL("http://www.forum.example/web");
			SDKManager.Instance.ApplicationQuit();
		}

		/// <summary>
		/// Every return-to-login button in this class calls this, which loads StartScene.
		/// </summary>
		public void OnClickReturn2Login(GameObject go)
		{
			SceneManager.Instance.Load<StartScene>(null, false);
		}

		/// <summary>
		/// This and HideCircleLoading do nothing until CirclePanel has loaded; the mask type is
		/// passed through unchanged.
		/// </summary>
		public void ShowCircleLoading(CirclePanel.MaskType mtype)
		{
			if (null != this.circlePanel)
			{
				this.circlePanel.Open(mtype);
			}
		}

		public void HideCircleLoading(CirclePanel.MaskType mtype)
		{
			if (null != this.circlePanel)
			{
				this.circlePanel.CloseMask(mtype);
			}
		}

		/// <summary>
		/// Keeps the 640-wide design on screens taller than 1136:640 by raising manualHeight to
		/// match the screen ratio; wider screens keep 1136. For example, a 1080 by 2340 display has
		/// ratio 2.17, above 1.775, so manualHeight becomes round(640 / 1080 * 2340) = 1387. A 1536
		/// by 2048 display has ratio 1.33 and keeps 1136. Screen.currentResolution is read rather
		/// than the window size.
		/// </summary>
		public static void AdaptiveUI()
		{
			int manualWidth = 640;
			int manualHeight = 1136;
			UIRoot uIRoot = UnityEngine.Object.FindObjectOfType<UIRoot>();
			if (uIRoot != null)
			{
				float num = Convert.ToSingle((float)Screen.currentResolution.height) / (float)Screen.currentResolution.width;
				float num2 = Convert.ToSingle((float)manualHeight) / (float)manualWidth;
				if (num > num2)
				{
					uIRoot.manualHeight = Mathf.RoundToInt((float)Convert.ToSingle((float)manualWidth) / (float)Screen.currentResolution.width * (float)Screen.currentResolution.height);
				}
				else
				{
					uIRoot.manualHeight = manualHeight;
				}
			}
		}

		/// <summary>
		/// Drops p from all eight notifiers; DestroyPanel calls this so no callback outlives its
		/// panel.
		/// </summary>
		public void RemoveFromDataNotifyer(Panel p)
		{
			this.moneyNotifyer.UnRegister(p);
			this.diamondNotifyer.UnRegister(p);
			this.friendlyNotifyer.UnRegister(p);
			this.propNotifyer.UnRegister(p);
			this.equipNotifyer.UnRegister(p);
			this.soulMoneyNotifyer.UnRegister(p);
			this.soulNotifyer.UnRegister(p);
			this.activityNotifyer.UnRegister(p);
		}

		public void SetFrameTex(UITexture tex)
		{
			this.GetFrameCameraTex(tex);
		}

		/// <summary>
		/// Captures the current frame into a new Texture2D and assigns it to tex. The scene camera
		/// renders into one RenderTexture first and the UI camera second. In battle, the scene
		/// camera is the "battle" child of CameraManager. Pixels are read from
		/// RenderTexture.active, then every target is reset and the RenderTexture destroyed. Each
		/// call allocates a fresh screen-sized RGB24 texture. Nothing happens if the UI camera or
		/// the main camera is missing.
		/// </summary>
		public void GetFrameCameraTex(UITexture tex)
		{
			if (null != UICamera.mainCamera && null != Camera.main)
			{
				RenderTexture renderTexture = new RenderTexture(Screen.width, Screen.height, 0);
				Camera camera = null;
				if (GlobalVars.Instance.sceneState != eSceneState.kBattle)
				{
					camera = Camera.main;
				}
				else
				{
					camera = CameraManager.Instance.transform.FindChild("battle").camera;
				}
				camera.targetTexture = renderTexture;
				camera.Render();
				UICamera.mainCamera.targetTexture = renderTexture;
				UICamera.mainCamera.Render();
				RenderTexture.active = renderTexture;
				Texture2D texture2D = new Texture2D(Screen.width, Screen.height, TextureFormat.RGB24, false);
				texture2D.ReadPixels(new Rect(0f, 0f, (float)Screen.width, (float)Screen.height), 0, 0);
				texture2D.Apply();
				camera.targetTexture = null;
				UICamera.mainCamera.targetTexture = null;
				RenderTexture.active = null;
				UnityEngine.Object.Destroy(renderTexture);
				tex.mainTexture = texture2D;
			}
		}

		/// <summary>
		/// Loads one always-present panel. It clears closeDestroy and sceneDestroy on the type's
		/// PanelInfo, then instantiates, loads resources, runs SetUp when init is set, attaches the
		/// panel to its layer and records it in the cache. Show is set and cb called only after
		/// pci.Load accepts the panel, so a refused or failed load ends without the callback.
		/// </summary>
		private IEnumerator InstantiateGlobalPanel(Type panel_type, bool show, UIManager.OnInitGlobalPanel cb, bool init = true)
		{
			PanelCollection.PanelInfo panel_info = PanelCollection.Instance.GetPanelInfo(panel_type);
			if (panel_info == null)
			{
				yield break;
			}
			panel_info.closeDestroy = false;
			panel_info.sceneDestroy = false;
			PanelCacheInfo pci;
			if (!this.m_panelCache.TryGetValue(panel_type, out pci))
			{
				yield break;
			}
			Panel p = null;
			yield return base.StartCoroutine(this.InstantiatePanel(panel_type, delegate(Panel panel)
			{
				p = panel;
			}, false));
			if (null == p)
			{
				yield break;
			}
			CoroutineEx load_res_routine = this.StartCoroutineEx(p.LoadRes());
			yield return load_res_routine.coroutine;
			if (init)
			{
				p.SetUp();
			}
			UILevel uL = UIManager.Instance.GetUILevel(panel_info.Level);
			if (null != uL)
			{
				uL.AddPanel(p);
			}
			else
			{
				p.transform.parent = UIManager.UIRootGo.transform;
				p.transform.localPosition = Vector3.zero;
				p.transform.localScale = Vector3.one;
			}
			if (!pci.Load(p))
			{
				this.DestroyPanel(p);
				p = null;
				yield break;
			}
			p.Show = show;
			if (cb != null)
			{
				cb(p);
			}
			yield break;
		}

		/// <summary>
		/// Calls ifFunc once at the end, with the panel or with null. With ExtractResources the
		/// prefab comes from an asynchronous asset load; otherwise from a synchronous resource
		/// load. The instance is parented to the holding transform and deactivated, and its Panel
		/// component is fetched or added. A missing prefab, or a prefab without UIPanel, is logged,
		/// any created object destroyed, and null reported.
		/// </summary>
		private IEnumerator InstantiatePanel(Type panel_type, UIManager.OnInstantPanelFinish ifFunc, bool cache = false)
		{
			GameObject panel_obj = null;
			Panel panel = null;
			PanelCollection.PanelInfo panel_info = PanelCollection.Instance.GetPanelInfo(panel_type);
			if (panel_info != null)
			{
				UnityEngine.Object prefab = null;
				if (GlobalVars.Instance.ExtractResources)
				{
					yield return base.StartCoroutine(ResourceManager.LoadAsset(panel_info.Prefab, ResourceManager.AssetType.UI, delegate(string path, UnityEngine.Object obj)
					{
						prefab = (obj as GameObject);
					}, null, null, cache));
				}
				else
				{
					prefab = (ResourceManager.LoadResource(panel_info.Prefab, null) as GameObject);
				}
				if (prefab == null)
				{
					Debug.LogError(string.Format("load panel failed, prefab={0}", panel_info.Prefab));
				}
				else
				{
					panel_obj = (GameObject)ResourceManager.InstantiateResource(prefab);
					panel_obj.transform.parent = this.m_loadingPanelRoot;
					panel_obj.transform.localPosition = Vector3.zero;
					panel_obj.transform.localScale = Vector3.one;
					if (null == panel_obj.GetComponent<UIPanel>())
					{
						Debug.LogError(string.Format("panel doesn't contain UIPanel, prefab={0}", panel_info.Prefab));
					}
					else
					{
						panel_obj.SetActive(false);
						panel = (Panel)((object)panel_obj.GetComponent(panel_type));
						if (null == panel)
						{
							panel = (Panel)((object)panel_obj.AddComponent(panel_type));
						}
					}
				}
			}
			if (panel != null)
			{
				if (ifFunc != null)
				{
					ifFunc(panel);
				}
			}
			else
			{
				if (panel_obj != null)
				{
					ResourceManager.DestroyResource(panel_obj, false);
				}
				if (ifFunc != null)
				{
					ifFunc(null);
				}
			}
			panel_obj = null;
			panel = null;
			yield break;
		}

		/// <summary>
		/// Same steps as InstantiatePanel, but it finishes within one call, using the synchronous
		/// asset load when ExtractResources is set.
		/// </summary>
		private void InstantiatePanelSync(Type panel_type, UIManager.OnInstantPanelFinish ifFunc)
		{
			GameObject panel_obj = null;
			Panel panel = null;
			PanelCollection.PanelInfo panelInfo = PanelCollection.Instance.GetPanelInfo(panel_type);
			if (panelInfo != null)
			{
				UnityEngine.Object prefab = null;
				if (GlobalVars.Instance.ExtractResources)
				{
					ResourceManager.LoadAssetSync(panelInfo.Prefab, ResourceManager.AssetType.UI, delegate(string retPath, UnityEngine.Object retObj)
					{
						prefab = (retObj as GameObject);
					}, null, null, false);
				}
				else
				{
					prefab = (ResourceManager.LoadResource(panelInfo.Prefab, null) as GameObject);
				}
				if (prefab == null)
				{
					Debug.LogError(string.Format("load panel failed, prefab={0}", panelInfo.Prefab));
				}
				else
				{
					panel_obj = (GameObject)ResourceManager.InstantiateResource(prefab);
					panel_obj.transform.parent = this.m_loadingPanelRoot;
					if (null == panel_obj.GetComponent<UIPanel>())
					{
						Debug.LogError(string.Format("panel doesn't contain UIPanel, prefab={0}", panelInfo.Prefab));
					}
					else
					{
						panel_obj.SetActive(false);
						panel = (Panel)((object)panel_obj.GetComponent(panel_type));
						if (null == panel)
						{
							panel = (Panel)((object)panel_obj.AddComponent(panel_type));
						}
					}
				}
			}
			if (panel != null)
			{
				if (ifFunc != null)
				{
					ifFunc(panel);
				}
			}
			else
			{
				if (panel_obj != null)
				{
					ResourceManager.DestroyResource(panel_obj, false);
				}
				if (ifFunc != null)
				{
					ifFunc(null);
				}
			}
		}

		/// <summary>
		/// Unloads the panel's resources and removes it from its layer, its notifiers and the shown
		/// list, then destroys its GameObject; null is ignored. The cache entry is left alone;
		/// UnLoadPanel resets it separately.
		/// </summary>
		private void DestroyPanel(Panel panel)
		{
			if (null != panel)
			{
				panel.UnLoadRes();
				UILevel uILevel = UIManager.Instance.GetUILevel(panel);
				if (null != uILevel)
				{
					panel.Level.RemovePanel(panel);
				}
				this.RemoveFromDataNotifyer(panel);
				this.m_showPanelList.Remove(panel);
				ResourceManager.DestroyResource(panel.gameObject, false);
			}
		}

		/// <summary>
		/// Keeps m_showPanelList in step with each show or hide, with no duplicates; p may be null
		/// to request only a refresh. Unless disableRefresh is set, it recomputes
		/// needBlockMainScene and shows or hides SceneBlockPanel only when its state differs. It
		/// also asks TeamBubblePanel to update whenever a top panel remains.
		/// </summary>
		public void OnPanelShow(Panel p, bool show)
		{
			if (null != p)
			{
				if (show)
				{
					if (!this.m_showPanelList.Contains(p))
					{
						this.m_showPanelList.Add(p);
					}
				}
				else if (this.m_showPanelList.Contains(p))
				{
					this.m_showPanelList.Remove(p);
				}
			}
			if (this.disableRefresh)
			{
				return;
			}
			this.GenMainPanelStatus(BlockLevel.kBlockFull);
			if (null != this.sceneBlockPanel)
			{
				if (this.needBlockMainScene)
				{
					if (!this.sceneBlockPanel.Show)
					{
						this.sceneBlockPanel.Show = true;
					}
				}
				else if (this.sceneBlockPanel.Show)
				{
					this.sceneBlockPanel.Show = false;
				}
			}
			Panel topShowPanel = this.GetTopShowPanel(null);
			if (null != topShowPanel)
			{
				this.teamBubblePanel.NeedUpdateShow = true;
			}
		}

		/// <summary>
		/// Returns the shown panel with the greatest Depth, skipping overlay types such as notices,
		/// spinners, the money bar and the team bubble. When level is given, panels on another
		/// layer are skipped, while panels without a layer still count. Ties keep the earlier
		/// entry: depths 3, 7, 7 give the first panel at 7. Destroyed entries are removed as the
		/// scan meets them, and i steps back so the entry that shifts into that slot is still
		/// checked.
		/// </summary>
		public Panel GetTopShowPanel(eUILevel? level = null)
		{
			Panel panel = null;
			for (int i = 0; i < this.m_showPanelList.Count; i++)
			{
				Panel panel2 = this.m_showPanelList[i];
				if (null == panel2)
				{
					this.m_showPanelList.RemoveAt(i);
					i--;
				}
				else
				{
					if (panel2 is TipsPanel || panel2 is NoticePanel || panel2 is BroadcastMessagePanel || panel2 is AchievementGetPanel || panel2 is SuccessTips || panel2 is ScreenFader || panel2 is CirclePanel || panel2 is CircleWaitPanel || panel2 is TeamBubblePanel || panel2 is MoneyPanel)
					{
						continue;
					}
					if (level != null && panel2.Level != null && (panel2.Level.uiLevel != level || level == null))
					{
						continue;
					}
					if (null == panel || panel.Depth < panel2.Depth)
					{
						panel = panel2;
					}
				}
			}
			return panel;
		}

		/// <summary>
		/// Same scan as GetTopShowPanel, but only panel types that SmallChatPanel accepts are
		/// considered.
		/// </summary>
		public Panel GetHasSmallChatPanelTopShowPanel(eUILevel? level = null)
		{
			Panel panel = null;
			for (int i = 0; i < this.m_showPanelList.Count; i++)
			{
				Panel panel2 = this.m_showPanelList[i];
				if (null == panel2)
				{
					this.m_showPanelList.RemoveAt(i);
					i--;
				}
				else
				{
					if (!SmallChatPanel.IsSmallChatPanelShowPanel(panel2.GetType()))
					{
						continue;
					}
					if (level != null && panel2.Level != null && (panel2.Level.uiLevel != level || level == null))
					{
						continue;
					}
					if (null == panel || panel.Depth < panel2.Depth)
					{
						panel = panel2;
					}
				}
			}
			return panel;
		}

		/// <summary>
		/// Items with a resource-output record open NeedNotEnoughPanel with need_num. Items without
		/// one, but with a store record and buy info, are bought directly. A total of -1 sends the
		/// quick buy at once; otherwise the remainder is total minus bought, so 5 - 3 = 2 sends and
		/// 5 - 5 = 0 shows the max-times notice. Items with neither record are logged. Other award
		/// types open the panel with has_num instead.
		/// </summary>
		public void OpenNeedNotEnoughPanel(int itemid, AwardType award_type, int need_num = 0, int has_num = 0)
		{
			if (award_type == AwardType.AT_ITEM)
			{
				ResourceOutputRecord record = TableManager.Instance.resource_output_.GetRecord(ResourceOutputMeta.get_map_key((int)award_type, itemid));
				StoreItemRecord record2 = TableManager.Instance.store_items_.GetRecord(itemid);
				StoreBuyTimesInfo storeItemInfo = BuyManager.Instance.GetStoreItemInfo(itemid);
				if (record != null)
				{
					UIManager.Instance.StartCoroutine(UIManager.Instance.AsyncGetPanel<NeedNotEnoughPanel>(delegate(Panel p)
					{
						NeedNotEnoughPanel needNotEnoughPanel = p as NeedNotEnoughPanel;
						if (needNotEnoughPanel)
						{
							needNotEnoughPanel.Open(itemid, award_type, need_num, 0);
						}
					}, false, false));
				}
				else if (record2 != null && storeItemInfo != null)
				{
					int storeItemTotalBuyTimes = BuyManager.Instance.GetStoreItemTotalBuyTimes(record2);
					if (storeItemTotalBuyTimes == -1)
					{
						BuyManager.Instance.Send_MSG_CS_ClientQuickBuy_Item(itemid, need_num);
					}
					else
					{
						int num = BuyManager.Instance.GetStoreItemTotalBuyTimes(record2) - storeItemInfo.buy_times;
						if (num > 0)
						{
							BuyManager.Instance.Send_MSG_CS_ClientQuickBuy_Item(itemid, need_num);
						}
						else
						{
							UIManager.Instance.Notice(DorneLix.Locale.Text.quick_buy_max_times_tips, null);
						}
					}
				}
				else
				{
					Debug.LogError("this prop  " + itemid + "have not output add can't buy");
				}
			}
			else
			{
				UIManager.Instance.StartCoroutine(UIManager.Instance.AsyncGetPanel<NeedNotEnoughPanel>(delegate(Panel p)
				{
					NeedNotEnoughPanel needNotEnoughPanel = p as NeedNotEnoughPanel;
					if (needNotEnoughPanel)
					{
						needNotEnoughPanel.Open(itemid, award_type, 0, has_num);
					}
				}, false, false));
			}
		}

		/// <summary>
		/// Sorts push records by sort_id ascending, then keeps a record only when all of these
		/// hold: the player's level reaches open_level, is_open is positive, SpecialHanlder allows
		/// it, and texture_path is non-empty. When activity_id is 0 or above, the activity must
		/// also exist with a state other than ASF_NONE; a negative activity_id skips that check.
		/// </summary>
		public List<ActivityPushRecord> GetPushList()
		{
			List<ActivityPushRecord> list = new List<ActivityPushRecord>();
			List<ActivityPushRecord> recordList = TableManager.Instance.activity_push_.RecordList;
			recordList.Sort((ActivityPushRecord a, ActivityPushRecord b) => a.sort_id.CompareTo(b.sort_id));
			int level = UserManager.Instance.DynamicInfo.level;
			for (int i = 0; i < recordList.Count; i++)
			{
				if (level >= recordList[i].open_level)
				{
					if (recordList[i].is_open > 0)
					{
						if (this.SpecialHanlder(recordList[i].id))
						{
							if (recordList[i].texture_path != null)
							{
								if (recordList[i].texture_path != string.Empty)
								{
									if (recordList[i].activity_id >= 0)
									{
										ActivityAdapter activity = ActivityManager.Instance.GetActivity((uint)recordList[i].activity_id);
										if (activity == null)
										{
											continue;
										}
										if (activity.ActivityState() == ActivityStateFlag.ASF_NONE)
										{
											continue;
										}
									}
									list.Add(recordList[i]);
								}
							}
						}
					}
				}
			}
			return list;
		}

		/// <summary>
		/// FIRST_RECHARGE is kept only while the first-recharge red flag is on, and
		/// SUPER_FIRST_RECHARGE only while it is off, so at most one of the two passes. NEW_MISSION
		/// follows the beginner mission display flag. LIMIT_GIFTBAG needs at least one limit-store
		/// activity with display set. Every other id is allowed.
		/// </summary>
		private bool SpecialHanlder(int push_id)
		{
			ActivityPushType activityPushType = (ActivityPushType)push_id;
			if (activityPushType != ActivityPushType.APT_FIRST_RECHARGE)
			{
				if (activityPushType != ActivityPushType.APT_SUPER_FIRST_RECHARGE)
				{
					if (activityPushType != ActivityPushType.APT_NEW_MISSION)
					{
						if (activityPushType == ActivityPushType.APT_LIMIT_GIFTBAG)
						{
							List<ActivityAdapter> limitStoreList = ActivityManager.Instance.LimitStoreList;
							bool anyShown = false;
							for (int i = 0; i < limitStoreList.Count; i++)
							{
								if (limitStoreList[i].Info.display)
								{
									anyShown = true;
									break;
								}
							}
							if (!anyShown)
							{
								return false;
							}
						}
					}
					else if (!BeginnerMissionManager.Instance.DisplayFlag())
					{
						return false;
					}
				}
				else
				{
					bool firstRechargeRedOn = false;
					ActivityManager.Instance.IsFirstRechargeRedOn(out firstRechargeRedOn);
					if (firstRechargeRedOn)
					{
						return false;
					}
				}
			}
			else
			{
				bool firstRechargeRedOn = false;
				ActivityManager.Instance.IsFirstRechargeRedOn(out firstRechargeRedOn);
				if (!firstRechargeRedOn)
				{
					return false;
				}
			}
			return true;
		}

		/// <summary>
		/// Bound to the escape event in AwakeCoroutine, it toggles SystemQuitPanel. It opens the
		/// panel with true when no user dynamic info exists yet, and hides it if it is already
		/// visible.
		/// </summary>
		private void Escape(int e, object[] p)
		{
			bool have_dynamic_info = UserManager.Instance != null && UserManager.Instance.DynamicInfo != null;
			if (!this.IsPanelVisible<SystemQuitPanel>())
			{
				base.StartCoroutine(UIManager.Instance.AsyncGetPanel<SystemQuitPanel>(delegate(Panel sys)
				{
					((SystemQuitPanel)sys).Open(!have_dynamic_info);
				}, false, false));
			}
			else
			{
				SystemQuitPanel panel = UIManager.Instance.GetPanel<SystemQuitPanel>(null);
				panel.Show = false;
			}
		}

		/// <summary>
		/// Both effect-mask wrappers do nothing until EffectMaskPanel has loaded.
		/// </summary>
		public void ShowEffectMaskPanel(Action pcallback = default(Action))
		{
			if (null != this.effectMaskPanel)
			{
				this.effectMaskPanel.ShowPanel(pcallback);
			}
		}

		public void HideEffectMaskPanel()
		{
			if (null != this.effectMaskPanel)
			{
				this.effectMaskPanel.HidePanel();
			}
		}

		/// <summary>
		/// Ratio of the root's actual x scale to 2 / manualHeight, cached after the first success.
		/// For example, with manualHeight 1136 and localScale.x of 2 / 1280, the result is 1136 /
		/// 1280 ≈ 0.8875. Without a UIRoot, or with a non-positive scale, it returns 1 uncached and
		/// computes again on the next read.
		/// </summary>
		public float WeaponModelAdaptationScale
		{
			get
			{
				if (this.mWeaponModelAdaptationScale != -1f)
				{
					return this.mWeaponModelAdaptationScale;
				}
				if (null != this.UIRoot)
				{
					float num = 2f / (float)this.UIRoot.manualHeight;
					float x = this.UIRoot.transform.localScale.x;
					if (x > 0f)
					{
						this.mWeaponModelAdaptationScale = x / num;
						return this.mWeaponModelAdaptationScale;
					}
				}
				return 1f;
			}
		}
	}
}
