/*
 * Editor-only diagnostic logging. LogSwitch holds one flag per Switch value; SELog passes
 * skill-effect messages to a settable sink when any Filter accepts the effect; ERLog prints
 * effect-runner messages gated by its switch; DamageCalcLog gathers calculation lines in one
 * shared builder. Calls to methods marked Conditional("UNITY_EDITOR") are dropped when that symbol
 * is not defined.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Text.RegularExpressions;
using DorneLix.Adam.SkillEffect;
using UnityEngine;

namespace DorneLix.Adam {
	// 定义一个Log开关
	public static class LogSwitch {
		public enum Switch {
			EffectRunner,
		}

		/// <summary>
		/// Sized by the enum's value count, so each Switch value indexes its own flag.
		/// </summary>
		public static bool[] switches = new bool[Enum.GetValues(typeof(Switch)).Length];
	}

	public static class SELog {
		public class Filter {
			public Type type;
			public Transform sender;
			public int id = -1;

			/// <summary>
			/// Unset fields act as wildcards (null sender, negative id, null type); every set field
			/// must match, and the type check is exact, so subclasses fail.
			/// </summary>
			public bool Check(EffectBase e) {
				if (null != sender && sender != e.ctx.xform) {
					return false;
				}

				if (id >= 0 && id != e.id) {
					return false;
				}

				if (null != type && type != e.GetType()) {
					return false;
				}

				return true;
			}
		}

		public static Action<string> sink;
		public static List<Filter> filters = new List<Filter>();

		[Conditional("UNITY_EDITOR")]
		public static void Info(EffectBase e, TargetObject target, string format, params object[] args) {
			if (null == sink) {
				return;
			}

			bool output = false;
			// Stops at the first filter that accepts; an empty filter list logs nothing.
			for (int i = 0; i < filters.Count && !output; ++i) {
				output |= filters[i].Check(e);
			}

			if (output) {
				if (null != target) {
					sink(string.Format("{0:f2} [{1}] [{2} -> {3}] - {4}",
									BattleUpdater.time, e.identity, SimplyName(e.ctx.xform.name), SimplyName(target.name), string.Format(format, args)));
				} else {
					sink(string.Format("{0:f2} [{1}] [{2}] - {3}",
									   BattleUpdater.time, e.identity, SimplyName(e.ctx.xform.name), string.Format(format, args)));
				}
			}
		}

		/// <summary>
		/// Keeps leading digits and brackets and the first word after an optional path segment:
		/// "12[3]Prefabs/hero_a(Clone)" becomes "12[3]hero_a"; a name with no word character is
		/// returned unchanged.
		/// </summary>
		public static string SimplyName(string name) {
			Regex regex = new Regex(@"([0-9\[\]]*)(?:[^/]*/)?([\w_]+).*");
			Match match = regex.Match(name);
			if (match.Success) {
				return string.Format("{0}{1}", match.Groups[1].Value, match.Groups[2].Value);
			} else {
				return name;
			}
		}
	}

	public static class ERLog {
		[Conditional("UNITY_EDITOR")]
		public static void Log(EffectRunner runner, string format, params object[] args) {
		}

		[Conditional("UNITY_EDITOR")]
		public static void Log(int id, string format, params object[] args) {
			if (LogSwitch.switches[(int)LogSwitch.Switch.EffectRunner]) {
				// Prefixes time, frame count and a green id in rich text before the formatted
				// message.
				UnityEngine.Debug.Log(string.Format("<b>[{0}.{1}:<color=green>{2}</color>]-></b>", Time.time, Time.frameCount, id) + string.Format(format, args));
			}
		}
	}

	public static class DamageCalcLog {
		private static System.Text.StringBuilder mBuilder = new System.Text.StringBuilder();

		[Conditional("UNITY_EDITOR")]
		public static void Start() {
			// Resetting the shared builder makes each calculation log start empty.
			mBuilder.Length = 0;
			mBuilder.Append("\n  === Damage Calculate Log ===\n");
		}

		[Conditional("UNITY_EDITOR")]
		public static void Append(string func) {
			mBuilder.AppendFormat("  {0}\n", func);
		}

		[Conditional("UNITY_EDITOR")]
		public static void Append(string key, float val) {
			mBuilder.AppendFormat("  {0}: {1}\n", key, val);
		}

		[Conditional("UNITY_EDITOR")]
		public static void End(EffectBase e, TargetObject target) {
			mBuilder.Length = 0;
		}
	}
}
