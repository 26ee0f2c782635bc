namespace DorneLix.Adam.Motion
{
	public sealed class Dying : MotionNode.Component {
		private float mTimer;
		private bool mEventFired;

		public Dying() {
		}

		public override void Start() {
			mTimer = 0;
			mEventFired = false;
			TargetObject target = Parameter<TargetObject>(ParameterName.attacker);
			character.events.Fire(CharacterEvents.Event.OnDying, target);
		}

		public override void Update() {
			// When actor fires OnDead event with 1 frame of delay, checking alive status may lead to para state.
			// So we set delay explicitly for special cases like dying motion
			if (!mEventFired) {
				// Advances by animation time steps. OnDead is requested 0.1 past the motion
				// length.
				if ((mTimer += node.anim.timeStep) >= length + 0.1f) {
					RequestFire();
				}
			}
		}

		public override void End(MotionNode next) {
			// A dead character may leave this motion only for SwitchOut or Die.
			if (null != next && MotionType.SwitchOut != next.motionType &&
			    MotionType.Die != next.motionType && !character.status.alive) {
				UnityEngine.Debug.LogError(string.Format("Dead State Breached, {0} Die -> {1}", character.name, next.motionType));
			}

			// Ensures OnDead still fires when the motion ends before the timer runs out.
			if (!mEventFired && !character.status.alive) {
				RequestFire();
			}
		}

		private void RequestFire() {
			// Set before deferring, so the event is queued at most once per Start.
			mEventFired = true;
			// Deferred to the character's end-of-update rather than fired in the middle of the
			// update.
			character.endofUpdate += this.FireOnDeadEvent;
		}

		private void FireOnDeadEvent() {
		    character.events.Fire(CharacterEvents.Event.OnDead, character.targetObject);
		}
	}

}
