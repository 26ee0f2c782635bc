/*
 * Renames events. Each Rebind maps one source rig event to an output event, and OnRebind fires the
 * mapped event on this rig with the original parameters. The emit list declares assumedEvents plus
 * every distinct mapping target; after a refresh it may be empty but is never null.
 */
using UnityEngine;
using System.Collections.Generic;
using ProtoBuf;
using DorneLix.Adam.Sync;

namespace DorneLix.Adam.SceneWidgets {

/// <summary>
/// 事件绑定.
/// </summary>
[AddComponentMenu("Scene Widgets/SW EventRebind")]
public class EventRebind : Widget {
	[System.Serializable]
	public class Rebind {
		/// <summary>
		/// Source rig to listen for.
		/// </summary>
		public RigEvent re = new RigEvent();
		
		public Rig.Event to;
	}
	/// <summary>
	/// 额外需要声明的事件.
	/// </summary>
	public List<Rig.Event> assumedEvents = new List<Rig.Event>();
	public List<Rebind> rebinds = new List<Rebind>();

	private Rig.Event[] m_emitEvents;
	public override Rig.Event[] emitEvents { 
		get {
			if (null == m_emitEvents) { RefreshEmitEvents(); }
			return m_emitEvents;
		} 
	}

	public void RefreshEmitEvents() {
		// assumedEvents come first, as given. A target is appended only if it is not already
		// present, so the order is the assumed events and then each target at its first
		// appearance.
		List<Rig.Event> es = new List<Rig.Event>(assumedEvents);
		foreach (Rig.Event ev in rebinds.ConvertAll(delegate(Rebind r) {
			return r.to;
		})) {
			if (!es.Contains(ev)) { es.Add(ev); }
		}
		m_emitEvents = es.ToArray();
	}

	public override void Initialize() {
		base.Initialize();
		RefreshEmitEvents();
	}

	[EventMethod]
	/// <summary>
	/// Adapt to source events.
	/// </summary>
	public void OnRebind(Rig sourceRig, Rig.Event e, params object[] p) {
		int index = RigEvent.ToKey(sourceRig, e);
		for (int i = 0; i < rebinds.Count; ++i) {
			// The first matching entry wins, and any later entries with the same source are
			// ignored.
			if (rebinds[i].re.Equals(index)) {
				rig.Fire(rebinds[i].to, p);
				break;
			}
		}
	}

	protected override IExtensible SerializeData() {
		telrelor.WidgetEventRebind w = new telrelor.WidgetEventRebind();
		for (int i = 0; i < rebinds.Count; ++i) {
			var rebind = rebinds[i];
			w.rebinds.Add(new telrelor.WidgetEventRebind.Rebind() {
				rig_ev = RigEvent.ToKey(rebind.re),
				to_ev = (int)rebinds[i].to,
			});
		}
		return w;
	}

	protected override void DeserializeData(IExtensible wer) {
		telrelor.WidgetEventRebind w = (telrelor.WidgetEventRebind)wer;
		// 外部rue, 遍历查找原始rebinds条目, 移除.
		rebinds.RemoveAll(delegate(Rebind v) {
			// Entries with an external source are dropped and rebuilt from the data, while
			// internal entries keep their scene setup.
			return ExternalRigEvent(v.re);
		});
		for (int i = 0; i < w.rebinds.Count; ++i) {
			var wRebind = w.rebinds[i];
			if (ExternalRigEvent(wRebind.rig_ev)) {
				rebinds.Add(new Rebind() {
					re = RigEvent.ParseKey(wRebind.rig_ev, rig.root),
					to = (Rig.Event)w.rebinds[i].to_ev,
				});
			}
		}
	}
}
}
