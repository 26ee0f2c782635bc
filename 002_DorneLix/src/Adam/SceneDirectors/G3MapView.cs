/*
 * Starts the 3v3 tutorial. Setup raises the curtain, applies CharacterNeverDie to the player's
 * hero, hides the panel's pause object and resets the kill count. Play fades in, shows the start
 * dialogue and the map guide animation, and waits for that panel to close. It then marks the
 * collectable area of rig areaId with an effect and a route point. Finishing collection in that
 * area calls Count, which pauses and pushes the collect resource guide.
 */
using System.Collections;
using System.Collections.Generic;
using DorneLix.Adam.SceneWidgets;
using DorneLix.UI;
using DorneLix.UI.Battle;
using UnityEngine;

namespace DorneLix.Adam.SceneDirectors
{
	public class G3MapView : Guide3v3Common
	{
		[System.Serializable]
		public class Config
		{
			public GuideNoticeDialogue.Args startDialogue;

			public GuideNoticeDialogue.Args preCollectStarDialogue;

			public int areaId;

			public string nextGuideName = "collect_guide";
		}

		private float mSavedCamAxis;

		private float mCacheView;

        private int counter;

		private Config config
		{
			get
			{
				return sceneDirector.guide3v3MapViewConfig;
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
			GameEvent.Fire(GameEvent.BattleCurtainUp);
			CharacterNeverDie(BattlefieldManager.Instance.player.hero);
			UIManager.Instance.GetPanel<BattleCzPanel2>().pause.SetActive(false);
			KillNum = 0;
			SceneGuide.disablePauseBtn = true;
		}

		public override bool enableCameraSystem
		{
			get
			{
				return true;
			}
		}

		public override IEnumerator Play()
		{
			Pause(true, false);
			yield return screenFader.Fade(ScreenFader.Flag.Black_Clear, 0f);
			yield return StartCoroutine(GuideNoticeDialogue.Play(config.startDialogue, true));
			GuideAnimePanel animPanel = null;
			yield return StartCoroutine(UIManager.Instance.AsyncGetPanel<GuideAnimePanel>(delegate(Panel p)
			{
				animPanel = (GuideAnimePanel)p;
			}, false, false));
			yield return StartCoroutine(animPanel.Show3v3MapGuide());
			// Polls every frame until the map guide panel is no longer shown.
			while (animPanel.Show)
			{
				yield return null;
			}
			cameraSystem.enabled = false;
			// A fresh list each run; G3CollectResource despawns every entry during its Setup.
			data.ResourceVfxs = new List<Transform>();
			Rig rig = root.FindRig(config.areaId);
			CollectableResourceArea area = rig.FindWidget<CollectableResourceArea>();
			// With no collectable area on the rig, no effect, subscription or route point is
			// added.
			if (area != null)
			{
				area.rig.InternalSubscribe(SceneWidgets.Rig.Event.OnAreaCollectFinished, Count, 1);
				Transform resourceVfx = SpawnPoolManager.Instance.vfxPool.SpawnVfx(4102, area.transform);
				resourceVfx.Reset();
				// Raises the effect by 0.05 and shifts it 0.35 along z from the area's position.
				resourceVfx.transform.position += new Vector3(0f, 0.05f, 0.35f);
				data.ResourceVfxs.Add(resourceVfx);
			}
			yield return StartCoroutine(GuideNoticeDialogue.Play(config.preCollectStarDialogue, true));
			Pause(false, false);
			if (area != null)
			{
				SetRoutePoint(true, area.transform);
			}
		}
        /// <summary>
        /// Handler for the area's collect-finished event: it pauses the battle and pushes
        /// G3CollectResource onto the scene director.
        /// </summary>
        void Count(SceneWidgets.Rig sourceRig, SceneWidgets.Rig.Event e, params object[] p)
        {
            Pause(true, false);
            SceneDirector.Instance.Push(typeof(G3CollectResource));
        }

    }
}
