/*
 * Acts as an AND or OR gate over incoming events. Initialize builds one flag per distinct rig and
 * event pair from eventDelegates, and this has to happen before any OnLogicTrigger call. Each
 * incoming event sets its flag; when all flags (AND) or any flag (OR) are set, the widget fires
 * OnTrigger and clears every flag. Only the gate type is saved, while flags travel in the sync
 * message keyed by source.
 */
using UnityEngine;
using System.Collections.Generic;
using ProtoBuf;
using DorneLix.Adam.Sync;

namespace DorneLix.Adam.SceneWidgets {

	/// <summary>
	/// 逻辑控制型Widget, 包括"与"/"或"两种
	/// </summary>
	[AddComponentMenu("Scene Widgets/SW LogicTrigger")]
	public class LogicTrigger : Widget {

		/// <summary>
		/// Type that controls how this widget transmitting events.
		/// </summary>
		public enum Type {
			AND,
			OR,
		}

		public class TriggerFlag {
			/// <summary>
			/// Source rig to listen for.
			/// </summary>
			public RigEvent re = new RigEvent();
			
			/// <summary>
			/// Set when its source event has arrived since the last output. It is a boolean, so
			/// repeats before the output count once.
			/// </summary>
			public bool flag;
		}

		/// <summary>
		/// Determine output event wether when all of inputs or any of inputs are firing.
		/// </summary>
		public Type type;

		private List<TriggerFlag> m_evTriggerMap = new List<TriggerFlag>();

		private static Rig.Event[] s_emitEvent = new Rig.Event[] { Rig.Event.OnTrigger };

		public override Rig.Event[] emitEvents { 
			get {
				return s_emitEvent;
			} 
		}

		public List<TriggerFlag> evTriggerMap { get { return m_evTriggerMap; } }



		[EventMethod]
		public void OnLogicTrigger(Rig sourceRig, Rig.Event e, params object[] p) {
			int index = RigEvent.ToKey(sourceRig, e);
			for (int i = 0; i < m_evTriggerMap.Count; ++i) {
				TriggerFlag tf = m_evTriggerMap[i];
				// An event that matches no entry sets nothing but still reaches the check below.
				if (tf.re.Equals(index)) {
					tf.flag = true;
					break;
				}
			}

			// && binds tighter than ||. For AND with sources A and B: A gives {true, false} and
			// nothing fires; B then gives {true, true}, which fires and resets. With an empty map,
			// AND fires on every call and OR never fires.
			if (type == Type.AND && allTrue || type == Type.OR && anyTrue) {
				rig.Fire(Rig.Event.OnTrigger);
				for (int i = 0; i < m_evTriggerMap.Count; ++i) {
					m_evTriggerMap[i].flag = false;
				}
			}
		}

		public override void Initialize() {
			base.Initialize();
			// Clearing first keeps a repeated Initialize from duplicating entries.
			m_evTriggerMap.Clear();
			SetupEventTriggerMap();
			// Sync注册
			this.RegisterSync<proto.MSG_CC_SyncLogicTrigger>(ApplySync, FullSync);
		}
		#region EventTriggerMap
		/// <summary>
		/// Create event-trigger map. Need calling before the first OnLogicTrigger(...) calling.
		/// </summary>
		private void SetupEventTriggerMap() {
			List<EventDelegate> eds = eventDelegates;
			for (int i = 0; i < eds.Count; ++i) {
				EventDelegate ed = eds[i];
				RigEvent re = new RigEvent(ed.rig, ed.ev);
				// Delegates that share a rig and event produce a single flag.
				if (-1 == m_evTriggerMap.FindIndex(delegate (TriggerFlag v) {
					return v.re.Equals(re);
				})) {
					m_evTriggerMap.Add(new TriggerFlag() {
						re = re,
					});
				}
			}
		}

		private bool allTrue {
			get {
				for (int i = 0; i < m_evTriggerMap.Count; ++i) {
					TriggerFlag tf = m_evTriggerMap[i];
					if (false == tf.flag) {
						return false;
					}
				}
				return true;
			}
		}

		private bool anyTrue {
			get {
				for (int i = 0; i < m_evTriggerMap.Count; ++i) {
					TriggerFlag tf = m_evTriggerMap[i];
					if (tf.flag) {
						return true;
					}
				}
				return false;
			}
		}
		#endregion

		protected override IExtensible SerializeData() {
			// Flags are not saved here. They are runtime state, carried by FullSync.
			return new telrelor.WidgetLogicTrigger() {
				type = (int)type,
			};
		}

		protected override void DeserializeData(IExtensible d) {
			type = (Type)((telrelor.WidgetLogicTrigger)d).type;
		}
		#region Sync
		private IExtensible FullSync() {
			var sync = new proto.MSG_CC_SyncLogicTrigger();
			for (int i = 0; i < m_evTriggerMap.Count; ++i) {
				var etp = m_evTriggerMap[i];
				sync.flags.Add(new proto.MSG_CC_SyncLogicTrigger.Flag() {
					rig_ev = RigEvent.ToKey(etp.re),
					flag = etp.flag,
				});
			}
			return sync;
		}

		private void ApplySync(IExtensible d) {
			var sync = (proto.MSG_CC_SyncLogicTrigger)d;
			for (int i = 0; i < sync.flags.Count; ++i) {
				var flag = sync.flags[i];
				TriggerFlag tf = m_evTriggerMap.Find(delegate(TriggerFlag v) {
					return RigEvent.ToKey(v.re) == flag.rig_ev;
				});
				// Unknown keys are skipped, and flags absent from the message keep their values.
				if (null != tf) {
					tf.flag = flag.flag;
				}
			}
		}
		#endregion
	}
}
