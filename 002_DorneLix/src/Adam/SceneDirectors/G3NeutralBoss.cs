/*
 * Runs the neutral boss guide step. Setup hides the route point. Play pauses for a boss dialogue,
 * then resumes with the camera system on and the second spawnpoint's monsters peaceful, and polls
 * each frame until the boss object goes inactive. It then pauses for a second dialogue, subscribes
 * kill counting on the second monster spawnpoint, resumes fully, and activates the route point at
 * the conflict zone together with the scene child named by NextguideName.
 */
using UnityEngine;

using System.Collections;

using DorneLix.Adam.SceneWidgets;

using DorneLix.UI;

using DorneLix.UI.Battle;



namespace DorneLix.Adam.SceneDirectors {

	public class G3NeutralBoss : Guide3v3Common {

		[System.Serializable]
		public class Config {
			public  GuideNoticeDialogue.Args bossDialogue ;
			public  GuideNoticeDialogue.Args attackBossDialogue ;
			public string NextguideName ="move_to_score_guide" ;
		}

		public G3NeutralBoss()
		{
		}

		Transform pointObj ;

		public Config config {
			get { return sceneDirector.neutralBossConfig; }
		}

		public override string rootGuideName {
			get { return  config.NextguideName ;}
		}

		public override void Setup (params object[] p)
		{
			SetRoutePoint(false) ;
		}

		public override IEnumerator Play ()
		{
			Pause(true) ;
			yield return StartCoroutine(GuideNoticeDialogue.Play(config.bossDialogue)) ;
			Pause(false, true) ;
			cameraSystem.enabled = true ;
			// The step stays here, one frame at a time, as long as the boss object is active, so
			// the director queue does not advance.
			while(neutralBoss.gameObject.activeSelf)
			{
				yield return null ;
			}
			Pause(true) ;
			yield return StartCoroutine(GuideNoticeDialogue.Play(config.attackBossDialogue)) ;
			if(ThreePlyersMsp != null)
			{
				ThreePlyersMsp.rig.InternalSubscribe(Rig.Event.OnMonsterDead, KillCollect) ;
			}

			Pause(false, false) ;
			SetRoutePoint(true, conflictZone2.transform) ;
			// Looked up by name only among the direct children of the root transform.
			Transform pointObj = FindGameObject(rootGuideName) ;
			pointObj.gameObject.SetActive(true) ;
		}

	}
}
