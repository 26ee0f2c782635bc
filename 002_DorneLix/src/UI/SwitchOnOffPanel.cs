/*
 * Builds and shows a debug panel of numbered switches, each holding one integer setting.
 * OnEventSetup fills a fixed 40-slot table once by calling a getter per key, taking either a
 * constant default or a live value read from a game system. UpdateInfo builds one scroll-view row
 * per slot, and row clicks go back to the row through OnSwitchClick. setSwitchOnoffValue stores a
 * new value and, for some keys, applies it at once to the matching engine or manager setting. Open
 * must be used to display the panel, because UpdateInfo draws nothing while the panel is hidden.
 */
using UnityEngine;
using System;
using DorneLix.Net;
using DorneLix.Util;
using DorneLix.Script;
using ClientBattle;
using proto;
using static DorneLix.DataSerializer;
using table;
using QualitySettings = UnityEngine.QualitySettings;
using System.Linq;
using DorneLix.Lobby;
using DorneLix.Locale;

namespace DorneLix.UI
{
	public sealed class SwitchOnoffPanel : Panel
	{
		public ContainerScrollView script_scroll_view;
		public UIButton script_btn_close;
		public GameObject slot_item;

		/// <summary>
		/// Indexed by the integer value of SwitchOnoffKey, so only keys 0 to 39 have a slot. Slots
		/// for keys that are never registered stay 0.
		/// </summary>
		int[] onoff_dict_ = new int[40];

		public SwitchOnoffPanel()
		{
		}

		protected override void OnLoadRes()
		{
		}

		/**
		 * @brief OnResLoaded's recalled function, where ui event Setup can be here
		 * */
		protected override void OnEventSetup()
		{
			// Sets up the row template before any row is created in UpdateInfo.
			script_scroll_view.Init(slot_item, 1f, 0, 0);

			UIEventListener.Get(script_btn_close.gameObject).onClick = delegate(GameObject go)
			{
				Close();
			};

			// Each getter runs once, right here, and only its result is stored, so live values
			// such as vSyncCount are captured when the panel is set up and not read again later.
			Register(SwitchOnoffKey.DISPLAY_LOG_LEVEL, () =>
				{
					return 5;
				});

			Register(SwitchOnoffKey.LOG_BATTLE_FLAG, () =>
				{
					return 0;
				});

			Register(SwitchOnoffKey.DISPLAY_SCENE_PARTICLES, () =>
				{
					return 1;
				});

			Register(SwitchOnoffKey.DISPLAY_SCENE_STATIC, () =>
				{
					return 1;
				});

			Register(SwitchOnoffKey.DISPLAY_BATTLE_PARTICLES, () =>
				{
					return 1;
				});

			Register(SwitchOnoffKey.CLEAN_CACHE, () =>
				{
					return 0;
				});


			Register(SwitchOnoffKey.TEST_DESTROYOBJECT, () =>
				{
					return 0;
				});

			Register(SwitchOnoffKey.DISABLE_SCROLLVIEW_UPDATE, () =>
				{
					return 0;
				});

			Register(SwitchOnoffKey.SHOW_INFO, () =>
				{
					return 0;
				});

			Register(SwitchOnoffKey.SHOW_NO_MEM, () =>
				{
					return 1;
				});
			Register(SwitchOnoffKey.ENABLE_EFFECTS, () =>
				{
					return 1;
				});

			Register(SwitchOnoffKey.ENABLE_LINEUP_DEBUG, () =>
				{
					return 0;
				});

			Register(SwitchOnoffKey.LOG_TO_DISK, () =>
				{
					return 0;
				});

			Register(SwitchOnoffKey.GUIDE_FUNC, () =>
				{
					return 1;
				});

			Register(SwitchOnoffKey.SLOT_INIT_ADVANCE, () =>
				{
					return 1;
				});

			Register(SwitchOnoffKey.SLOT_TWEEN_PLAY, () =>
				{
					return 0;
				});

			Register(SwitchOnoffKey.STATISTIC_PANEL, () =>
				{
					return 0;
				});

			Register(SwitchOnoffKey.ENABLE_MAIN_CAMERA, () =>
				{
					return 1;
				});
			Register(SwitchOnoffKey.VSYNC_VALUE, () =>
				{
					return QualitySettings.vSyncCount;
				});

			Register(SwitchOnoffKey.ENABLE_UI_CACHE, () =>
				{
					return 1;
				});

			Register(SwitchOnoffKey.MAX_FPS, () =>
				{
					return (int)GameSettings.Instance.maxFPS;
				});
			
			Register(SwitchOnoffKey.DEMO_BATTLE, () =>
				{
	                return SDKManager.Instance.NeedDemoBattle() ? 1 : 0;
				});

			Register(SwitchOnoffKey.TEST_BATTLE, () =>
				{
					return 0;
				});

			Register(SwitchOnoffKey.CHARACTER_OUTLINE, () =>
				{
					return 2;
				});

			Register(SwitchOnoffKey.ACTIVITY_RETURN_STATE, () =>
				{
					return 2;
				});

			Register(SwitchOnoffKey.AUTO_NEXT_STAGE, () =>
				{
					return 0;
				});

            Register(SwitchOnoffKey.PROTO_ENCRYPT, () =>
                {
                    return 0;
                });

            Register(SwitchOnoffKey.PROTO_COMPRESS, () =>
                {
                    return 0;
                });

            Register(SwitchOnoffKey.BACK_DOWNLOAD, () =>
                {
                    return 1;
                });

            Register(SwitchOnoffKey.BACK_DOWNLOAD_SPEED, () =>
                {
                    return 0;
                });

            Register(SwitchOnoffKey.PACKET_WAIT_TIME, () =>
                {
                    return (int)GlobalVars.Instance.packetWaitTime;
                });

            Register(SwitchOnoffKey.ELMERO_SDK_LOGIN, () =>
                {
                    return LoginManager.Instance.rekoosdkDebugNum;
                });

			// -1 lies outside the LangID range checked in setSwitchOnoffValue, so this start value
			// forces no locale.
			Register(SwitchOnoffKey.LANGUAGE, () =>
				{
					return -1;
				});

			Register(SwitchOnoffKey.LOCKED_STEP, () =>
				{
					return DorneLix.Adam.LockedStepTester.active? 1: 0;
				});

			Register(SwitchOnoffKey.T_PANEL_SWITCH, () =>
				{
					return 1;
				});

			Register(SwitchOnoffKey.T_AV_SWITCH, () =>
				{
					return 1;
				});

			Register(SwitchOnoffKey.DOWNLOAD_RES_TYPE, () =>
				{
					return 0;
				}
			);

			Register(SwitchOnoffKey.TEST3V3LEVEL, () =>
			    {
				    return DorneLix.Test.TestBattleScene.Instance.test3V3Level;
			    }
			);

			Register(SwitchOnoffKey.INTERACT_INTERVAL, () =>
			    {
				    return DorneLix.Interact.InterActSceneManager.Instance.syncInterval;
			    }
			);

			Register(SwitchOnoffKey.MAIN_SCENE_DAY_CHANGE, () =>
			{
				return 0;
			}
			);
		}

		/// <summary>
		/// Evaluates func immediately and stores the result at the key's index. If the getter
		/// throws, or the key is 40 or more and indexing throws, the error is logged with the key
		/// name, the slot keeps its old value and later registrations still run.
		/// </summary>
		void Register(SwitchOnoffKey key, Func<int> func)
		{
			try
			{
				onoff_dict_[(int)key] = func();
			}
			catch (Exception exc)
			{
				Debug.LogError(string.Format("Register<{0}> Error", key));
				Debug.LogException(exc);
			}
		}

		/// <summary>
		/// Show is set before UpdateInfo, because UpdateInfo returns early while the panel is
		/// hidden.
		/// </summary>
		public void Open()
		{
			Show = true;
			UpdateInfo();
		}

		public void Close()
		{
			Show = false;
		}

		/// <summary>
		/// Rows are named by slot index, so reopening reuses the existing rows instead of creating
		/// duplicates. HideAll runs first, and each bound row is expected to become visible again
		/// through BindData.
		/// </summary>
		public void UpdateInfo()
		{
			if (Show == false)
				return;

			script_scroll_view.HideAll();

			// Loops over every slot, including slots that were never registered, which show value
			// 0.
			for (int i = 0; i < 40; ++i)
			{
				try
				{
					string name = i.ToString();
					int value = onoff_dict_[i];

					SlotSwitchOnOffItem item = script_scroll_view.GetElement<SlotSwitchOnOffItem>(name);
					// The click handler is attached only when a row is first created, so reused
					// rows keep a single handler.
					if (item == null)
					{
						item = script_scroll_view.NewElement<SlotSwitchOnOffItem>(name);
						item.Click = this.OnSwitchClick;
					}

					SlotSwitchOnOffItemData data = new SlotSwitchOnOffItemData();
					data.key = (SwitchOnoffKey)i;
					data.value = value;
					item.BindData(data);
				}
				catch (Exception exc)
				{
					Debug.LogError(string.Format("UpdateInfo<{0}> Error", (SwitchOnoffKey)i));
					Debug.LogException(exc);
				}

			}

			// Relays out the rows after all of them have been bound.
			script_scroll_view.Reposition();
		}

		public string getSwitchOnoffName(SwitchOnoffKey key)
		{
			return key.ToString();
		}

		public int getSwitchOnoffValue(SwitchOnoffKey key)
		{
			return onoff_dict_[(int)key];
		}

		/// <summary>
		/// The stored value changes before the switch runs, so getSwitchOnoffValue already returns
		/// the new value while the side effect is applied. Keys with no case here, such as
		/// SHOW_INFO, are only stored.
		/// </summary>
		public void setSwitchOnoffValue(SwitchOnoffKey key, int value)
		{
			onoff_dict_[(int)key] = value;

			switch (key)
			{
				case SwitchOnoffKey.LOG_TO_DISK:
					MainRoot.Instance.Log2Disk(UIManager.Instance.IsSwitchOn(SwitchOnoffKey.LOG_TO_DISK));
					break;

				case SwitchOnoffKey.ENABLE_MAIN_CAMERA:
					CameraManager.Instance.SetActive(UIManager.Instance.IsSwitchOn(key));
					break;
				case SwitchOnoffKey.VSYNC_VALUE:
					Debug.Log("QualitySettings.vSyncCount from :" + QualitySettings.vSyncCount + "to: " + value);
					QualitySettings.vSyncCount = value;
					break;
				case SwitchOnoffKey.ENABLE_UI_CACHE:
                    // Any value of 1 or more enables the cache. For 0 or a negative value, the
                    // cache is turned off and asset bundles and memory are released immediately.
                    ResourceManager.enableUICache = ((value >= 1) ? true : false);
					if(ResourceManager.enableUICache == false) 
					{
						ResourceManager.ReleaseAssetBundle();
						MainRoot.Instance.ReleaseMem(true);
					}
                    Debug.Log(string.Format("UI Cache Status={0}", value));
					break;
				// For example, a value of 30 sets both GameSettings.maxFPS and
				// Application.targetFrameRate to 30.
				case SwitchOnoffKey.MAX_FPS:
					Debug.Log("GameSettings.MaxFps from :" + GameSettings.Instance.maxFPS + "to: " + value);
					GameSettings.Instance.maxFPS = value;
					Application.targetFrameRate = (int)GameSettings.Instance.maxFPS;
					break;

				case SwitchOnoffKey.TEST_BATTLE:
					// A positive value is used as a scene id. A value of 7 replaces the whole
					// scene list with one entry whose scene_id is 7. A value of 0 or less only
					// turns the client battle scene off and leaves the list unchanged.
					if (value > 0)
					{
						DorneLix.Test.TestBattleScene.Instance.clientBattleScene = true;
						DorneLix.Test.TestBattleScene.Instance.scene_list.Clear();
						var scene = new DorneLix.Test.TestBattleScene.SceneInitData();
						scene.scene_id = value;
						DorneLix.Test.TestBattleScene.Instance.scene_list.Add(scene);
					}
					else
						DorneLix.Test.TestBattleScene.Instance.clientBattleScene = false;
					break;

				case SwitchOnoffKey.DEMO_BATTLE:
		            // Passes true when the value is 0 and false for any other value.
		            SDKManager.Instance.MarkDemoBattle(value == 0);
					break;

                case SwitchOnoffKey.BACK_DOWNLOAD:
                    DownloadManager.Instance.EnableBackDownloading(UIManager.Instance.IsSwitchOn(key));
                    break;

                case SwitchOnoffKey.BACK_DOWNLOAD_SPEED:
                    DownloadManager.Instance.SetBackDownloadSpeed(value);
                    break;

                case SwitchOnoffKey.PACKET_WAIT_TIME:
                    GlobalVars.Instance.packetWaitTime = value;
                    break;

				case SwitchOnoffKey.LANGUAGE:
					// Only indices inside the LangID enum length are applied. Out-of-range values
					// such as -1 are stored but leave the locale unchanged.
					if(value >= 0 && value < System.Enum.GetValues(typeof(LangID)).Length)
					{
						DorneLix.Locale.Localization.Instance.forceLocale = value;
						DorneLix.Locale.Localization.Instance.Initialize(true);
					}
					break;
				case SwitchOnoffKey.LOCKED_STEP:
					DorneLix.Adam.LockedStepTester.active = (value != 0);
					break;

				case SwitchOnoffKey.T_PANEL_SWITCH:
				{
					// Either panel may not exist yet, so each one is toggled only when GetPanel
					// returns it.
					Panel lineup = UIManager.Instance.GetPanel<NewLineUpPanel>();
					if (null != lineup)
					{
						lineup.gameObject.SetActive(value != 0);
					}

					Panel hero = UIManager.Instance.GetPanel<NewHeroOnLineDetailPanel>();
					if (null != hero)
					{
						hero.gameObject.SetActive(value != 0);
					}
					break;
				}
				case SwitchOnoffKey.T_AV_SWITCH:
				{
					AvatarRendererManager.Instance.gameObject.SetActive(value != 0);
					break;
				}
				case SwitchOnoffKey.DOWNLOAD_RES_TYPE:
				{
					DownloadBase.useSyncDownload = value == 0 ? false : true;
					break;
				}
				
				case SwitchOnoffKey.TEST3V3LEVEL:
				    DorneLix.Test.TestBattleScene.Instance.test3V3Level = value;
					break;

				case SwitchOnoffKey.INTERACT_INTERVAL:
				    DorneLix.Interact.InterActSceneManager.Instance.syncInterval = value;
					break;

				case SwitchOnoffKey.MAIN_SCENE_DAY_CHANGE:
					if (MainSceneObjects.Instance != null)
					{
						MainSceneObjects.Instance.ControllerBuildingMaterial(value == 0);
					}
					break;

				default:
					break;
			}
		}


		/// <summary>
		/// The clicked object may be a child of the row, so the row component is found by searching
		/// up the parent chain.
		/// </summary>
		public void OnSwitchClick(GameObject go)
		{
			if (go != null)
			{
				var item = go.transform.GetComponentInParent<SlotSwitchOnOffItem>();
				if (item != null)
				{
					item.NotifySubmit();
				}
			}
		}
	}
}
