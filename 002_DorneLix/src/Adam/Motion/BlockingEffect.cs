/*
 * Shows a block visual that changes with how much of the character's block budget is left during a
 * blocking motion. Table ranges become cumulative thresholds. Each update compares the remaining
 * fraction against them, and the first threshold reached picks the effect. The live effect handle
 * and its index are carried over to a following Charge or ChargeMove node. Otherwise the effect is
 * removed, and a break effect plays if blocked damage exceeded the total.
 */
namespace DorneLix.Adam.Motion
{

using System.Collections.Generic;
using UnityEngine;

public sealed class BlockingEffect : MotionNode.Component
{
	public class Data
	{
		public float range = 0;
		public int fx = -1;

		public Data(){}

		public Data(float range,
                    int fx)
		{
			this.range = range;
			this.fx = fx;
		}
	}

	public int breakFx = -1;
    public List<Data> data = new List<Data>();

    public BlockingEffect() {
	}

	public override void InitFromTable(int tableID) {
        breakFx = -1;
		data.Clear();
		table.BlockingEffectRecord record = TableManager.Instance.motion_blocking_effect_.GetRecord(tableID);
        if (null == record) {
			Debug.LogError(string.Format("motion_block_effect record {0} is not found", tableID));
			return;
		}
        breakFx = record.break_fx;
		float sum = 0.0f;
		for (int i = 0; i < record.data.Count; ++i) {
			table.BlockingEffectStruct.Data d = record.data[i];
			// Ranges are stored as running totals, so table ranges 0.3, 0.3, 0.4 become thresholds
			// 0.3, 0.6, 1.0.
			data.Add(new Data(sum += d.range, d.fx));
		}
	}

	public override void Update() {
		float blockedDamage = character.damage.damageBlocked;
		float totalDamage = character.damage.blockTotalDamage;
		// This is the fraction of the block total not yet used up. For example, a total of 100
		// with 40 blocked gives 0.6, which selects the second threshold above because 0.6 <= 0.6.
		float ratio = (totalDamage - blockedDamage) / totalDamage;

		for (int i = 0; i < data.Count; ++i) {
			if (ratio <= data[i].range) {
				UseEffect(i);
				break;
			}
		}
	}

	public override void End(MotionNode next) {
		if (null == next ||
			(next.motionType != MotionType.Charge && next.motionType != MotionType.ChargeMove)) {
			RemoveEffect();
			if (character.damage.damageBlocked > character.damage.blockTotalDamage) {
				character.effects.Add(breakFx, 1);
			}
		}
		else {
			// When continuing into a charge node, the live effect and its index pass to that
			// node's BlockingEffect, so it keeps playing without a respawn.
			BlockingEffect comboeffect = next.GetNodeComponent<BlockingEffect>();
			comboeffect.index = index;
			comboeffect.vfx = vfx;
		}
		// These are cleared after either branch, so this component never removes an effect it
		// handed over.
		index = -1;
		vfx = -1;
	}

	private void UseEffect(int useIndex) {
		// Effects are swapped only when the selected threshold changes, so a steady ratio keeps
		// one effect alive.
		if (useIndex != index) {
			RemoveEffect();
			vfx = character.effects.Add(data[useIndex].fx, 1);
			index = useIndex;
		}
	}

	private void RemoveEffect() {
		if (vfx != -1) {
			character.effects.Remove(vfx);
			vfx = -1;
		}
	}

	private int index = -1;
	private int vfx = -1;
}
}
