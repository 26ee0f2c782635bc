/*
 * Spawns visual effects on the character at set times in a motion, either once or repeatedly.
 * One-shot entries are scheduled as checkpoints and their handles kept in mAliveFxs. Repeating
 * entries are counted down in Update. End disposes of the kept handles, detaching or removing them
 * depending on the entry flag and on how the motion ended. The enabled flag gates every spawn.
 */
namespace DorneLix.Adam.Motion
{

using System.Collections.Generic;
using UnityEngine;

public sealed class Effect : MotionCheckpoint {
	public class Data {
		public float time = -1;
		public bool detachWhenMotionEnd = false;
		public float interval = 0;
		public int id = -1;

		public float timer = 0;

		public Data(){}

		public Data(table.EffectStruct.Data d, Character character) {
			time = d.time;
			// Any non-zero table value turns detaching on.
			detachWhenMotionEnd = !(0.0f == d.detach_when_motion_end);
			interval = d.interval;
			id = d.id;
		}
	}

    private struct AliveFx
    {
        public int fx;
        public bool detachWhenMotionEnd;
    }
    
	public List<Data> data = new List<Data>();
	public bool enabled = true;
	
	private List<AliveFx> mAliveFxs = new List<AliveFx>(); 

	public Effect() {
	}

	public override void InitFromTable(int tableID) {
		data.Clear();
		mAliveFxs.Clear();
		table.EffectRecord record = TableManager.Instance.motion_effect_.GetRecord(tableID);
		if (null == record) {
			Debug.LogError(string.Format("motion_effect record {0} is not found", tableID));
			return;
		}

		for (int i = 0; i < record.data.Count; ++i) {
			table.EffectStruct.Data d = record.data[i];
			data.Add(new Data(d, character));
		}

		ApplyData();
	}

	public override void Update() {
		base.Update();
		if (enabled) {
			for (int i = 0; i < data.Count; ++i) {
				// Repeating entries spawn each time their timer reaches the interval, then restart
				// from zero. These spawns are not tracked and are not touched in End.
				if (0 < data[i].interval) {
					if ((data[i].timer += TUpdater.deltaTime) >= data[i].interval) {
						character.effects.Add(data[i].id, nodeSpeed);
						data[i].timer = 0;
					}
				}
			}
		}
	}

	public override void End(MotionNode next) 
	{
		base.End(next);
		for (int i = 0; i < mAliveFxs.Count; ++i) 
		{
			AliveFx fx = mAliveFxs[i];
			// On a normal finish or in the Recover phase, flagged effects are detached instead of
			// removed. An interrupted motion removes all of them.
			if (node.finished || motionPhase == MotionPhase.Recover) 
			{
                if (fx.detachWhenMotionEnd) 
				{
                    character.effects.Detach(fx.fx);
                } 
				else 
				{
                    character.effects.Remove(fx.fx);
                }
			} 
			else 
			{
                character.effects.Remove(fx.fx);
			}
		}
		mAliveFxs.Clear();
	}

	public void ApplyData() {
		ClearCheckpoints();
		for (int i = 0; i < data.Count; ++i) {
			// Only interval-zero entries get a checkpoint; a negative interval is neither
			// scheduled nor repeated.
			if (0f == data[i].interval) {
				int index = i;
				Add(data[i].time, (dt) => {
					Spawn(index);
				});
			}
		}
	}

	private void Spawn(int index) {
		if (enabled) {
			int fx = character.effects.Add(data[index].id, nodeSpeed);
			// Only handles other than -1 are tracked for End.
			if (-1 != fx) {
				var aliveFx=new AliveFx();
				aliveFx.fx=fx;
				aliveFx.detachWhenMotionEnd=data[index].detachWhenMotionEnd;
				mAliveFxs.Add(aliveFx);
			}
		}
	}
}

}
