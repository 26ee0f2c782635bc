using System.Collections.Generic;
using UnityEngine;
using DorneLix.UI;

namespace DorneLix
{
    /// <summary>
    /// Charge activities whose counters hold the total charged (counter 0) and the claimed tiers
    /// as bits (counter 1). A tier of activity_charge_configs_ (the rows of the activity's
    /// config_id) is claimable once the total reaches its lower_limit and its bit is clear.
    /// </summary>
    public class ActivityAdapterCommon : ActivityAdapterNormal
    {
        public enum COUNTER_INDEX
        {
            TOTAL_CHARGE = 0,
            FLAG_GOT = 1,
        }

        public ActivityAdapterCommon(uint activity_id)
            : base(activity_id)
        {
        }

        public override bool IsRedPointOn()
        {
            if (!Valid || !Info.display)
            {
                return false;
            }
            List<int> counters = Info.counters;
            if (counters.Count <= (int)COUNTER_INDEX.FLAG_GOT)
            {
                return false;
            }
            List<table.ActivityChargeConfigRecord> records = TableManager.Instance.activity_charge_configs_.RecordList;
            for (int i = 0; i < records.Count; i++)
            {
                if (records[i].id != Record.config_id)
                {
                    continue;
                }
                if (counters[(int)COUNTER_INDEX.TOTAL_CHARGE] >= records[i].lower_limit
                    && !ActivityManager.Instance.GetFlag(records[i].index, counters[(int)COUNTER_INDEX.FLAG_GOT]))
                {
                    return true;
                }
            }
            return false;
        }
    }

    /// <summary>
    /// The first charge activity (id 35): its panel is FirstRechargePanel.
    /// </summary>
    public class AcitivtyAdapterFirstCharge : ActivityAdapterCommon
    {
        public AcitivtyAdapterFirstCharge(uint activity_id)
            : base(activity_id)
        {
        }

        public override Coroutine GotoPanel()
        {
            return UIManager.Instance.StartCoroutine(UIManager.Instance.AsyncGetPanel<FirstRechargePanel>((p) =>
            {
                (p as FirstRechargePanel).Open(this);
            }));
        }
    }
}
