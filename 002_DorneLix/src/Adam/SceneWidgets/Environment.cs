using UnityEngine;
using ProtoBuf;

namespace DorneLix.Adam.SceneWidgets
{
	/// <summary>
	/// A scene's camera and fog: the camera's height angle, pitch, field of view and distance, and
	/// the fog's start and end distances, set when the scene's widgets start. A value the scene
	/// leaves unset keeps the camera's or the fog's own.
	/// </summary>
	[AddComponentMenu("Scene Widgets/SW Environment")]
	public class Environment : Widget
	{
		public telrelor.WidgetEnvironment.Camera cameraSetting;
		public telrelor.WidgetEnvironment.Fog fogSetting;

		public override void Initialize()
		{
			base.Initialize();
			var cam = CameraSystem.Instance;
			if (null != cam && null != cameraSetting)
			{
				if (cameraSetting.angleSpecified) cam.axis.angle = cameraSetting.angle;
				if (cameraSetting.pitchSpecified) cam.axis.pitchOffset = cameraSetting.pitch;
				if (cameraSetting.distanceSpecified) cam.axis.distance = cameraSetting.distance;
				if (cameraSetting.fovSpecified && null != cam.camera) cam.camera.fieldOfView = cameraSetting.fov;
			}
			if (null != fogSetting)
			{
				if (fogSetting.start_distanceSpecified)
				{
					RenderSettings.fogStartDistance = fogSetting.start_distance;
					if (null != cam) cam.fogStartDistanceRange = new Vector2(fogSetting.start_distance, fogSetting.start_distance);
				}
				if (fogSetting.end_distanceSpecified)
				{
					RenderSettings.fogEndDistance = fogSetting.end_distance;
					if (null != cam) cam.fogEndDistanceRange = new Vector2(fogSetting.end_distance, fogSetting.end_distance);
				}
			}
		}

		protected override IExtensible SerializeData()
		{
			return new telrelor.WidgetEnvironment { camera = cameraSetting, fog = fogSetting };
		}

		protected override void DeserializeData(IExtensible d)
		{
			var data = (telrelor.WidgetEnvironment)d;
			cameraSetting = data.camera;
			fogSetting = data.fog;
		}
	}
}
