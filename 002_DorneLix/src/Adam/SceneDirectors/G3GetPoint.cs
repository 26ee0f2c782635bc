/*
 * Explains scoring after collection. Setup shows the buff guide marker, hides the route point and
 * despawns the previous step's score effect. Play pauses the battle and the 3v3 panel during the
 * dialogue. It then routes the player to the rig with nextRigId, spawns a buff effect there and
 * stores it in the shared data, where G3Buff later despawns it.
 */
using System.Collections;
using DorneLix.Adam.SceneWidgets;
using DorneLix.UI;
using UnityEngine;

namespace DorneLix.Adam.SceneDirectors
{
	public class G3GetPoint : Guide3v3Common
	{
		[System.Serializable]
		public class Config
		{
			public GuideNoticeDialogue.Args getPointDialogue;

			public int nextRigId;

			public string nextGuideName = "buff_guide";
		}

		private Transform pointObj;

		public Config config
		{
			get
			{
				return sceneDirector.getPointConfig;
			}
		}

		public override string rootGuideName
		{
			get
			{
				return config.nextGuideName;
			}
		}

		public override void Setup(params object[] p)
		{
			pointObj = FindGameObject(rootGuideName);
			pointObj.gameObject.SetActive(true);
			SetRoutePoint(false, null);
			if (data.ScoreVfx != null)
			{
				SpawnPoolManager.Instance.vfxPool.Despawn(data.ScoreVfx);
			}
		}

		public override IEnumerator Play()
		{
			Pause(true, false);
			czPanel2.stop = true;
			yield return StartCoroutine(GuideNoticeDialogue.Play(config.getPointDialogue, true));
			Pause(false, true);
			czPanel2.stop = false;
			Rig buffRig = FindRig(config.nextRigId);
			SetRoutePoint(true, buffRig.transform);
			data.BuffVfx = SpawnPoolManager.Instance.vfxPool.SpawnVfx(4101, buffRig.transform);
			data.BuffVfx.Reset();
			Transform pointObj = FindGameObject(rootGuideName);
			pointObj.gameObject.SetActive(true);
		}
	}
}
