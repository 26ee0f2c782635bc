/*
 * Wraps one equipment item and one prop item, each pairing server item info with its table record,
 * and answers the UI's questions about them. EquipAttrs belongs to an EquipItemAdapter and turns
 * the item's solid level, star and refine level into battle attributes. It first fills separate
 * flat and percentage increment buffers, then RecalcAll combines them into a flat value, a
 * percentage scale and a total. Init must run before any change handler or preview method, because
 * those read the adapter stored by Init. The adapter constructors and EquipItemUpdate call Init
 * whenever the item is present and has a record. The preview methods work on temporary buffers and
 * write integer results into a caller's list, leaving the stored attributes unchanged.
 */
using System;
using System.Collections.Generic;
using table;
using proto;
using DorneLix.TableMetaInfo;
using DorneLix.Locale;
using UnityEngine;

namespace DorneLix
{
    // the precondition for these adapters is data consistency
    public class EquipAttrs
    {
        /// <summary>
        /// Set only by Init; every change handler and preview method reads Info through it, so
        /// calling them before Init dereferences null.
        /// </summary>
        private EquipItemAdapter equip_item_;
        /// <summary>
        /// Flat increments from the solid rule row chosen by star, scaled by solid level; sized
        /// HBAT_MAX and indexed by HeroBattleAttrType values.
        /// </summary>
        private BattleAttrFixFloat attr_inc_solid_star_ = new BattleAttrFixFloat((uint)HeroBattleAttrType.HBAT_MAX);
        /// <summary>
        /// Flat refine increments gathered from every refine rule row from the current refine level
        /// down to 0.
        /// </summary>
        private BattleAttrFixFloat attr_inc_refine_ = new BattleAttrFixFloat((uint)HeroBattleAttrType.HBAT_MAX);//属性
        /// <summary>
        /// Percentage refine increments per attribute; a stored 20 means +20% in RecalcAll.
        /// </summary>
        private BattleAttrFixFloat attr_inc_scale_refine_ = new BattleAttrFixFloat((uint)HeroBattleAttrType.HBAT_MAX);//精炼百分比增加
        /// <summary>
        /// Set only by RecalcAll as the solid/star increment plus the flat refine increment, per
        /// attribute.
        /// </summary>
        private BattleAttrFixFloat attr_base_value_ = new BattleAttrFixFloat((uint)HeroBattleAttrType.HBAT_MAX);//数值
        /// <summary>
        /// Set only by RecalcAll as a copy of the percentage refine increments.
        /// </summary>
        private BattleAttrFixFloat attr_base_scale_ = new BattleAttrFixFloat((uint)HeroBattleAttrType.HBAT_MAX);//百分比
        /// <summary>
        /// Set only by RecalcAll as value * (1 + scale / 100); BattleAttr reads from here.
        /// </summary>
        private BattleAttrFixFloat attr_base_all_ = new BattleAttrFixFloat((uint)HeroBattleAttrType.HBAT_MAX);//总值 

        public EquipAttrs()
        {
        }
        public BattleAttrFixFloat BattleAttrValue{
            get{ return attr_base_value_; }
        }
        public BattleAttrFixFloat BattleAttrScale{
            get{ return attr_base_scale_; }
        }
        /// <summary>
        /// Returns the total that includes the percentage bonus, as a float;
        /// EquipItemAdapter.BattleAttr truncates it to int.
        /// </summary>
        public float BattleAttr(HeroBattleAttrType type)
        {
            return attr_base_all_.GetAttr((int)type);
        }

        /// <summary>
        /// Keeps the adapter, rebuilds both increment groups from its current info, then combines
        /// them; RecalcAll must come last because it only reads the buffers.
        /// </summary>
        public void Init(EquipItemAdapter equip_item)
        {
            equip_item_ = equip_item;
            EquipItemInfo info = equip_item.Info;
            EquipItemRecord record =TableManager.Instance.equip_item_.GetRecord(info.equip_item_id);
            if (record == null)
            {
                throw new Exception(string.Format("equip({0}) doesn't exist", info.equip_item_id));
            }
            // Raises the star in the shared info object itself, so the adapter's Info and later
            // star-keyed solid rule lookups see at least the record's initial star.
            if(info.star < record.star_initial)
                info.star = record.star_initial;
            UpdateAttrSolidStar(info, attr_inc_solid_star_, info.solid_level, info.star);
            UpdateAttrRefine(info, attr_inc_refine_, attr_inc_scale_refine_, info.refine_level);
            RecalcAll();
        }

        /// <summary>
        /// Solid level and star feed the same buffer, so this handler and OnEquipStarChanged
        /// rebuild it in the same way.
        /// </summary>
        public void OnEquipSolidChanged()
        {
            EquipItemInfo info = equip_item_.Info;
            UpdateAttrSolidStar(info, attr_inc_solid_star_, info.solid_level, info.star);
            RecalcAll();
        }

        /// <summary>
        /// Rebuilds both refine buffers together, because one walk over the refine rows fills the
        /// flat and percentage parts.
        /// </summary>
        public void OnEquipRefineChanged()
        {
            EquipItemInfo info = equip_item_.Info;
            UpdateAttrRefine(info, attr_inc_refine_, attr_inc_scale_refine_, info.refine_level);
            RecalcAll();
        }

        /// <summary>
        /// Star picks which solid rule row is used, so a star change recomputes the whole
        /// solid/star buffer.
        /// </summary>
        public void OnEquipStarChanged()
        {
            EquipItemInfo info = equip_item_.Info;
            UpdateAttrSolidStar(info, attr_inc_solid_star_, info.solid_level, info.star);
            RecalcAll();
        }

        /// <summary>
        /// Previews the totals at another solid level: builds a throwaway solid buffer for that
        /// level and the current star, reuses the stored refine buffers, and fills the list with
        /// one int per attribute.
        /// </summary>
        public void CalcBattleAttrBySolidLevel(int solid_level, List<int> list)
        {
            EquipItemInfo info = equip_item_.Info;
            BattleAttrFixFloat attr_inc_solid = new BattleAttrFixFloat((uint)HeroBattleAttrType.HBAT_MAX);
            UpdateAttrSolidStar(info, attr_inc_solid, solid_level, info.star);
            RecalcAll(list, attr_inc_solid, attr_inc_refine_, attr_inc_scale_refine_);
        }

        /// <summary>
        /// Previews the totals at another refine level, using fresh refine buffers and the stored
        /// solid/star buffer; the stored attributes are not touched.
        /// </summary>
        public void CalcBattleAttrByRefineLevel(int refine_level, List<int> list)
        {
            EquipItemInfo info = equip_item_.Info;
            BattleAttrFixFloat attr_inc_refine = new BattleAttrFixFloat((uint)HeroBattleAttrType.HBAT_MAX);
            BattleAttrFixFloat attr_inc_scale_refine = new BattleAttrFixFloat((uint)HeroBattleAttrType.HBAT_MAX);
            UpdateAttrRefine(info, attr_inc_refine, attr_inc_scale_refine, refine_level);
            RecalcAll(list, attr_inc_solid_star_, attr_inc_refine, attr_inc_scale_refine);
        }

        /// <summary>
        /// Previews the totals at another star, keeping the current solid level and the stored
        /// refine buffers.
        /// </summary>
        public void CalcBattleAttrByStar(int star, List<int> list){
            EquipItemInfo info = equip_item_.Info;
            BattleAttrFixFloat attr_inc_star = new BattleAttrFixFloat((uint)HeroBattleAttrType.HBAT_MAX);
            UpdateAttrSolidStar(info, attr_inc_star, info.solid_level, star);
            RecalcAll(list, attr_inc_star, attr_inc_refine_, attr_inc_scale_refine_);
        }

        /// <summary>
        /// Fills the four base attributes from the solid rule row keyed by (solid_rule_id, star):
        /// base value plus per-level increment times (solid_level - 1). Example: health 100, hp_inc
        /// 10, solid level 5 gives 100 + 10 * 4 = 140; solid level 1 gives the base 100.
        /// </summary>
        private static void UpdateAttrSolidStar(EquipItemInfo equip_info, BattleAttrFixFloat attr_inc_solid_star, int solid_level, int star)
        {
            EquipItemRecord record =TableManager.Instance.equip_item_.GetRecord(equip_info.equip_item_id);
            if (record == null)
            {
                throw new Exception(string.Format("equip({0}) doesn't exist", equip_info.equip_item_id));
            }

            int solid_rule_id = record.solid_rule_id;
            // A missing row for this rule and star throws, so every star value used must have a
            // row for the item's solid rule.
            EquipSolidRuleNewRecord solid_record = TableManager.Instance.equip_solid_rule_new_.GetRecord(EquipSolidRuleNewMeta.get_map_key(solid_rule_id, star));
            if (solid_record == null)
            {
                throw new Exception(string.Format("equip solid({0}) doesn't exist", solid_rule_id));
            }

            // The buffer is cleared first, so only the four attributes set below carry values from
            // this call.
            attr_inc_solid_star.CleanUp();
            attr_inc_solid_star.SetAttr((int)HeroBattleAttrType.HBAT_HEALTH_MAX,
                                        solid_record.health + solid_record.hp_inc * (solid_level - 1));
            attr_inc_solid_star.SetAttr((int)HeroBattleAttrType.HBAT_ATTACK, 
                                        solid_record.attack + solid_record.atk_inc * (solid_level - 1));
            attr_inc_solid_star.SetAttr((int)HeroBattleAttrType.HBAT_DEFENCE, 
                                        solid_record.defence + solid_record.def_inc * (solid_level - 1));
            attr_inc_solid_star.SetAttr((int)HeroBattleAttrType.HBAT_ELEMENTAL_ATTACK, 
                                        solid_record.ele_atk + solid_record.ele_atk_inc * (solid_level - 1));
        }

        /// <summary>
        /// Clears both buffers, then walks refine levels from refine_level down to 0, feeding each
        /// level's row into them through SetAlterAttr. Example: refine_level 3 visits rows 3, 2, 1
        /// and 0. A missing row stops the walk, so lower levels below a gap are not applied.
        /// </summary>
        private static void UpdateAttrRefine(EquipItemInfo equip_info, BattleAttrFixFloat attr_inc_refine, BattleAttrFixFloat attr_inc_scale_refine, int refine_level)
        {
            EquipItemRecord record =TableManager.Instance.equip_item_.GetRecord(equip_info.equip_item_id);
            if (record == null)
            {
                throw new Exception(string.Format("equip({0}) doesn't exist", equip_info.equip_item_id));
            }

            attr_inc_refine.CleanUp();
            attr_inc_scale_refine.CleanUp();
            int refine_rule_id = record.refine_rule_id;
            while (refine_level >= 0)
            {
                EquipRefineRuleNewRecord refine_record =TableManager.Instance.equip_refine_rule_new_.GetRecord(EquipRefineRuleNewMeta.get_map_key(refine_rule_id, refine_level));
                if (refine_record == null)
                {
                    break;
                }
                attr_inc_refine.SetAlterAttr((int)HeroBattleAttrType.HBAT_HEALTH_MAX, refine_record.hp_inc);
                attr_inc_refine.SetAlterAttr((int)HeroBattleAttrType.HBAT_ATTACK, refine_record.atk_inc);
                attr_inc_refine.SetAlterAttr((int)HeroBattleAttrType.HBAT_DEFENCE, refine_record.def_inc);
                attr_inc_refine.SetAlterAttr((int)HeroBattleAttrType.HBAT_ELEMENTAL_ATTACK, refine_record.ele_atk_inc);
                // Extra attribute entries carry their own type, a flat value and a percentage;
                // they go into the flat and percentage buffers.
                int count = refine_record.attr_inc.Count;
                for (int i = 0; i < count; ++i)
                {
                    EquipRefineRuleNewStruct.Attr_inc attr_inc = refine_record.attr_inc[i];
                    int type = attr_inc.type;
                    // Types outside 0..HBAT_MAX-1 are skipped so they cannot index past the
                    // buffers.
                    if (type < 0 || type >= (int)HeroBattleAttrType.HBAT_MAX)
                    {
                        continue;
                    }
                    attr_inc_refine.SetAlterAttr(type, attr_inc.value);
                    attr_inc_scale_refine.SetAlterAttr(type, attr_inc.scale);
                }
                --refine_level;
            }
        }

        /// <summary>
        /// Static preview form of the combination: clears the list, then appends one entry per
        /// attribute in enum order, truncated toward zero by the int cast. Example: solid 140 plus
        /// refine 60 with scale 15 gives 200 * 1.15 = 230.
        /// </summary>
        private static void RecalcAll(List<int> battle_attr, BattleAttrFixFloat attr_inc_solid, BattleAttrFixFloat attr_inc_refine, BattleAttrFixFloat attr_inc_scale_refine)
        {
            battle_attr.Clear();
            for (int i = 0; i < (int)HeroBattleAttrType.HBAT_MAX; ++i)
            {
                float old_value = attr_inc_solid.GetAttr(i) + attr_inc_refine.GetAttr(i);
                float scale = attr_inc_scale_refine.GetAttr(i);
                battle_attr.Add((int)(old_value * (1.0f + scale / 100.0f)));
            }
        }
        /// <summary>
        /// Recomputes the stored value, scale and total buffers from the three increment buffers;
        /// it has to run after any of them changes.
        /// </summary>
        private void RecalcAll()
        {
            for (int i = 0; i < (int)HeroBattleAttrType.HBAT_MAX; ++i)
            {
                attr_base_value_.SetAttr(i, attr_inc_solid_star_.GetAttr(i) + attr_inc_refine_.GetAttr(i));
                attr_base_scale_.SetAttr(i, attr_inc_scale_refine_.GetAttr(i));
                attr_base_all_.SetAttr(i, attr_base_value_.GetAttr(i)*(1.0f + attr_base_scale_.GetAttr(i) / 100.0f));
            }
        }
    }

    /// <summary>
    /// Pairs one owned equipment item's server info with its table record, owns its EquipAttrs, and
    /// provides display, upgrade-check and holy-slot helpers built from table lookups.
    /// </summary>
    public class EquipItemAdapter
    {
        /// <summary>
        /// Created once per adapter and re-initialised by the constructors and EquipItemUpdate; it
        /// is left uninitialised when the item is removed or its record is missing.
        /// </summary>
        private EquipAttrs attrs_ = new EquipAttrs();
        private DorneLix.UI.EquipRefineValueCalculate _refine_value_calculator;
        public static int CustomPriorityFactor = 100000000;

        private proto.EquipItemInfo _info;
        private table.EquipItemRecord _record;

        /// <summary>
        /// Reads the item from DataBuilder.equip_items at the given grid index; a null entry or a
        /// missing record is logged and leaves the adapter with Valid false. Removed items skip the
        /// record lookup and attribute setup.
        /// </summary>
        public EquipItemAdapter(int grid)
        {
            _info = null;
            _record = null;

            _info = ItemManager.Instance.DataBuilder.equip_items[grid];
            if (_info == null)
            {
                Debug.LogError(string.Format("equip adapter db null, index = {0}", grid));
                return;
            }

            if (!_info.remove_flag)
            {
                _record =TableManager.Instance.equip_item_.GetRecord(_info.equip_item_id);
                if (_record == null)
                {
                    Debug.LogError(string.Format("equip adapter record null, id = {0}", _info.equip_item_id));
                    return;
                }
                attrs_.Init(this);
            }
        }
        /// <summary>
        /// Uses the given info and record without logging; attributes are set up only for a
        /// non-removed item with a non-null record.
        /// </summary>
        public EquipItemAdapter(proto.EquipItemInfo info, table.EquipItemRecord record)
        {
            _info = info;
            if (_info == null)
                return;

            if (!_info.remove_flag)
            {
                _record = record;
                if (_record == null)
                    return;

                attrs_.Init(this);
            }
        }

        /// <summary>
        /// Adds refunds for an item to the caller's running totals: its sell price, its stored
        /// solid money, and the gold and materials of every refine row from the current refine
        /// level down to 1. Level 0 is not refunded here. Invalid or unsellable items add nothing.
        /// </summary>
        public static void GetReturnMaterial(EquipItemAdapter equip_item, List<RETURN_MATERIAL> return_materials, ref int sold_money, ref int solid_money, ref int refine_money)
        {
            if (!equip_item.Valid)
            {
                return;
            }
            if (!equip_item.CanSold)
            {
                return;
            }

            if (equip_item.Record.sold_price > 0)
            {
                sold_money += equip_item.Record.sold_price;
            }
                
            if (equip_item.Info.solid_money > 0)
            {
                solid_money += equip_item.Info.solid_money;
            }

            int refine_level = equip_item.Info.refine_level;
            int refine_rule_id = equip_item.Record.refine_rule_id;
            while (refine_level > 0)
            {
               EquipRefineRuleNewRecord refine_record =TableManager.Instance.equip_refine_rule_new_.GetRecord(EquipRefineRuleNewMeta.get_map_key(refine_rule_id, refine_level));
                if (refine_record == null)
                {
                    break;
                }
                int gold =  refine_record.gold_consume;
                if (gold > 0)
                {
                    refine_money += gold;
                }
                for (int i = 0; i < refine_record.materials.Count; ++i)
                {
                    EquipRefineRuleNewStruct.Materials material = refine_record.materials[i];
                    int id = material.id;
                    int cnt = material.cnt;
                    // Entries with id 0 pass this check but are then dropped by
                    // MergeReturnMaterials, which requires id above 0.
                    if (id >= 0 && cnt > 0)
                    {
                        MergeReturnMaterials(return_materials, (AwardType)material.type, id, cnt);
                    } 
                }
                --refine_level;
            }
        }

        /// <summary>
        /// Merges a material into the list by (type, id) so each pair appears once. Example: an
        /// entry of 2 for the same type and id merged with cnt 3 becomes 5. Non-positive ids or
        /// counts are ignored, and a merge overwrites the holy flag with the latest call's value.
        /// </summary>
        public static void MergeReturnMaterials(List<RETURN_MATERIAL> return_materials, AwardType type, int id, int cnt, bool is_holy = false)
        {
            if (id <= 0 || cnt <= 0)
            {
                return;
            }
            bool find = false;
            for (int i = 0; i < return_materials.Count; ++i)
            {
                var mat = return_materials[i];
                if (mat.type == type && mat.id == id)
                {
                    mat.cnt += cnt;
                    mat.equip_is_holy = is_holy;//圣遗物属性
                    // RETURN_MATERIAL is a struct, so the edited copy has to be written back or
                    // the list keeps the old count.
                    return_materials[i] = mat;
                    find = true;
                    break;
                }
            }

            if (!find)
            {
                RETURN_MATERIAL mat;
                mat.type = type;
                mat.id = id;
                mat.cnt = cnt;
                mat.equip_is_holy = is_holy;//圣遗物属性
                return_materials.Add(mat);
            }
        }

        public EquipItemRecord Record
        {
            get
            {
                return _record;
            }
        }

        public proto.EquipItemInfo Info
        {
            get
            {
                return _info;
            }
        }

        /// <summary>
        /// False for a removed item even when info and record are present.
        /// </summary>
        public bool Valid
        {
            get
            {
                return _info != null && _record != null && !_info.remove_flag;
            }
        }

        /// <summary>
        /// The background sprite depends on both the record and the current refine level.
        /// </summary>
        public string QualitySpriteName
        {
            get
            {
                return ItemManager.Instance.EquipBgSpriteName(Record, Info.refine_level);
            }
        }

        public string QualityString
        {
            get
            {
                return Text.quality_string[Record.quality];
            }
        }

        public string Name
        {
            get
            {
                return DorneLix.Table.StringTable.getValue(Record.name);
            }
        }

        /// <summary>
        /// Sorts by quality first, then quality level. Example: quality 4 and quality level 3 give
        /// 400300.
        /// </summary>
        public int DefaultPriority
        {
            get
            {
                return Record.quality * 100000 + Record.quality_level * 100;
            }
        }

        public bool CanBeRefined
        {
            get
            {
                return false;
            }
        }

        /// <summary>
        /// Holy items read their quality from the holy_random_ row keyed by the record's quality,
        /// at the item's factor_random_index, and give 0 when the row is missing or the index is
        /// too large; other items use the record's quality level.
        /// </summary>
        public int EquipQuilityLevel{
            get{
                if(IsHoly)
                {
                    var record = TableManager.Instance.holy_random_.GetRecord(_record.quality);
                    if(null != record && record.factor.Count > Info.holy_extra.factor_random_index)
                        return record.factor[Info.holy_extra.factor_random_index].quality;
                    else
                        return 0;
                }
                else
                    return Record.quality_level;
            }
        }

        /// <summary>
        /// Fetches the refine row for the current refine level; the name-color and quality helpers
        /// below rely on it and treat null as "no row".
        /// </summary>
        public EquipRefineRuleNewRecord GetEquipRefineRuleNewRecord()
        {
            int refine_id = EquipRefineRuleMeta.get_map_key(Record.refine_rule_id, Info.refine_level);
            return TableManager.Instance.equip_refine_rule_new_.GetRecord(refine_id);
        }

        public bool IsHoly
        {
            get
            {
                return Record.type == (int)EquipType.EQUIP_TYPE_HOLY;
            }
        }

        /// <summary>
        /// Picks a sprite from the end of holy_name: index 4 - HolyLevel, so level 1 maps to index
        /// 3. "_" is returned when the array is too short for that index.
        /// </summary>
        public string holy_sprite_name
        {
            get
            {
                int lv = HolyLevel;
                if(Atlas.Sprite.holy_name.Length > 4 - lv)
                    return Atlas.Sprite.holy_name[4 - lv];
                else
                    return "_";
            }
        }

        /// <summary>
        /// Maps the holy score onto a level through the G_HOLY_SCORE_LEVEL global rows, each read
        /// as [min, max, level] with min inclusive and max exclusive. Example: score 250 and row
        /// [200, 300, 2] give level 2. If several rows match, the last one wins; no match or no
        /// global row gives 0.
        /// </summary>
        public int HolyLevel
        {
            get
            {
                if(null == _info)
                    return 0;

                if(null == _info.holy_extra)
                    return 0;

                int level = 0;
                int score = GetHolyScore();

                var glo = TableManager.Instance.global_.GetRecord("G_HOLY_SCORE_LEVEL");
                if(null != glo)
                {
                    for(int i = 0; i < glo.rst_int.Count; ++i)
                    {
                        if(score >= glo.rst_int[i].value[0] && score < glo.rst_int[i].value[1])
                        {
                            level = glo.rst_int[i].value[2];
                        }
                    }
                }

                return level;
            }
        }


         /// <summary>
         /// A sell price of zero still counts as sellable; only a negative price blocks selling.
         /// </summary>
         public bool CanSold
         {
             get
             {
                 if (!Valid)
                 {
                     return false;
                 }
                 if (Record == null)
                 {
                     return false;
                 }
                 return Record.sold_price >= 0;
             }
         }
 
         public int SoldPrice
         {
             get
             {
                 return 0;
             }
         }
         /// <summary>
         /// 是否可以培养
         /// </summary>
         /// <returns></returns>
        public bool RedPointCanSolid(bool needOnLineUp = true)
        {
            if (!UserManager.Instance.IsFuncOpen(FunctionID.FUNC_EQUIP_SOLID))
            {
                return false;
            }
            if (needOnLineUp && !LineUpManager.Instance.IsEquipOnLineUp(LineUpManager.Instance.CurShowLineUpIndex, Info.grid_index))
            {
                return false;
            }
            var solid_record = TableManager.Instance.equip_solid_.GetRecord(EquipSolidMeta.get_map_key(Record.solid_curve_id, Info.solid_level + 1));
            if (solid_record == null)
            {
                return false;
            }
            // The cap is the highest contiguous solid level reachable from the current one without
            // going above the player's level.
            int can_solid_max_level = FindCanSolidMaxLevel(Info.solid_level, UserManager.Instance.DynamicInfo.level);
            if (Info.solid_level >= can_solid_max_level)
            {
                return false;
            }
            // 培养材料
            if (UserManager.Instance.DynamicInfo.gold < solid_record.cost_money)
            {
                return false;
            }
            
            if (solid_record.cost_id > 0 && solid_record.cost_cnt > 0)
            {
                int count = ItemManager.Instance.GetPropItemCountByID(solid_record.cost_id);
                if (count < solid_record.cost_cnt)
                {
                    return false;
                }
            }
            return true;
        }

        /// <summary>
        /// Walks solid rows upward from start_solid_level and returns the first level that reaches
        /// end_solid_level, or the last level with a row. Example: rows for 1..30, start 10, end 50
        /// stops when row 31 is missing and returns 30; with end 20 it returns 20. Start above end
        /// returns end, and a missing start row returns start - 1.
        /// </summary>
        public int FindCanSolidMaxLevel(int start_solid_level, int end_solid_level)
        {
            if (start_solid_level > end_solid_level)
            {
                return end_solid_level;
            }
            EquipSolidRecord record = TableManager.Instance.equip_solid_.GetRecord(EquipSolidMeta.get_map_key(Record.solid_curve_id, start_solid_level));
            if (record == null)
            {
                return start_solid_level - 1;
            }
            int solid_level = start_solid_level;
            while (record != null)
            {
                if (solid_level >= end_solid_level)
                {
                    return solid_level;
                }
                record = TableManager.Instance.equip_solid_.GetRecord(EquipSolidMeta.get_map_key(Record.solid_curve_id, solid_level + 1));
                ++solid_level;
            }
            return solid_level - 1;
        }

        /// <summary>
        /// Scans refine rows upward from the given level and returns the last level with a row.
        /// Example: rows 0..5, starting at 0, gives 5. A missing starting row gives refine_level -
        /// 1.
        /// </summary>
        public int MaxRefineLevel(int refine_level)
        {
            EquipRefineRuleNewRecord record = TableManager.Instance.equip_refine_rule_new_.GetRecord(EquipRefineRuleNewMeta.get_map_key(Record.refine_rule_id, refine_level));
            while (record != null)
            {
                record = TableManager.Instance.equip_refine_rule_new_.GetRecord(EquipRefineRuleNewMeta.get_map_key(Record.refine_rule_id, ++refine_level));
            }
            return refine_level - 1;
        }

        /// <summary>
        /// Same upward scan over the solid curve rows; returns the last solid level with a row, or
        /// solid_level - 1 when the start has none.
        /// </summary>
        public int MaxSolidLevel(int solid_level)
        {
            EquipSolidRecord record = TableManager.Instance.equip_solid_.GetRecord(EquipSolidMeta.get_map_key(Record.solid_curve_id, solid_level));
            while (record != null)
            {
                record = TableManager.Instance.equip_solid_.GetRecord(EquipSolidMeta.get_map_key(Record.solid_curve_id, ++solid_level));
            }
            return solid_level - 1;
        }

        /// <summary>
        /// Same upward scan over the wake rows for this item's wake_id; returns the last star with
        /// a row.
        /// </summary>
        public int MaxStar ( int star )
        {
            EquipWakeRecord record = TableManager.Instance.equip_wake_.GetRecord(EquipWakeMeta.get_map_key(Record.wake_id, star));
            while (record != null)
            {
                record = TableManager.Instance.equip_wake_.GetRecord(EquipWakeMeta.get_map_key(Record.wake_id, ++star));
            }
            return star - 1;
        }

        /// <summary>
        /// Replaces the calculator with a new one built from this adapter's current state.
        /// </summary>
        public void RecalcRefineValueCalculator()
        {
            _refine_value_calculator = new DorneLix.UI.EquipRefineValueCalculate(this);
        }

        /// <summary>
        /// Checks refine readiness for the next refine level: function open, lineup membership when
        /// asked, an existing row, the row's required solid level, and enough of every listed
        /// material.
        /// </summary>
        public bool RedPointCanRefine(bool needOnLineUp = true)
        {
            if (!UserManager.Instance.IsFuncOpen(FunctionID.FUNC_EQUIP_REFINE))
            {
                return false;
            }
            if (needOnLineUp && !LineUpManager.Instance.IsEquipOnLineUp(LineUpManager.Instance.CurShowLineUpIndex, Info.grid_index))
            {
                return false;
            }
            int refine_id = EquipRefineRuleMeta.get_map_key(Record.refine_rule_id, Info.refine_level + 1);
            EquipRefineRuleNewRecord record = TableManager.Instance.equip_refine_rule_new_.GetRecord(refine_id);
            if (record == null)
            {
                return false;
            }

            int consumed_level = record.level_required;
            if (consumed_level > Info.solid_level)
            {
                return false;
            }
            var user_materials = record.materials;
            for (int i = 0; i < user_materials.Count; ++i)
            {
                if (user_materials[i].cnt > ItemManager.Instance.GetPropItemCountByID(user_materials[i].id))
                {
                    return false;
                }
            }
            return true;
        }

        /// <summary>
        /// Ready to wake only when the function is open, the lineup check passes if requested, the
        /// star is not at maximum, and the next star's material is held in at least the required
        /// count.
        /// </summary>
        public bool RedPointCanWake(bool needOnLineUp = true)
        {
            if (!UserManager.Instance.IsFuncOpen(FunctionID.FUNC_EQUIP_AWAKEN))
            {
                return false;
            }

            if (needOnLineUp && !LineUpManager.Instance.IsEquipOnLineUp(LineUpManager.Instance.CurShowLineUpIndex, Info.grid_index))
            {
                return false;
            }
            if (IsMaxAwaken())
                return false;

            EquipWakeStruct.Materials material = GetEquipWakeMat();
            if (material == null)
                return false;

            int number = ItemManager.Instance.GetPropItemCountByID(material.id);
            int num = material.cnt;
            if (number < num)
                return false;
            return true;
        }

        /// <summary>
        /// Besides the function check, requires the solid level to reach G_REFINE_MIN_EQUIP_LEVEL,
        /// and shows a notice with that level when it does not.
        /// </summary>
        public bool CheckEquipRefineOpen()
        {
            if(!UserManager.Instance.IsFuncOpen(FunctionID.FUNC_EQUIP_REFINE, true))
            {
                return false;
            }
            int level = Info.solid_level;
            int global_level = TableManager.Instance.GetGlobalInt("G_REFINE_MIN_EQUIP_LEVEL",0);
            if (level < global_level)
            {
                DorneLix.UI.UIManager.Instance.Notice(string.Format(DorneLix.Table.StringTable.getValue("D_EQUIP_JLTIPS003"), global_level));
                return false;
            }
            return true;
        }

        /// <summary>
        /// Truncates the float total from EquipAttrs toward zero.
        /// </summary>
        public int BattleAttr(HeroBattleAttrType type)
        {
            return (int)attrs_.BattleAttr(type);
        }

        /// <summary>
        /// Replaces the info and reloads the record and attributes; when the new info is null or
        /// removed, the previous record and attributes stay as they were, but Valid turns false.
        /// </summary>
        public void EquipItemUpdate(proto.EquipItemInfo info)
        {
            _info = info;
            if (_info == null)
                return;

            if (!_info.remove_flag)
            {
                _record =TableManager.Instance.equip_item_.GetRecord(_info.equip_item_id);
                if (_record == null)
                {
                    Debug.LogError(string.Format("equip adapter record null, id = {0}", _info.equip_item_id));
                    return;
                }
                attrs_.Init(this);
            }
        }

        /// <summary>
        /// Returns null when the item has no holy data or the index is outside its slot list.
        /// </summary>
        public HolySlotRecord GetHolySlot(int index)
        {
            if (null == Info.holy_extra) return null;
            if (index < 0 || index >= Info.holy_extra.slots.Count) return null;
            return TableManager.Instance.holy_slot_.GetRecord(Info.holy_extra.slots[index].random_id);
        }

        /// <summary>
        /// 获得属性增加，如果是百分比属性，加数值是倍率
        /// </summary>
        public float GetHolySlotAddValue(int slot_index, int solid_level)
        {
            float factor = 1.0f;
            var factor_row = TableManager.Instance.holy_random_.GetRecord(Record.quality);
            if (factor_row != null && factor_row.factor.Count > Info.holy_extra.factor_random_index)
            {
                factor = factor_row.factor[Info.holy_extra.factor_random_index].attr / 1000.0f;
            }
            var slot_row = TableManager.Instance.holy_slot_.GetRecord(Info.holy_extra.slots[slot_index].random_id);
            if(null != slot_row)
            {
                if(solid_level < slot_row.solid_level_add.Count)
                {
                    return slot_row.solid_level_add[solid_level] * (slot_row.fix == 1 ? factor : 1.0f);
                }
                else if(solid_level == slot_row.solid_level_add.Count)
                {
                    return slot_row.solid_level_add[solid_level - 1] * (slot_row.fix == 1 ? factor : 1.0f);
                }
                else
                {
                    return 0.0f;
                }
            }
            return 0.0f;
        }
        /// <summary>
        /// 获得属性增加
        /// </summary>
        public float GetHolySlotValue(int index, int solid_level, int refine_level)
        {
            if (null == _info.holy_extra) return 0.0f;
            if (index < 0 || index >= _info.holy_extra.slots.Count) return 0.0f;

            var slot_rand_info = _info.holy_extra.slots[index];
            var slot_row = TableManager.Instance.holy_slot_.GetRecord(slot_rand_info.random_id);
            if (null == slot_row) return 0.0f;

            var holy_rarity_info = TableManager.Instance.holy_random_.GetRecord(_record.quality);
            if(null == holy_rarity_info) return 0.0f;
            if(_info.holy_extra.factor_random_index < 0 || _info.holy_extra.factor_random_index >= holy_rarity_info.factor.Count)
                return 0.0f;

            var factor = holy_rarity_info.factor[_info.holy_extra.factor_random_index];
            float value = 0.0f;
            if (slot_row.stype == (int)EquipHolySlotType.EQUIP_HOLY_TYPE_ATTR || slot_row.stype == (int)EquipHolySlotType.EQUIP_HOLY_TYPE_GROW_SC)
            {
                double factor_attr = slot_row.fix == 0 ? 1.0 : factor.attr / 1000.0;
                double v = slot_row.base_value * factor_attr;
                v += (slot_row.growth * factor_attr * refine_level);
                if (solid_level >= 0 && solid_level < slot_row.solid_level_add.Count)
                {
                    double per_level = slot_row.solid_level_add[solid_level] * factor_attr;
                    v += per_level;
                }
                value = (float)v;
            }
            else if (slot_row.stype == (int)EquipHolySlotType.EQUIP_HOLY_TYPE_UPGRADE_BATTLE_SKILL)
            {
                value = 1;
                if (solid_level >= 0 && solid_level < slot_row.solid_level_add.Count)
                {
                    int passive_id = slot_row.solid_level_add[solid_level];
                    var passive_body = TableManager.Instance.battle_passive_skill_.GetRecord(BattlePassiveSkillMeta.get_map_key(slot_row.sid, passive_id));
                    if (null != passive_body)
                        value = passive_id;
                }
            }
            return value;
        }

        /// <summary>
        /// Sums each slot's score times factor.score / 1000 (1.0 for fix 0), truncating each slot
        /// before adding. Example: scores 50 and 80 with factor 1250 give 62 + 100 = 162. Returns 0
        /// when holy data, the rarity row or a valid factor index is missing.
        /// </summary>
        public int GetHolyScore()
        {
            if (null == _info.holy_extra) return 0;
            var holy_rarity_info = TableManager.Instance.holy_random_.GetRecord(_record.quality);
            if (null == holy_rarity_info) return 0;
            if (_info.holy_extra.factor_random_index < 0 || _info.holy_extra.factor_random_index >= holy_rarity_info.factor.Count)
                return 0;

            var factor = holy_rarity_info.factor[_info.holy_extra.factor_random_index];
            int score = 0;
            for (int i = 0; i < _info.holy_extra.slots.Count; ++i)
            {
                var slot_row = TableManager.Instance.holy_slot_.GetRecord(_info.holy_extra.slots[i].random_id);
                if (null == slot_row) continue;
                double factor_attr = slot_row.fix == 0 ? 1.0 : factor.score / 1000.0;
                score += (int)(slot_row.score * factor_attr);
            }
            return score;
        }





        /// <summary>
        /// These three previews delegate to EquipAttrs and leave the stored attributes unchanged.
        /// </summary>
        public void CalcBattleAttrBySolidLevel(int solid_level, List<int> list)
        {
            attrs_.CalcBattleAttrBySolidLevel(solid_level, list);
        }

        public void CalcBattleAttrByRefineLevel(int refine_level, List<int> list)
        {
            attrs_.CalcBattleAttrByRefineLevel(refine_level, list);
        }

        public void CalcBattleAttrByStar(int star, List<int> list)
        {
            attrs_.CalcBattleAttrByStar(star, list);
        }

        public EquipAttrs attrs
        {
            get
            {
                return attrs_;
            }
        }

        /// <summary>
        /// -1 marks an adapter without a record.
        /// </summary>
        public int GetEquipRarity()
        {
            if (_record != null)
            {
                return  _record.rarity;
            }
            return -1;
        }

        /// <summary>
        /// MaxStar scans from the current star, so this is false only when rows exist for both the
        /// current star and the next one.
        /// </summary>
        public bool IsMaxAwaken()
        {
            return Info.star >= MaxStar(Info.star);
        }

        /// <summary>
        /// Returns the next star's wake materials, or the current star's at maximum, so the UI
        /// still has something to show; null when that row is missing.
        /// </summary>
        public EquipWakeStruct.Materials GetEquipWakeMat(){
            EquipWakeRecord wake_record = TableManager.Instance.equip_wake_.GetRecord(EquipWakeMeta.get_map_key(Record.wake_id, IsMaxAwaken() ? Info.star : Info.star + 1));
            if (wake_record != null)
            {
                return wake_record.materials;
            }
            return null;
        }

        public EquipWakeStruct.Materials GetEquipWakeMatCom(){
            EquipWakeRecord wake_record = TableManager.Instance.equip_wake_.GetRecord(EquipWakeMeta.get_map_key(Record.wake_id, IsMaxAwaken() ? Info.star : Info.star + 1));
            if (wake_record != null)
            {
                return wake_record.materials;
            }
            return null;
        }

        /// <summary>
        /// Returns the per-level increments of the solid rule row for the given star, in the order
        /// health, attack, defence, elemental attack.
        /// </summary>
        public List<float> GetStarAttributeIncrement ( int star )
        {
            List<float> increments = new List<float>();
            EquipSolidRuleNewRecord solid_record = TableManager.Instance.equip_solid_rule_new_.GetRecord(EquipSolidRuleNewMeta.get_map_key(Record.solid_rule_id, star));
            increments.Add(solid_record.hp_inc);
            increments.Add(solid_record.atk_inc);
            increments.Add(solid_record.def_inc);
            increments.Add(solid_record.ele_atk_inc);
            
            return increments;
        }
        // 获取装备名字颜色
        public void SetEquipNameColor(UILabel label)
        {
            EquipRefineRuleNewRecord refine_record_new = GetEquipRefineRuleNewRecord();
            if (refine_record_new == null)
            {
                return;
            }

            string color = string.Empty;
            if (refine_record_new.quality < ColorConst.new_font_color.Length)
            {
                color = ColorConst.new_font_color[refine_record_new.quality];
            }
            else
            {
                color = ColorConst.new_font_color[0];
            }

            string color_outline = string.Empty;
            if (refine_record_new.quality < ColorConst.new_font_outine_color.Length)
            {
                color_outline =  ColorConst.new_font_outine_color[refine_record_new.quality];
            }
            else
            {
                color_outline = ColorConst.new_font_color[0];
            }
   
            label.color=color.FromHex();
            label.effectColor = color_outline.FromHex();
        }
        /// <summary>
        /// 品质等级
        /// </summary>
        /// <returns>The equip quality level.</returns>
        public int GetEquipQualityLevel()
        {
            EquipRefineRuleNewRecord refine_record_new = GetEquipRefineRuleNewRecord();
            if (refine_record_new == null)
            {
                return 0;
            }
            return refine_record_new.quality_level;
        }
        /// <summary>
        /// 品质
        /// </summary>
        /// <returns>The equip quality name.</returns>
        public string GetEquipQualityName()
        {
            EquipRefineRuleNewRecord refine_record_new = GetEquipRefineRuleNewRecord();

            if (refine_record_new == null)
            {
                return Text.quality_string[0];
            }
            if (refine_record_new.quality >= Text.quality_string.Length)
            {
                return Text.quality_string[0];
            }
            return Text.quality_string[refine_record_new.quality];
        }
        // 羁绊
        public class FateSuitHeroData
        {
            public UserHero user_hero;
            public int fate_equip_id;

            /// <summary>
            /// Pairs a hero with a fate equipment id.
            /// </summary>
            public FateSuitHeroData(UserHero hero , int fate_id)
            {
                user_hero = hero;
                fate_equip_id = fate_id;
            }
        }
    }

    /// <summary>
    /// Wraps a prop item in one of three ways: from an inventory grid, from given info and record,
    /// or from a record alone for a dropped prop that has no inventory info.
    /// </summary>
    public class PropItemAdapter
    {
        private proto.PropItemInfo _info;
        private table.PropItemRecord _record;
        /// <summary>
        /// Set only by the record-only constructor; it lets Valid pass without info.
        /// </summary>
        private bool _drop_prop;

        /// <summary>
        /// Reads DataBuilder.prop_items at the grid index; a missing record is logged but the
        /// adapter is still built, with Valid false.
        /// </summary>
        public PropItemAdapter(int grid)
        {
            _drop_prop = false;

            _info = null;
            _record = null;

            _info = ItemManager.Instance.DataBuilder.prop_items[grid];
            if (_info == null)
            {
                Debug.LogError(string.Format("prop adapter db null, index = {0}", grid));
                return;
            }

            if (!_info.remove_flag)
            {
                _record =TableManager.Instance.prop_item_.GetRecord(_info.prop_item_id);
                if (_record == null)
                {
                    Debug.LogError(string.Format("prop adapter record null, id = {0}, grid = {1}, data = {2}", _info.prop_item_id, _info.grid_index, grid));
                }
            }
        }

        /// <summary>
        /// For a removed item the record is not stored, so Valid is false.
        /// </summary>
        public PropItemAdapter(proto.PropItemInfo info, table.PropItemRecord record)
        {
            _drop_prop = false;
            _info = info;
            if (_info == null)
                return;

            if (!_info.remove_flag)
            {
                _record = record;
                if (_record == null)
                    return;
            }
        }

        public PropItemAdapter(table.PropItemRecord record)
        {
            _drop_prop = true;

            _info = null;
            _record = record;
        }

        public table.PropItemRecord Record
        {
            get
            {
                return _record;
            }
        }

        public proto.PropItemInfo Info
        {
            get
            {
                return _info;
            }
        }

        public bool Valid
        {
            get
            {
                // A drop-only prop needs just a record; an inventory prop needs both info and a
                // record.
                return (_info != null || _drop_prop) && _record != null;
            }
        }

        /// <summary>
        /// A refine material is a money-type item with the refine-material sub type.
        /// </summary>
        public bool IsRefineMaterial
        {
            get
            {
                return (Record.type == (int)proto.ItemType.ITY_MONEY) && (Record.sub_type == (int)proto.ItemSubType.ISUBTY_MATERIAL_REFINE);
            }
        }

        public bool IsPeculiar
        {
            get
            {
                return Record.type == (int)proto.ItemType.ITY_PECULIAR;
            }
        }

        public bool IsRefineFrag
        {
            get
            {
                return Record.type == (int)proto.ItemType.ITY_FRAGMENT && Record.sub_type == (int)proto.ItemSubType.ISUBTY_FRAGMENT_EQUIP_REFINE;
            }
        }

        public bool IsItemFrag
        {
            get
            {
                return Record.type == (int)proto.ItemType.ITY_FRAGMENT && Record.sub_type == (int)proto.ItemSubType.ISUBTY_FRAGMENT_ITEM_COMPOUND;
            }
        }

        /// <summary>
        /// Both refine materials and refine fragments report their value through param1; other
        /// props report 0.
        /// </summary>
        public int RefineMaterialValue
        {
            get
            {
                if (IsRefineMaterial)
                {
                    return Record.param1;
                }
                else if (IsRefineFrag)
                {
                    return Record.param1;
                }
                else
                {
                    return 0;
                }
            }
        }

        public string Name
        {
            get
            {
                return DorneLix.Table.StringTable.getValue(Record.name);
            }
        }

        public bool NewAddFlag { get; set; }

        /// <summary>
        /// Props flagged as unsellable report a price of 0.
        /// </summary>
        public int SoldPrice
        {
            get
            {
                if (Record.can_sold != 0)
                {
                    return Record.sale_price;
                }
                else
                {
                    return 0;
                }
            }
        }

        /// <summary>
        /// Refine fragments can be combined once the held count reaches use_cnt. Item fragments
        /// also need every use_costs entry held in at least its count; an empty cost list passes.
        /// Invalid, removed, unusable or other props cannot be combined.
        /// </summary>
        public bool CanCompond
        {
            get
            {
                if (!Valid || (Info != null && Info.remove_flag) || Record == null)
                {
                    return false;
                }
 
                if (Record.can_use == 0)
                {
                    return false;
                }
 
                if (IsRefineFrag)
                {
                    int count = ItemManager.Instance.GetPropItemCountByID(Record.id);
                    if (Record.use_cnt <= count)
                    {
                        return true;
                    }
                }
                else if (IsItemFrag)
                {
                    int count = ItemManager.Instance.GetPropItemCountByID(Record.id);
                    if (count < Record.use_cnt)
                    {
                        return false;
                    }

                    int condition_exist_cnt = 0;
                    for (int i = 0; i < Record.use_costs.Count; ++i)
                    {
                        int condition_cnt = ItemManager.Instance.GetPropItemCountByID(Record.use_costs[i].id);
                        if (condition_cnt >= Record.use_costs[i].cnt)
                        {
                            condition_exist_cnt++;
                        }
                    }

                    if (condition_exist_cnt >= Record.use_costs.Count)
                    {
                        return true;
                    }
                }
                return false;
            }
        }
        /// <summary>
        /// Reports the rarity of the equipment named by the first use_gen_param entry, or -1 when
        /// there is no entry or no such equipment row.
        /// </summary>
        public int GetPropRarity()
        {
            if (_record != null && _record.use_gen_param != null && _record.use_gen_param.Count > 0)
            {
                EquipItemRecord record = TableManager.Instance.equip_item_.GetRecord(_record.use_gen_param[0].id);
                if (record != null)
                {
                    return record.rarity;
                }
            }
            return -1;
        }
    }
}
