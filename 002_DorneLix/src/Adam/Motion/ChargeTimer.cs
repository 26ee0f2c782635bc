/*
 * Drives the character's shared charge timer during a charge motion and plays per-level feedback.
 * Each data entry belongs to one charge level: a looping charging effect and sound while at that
 * level, and a charged effect and sound when the level is completed. Update advances the timer
 * and, on a level change, swaps the loop and fires the one-shot. The loop handles are passed to a
 * following Charge or ChargeMove node. Any other next node resets the timer and removes the loop.
 */
namespace DorneLix.Adam.Motion
{

using System.Collections.Generic;
using UnityEngine;

public sealed class ChargeTimer : MotionNode.Component {

	public class Data {
		public int chargingEffect = -1;
		public int chargedEffect = -1;
		public int chargingSound = -1;
		public int chargedSound = -1;

		public Data(){}

		public Data(table.ChargeTimerStruct.Data d) {
			this.chargingEffect = d.charging_effect;
			this.chargedEffect = d.charged_effect;
			this.chargingSound = d.charging_sound;
			this.chargedSound = d.charged_sound;
		}
	}

	public List<Data> data = new List<Data>();

	public ChargeTimer() {
	}

	public override void InitFromTable(int tableID) {
		data.Clear();
		table.ChargeTimerRecord record = TableManager.Instance.motion_charge_timer_.GetRecord(tableID);
		// A missing record is not logged; data stays empty, so no effects are spawned.
		if (null != record) {
			for (int i = 0; i < record.data.Count; ++i) {
				data.Add(new Data(record.data[i]));
			}
		}
	}

	public override void Start() {
		// With replace false, handles passed in by a previous node are kept, so the charging loop
		// continues without a restart.
		SpawnChargingEffect(false);
	}

	public override void Update() {
		DorneLix.Adam.ChargeTimer timer = character.skill.chargeTimer;
		// The level is read before and after advancing the shared timer. A change swaps the
		// charging loop and plays the charged effect once.
		int oldLevel = timer.level;
		character.skill.chargeTimer.Update(character, nodeSpeed);
		if (timer.level != oldLevel) {
			SpawnChargingEffect(true);
			SpawnChargedEffect();
		}
	}

	public override void End(MotionNode next) {
		if (null == next ||
			(next.motionType != MotionType.Charge && next.motionType != MotionType.ChargeMove)) {
			character.skill.chargeTimer.Reset();
			RemoveChargingEffect();
		}
		else if (node != next) {
			ChargeTimer nextnode = next.GetNodeComponent<ChargeTimer>();
			nextnode.vfx = vfx;
			nextnode.chargingSfx = chargingSfx;
			vfx = chargingSfx = -1;
		}
	}

	private void SpawnChargingEffect(bool replace) {
		if ((-1 != vfx || -1 != chargingSfx) && !replace) {
			return;
		}

		RemoveChargingEffect();

		DorneLix.Adam.ChargeTimer timer = character.skill.chargeTimer;
		// Past the last configured level there is no charging effect.
		if (timer.level >= data.Count) {
			return;
		}

		if (-1 == vfx && data[timer.level].chargingEffect >= 0) {
			vfx = character.effects.Add(data[timer.level].chargingEffect, nodeSpeed);
		}
		if (-1 == chargingSfx && data[timer.level].chargingSound >= 0) {
			chargingSfx = SfxManager.Instance.Add(data[timer.level].chargingSound);
		}
	}

	private void RemoveChargingEffect() {
		if (-1 != vfx) {
			character.effects.Remove(vfx);
			vfx = -1;
		}
		if (-1 != chargingSfx) {
			SfxManager.Instance.Remove(chargingSfx);
			chargingSfx = -1;
		}
	}

	private void SpawnChargedEffect() {
		DorneLix.Adam.ChargeTimer timer = character.skill.chargeTimer;

		// The charged effect belongs to the level just completed. Moving from level 1 to 2 plays
		// data[1]'s charged effect, while data[2] supplies the new charging loop.
		int index = timer.level - 1;
		if (index < 0 || index >= data.Count) {
			return;
		}
		if (data[index].chargedEffect >= 0) {
			character.effects.Add(data[index].chargedEffect, nodeSpeed);
		}

		if (data[index].chargedSound >= 0) {
			SfxManager.Instance.Add(data[index].chargedSound);
		}
	}

	/// <summary>
	/// Builds a one-line debug readout of the character name, charge level and percentage.
	/// </summary>
	private System.Collections.Generic.IList<string> ShowLevel() {
		var str = new System.Collections.Generic.List<string>();
		str.Add(string.Format("[{0}] lv:{1} perc:{2}", character.gameObject.name,
			character.skill.chargeTimer.level, character.skill.chargeTimer.percentage));
		return str;
	}

	private int vfx = -1;
	private int chargingSfx = -1;
}

}
