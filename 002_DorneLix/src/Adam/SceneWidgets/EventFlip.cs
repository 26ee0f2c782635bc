/*
 * Rotates through lists of events. Each Flip pairs one source rig event with a loop of output
 * events, and every time that source event arrives OnFlip fires the loop's next event and moves a
 * per-Flip cursor on, wrapping to the start. Initialize drops empty loops, resets every cursor to
 * zero, rebuilds the emit list and registers sync, so it has to run before OnFlip. Serialized data
 * carries the Flip definitions, while the sync message carries only the cursor positions, matched
 * back to Flips by their source key.
 */
using UnityEngine;
using System.Collections.Generic;
using ProtoBuf;
using DorneLix.Adam.Sync;

namespace DorneLix.Adam.SceneWidgets {

/// <summary>
/// 事件的交替轮换发射的Widget.
/// </summary>
[AddComponentMenu("Scene Widgets/SW EventFlip")]
public class EventFlip : Widget {

	[System.Serializable]
	public class Flip {
		/// <summary>
		/// Source rig to listen for.
		/// </summary>
		public RigEvent re = new RigEvent();

		/// <summary>
		/// Position in loop of the next event to fire. Unity does not save it, so Initialize resets
		/// it and ApplySync restores it.
		/// </summary>
		[System.NonSerialized] public int index;

		/// <summary>
		/// The events to loop on.
		/// </summary>
		public List<Rig.Event> loop = new List<Rig.Event>();
	}
	public List<Flip> flips = new List<Flip>();

	private Rig.Event[] m_emitEvents;
	public override Rig.Event[] emitEvents { 
		get {
			// A null result means no Flip has any events, so in that case the getter rebuilds on
			// every read.
			if (null == m_emitEvents) { RefreshEmitEvents(); }
			return m_emitEvents;
		} 
	}

	public void RefreshEmitEvents() {
		// Duplicates are kept, so an event that appears in two loops is listed twice.
		List<Rig.Event> es = new List<Rig.Event>();
		for (int i = 0; i < flips.Count; ++i) {
			for (int j = 0; j < flips[i].loop.Count; ++j) {
				es.Add(flips[i].loop[j]);
			}
		}
		m_emitEvents = (es.Count > 0) ? es.ToArray() : null;
	}

	public override void Initialize() {
		base.Initialize();

		// 仅保留有作用的Flip条目.
		flips.RemoveAll(delegate(Flip v) {
			// An empty loop would make the modulo in OnFlip divide by zero and make loop[index]
			// throw, so such Flips are removed here.
			return 0 == v.loop.Count;
		});
		// 重置轮序.
		flips.ForEach(delegate(Flip v) {
			v.index = 0;
		});
		RefreshEmitEvents();

		// Sync注册
		this.RegisterSync<proto.MSG_CC_SyncEventFlip>(ApplySync, FullSync);
	}

	[EventMethod]
	/// <summary>
	/// Adapt to source events.
	/// </summary>
	public void OnFlip(Rig sourceRig, Rig.Event e, params object[] p) {
		int index = RigEvent.ToKey(sourceRig, e);
		for (int i = 0; i < flips.Count; ++i) {
			Flip flip = flips[i];
			// Only the first Flip that matches the key fires, and later Flips with the same source
			// are never reached.
			if (flip.re.Equals(index)) {
				rig.Fire(flip.loop[flip.index], p);
				// 顺位.
				flip.index = (flip.index + 1) % flip.loop.Count;
				break;
			}
		}
	}

	protected override IExtensible SerializeData() {
		telrelor.WidgetEventFlip w = new telrelor.WidgetEventFlip();
		for (int i = 0; i < flips.Count; ++i) {
			var wFlip = new telrelor.WidgetEventFlip.Flip() {
				rig_ev = RigEvent.ToKey(flips[i].re),
			};
			wFlip.loop.AddRange(flips[i].loop.ConvertAll<int>(delegate(Rig.Event v) {
				return (int)v;
			}));
			w.flips.Add(wFlip);
		}
		return w;
	}

	protected override void DeserializeData(IExtensible wef) {
		telrelor.WidgetEventFlip wer = (telrelor.WidgetEventFlip)wef;
		// 外部rue, 遍历查找原始flip条目, 移除.
		flips.RemoveAll(delegate(Flip v) {
			// Flips with an external source are replaced wholesale by the ones in the data, and
			// the others keep their scene setup. Entries read back start with a cursor of zero.
			return ExternalRigEvent(v.re);
		});
		for (int i = 0; i < wer.flips.Count; ++i) {
			var wFlip = wer.flips[i];
			if (ExternalRigEvent(wFlip.rig_ev)) {
				Flip flip = new Flip() {
					re = RigEvent.ParseKey(wer.flips[i].rig_ev, rig.root)
				};
				flip.loop = new List<Rig.Event>(wer.flips[i].loop.ConvertAll<Rig.Event>(delegate(int v) {
					return (Rig.Event)v;
				}));
				flips.Add(flip);
			}
		}
	}
	#region Sync
	private IExtensible FullSync() {
		var sync = new proto.MSG_CC_SyncEventFlip();
		for (int i = 0; i < flips.Count; ++i) {
			sync.flips.Add(new proto.MSG_CC_SyncEventFlip.Flip() {
				rig_ev = RigEvent.ToKey(flips[i].re),
				index = flips[i].index,
			});
		}
		return sync;
	}

	private void ApplySync(IExtensible d) {
		var sync = (proto.MSG_CC_SyncEventFlip)d;
		for (int i = 0; i < sync.flips.Count; ++i) {
			var wFlip = sync.flips[i];
			Flip flip = flips.Find(delegate(Flip v) {
				return RigEvent.ToKey(v.re) == wFlip.rig_ev;
			});
			// Keys that match no Flip are skipped.
			if (null != flip) {
				flip.index = wFlip.index;
			}
		}
	}
	#endregion
}
}
