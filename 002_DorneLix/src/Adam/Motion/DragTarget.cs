/*
 * Pulls nearby characters toward a selector shape during a motion. ApplyData schedules a one-time
 * sound at start and a contact check on every tick for duration. Each contact accepts characters
 * light enough for validWeight and adds a pull toward the shape's centre to their movement.
 */
namespace DorneLix.Adam.Motion
{
using UnityEngine;

public sealed class DragTarget : MotionCheckpoint {
	private class DetectConstraint : MotionNodeDetectConstraint {

		#region Implements  MotionNodeDetectConstraint

		public override bool IsTarget(TargetObject target) {
			DragTarget dsp = Cast<DragTarget>();
			Character character = target.character;
			// A validWeight of zero or less accepts any character; otherwise only characters whose
			// strikeFactor is at most validWeight are accepted.
			return null != character && (dsp.validWeight <= 0.0f || character.status.strikeFactor <= dsp.validWeight);
		}

		public override void OnContact(TargetObject targetObject, object context) {
			DragTarget dsp = Cast<DragTarget>();
			Character character = targetObject.character;
			// The direction runs from the target to the selector shape's centre at time 0, in
			// world space. The pull is added to the target's movement.env with this constraint as
			// its key.
			Vector3 direction = dsp.transform.TransformPoint(dsp.selector.shape.center.Evaluate(0f)) - targetObject.position;
			if(character) {
				character.movement.env.Add(this, direction.normalized * dsp.speed);
			}
		}

		#endregion
	}

	public float start = 0;
	public float duration = 0;
	public Selector selector = null;
	public bool drawSelector = false;
	public int sound = -1;
	public float validWeight = 0;
	public float speed = 0;

	private DetectConstraint mDetect = new DetectConstraint();

	public override void InitFromTable(int tableID) {
		table.DragTargetRecord record = TableManager.Instance.motion_drag_target_.GetRecord(tableID);
		if (null == record) {
			Debug.LogError(string.Format("gravity record {0} is not found", tableID));
			return;
		}
		selector = Selector.Create(record.selector);
		start =record.start;
		duration=record.duration;
		sound=record.sound;
		speed=record.speed;
		validWeight=record.valid_weight;

		ApplyData();
	}

	public override void Start() {
		base.Start();
		// The constraint is bound to this component, which its callbacks reach through
		// Cast<DragTarget>().
		mDetect.Init(this);
	}

	public void ApplyData() {
		ClearCheckpoints();
		Add(start, AddSound);
		// The sound plays once at start; the contact check repeats every tick for duration.
		Add(start, duration, ApplyGravity);
	}

	public override void OnDrawGizmosSelected() {
		if (null != selector && drawSelector) {
			selector.OnDrawGizmosSelected(transform, -1);
		}
	}

	private void ApplyGravity(float deltaTime) {
		selector.speed = nodeSpeed;
		TargetObjectSystem.Instance.Contact(selector, mDetect, this.transform, null);
	}

	private void AddSound(float deltaTime) {
		SfxManager.Instance.Add(sound);
	}
}

}
