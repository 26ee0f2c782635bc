using UnityEngine;
using ProtoBuf;

namespace DorneLix.Adam.SceneWidgets
{
	/// <summary>
	/// A moving floor: every character standing in its trigger is carried along its forward at
	/// speed.
	/// </summary>
	[AddComponentMenu("Scene Widgets/SW Conveyer")]
	public class Conveyer : Widget
	{
		public float speed;

		void OnTriggerStay(Collider other)
		{
			var character = other.GetComponent<Character>();
			if (null != character && null != character.movement)
				character.movement.env.Add(this, transform.forward * speed);
		}

		protected override IExtensible SerializeData()
		{
			return new telrelor.WidgetConveyer { speed = speed };
		}

		protected override void DeserializeData(IExtensible d)
		{
			speed = ((telrelor.WidgetConveyer)d).speed;
		}
	}
}
