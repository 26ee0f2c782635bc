/*
 * Turns the character during timed segments of a motion. Each data entry becomes a ranged
 * checkpoint that calls UpdateFacing every tick. UpdateFacing first lets InitDirection capture a
 * per-segment direction once, then picks a direction by type: live input, the captured direction,
 * or the selected target. It then hands that direction and an angular step to
 * CharacterUtil.Facing. A zero direction leaves rotation alone.
 */
namespace DorneLix.Adam.Motion
{

using System.Collections.Generic;
using UnityEngine;

public sealed class Facing : MotionCheckpoint {

	/// <summary>
	/// Values count up from 0 in this order, since the table's type number is cast straight to this
	/// enum.
	/// </summary>
	public enum eType {
		InputDirection = 0,
		Roll,
		Target,
		Strike,
		TrackTarget,
		SemiTrackTarget,
		InitialInputDirection,
	}

	public class Data {
		public float start = 0;
		public float length = 0;
		public Facing.eType facingType = Facing.eType.InputDirection;
		public float angularSpeed = 0;

		public Data(){}

		public Data(float s, float l, Facing.eType ft, float a) {
			start = s;
			length = l;
			facingType = ft;
			angularSpeed = a;
		}
	}

	public List<Data> data = new List<Data>();

	public Facing() {
	}

	public override void InitFromTable(int tableID) {
		data.Clear();
		table.FacingRecord record = TableManager.Instance.motion_facing_.GetRecord(tableID);
		if (null == record) {
			Debug.LogError(string.Format("motion_facing record {0} is not found", tableID));
			return;
		}

		for (int i = 0; i < record.data.Count; ++i) {
			table.FacingStruct.Data d = record.data[i];
			data.Add(new Data(d.start, d.length, (Facing.eType)d.type, d.angular_speed));
		}

		ApplyData();
	}

	public override void Start() {
		base.Start();
		mRunningIndex = -1;
		// A segment starting at time 0 captures its direction here, at motion start, rather than
		// on its first tick.
		if (0 < data.Count && Mathf.Approximately(0, data[0].start)) {
			InitDirection(0);
		}
	}

	public void ApplyData() {
		ClearCheckpoints();
		for (int i = 0; i < data.Count; ++i) {
			int index = i;
			Add(data[i].start, data[i].length, (dt) => {
				UpdateFacing(dt, index);
			});
		}
	}

	private void UpdateFacing(float deltaTime, int index) {
		InitDirection(index);

		Vector3 direction = Vector3.zero;
		float angularSpeed = data [index].angularSpeed;

		switch (data [index].facingType) {
		case Facing.eType.InputDirection: 
			{
				direction = controller.inputFrame.direction;
				if (controller.enabled && !controller.runningAI && controller.Match (ControllerBase.Type.PlayerController)) {
					// Player-driven input turns at half the table's angular speed.
					angularSpeed /= 2f;
				} 
				break;
			}
		case Facing.eType.Target:
		case Facing.eType.Strike:
		case Facing.eType.InitialInputDirection:
			{
				// These types steer toward the direction captured once by InitDirection.
				direction = mInitDirection;
				break;
			}
		case Facing.eType.TrackTarget:
			{
				TargetObject target = selectedTarget;
				if (null != target) {
					direction = target.position - character.position;
				}
				break;
			}
		case Facing.eType.SemiTrackTarget:
			{
				// While the input frame requests a motion, input wins; otherwise the selected
				// target is tracked.
				if(MotionType.Num != controller.inputFrame.motion) {
					direction = controller.inputFrame.direction;
				} else {
					TargetObject target = selectedTarget;
					if (null != target) {
						direction = target.position - character.position;
					}
				}
				break;
			}
		}

		// Zero direction (no input, no target, or Roll) leaves rotation unchanged. Otherwise
		// angularSpeed times nodeSpeed times deltaTime is passed as this tick's step.
		if (direction != Vector3.zero) {
			character.movement.instantRotation = CharacterUtil.Facing(character.rotation, direction, angularSpeed * nodeSpeed * deltaTime);
		}
	}

	private void InitDirection(int index) {
		// This runs once per segment. Start resets mRunningIndex to -1 so each motion start
		// captures again.
		if(mRunningIndex == index) {
			return;
		}
		Data d = data[index];
		mInitDirection = Vector3.zero;
		mRunningIndex = index;
		switch (d.facingType) {
		case Facing.eType.Roll:
			Vector3 rollDirection = Parameter<Vector3> (ParameterName.inputDirection);
			// Roll snaps rotation once to the input direction parameter and leaves mInitDirection
			// zero, so its later ticks do nothing.
			character.movement.instantRotation = Quaternion.LookRotation(rollDirection);
			break;
		case Facing.eType.Target:
			TargetObject target = selectedTarget;
			if (null != target) {
				mInitDirection = target.position - character.position;
			} else {
				mInitDirection = Vector3.zero;
			}
			break;
		case Facing.eType.Strike:
			mInitDirection = Parameter<Vector3> (ParameterName.strikeDirection);
			break;
		case Facing.eType.InitialInputDirection:
			mInitDirection = controller.inputFrame.direction;
			break;
		};
	}

	private Vector3 mInitDirection = new Vector3();
	private int mRunningIndex = -1;
}

}
