using UnityEngine;
using ProtoBuf;
using DorneLix.Adam.SceneDirectors;

namespace DorneLix.Adam.SceneWidgets
{
	/// <summary>
	/// Starts a guide of the scene director: the director named directorType (a class of
	/// DorneLix.Adam.SceneDirectors) is pushed with the preliminary flags and the dialog text.
	/// </summary>
	[AddComponentMenu("Scene Widgets/SW DirectorGuide")]
	public class DirectorGuide : Widget
	{
		public string directorType = "";
		public int preliminaryFlags;
		public string dialogStr = "";

		[Widget.EventMethod]
		public void Play(Rig sourceRig, Rig.Event e, params object[] p)
		{
			var type = typeof(SceneDirector).Assembly.GetType(typeof(SceneDirector).Namespace + "." + directorType);
			if (null == type || !typeof(SceneDirector.Director).IsAssignableFrom(type))
			{
				Debug.LogError("unknown director: " + directorType);
				return;
			}
			SceneDirector.Instance.Push(type, preliminaryFlags, dialogStr);
		}

		protected override IExtensible SerializeData()
		{
			return new telrelor.WidgetDirectorGuide { director_type = directorType, preliminary_flags = preliminaryFlags, dialog_str = dialogStr };
		}

		protected override void DeserializeData(IExtensible d)
		{
			var data = (telrelor.WidgetDirectorGuide)d;
			directorType = data.director_type;
			preliminaryFlags = data.preliminary_flags;
			dialogStr = data.dialog_str;
		}
	}
}
