using UnityEngine;
using ProtoBuf;

namespace DorneLix.Adam.SceneWidgets
{
	/// <summary>
	/// A gate of the scene: its colliders (and what shows it) are on while it is closed. type 0
	/// starts closed, any other type open. Opening and closing fire OnGateOpen and OnGateClose.
	/// </summary>
	[AddComponentMenu("Scene Widgets/SW DynamicWall")]
	public class DynamicWall : Widget
	{
		public int type;

		private static Rig.Event[] s_emitEvents = new Rig.Event[] { Rig.Event.OnGateOpen, Rig.Event.OnGateClose };

		public override Rig.Event[] emitEvents { get { return s_emitEvents; } }

		public bool closed { get; private set; }

		public override void Initialize()
		{
			base.Initialize();
			Set(type == 0);
		}

		[Widget.EventMethod]
		public void Open(Rig sourceRig, Rig.Event e, params object[] p)
		{
			Set(false);
			rig.Fire(Rig.Event.OnGateOpen);
		}

		[Widget.EventMethod]
		public void Close(Rig sourceRig, Rig.Event e, params object[] p)
		{
			Set(true);
			rig.Fire(Rig.Event.OnGateClose);
		}

		void Set(bool close)
		{
			closed = close;
			var colliders = GetComponentsInChildren<Collider>(true);
			for (int i = 0; i < colliders.Length; ++i)
				colliders[i].enabled = close;
			var renderers = GetComponentsInChildren<Renderer>(true);
			for (int i = 0; i < renderers.Length; ++i)
				renderers[i].enabled = close;
		}

		protected override IExtensible SerializeData()
		{
			return new telrelor.WidgetDynamicWall { type = type };
		}

		protected override void DeserializeData(IExtensible d)
		{
			type = ((telrelor.WidgetDynamicWall)d).type;
		}
	}
}
