using System.Collections.Generic;
using UnityEngine;
using ProtoBuf;

namespace DorneLix.Adam.SceneWidgets
{
	/// <summary>
	/// Counts rig events. Each group counts one rig event; every count fires OnCounterInc, and when
	/// every group has counted its times the counter fires OnCounterTrigger, once. A group whose
	/// condition is "or" triggers the counter on its own when it gets there. With updateUI the
	/// progress (prefix, counted, needed) goes to the battle screen.
	/// </summary>
	[AddComponentMenu("Scene Widgets/SW Counter")]
	public class Counter : Widget
	{
		[System.Serializable]
		public class Group
		{
			public RigEvent re = new RigEvent();
			public string condition = "";
			public int times = 1;
			[System.NonSerialized]
			public int count;

			public bool done { get { return count >= times; } }
		}

		public List<Group> groups = new List<Group>();
		public bool updateUI;
		public string prefix = "";

		private bool mTriggered;

		private static Rig.Event[] s_emitEvents = new Rig.Event[] { Rig.Event.OnCounterInc, Rig.Event.OnCounterTrigger };

		public override Rig.Event[] emitEvents { get { return s_emitEvents; } }

		[Widget.EventMethod]
		public void Count(Rig sourceRig, Rig.Event e, params object[] p)
		{
			if (mTriggered)
				return;
			var key = RigEvent.ToKey(sourceRig, e);
			bool counted = false, trigger = false;
			for (int i = 0; i < groups.Count; ++i)
			{
				var g = groups[i];
				if (g.re.Equals(key) && !g.done)
				{
					++g.count;
					counted = true;
					trigger |= g.done && g.condition == "or";
				}
			}
			if (!counted)
				return;

			rig.Fire(Rig.Event.OnCounterInc);
			if (updateUI)
				GameEvent.Fire(GameEvent.UpdateCounter, prefix, counts, total);
			if (trigger || groups.TrueForAll(g => g.done || g.condition == "or"))
			{
				mTriggered = true;
				rig.Fire(Rig.Event.OnCounterTrigger);
			}
		}

		int counts
		{
			get
			{
				int n = 0;
				for (int i = 0; i < groups.Count; ++i)
					n += Mathf.Min(groups[i].count, groups[i].times);
				return n;
			}
		}

		int total
		{
			get
			{
				int n = 0;
				for (int i = 0; i < groups.Count; ++i)
					n += groups[i].times;
				return n;
			}
		}

		protected override IExtensible SerializeData()
		{
			var data = new telrelor.WidgetCounter { update_ui = updateUI, prefix = prefix };
			for (int i = 0; i < groups.Count; ++i)
			{
				data.groups.Add(new telrelor.WidgetCounter.Group
				{
					rig_event = RigEvent.ToKey(groups[i].re),
					condition = groups[i].condition,
					times = groups[i].times,
				});
			}
			return data;
		}

		protected override void DeserializeData(IExtensible d)
		{
			var data = (telrelor.WidgetCounter)d;
			updateUI = data.update_ui;
			prefix = data.prefix;
			groups.Clear();
			for (int i = 0; i < data.groups.Count; ++i)
			{
				var g = data.groups[i];
				groups.Add(new Group
				{
					re = RigEvent.ParseKey(g.rig_event, rig.root),
					condition = g.condition,
					times = g.times,
				});
			}
		}
	}
}
