/*
 * Director that holds the scene for the length of the dead monster's die motion. If slow motion is
 * requested it runs the ShowMotion last-kill sequence for that length, otherwise it waits that
 * long in unscaled time. Setup expects a Character and then a bool in p.
 */
using UnityEngine;

using System.Collections;

using DorneLix.Adam.Motion;





namespace DorneLix.Adam.SceneDirectors {



	// LastHit

	//

	public class LastHit : SceneDirector.Director {



		Character mDeadMonster;



		bool mPlaySlowMotion;



		public LastHit() {
		}



		public override bool enableCameraSystem {
			get { return true; }
		}



		public override void Setup(params object[] p) {
			mDeadMonster = (Character)p[0];

			mPlaySlowMotion = (bool)p[1];

		}





		public override IEnumerator Play() {
			// Ends at once when the monster is null or inactive.
			if (null != mDeadMonster && mDeadMonster.activeInHierarchy) {
				var length = mDeadMonster.motion.GetMotionNode(MotionType.Die).length;

				if (mPlaySlowMotion) {
					yield return StartCoroutine(ShowMotion.Play(ShowMotion.Cat.LastMonsterKilled, mDeadMonster.cachedTransform, length));
				}
				else {
					yield return WaitForSeconds(length, null, true);
				}

			}





		}



	}

}
