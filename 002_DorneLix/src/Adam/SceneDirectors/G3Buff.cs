/*
 * Guides the player to pick up a buff. Setup shows the next guide's marker and picks the first
 * active child under buffParent as the buff to watch. Play shows the buff dialogue, unpauses, and
 * polls every frame until that buff object is deactivated. It then despawns the buff effect stored
 * in the shared data, hides the route point, pauses again and plays the finishing dialogue. The
 * last line of that dialogue resumes input, timers and combat and routes the player to the neutral
 * boss.
 */
using System.Collections;
using System.Collections.Generic;
using DorneLix.Adam.SceneWidgets;
using DorneLix.UI;
using UnityEngine;

namespace DorneLix.Adam.SceneDirectors
{
	public class G3Buff : Guide3v3Common
	{
		[System.Serializable]
		public class Config
		{
			public GuideNoticeDialogue.Args buffConfig;

			public GuideNoticeDialogue.Args finishEatingBuffConfig;

			public string nextGuideName = "neutral_boss_guide";

            public string buffParent = "buff_guide/buf_spots/0";

		}

		private List<Transform> child = new List<Transform>();

		private Transform pointObj;

		private Transform buff;

		private GuideNoticeDialogue.Args mFinishDilog;

		public Config config
		{
			get
			{
				return sceneDirector.buffConfig;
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
			mFinishDilog = config.finishEatingBuffConfig;
			Transform transform = FindGameObject(config.buffParent);
			if (transform != null)
			{
				for (int i = 0; i < transform.childCount; i++)
				{
					Transform child = transform.GetChild(i);
					// Only the first active child is kept; if none is active, buff stays null.
					if (transform.GetChild(i).gameObject.activeSelf)
					{
						buff = child;
						break;
					}
				}
			}
		}

		public override IEnumerator Play()
		{
			Pause(true, false);
			yield return StartCoroutine(GuideNoticeDialogue.Play(config.buffConfig, true));
			Pause(false, true);
			cameraSystem.enabled = true;
			while (buff.gameObject.activeSelf)
			{
				yield return null;
			}
			if (data.BuffVfx != null)
			{
				SpawnPoolManager.Instance.vfxPool.Despawn(data.BuffVfx);
			}
			SetRoutePoint(false, null);
			Pause(true, false);
			yield return StartCoroutine(GuideNoticeDialogue.Play(mFinishDilog, true, End));
		}

		private void End(int index)
		{
			// Runs only on the last dialogue line; earlier lines leave the battle paused.
			if (index == mFinishDilog.contents.Length - 1)
			{
				DorneLix.Adam.XInput.InputSystem.enabled = true;
				BattleTimeManager.Instance.pauseTimers = false;
				BattlefieldManager.Instance.Peace(false);
				Transform transform = FindGameObject(rootGuideName);
				transform.gameObject.SetActive(true);
				SetRoutePoint(true, neutralBoss.transform);
			}
		}
	}
}
