using System.Collections.Generic;
using DorneLix.TableMetaInfo;

namespace DorneLix.UI
{
    /// <summary>
    /// The refine value an equipment can still take. refine_values holds one entry per refine
    /// level it can still reach: the value that level costs (the first one less what the item
    /// already holds). Levels stop at the last level of the refine rule table, or earlier at the
    /// first level the item's solid level does not allow yet (G_REFINE_USER_LEVEL_LIMIT: level r
    /// needs solid level r_int[1] * r + r_int[0]); solid_level_limit is the solid level that next
    /// level needs.
    /// </summary>
    public class EquipRefineValueCalculate
    {
        public List<int> refine_values = new List<int>();
        public int solid_level_limit;

        private EquipItemAdapter adapter_;
        // Sum of refine_values, and whether the table has levels past them (held back by the
        // solid level) or not (the table's top level).
        private int total_value_;
        private bool level_limited_;

        public EquipRefineValueCalculate(EquipItemAdapter adapter)
        {
            adapter_ = adapter;
            if (adapter == null || !adapter.Valid)
            {
                return;
            }
            int level = adapter.Info.refine_level + 1;
            int held = adapter.Info.refine_value;
            while (true)
            {
                table.EquipRefineRuleRecord record = TableManager.Instance.equip_refine_rule_.GetRecord(EquipRefineRuleMeta.get_map_key(adapter.Record.refine_rule_id, level));
                if (record == null)
                {
                    break;
                }
                int need_solid = SolidLevelFor(level);
                if (adapter.Info.solid_level < need_solid)
                {
                    level_limited_ = true;
                    solid_level_limit = need_solid;
                    break;
                }
                int value = record.cost_refine_value - held;
                held = 0;
                refine_values.Add(value > 0 ? value : 0);
                total_value_ += value > 0 ? value : 0;
                level++;
            }
        }

        static int SolidLevelFor(int refine_level)
        {
            table.GlobalRecord record = TableManager.Instance.global_.GetRecord("G_REFINE_USER_LEVEL_LIMIT");
            if (record == null || record.r_int.Count < 2)
            {
                return 0;
            }
            return record.r_int[1] * refine_level + record.r_int[0];
        }

        /// <summary>
        /// What adding value refine value would do: CanNotRefine below the minimum solid level for
        /// refining, MaxLevelHighExceed / MaxConfigExceed when it goes past the levels the item can
        /// reach (or when no level is left at all), else NotExceed.
        /// </summary>
        public EquipRefinePanel.RefineValueExceedType CheckRefineValueExceedType(int value)
        {
            if (adapter_ == null || !adapter_.Valid)
            {
                return EquipRefinePanel.RefineValueExceedType.CanNotRefine;
            }
            if (adapter_.Info.solid_level < TableManager.Instance.GetGlobalInt("G_REFINE_MIN_EQUIP_LEVEL", 0))
            {
                return EquipRefinePanel.RefineValueExceedType.CanNotRefine;
            }
            if (refine_values.Count == 0 || value > total_value_)
            {
                return level_limited_ ? EquipRefinePanel.RefineValueExceedType.MaxLevelHighExceed : EquipRefinePanel.RefineValueExceedType.MaxConfigExceed;
            }
            return EquipRefinePanel.RefineValueExceedType.NotExceed;
        }
    }
}
