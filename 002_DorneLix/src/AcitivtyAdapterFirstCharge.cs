using System.Collections.Generic;
using DorneLix.UI;
using proto;

namespace DorneLix
{
	/// <summary>
	/// The first charge activity (id 35). Its tiers are the charge config rows with the activity's
	/// config_id; a tier is claimable once the charged total reaches its lower_limit and its bit is
	/// not yet set in the claimed counter.
	/// </summary>
	public class AcitivtyAdapterFirstCharge : ActivityAdapter
	{
		public AcitivtyAdapterFirstCharge(uint activity_id)
			: base(activity_id)
		{
		}

		private List<table.ActivityChargeConfigRecord> Tiers()
		{
			var tiers = new List<table.ActivityChargeConfigRecord>();
			var records = TableManager.Instance.activity_charge_configs_.RecordList;
			for (int i = 0; i < records.Count; i++)
			{
				if (records[i].id == Record.config_id)
					tiers.Add(records[i]);
			}
			return tiers;
		}

		private bool Claimed(table.ActivityChargeConfigRecord tier)
		{
			return ActivityManager.Instance.GetFlag(tier.index, Info.counters[(int)ActivityAdapterCommon.COUNTER_INDEX.FLAG_GOT]);
		}

		public override bool IsRedPointOn()
		{
			if (!Valid)
				return false;
			int total = Info.counters[(int)ActivityAdapterCommon.COUNTER_INDEX.TOTAL_CHARGE];
			foreach (var tier in Tiers())
			{
				if (total >= tier.lower_limit && !Claimed(tier))
					return true;
			}
			return false;
		}

		/// <summary>
		/// Shown while the server displays it and a tier is left to claim.
		/// </summary>
		public override bool DisplayInTab()
		{
			if (!Valid || !Info.display)
				return false;
			foreach (var tier in Tiers())
			{
				if (!Claimed(tier))
					return true;
			}
			return false;
		}

		public override int OnActivityCommand(ErrorCode ret, ActivityCommand cmd)
		{
			base.OnActivityCommand(ret, cmd);
			if (ret == ErrorCode.SUCCESS && UIManager.Instance.IsPanelVisible<MainPanel>())
			{
				UIManager.Instance.GetPanel<MainPanel>().ReFreshFirstRechargeRedDot();
			}
			return 0;
		}
	}
}
