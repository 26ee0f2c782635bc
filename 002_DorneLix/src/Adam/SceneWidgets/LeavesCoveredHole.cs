/*
 * Trap that hides the hero who triggers it. Input is turned off and the leaf cover and hero are
 * hidden, then OnVictimDisappear fires after disappearTime is yielded. After lingerTime, input
 * returns and OnLeavesCoveredHoleFinish fires. OnSpawned shows the cover again for reuse.
 */
using UnityEngine;
using System.Collections.Generic;
using System.Collections;
using ProtoBuf;
using DorneLix;

namespace DorneLix.Adam.SceneWidgets {
	[AddComponentMenu("Scene Widgets/SW LeavesCoveredHole")]
	public class LeavesCoveredHole : Widget {

		public GameObject leavesCover;
		public float disappearTime = 1f;
		public float lingerTime = 2f;
		private static Rig.Event[] s_emitEvent = new Rig.Event[] {
			Rig.Event.OnVictimDisappear, Rig.Event.OnLeavesCoveredHoleFinish
		};

		public override Rig.Event[] emitEvents { 
			get {
				return s_emitEvent;
			} 
		}

		void OnSpawned(){
			leavesCover.SetActive(true);
		}

		[EventMethod]
		public void OnTrigger(Rig sourceRig, Rig.Event e, params object[] p)
		{
			// p[0] must be a GameObject that carries a Character.
			GameObject hero = (GameObject)p[0];
			Character hc = hero.GetComponent<Character>();

			TUpdater.StartRoutine(rig, this.OnTrigger(hc));
		}

		IEnumerator OnTrigger(Character hero){
			XInput.InputSystem.enabled = false;   //禁止响应任何操作
			leavesCover.SetActive(false);
			hero.SetActive(false);
			yield return disappearTime;
			rig.Fire(Rig.Event.OnVictimDisappear, hero.gameObject);

			yield return lingerTime;
			// Input is restored before the finish event so its listeners run with input enabled.
			// The hero is not reactivated here.
			XInput.InputSystem.enabled = true;
			rig.Fire(Rig.Event.OnLeavesCoveredHoleFinish, hero.gameObject);
		}
	}
}
