/*
 * A profiling MonoBehaviour that holds one on/off flag per Switch value, which other code reads
 * through Get or the convenience properties. Setting a flag fires side effects for only five
 * switches, which toggle the scene model, scene widgets, transparent objects, the UI camera and
 * the minimap. When Spy.Instance exists at Start, console commands are registered to toggle
 * switches, show fps, boost hero attributes and preload or reclaim AI pools. It can also dump a
 * tab-separated table of spawn-pool usage to a file.
 */
using System;
using System.Collections.Generic;
using System.Text;
using UnityEngine;
using IO = System.IO;
using System.Diagnostics;
using DorneLix.Adam;
using DorneLix.Adam.SceneWidgets;
using Dispatcher = IFSpy.Dispatcher;

namespace DorneLix
{
	public class AdamProfiler : MonoBehaviour
	{
		public enum Switch
		{
			logSpawnPoolUsage,		// 输出SpawnPool的使用
			disableCharacterController,
			updateOnlyAnim,
			disableVfx,
			disableSfx,
			disableScene,
			disableRigs,
			disableAI,
			disableIndicators,
			disableTrophies,
			disableMultithreadLoading,
			disableControllerFx,
			disableRestrictAreaCheck,
			disableTransparentObjects,
			disableUI,
			disableMinimap,
		}

		public static AdamProfiler Instance { get; private set; }

		private Fps mFps = new Fps();

		/// <summary>
		/// Sized from the enum's value count, so each Switch value indexes its own flag.
		/// </summary>
		[System.NonSerialized]
		public bool[] switches = new bool[Enum.GetValues(typeof(Switch)).Length];

		private void Awake()
		{
			// A static handle is set on Awake and cleared on destroy; if several instances exist,
			// the last one to wake is the one held.
			Instance = this;
		}

		private void OnDestroy()
		{
			Instance = null;
		}

		private void Start()
		{
			if (null != Spy.Instance)
			{
				var dispatcher = Spy.Instance.theSpy.dispatcher;
				dispatcher.Subscribe("apswitch", OnSwitch);
				dispatcher.Subscribe("fps", Fps);
				dispatcher.Subscribe("boost_attr", Boost);
				dispatcher.Subscribe("load_ai", LoadAITest);
			}
		}

		public bool Get(Switch s)
		{
			return this.switches[(int)s];
		}

		public void Set(Switch s, bool v = true)
		{
			// The side effects run only on a real change of the flag.
			if (this.switches[(int)s] != v)
			{
				this.switches[(int)s] = v;
				this.OnSwitchChanged(s, v);
			}
		}

		public bool logSpawnPoolUsage { get { return this.Get(Switch.logSpawnPoolUsage); } }
		public bool disableCharacterController { get { return this.Get(Switch.disableCharacterController); } }
		public bool updateOnlyAnim { get { return this.Get(Switch.updateOnlyAnim); } }
		public bool disableVfx { get { return this.Get(Switch.disableVfx); } }
		public bool disableSfx { get { return this.Get(Switch.disableSfx); } }
		public bool disableAI { get { return this.Get(Switch.disableAI); } }
		public bool disableIndicators { get { return this.Get(Switch.disableIndicators); } }
		public bool disableTrophies { get { return this.Get(Switch.disableTrophies); } }
		public bool disableMultithreadLoading { get { return this.Get(Switch.disableMultithreadLoading); } }
		public bool disableControllerFx { get { return this.Get(Switch.disableControllerFx); } }
		public bool disableRestrictAreaCheck { get { return this.Get(Switch.disableRestrictAreaCheck); } }

		private void OnSwitchChanged(Switch s, bool v)
		{
			if (s == Switch.disableScene)
			{
				MainRoot.Instance.EnableSceneModel(!v);
			}
			else if (s == Switch.disableRigs)
			{
				SceneWidgetManager.Instance.gameObject.SetActive(!v);
			}
			else if (s == Switch.disableTransparentObjects)
			{
				SceneTransparentObjects.enabled = !v;
			}
			else if (s == Switch.disableUI)
			{
				GameObject.FindGameObjectWithTag("UICamera").camera.enabled = !v;
			}
			else if (s == Switch.disableMinimap)
			{
                BattlefieldManager.Instance.miniMap.gameObject.SetActive(!v);
			}
		}

		[Dispatcher.CmdDesc("apswitch [AdamProfieler.Switch]")]
		private string OnSwitch(string[] args)
		{
			if (args.Length > 1)
			{
				try
				{
					for (int i = 1; i < args.Length; ++i)
					{
						// Each argument is a numeric switch index that gets toggled. An index
						// beyond the enum passes the cast but throws on the array access, and the
						// exception message is returned.
						var s = (Switch)int.Parse(args[i]);
						this.Set(s, !Get(s));
					}
					return null;
				}
				catch (Exception e)
				{
					return e.Message;
				}
			}
			else
			{
                var desc = new StringBuilder("Switch status:\n");
				// Without arguments, lists every switch as index, name and current value.
				for (int i = 0; i < this.switches.Length; ++i)
				{
					desc.AppendFormat("  {0}. {1}:{2}\n", i, (Switch)i, switches[i]);
				}
				return desc.ToString();
			}
		}

		[Dispatcher.CmdDesc("fps [on/off]")]
		private string Fps(string[] args)
		{
			if (args.Length > 1)
			{
				// Any argument other than "off" turns the counter on; with no argument nothing
				// changes and null is returned.
				if (args[1] != "off")
				{
					mFps.Start(1);
					return "fps on";
				}
				else
				{
					mFps.Stop();
					return "fps off";
				}
			}

			return null;
		}

		[Dispatcher.CmdDesc("boost [attr...]")]
		private string Boost(string[] args)
		{
			if (args.Length > 1)
			{
				try
				{
					var heros = BattlefieldManager.Instance.player.mine.heros;
					for (int i = 1; i < args.Length; ++i)
					{
						// Sets the base value of each named attribute to the same fixed value on
						// every hero in player.mine. An unknown name is reported through the
						// caught exception's message.
						var attr = Util.EnumCvt<Attr>.Get(args[i]);
						var delta = 2147483;
						for (int j = 0; j < heros.Count; ++j)
						{
							var aoAttr = heros[j].attr.aoAttr;
							var oldValue = aoAttr.GetAttr(attr);

							// set new
							aoAttr.SetBaseAttr(attr, delta);
							var newValue = aoAttr.GetAttr(attr);

							// fire event, as min/max may be changed
							if (null != aoAttr.onAttrChanged[(int)attr])
							{
								// The change is passed as newValue - oldValue, both read back
								// through GetAttr.
								aoAttr.onAttrChanged[(int)attr](attr, newValue, newValue - oldValue);
							}
						}
					}
					return "boosted";
				}
				catch (Exception e)
				{
					return e.Message;
				}
			}
			return null;
		}

		[Dispatcher.CmdDesc("load_ai [preloadAmount]")]
		private string LoadAITest(string[] args)
		{
			if (args.Length > 1)
			{
				var preloadAmount = 0;
				int.TryParse(args[1], out preloadAmount);

				// A failed parse leaves 0, which the clamp raises to 1; for example, "25" becomes
				// 10.
				preloadAmount = Mathf.Clamp(preloadAmount, 1, 10);
				
				// AI相关的spawn pools
				Adam.Preload.Preloader.PreloadAllAIs(preloadAmount);
				return "load_ai " + preloadAmount;
			}
			else
			{
				// Without an argument, the AI spawn pools are reclaimed instead.
				SpawnPoolManager.Instance.Reclaim(SpawnPoolManager.PoolKey.AI);
				return "reclaim AI";
			}
		}

		private class Usage
		{
			public class Prefab
			{
				public int count;
				public string prefab;
			}

			public string spawnPool;
			public List<Prefab> prefabs = new List<Prefab>();
		}

		/// <summary>
		/// These calls are removed at compile time unless SHALLOW_PROFILER is defined, and their
		/// bodies are empty anyway.
		/// </summary>
		[Conditional("SHALLOW_PROFILER")]
		public static void BeginSample(string name)
		{
		}

		[Conditional("SHALLOW_PROFILER")]
		public static void BeginSample(string name, UnityEngine.Object targetObject)
		{
		}

		[Conditional("SHALLOW_PROFILER")]
		public static void EndSample()
		{
		}

		/// <summary>
		/// A no-op that lets a using block mark a sample region.
		/// </summary>
		public class Sample : IDisposable
		{
			public Sample(string name)
			{
			}

			public void Dispose()
			{
			}
		}

		public void LogSpawnPoolUsage()
		{
			// Runs only while the switch is on and the battle is not in its Loading phase.
			if (this.Get(Switch.logSpawnPoolUsage) && BattlefieldManager.Instance.battlePhase != BattlefieldManager.BattlePhase.Loading)
			{
				var content = new StringBuilder();

				var usages = new List<Usage>();
				var maxRow = 0;

				foreach (var kv in PathologicalGames.PoolManager.Pools)
				{
					content.AppendFormat("{0}\t\t", kv.Key);
					var usage = new Usage { spawnPool = kv.Key };
					foreach (var kv2 in kv.Value.prefabPools)
					{
						var pool = kv2.Value;
						usage.prefabs.Add(new Usage.Prefab { count = pool.totalCount, prefab = kv2.Key });
					}

					// Sorts prefabs by descending spawn count.
					usage.prefabs.Sort((l, r) => r.count - l.count);

					usages.Add(usage);

					if (usage.prefabs.Count > maxRow)
					{
						maxRow = usage.prefabs.Count;
					}
				}

				content.Append('\n');

				// Each row j holds the j-th busiest prefab of every pool as a count and name
				// column pair, with empty tabs for pools that have fewer prefabs.
				for (int j = 0; j < maxRow; ++j)
				{
					for (int k = 0; k < usages.Count; ++k)
					{
						if (j < usages[k].prefabs.Count)
						{
							content.AppendFormat("{0}\t{1}\t", usages[k].prefabs[j].count, usages[k].prefabs[j].prefab);
						}
						else
						{
							content.Append("\t\t");
						}
					}

					content.Append('\n');
				}

				// The file is named after the current stage id and is overwritten on each call.
				var name = string.Format("{0}.spawn_pool.usage", BattleSceneManager.Instance.BattleStage().TBStage.id);
				var path = IO.Path.Combine(Application.persistentDataPath, name);
				IO.File.WriteAllText(path, content.ToString(), Encoding.UTF8);
			}
		}
	}
}
