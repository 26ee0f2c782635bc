/*
 * Grabs one character during a motion, holds it at an attach point, applies timed effects to it,
 * then sets it down. InitFromTable loads the timing and drop data, and ApplyData turns it into
 * checkpoints: StartAttach at startTime, one ApplyEffect per data entry, and EndAttach at endTime.
 * StartAttach runs a contact check whose constraint records the caught target and disables its
 * control. Update then warps the target to the attach point every frame until EndAttach
 * repositions it and restores its control. End also calls EndAttach, so an interrupted motion
 * still releases the target.
 */
namespace DorneLix.Adam.Motion
{

using System.Collections.Generic;
using UnityEngine;

public sealed class Catch : MotionCheckpoint {
	public class Data {
		public int sound = -1;
		public float triggerTime = 0;
		public List<int> effects = new List<int>();

		public Data(){}

		public Data(int sound,
                    float triggerTime,
                    List<int> effects) {
			this.triggerTime = triggerTime;
			this.sound = sound;
			this.effects = effects;
		}
	}

	/// <summary>
	/// Every candidate is rejected once a target is caught, so a catch holds a single character.
	/// </summary>
	private class DetectConstraint : MotionNodeDetectConstraint {

		#region Implements  MotionNodeDetectConstraint

		public override bool IsTarget(TargetObject target) {
			return !Cast<Catch>().mHasCaught && null != target.character;
		}

		public override void OnContact(TargetObject targetObject, object context) {
			var @catch = Cast<Catch>();
			@catch.mHasCaught = true;
			@catch.mCaughtTarget = targetObject;
			// Without an attach point the target is still recorded for the timed effects, but it
			// is left free to move.
			if(null != @catch.attachPoint) {
				Character targetChar = @catch.mCaughtTarget.character;
				// The target's own motion and control are stopped, so the per-frame Warp in Update
				// alone positions it.
				targetChar.motion.CancelMotion(false);
				targetChar.action.React(MotionType.Dizzy, null);
				targetChar.controller.enabled = false;
				targetChar.movement.enabled = false;
				targetChar.movement.controller.enabled = false;
			}
		}

		#endregion
	}

	public float startTime = 0;
	public float endTime = 0;
	public Selector selector = null;
	public bool drawSelector = false;
	public UnityEngine.Transform attachPoint = null;
	public Vector3 dropPosition = Vector3.zero;
	public List<Data> data = new List<Data>();

	private DetectConstraint mDetect = new DetectConstraint();
	private TargetObject mCaughtTarget = null;
	private bool mHasCaught = false;

	public override void InitFromTable(int tableID) {
		data.Clear();
		table.CatchRecord record = TableManager.Instance.motion_catch_.GetRecord(tableID);
		if (null == record) {
			Debug.LogError(string.Format("motion_catch record {0} is not found", tableID));
			return;
		}

		attachPoint = character.attachpoints.Find(record.attach_point);
		selector = Selector.Create(record.selector);
		startTime = record.attach_start;
		endTime = record.attach_end;
		// The table's two values are the local X and Z offsets, with Y fixed at 0; EndAttach
		// converts this point through the caster's transform.
		dropPosition = new Vector3(record.drop_position[0], 0, record.drop_position[1]);

		for (int i = 0; i < record.data.Count; ++i) {
			table.CatchStruct.Data d = record.data[i];
			data.Add(new Data(d.hit_sound, d.time, d.effect));
		}
		ApplyData();
	}

	public void ApplyData() {
		ClearCheckpoints();
		Add(startTime, StartAttach);

		for (int i = 0; i < data.Count; ++i) {
			// The index is copied per iteration because a C# for-loop variable is shared by all
			// lambdas created in the loop.
			int index = i;
			Add(data[i].triggerTime, (dt) => {
				ApplyEffect(index);
			});
		}

		Add(endTime, EndAttach);
	}

	public override void OnDrawGizmosSelected() {
		if (null != selector && drawSelector) {
			selector.OnDrawGizmosSelected(transform, -1);
		}
	}

	private void ApplyEffect(int index) {
		// Effects and sound fire only if a target was caught before this checkpoint's time.
		if (null != mCaughtTarget) {
			for (int i = 0; i < data[index].effects.Count; ++i) {
				SkillEffect.EffectBase effect = SkillEffect.EffectBase.CreateEffect(data[index].effects[i]);
				if (null != effect) {
					effect.ctx.Capture(character, skill, new Vector3());
					mCaughtTarget.Accept(effect);
				}
			}
			SfxManager.Instance.Add(data[index].sound);
		}
	}

	private void StartAttach(float deltaTime) {
		// Clearing the caught flag lets this contact check catch again.
		mHasCaught = false;
		selector.speed = nodeSpeed;
		TargetObjectSystem.Instance.Contact(selector, mDetect, this.transform, null);
	}

	private void EndAttach(float deltaTime = 0) {
		if (null != mCaughtTarget) {
			Character targetChar = mCaughtTarget.character;
			// The target is turned to face the caster on the horizontal plane and placed in front
			// of the caster, both body radii apart. It is then moved through its controller toward
			// the drop point.
			Vector3 direction = character.position - targetChar.position;
			direction.y = 0;
			targetChar.cachedTransform.rotation = Quaternion.LookRotation(direction);
			Vector3 dropPos = transform.TransformPoint(dropPosition);
			Vector3 repositionPos = character.position + character.forward*(movementSystem.bodyRadius +
				targetChar.movement.bodyRadius);
			targetChar.movement.Warp(repositionPos);
			targetChar.movement.controller.enabled = true;
			targetChar.movement.controller.Move(dropPos - repositionPos);

			// Control is restored and Dizzy cancelled only after repositioning. Clearing
			// mCaughtTarget stops Update from warping it back.
			mCaughtTarget.character.movement.enabled = true;
			mCaughtTarget.character.motion.CancelMotion(MotionType.Dizzy);
			mCaughtTarget.character.controller.enabled = true;
			mCaughtTarget = null;
		}
	}

	public override void Start() {
		base.Start();
		// The detection constraint is bound to this component, which its callbacks reach through
		// Cast<Catch>().
		mDetect.Init(this);
	}

	public override void Update() {
		base.Update();

		if(null != mCaughtTarget && null != attachPoint) {
			mCaughtTarget.character.movement.Warp(attachPoint.position, attachPoint.rotation);
		}
	}

	public override void End(MotionNode next) {
		base.End(next);
		// This releases the target even when the motion ends before endTime.
		EndAttach();
	}
}

}
