using UnityEngine;
using ProtoBuf;

namespace DorneLix.Adam.SceneWidgets
{
	/// <summary>
	/// Where the scene leads: the minimap's guide arrow and the AI's way out point here, and the
	/// boss show starts from here. areaId is the scene area it lies in.
	/// </summary>
	[AddComponentMenu("Scene Widgets/SW Destination")]
	public class Destination : Widget
	{
		public int areaId;

		protected override IExtensible SerializeData()
		{
			return new telrelor.WidgetDestination { area_id = areaId };
		}

		protected override void DeserializeData(IExtensible d)
		{
			var data = (telrelor.WidgetDestination)d;
			if (data.area_idSpecified)
				areaId = data.area_id;
		}
	}
}
