/*
 * Moves a character during timed segments of a motion. Each data entry becomes a ranged checkpoint
 * that, every tick inside it, adds GetSpeed times delta time to the movement system's instant
 * displacement. The base speed points along the facing, optionally rotated, and is scaled by the
 * move speed attribute and node speed. Subclasses replace only GetSpeed: a parameter-driven strike
 * push, input-steered movement, a dash to a target and back, a dash to a target, and a one-time
 * warp beside the target.
 */
namespace DorneLix.Adam.Motion
{

using System.Collections.Generic;
using UnityEngine;

public class Displace : MotionCheckpoint {

	public class Data {
		public float start = 0;
		public float length = 0;
		public float speed = 0;
		public float forwardRotation = 0;

		public Data(){}

		public Data(float start,
		            float length,
		            float speed,
		            float forwardRotation)
		{
			this.start = start;
			this.length = length;
			this.speed = speed;
			this.forwardRotation = forwardRotation;
		}
	}

	public List<Data> data = new List<Data>();

	public Displace() {
	}

	public override void InitFromTable(int tableID) {
		data.Clear();
		table.DisplaceRecord record = TableManager.Instance.motion_displace_.GetRecord(tableID);
		if (null == record) {
			Debug.LogError(string.Format("motion_displace record {0} is not found", tableID));
			return;
		}

		for (int i = 0; i < record.data.Count; ++i) {
			table.DisplaceStruct.Data d = record.data[i];
			data.Add(new Data(d.start, d.length, d.speed, d.forward_rotation));
		}

		ApplyData();
	}

	public void ApplyData() {
		ClearCheckpoints();
		for (int i = 0; i < data.Count; ++i) {
			int index = i;
			// Each segment runs Move every tick between its start and its start plus length.
			Add(data[i].start, data[i].length, (dt) => {
				Move(dt, index);
			});
		}
	}

	protected Vector3 Forward(float forwardRotation) {
		if (0 != forwardRotation) {
			// The facing is rotated about world up by forwardRotation degrees.
			return Quaternion.AngleAxis(forwardRotation, Vector3.up) * character.forward;
		} else {
			return character.forward;
		}
	}

	protected virtual Vector3 GetSpeed(Data d) {
		float attrSpeedRate = character.attr.GetFloatAttr(Attr.MoveSpeedRate);
		float speed = d.speed * attrSpeedRate;
		return Forward(d.forwardRotation) * speed * nodeSpeed;
	}

	private void Move(float deltaTime, int index) {
		// This accumulates into instantDisplace, so overlapping segments add up.
		movementSystem.move.instantDisplace += GetSpeed(data[index]) * deltaTime;
	}
}

public sealed class StrikeDisplace : Displace {
	public StrikeDisplace() {
	}

	protected override Vector3 GetSpeed(Data d) {
		float distance = Parameter<float>(1);
		// The distance comes from node parameter 1. A positive distance moves against the facing,
		// at the distance divided by the segment length.
		return Forward(d.forwardRotation) * (-distance/d.length) * nodeSpeed;
	}
}

public sealed class MoveDisplace : Displace {
	public MoveDisplace() {
	}

	protected override Vector3 GetSpeed(Data d) {
		// Only a player-controlled, non-AI character steers by input, scaled by its
		// moveDisplaceRate; others fall back to the facing-based speed.
		if (controller.enabled && !controller.runningAI && controller.Match(ControllerBase.Type.PlayerController)) {
			PlayerController playerCtrl = (PlayerController)(object)controller.controller;
			float rate = playerCtrl.moveDisplaceRate;
			float attrSpeedRate = character.attr.GetFloatAttr(Attr.MoveSpeedRate);
			float speed = rate * d.speed * attrSpeedRate;
			return controller.inputFrame.direction * speed * nodeSpeed;
		} else {
			return base.GetSpeed(d);
		}
	}
}

public sealed class FBDisplace : Displace {
	public FBDisplace() {
	}

	public override void Start() {
		base.Start();
		initial = false;
	}

	protected override Vector3 GetSpeed(Data d) {
		// First segment: the dash point is 2 units ahead when no target is selected. Otherwise it
		// is where the two bodies would touch, clamped to zero distance when they already overlap.
		if (!initial && 0 < data.Count && d == data[0]) {
			initial = true;
			m_start = character.position;
			m_speed = 0;
			if (null == selectedTarget) {
				m_dir = character.forward;
				m_targetPosition = character.position + (2f * m_dir);
			} else {
				
				Vector3 v = selectedTarget.position - character.position;
				m_dir = v.normalized;
				float dist = v.magnitude - (character.targetObject.bodyRadius + selectedTarget.bodyRadius);
				if (dist < 0) {
					dist = 0;
				}
				
				m_targetPosition = character.position + (m_dir * dist); 
			}
		} else if (initial && 1 < data.Count && d == data[1]) {
			initial = false;
			m_speed = 0;
			Vector3 returnDir = m_start - character.position;
			m_dir = returnDir.normalized;
			m_targetPosition = m_start;
		}

		if (0 == m_speed) {
			float dist = Vector3.Distance(character.position, m_targetPosition);
			// Speed is fixed once per segment so the distance is spread over d.length times
			// node.length. For example, 6 units with d.length 0.25 and node.length 2 give 0.5 s,
			// which is 12 units per second.
			m_speed = (dist > 0) ? dist / (d.length * node.length) : 0;
		}
		
		return m_dir * m_speed * nodeSpeed;
	}
	
	private Vector3 m_targetPosition;
	private Vector3 m_dir;
	private Vector3 m_start;
	private float m_speed;
	private bool initial = false;
}

public sealed class QTEDisplace : Displace {
	public QTEDisplace() {
	}

	public override void Start() {
		base.Start();
		m_speed  = 0;
	}

	protected override Vector3 GetSpeed(Data d) {
		// Speed is computed once per Start and reused by every segment. It heads for the selected
		// target, or the character's own target object when there is none, stopping short by that
		// target's body radius.
		if(0 == m_speed) {
			TargetObject target = selectedTarget;
			if(null == target) {
				target = character.targetObject;
			}
			Vector3 v = target.position - character.position;
			m_dir = v.normalized;
			float dist = v.magnitude - target.bodyRadius;
			if (dist < 0) {
				dist = 0;
			}

			float time = d.length * node.length;
			m_speed = dist / time;
		}

		return m_dir * m_speed * nodeSpeed;
	}

	private Vector3 m_targetPosition;
	private Vector3 m_dir;

	private float m_speed;
	private bool initial = false;
}

public sealed class WarpDisplace : Displace {
	public WarpDisplace() {
	}

	public override void Start() {
		base.Start();
		move = false;
	}

	protected override Vector3 GetSpeed(Data d) {
		// Only the first call acts, and the result is always zero, so the warp happens through the
		// controller move instead of instantDisplace.
		if (!move) {
			move = true;
			TargetObject target = selectedTarget;
			if (null == target) {
				return Vector3.zero;
			}

			mRandAngles.Reset();
			float angle;
			// Candidate angles from mRandAngles are tried until one lands on the nav mesh; if none
			// does, the character stays put.
			while (mRandAngles.Next(out angle)) {
				Vector3 pos = WarpPosition(angle, d.speed, target);
				if (NavTest(pos)) {
					// WindWalk is set only for the duration of this move.
					charStatus.SetFlag(CharacterStatus.Flag.WindWalk, true);
					movementSystem.controller.Move(pos - character.position);
					charStatus.SetFlag(CharacterStatus.Flag.WindWalk, false);
					break;
				}
			}
		}
		return Vector3.zero;
	}

	private Vector3 WarpPosition(float angle, float radius, TargetObject target) {
		if (null == target) {
			return Vector3.zero;
		}
		
		float rad = Mathf.Deg2Rad * angle;
		// An angle of 0 points along +X and 90 along +Z, at radius d.speed from the target.
		Vector3 direction = new Vector3(Mathf.Cos(rad), 0f, Mathf.Sin(rad));
		return target.position + (direction * radius);
	}

	private bool NavTest(Vector3 pos) {
		NavMeshHit hitInfo;
		// This looks for nav mesh within the character's body radius on every area.
		return NavMesh.SamplePosition(pos, out hitInfo, movementSystem.bodyRadius, ~(0));
	}

	private bool move = false;
	private RandAngles mRandAngles = new RandAngles(10);
}

}
