/*
 * Looks up an equipment item's table records for a given solid level and refine level, then
 * answers per-property queries for the current level and for the next solid level. Init must run
 * first; GetNextValue depends on whether Init found a next-level solid record, and without one it
 * falls back to GetValue.
 */
using UnityEngine;
using System.Collections.Generic;
using DorneLix.Table;
using table;

namespace DorneLix.UI
{
    public class EquipRefinePropertyCalculate
    {
        EquipItemRecord _record;
        EquipSolidRecord _solid;
        EquipSolidRecord _next_solid;
        EquipRefineRuleRecord _refine;
        EquipSolidRuleRecord _solid_rule;

        Dictionary<BasicPropType, int> _values = new Dictionary<BasicPropType, int>();
        Dictionary<BasicPropType, int> _next_values = new Dictionary<BasicPropType, int>();
        Dictionary<BasicPropType, int> s_next_values = new Dictionary<BasicPropType, int>();
        public int next_level_limit;

        /// <summary>
        /// Returns false as soon as the item, its solid record, the refine rule or the solid rule
        /// is missing. A missing next-level solid record is allowed and only marks the top solid
        /// level. With no equip_adaper the refine rule is not looked up, so Init then returns false
        /// unless _refine already holds a record.
        /// </summary>
        public bool Init(int item_id, int solid_level ,int refine_level, EquipItemAdapter equip_adaper)
        {
            _record = TableManager.Instance.equip_item_.GetRecord(item_id);
            if (_record == null)
                return false;

            _solid = TableManager.Instance.equip_solid_.GetRecord(
                TableMetaInfo.EquipSolidMeta.get_map_key(_record.solid_curve_id, solid_level));
            if (_solid == null)
                return false;

            _next_solid = TableManager.Instance.equip_solid_.GetRecord(
                    TableMetaInfo.EquipSolidMeta.get_map_key(_record.solid_curve_id, solid_level +1));
            if (equip_adaper != null)
            {
                _refine = TableManager.Instance.equip_refine_rule_.GetRecord(
                      TableMetaInfo.EquipRefineRuleMeta.get_map_key(equip_adaper.Record.refine_rule_id, refine_level));
            }
                
            if (_refine == null)
                return false;

            // The solid rule is keyed by the item record's refine_rule_id, while the refine rule
            // above used the adapter record's refine_rule_id together with refine_level.
            _solid_rule = TableManager.Instance.equip_solid_rule_.GetRecord(_record.refine_rule_id);
            if (_solid_rule == null)
                return false;
            
            return true;
        }

        public int GetValue(BasicPropType type)
        {
            if (_values.ContainsKey(type))
                return _values[type];
            return 0;
        }

        /// <summary>
        /// At the top solid level (_next_solid null) the next value equals the current one, so no
        /// change is shown; otherwise a type absent from _next_values reads as 0.
        /// </summary>
        public int GetNextValue(BasicPropType type)
        {
            if (_next_solid != null)
            {
                if (_next_values.ContainsKey(type))
                    return _next_values[type];
                return 0;
            }
            return GetValue(type);
        }
    }
}
