using UnityEngine;

namespace DorneLix.Adam.SceneWidgets
{
	/// <summary>
	/// Logs every rig event sent to it, to follow a scene's event wiring.
	/// </summary>
	[AddComponentMenu("Scene Widgets/SW Debug")]
	public class DebugWidget : Widget
	{
		[Widget.EventMethod]
		public void Log(Rig sourceRig, Rig.Event e, params object[] p)
		{
			Debug.Log(string.Format("{0}: {1} from rig {2}", name, e, null != sourceRig ? sourceRig.id : -1));
		}
	}
}
