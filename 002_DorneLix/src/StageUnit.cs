/*
 * StageUnit pairs a stage table record looked up by id with a bitmask of earned stars, and derives
 * star counts and the award icon shown for the stage. GetStageOutputTipsIcon follows the chain
 * stage, stage award, random package, fake award, lets UICommon.FilterAwardTipsType pick one award
 * type and id, then maps that choice to icon and background sprite names. FormatEvaluteDesc builds
 * a localized evaluation text from a record's type and parameters. RandomAwardHelper builds a
 * display list from a random package's fake awards, regular drops and weighted drops, merging
 * entries that share a type and id.
 */
using DorneLix.UI;
using System.Collections.Generic;
using table;

namespace DorneLix
{
    public class StageUnit
    {
        /// <summary>
        /// Null when the id is not in the stage table; IsValid reports this and the award lookup
        /// returns null early.
        /// </summary>
        private table.StageRecord tb_stage_;
        private byte              star_flag_;                          // 0        all star uncompleted
        // 1        #1 star completed
        // 2        #2 star completed
        // 4        #3 star completed

        public StageUnit(int id_key)
        {
            tb_stage_ = TableManager.Instance.stage_.GetRecord(id_key); if (null == tb_stage_) return;
        }
        public StageUnit(int id_key, byte star_flag)
        {
            // When the record is missing, the return skips storing star_flag, so the flag stays 0.
            tb_stage_ = TableManager.Instance.stage_.GetRecord(id_key); if (null == tb_stage_) return;

            star_flag_ = star_flag;
        }
        /// <summary>
        /// Stored as given; bits above the third are ignored by GetStarNum and IsStarGet.
        /// </summary>
        public void SetStarFlag(byte star_flag)
        {
            star_flag_ = star_flag;
        }
        public bool IsValid()
        {
            if (null != tb_stage_) return true;

            return false;
        }

        public table.StageRecord TBStage
        {
            get { return tb_stage_; }
        }
        public byte starFlag
        {
            get { return star_flag_; }
        }
        /// <summary>
        /// Counts the set bits among the three low bits; for example a flag of 5 (binary 101) has
        /// stars 1 and 3, giving 2.
        /// </summary>
        public int GetStarNum()
        {
            if (star_flag_ <= 0) return 0;

            int star_num = 0;
            for (int i = 0; i < 3; ++i)
            {
                if ((star_flag_ & (1 << i)) > 0) ++star_num;
            }

            return star_num;
        }
        /// <summary>
        /// Index is zero-based; with a flag of 2, index 1 gives true and index 0 gives false, and
        /// any index outside 0..2 gives false.
        /// </summary>
        public bool IsStarGet(int index)
        {
            if (star_flag_ <= 0 || 0 > index || index >= 3)
            {
                return false;
            }

            if ((star_flag_ & (1 << index)) > 0) return true;

            return false;
        }

        /// <summary>
        /// 关卡完成标签内容
        /// </summary>
        public string GetStageOutputTipsIcon(ref string bg_path)
        {
            // Reset first so every early return leaves the background path null along with the
            // null icon.
            bg_path = null;

            if (null == tb_stage_)
                return null;

            table.StageAwardRecord tb_sa = TableManager.Instance.stage_award_.GetRecord(tb_stage_.award_id);
            if (null == tb_sa)
                return null;

            // 结算奖励
            string award_icon_path = null;
            table.RandomPackageAwardRecord tb_pkg_ra = TableManager.Instance.random_package_award_.GetRecord(tb_sa.random_package_award_id);
            if (null == tb_pkg_ra)
                return null;
            
            // 优先级由高到低
            table.AwardType output_type = AwardType.AWARD_TYPE_INVALID;
            // These stay AWARD_TYPE_INVALID and -1 when there is no fake award or the filter never
            // picks one, and then both outputs stay null.
            int output_type_id 					= -1;

            table.FakeAwardRecord tb_fake_award = TableManager.Instance.fake_award_.GetRecord(tb_pkg_ra.fake_award_id);
            if (null != tb_fake_award)
            { 
                for (int i = 0; i < tb_fake_award.fake_award.Count; ++i)
                {
                    // Stops at the first entry for which the filter returns true; output_type and
                    // output_type_id hold whatever the filter wrote through the refs.
                    if( UI.UICommon.FilterAwardTipsType((AwardType)tb_fake_award.fake_award[i].item_type, tb_fake_award.fake_award[i].item_id, ref output_type, ref output_type_id) )
                        break;
                }
            }

            // 优先级最大:钻石
            if (output_type == AwardType.E_DIAMOND)
            {
                // Diamonds use a fixed sprite name and an empty background path.
                award_icon_path = "chanchu_zhuanshi";
                bg_path = "";
            }
            // 优先级第中:装备
            else if (output_type == AwardType.E_EQUIP)
            {
                table.EquipItemRecord tb_equip = TableManager.Instance.equip_item_.GetRecord(output_type_id);
                if (tb_equip != null)
                {
                    // Only types 0 to 5 index the equip icon array; other types leave the icon
                    // null, while quality indexes the background array without a range check.
                    if (tb_equip.type >= 0 && tb_equip.type < 6)
                    {
                        award_icon_path = Atlas.Sprite.stage_point_equip_tips_icon[tb_equip.type];
                        bg_path = Atlas.Sprite.stage_point_bg[tb_equip.quality];
                    }
                }
            }
            // 优先级最小:道具
            else if (output_type == AwardType.E_PROP)
            {
                // Props always use equip icon slot 0; the background comes from the prop's
                // quality, or slot 0 when the prop record is missing.
                award_icon_path = Atlas.Sprite.stage_point_equip_tips_icon[0];
                table.PropItemRecord tb_prop = TableManager.Instance.prop_item_.GetRecord(output_type_id);
                if (tb_prop != null)
                {
                    bg_path = Atlas.Sprite.stage_point_bg[tb_prop.quality];
                }
                else
                {
                    bg_path = Atlas.Sprite.stage_point_bg[0];
                }
            }
            // 魂
            else if (output_type == AwardType.E_HERO_SOUL)
            {
                award_icon_path = "chanchu_hun";
                bg_path = "";
            }
            else if (output_type != AwardType.AWARD_TYPE_INVALID)
            {
                // Any other valid award type falls back to icon slot 0 and background slot 0.
                award_icon_path = Atlas.Sprite.stage_point_equip_tips_icon[0];
                bg_path = Atlas.Sprite.stage_point_bg[0];
            }

            return award_icon_path;
        }

        /// <summary>
        /// MAX_COMBO puts param[0] followed by a percent sign into the text, so a param of 80
        /// becomes "80%". N_COMBOS needs at least two params but puts in only the first. When
        /// params are too few, the result is an empty string; other types return the localized text
        /// as it is.
        /// </summary>
        public static string FormatEvaluteDesc(StageEvaluteRecord stage_evalute)
        {
            string str_desc = string.Empty;
            switch((StageEvaluteType)stage_evalute.type)
            {
            case StageEvaluteType.STAGE_EVALUTE_MAX_COMBO:
            {
                    if (stage_evalute.param.Count < 1) break;
                    string value = string.Format("{0}%", stage_evalute.param[0]);
                    str_desc = string.Format(Table.StringTable.getValue(stage_evalute.desc), value);
                } break;
            // 累计连击
            case StageEvaluteType.STAGE_EVALUTE_N_COMBOS:
                {
                    if (stage_evalute.param.Count < 2) break;
                    str_desc = string.Format(Table.StringTable.getValue(stage_evalute.desc), stage_evalute.param[0]);
                } break;
            default:
                {
                    str_desc = Table.StringTable.getValue(stage_evalute.desc);
                }
                break;
            }

            return str_desc;
        }
    }

    public class RandomAwardHelper
    {

        /// <summary>
        /// Returns an empty list rather than null for an unknown package. With show_num, a fake
        /// entry (type 2, id 10, num 1) and a regular drop (2, 10, num 3) merge into one entry with
        /// count 4; without show_num they merge with count 0.
        /// </summary>
        public static List<GridAward.AwardInfo> GetDisplayAwardlist(int random_package_id, bool show_num = false)
        {
            List<GridAward.AwardInfo> tb_display_awards = new List<GridAward.AwardInfo>();
            table.RandomPackageAwardRecord tb_rp = TableManager.Instance.random_package_award_.GetRecord(random_package_id); if (null == tb_rp) return tb_display_awards;
            table.FakeAwardRecord tb_fa = TableManager.Instance.fake_award_.GetRecord(tb_rp.fake_award_id);
            // 额外假奖励
            if (null != tb_fa)
            {
                for (int i = 0; i < tb_fa.fake_award.Count; ++i)
                {
                    // Fake awards are added as they are, with no merging among themselves; only
                    // later drops are merged into them.
                    tb_display_awards.Add(new GridAward.AwardInfo(tb_fa.fake_award[i].item_type, tb_fa.fake_award[i].item_id, (show_num ? tb_fa.fake_award[i].item_num : 0)));
                }
            }
            // 常规掉落
            table.RandomAwardRecord tb_ra = TableManager.Instance.random_award_.GetRecord(tb_rp.random_award_id);
            if (null != tb_ra)
            {
                for (int i = 0; i < tb_ra.item_award.Count; ++i)
                {
                    bool add = false;
                    // Linear search over what is listed so far; a match adds the count only when
                    // show_num is set, otherwise the drop is just absorbed.
                    for (int j = 0; j < tb_display_awards.Count; ++j)
                    {
                        if (tb_display_awards[j].type == tb_ra.item_award[i].type && tb_display_awards[j].id == tb_ra.item_award[i].id)
                        {
                            add = true;
                            if (show_num) tb_display_awards[j].count += tb_ra.item_award[i].num;
                            break;
                        }
                    }
                    if (!add) tb_display_awards.Add(new GridAward.AwardInfo(tb_ra.item_award[i].type, tb_ra.item_award[i].id, (show_num ? tb_ra.item_award[i].num : 0)));
                }
            }
            // Weighted drops come from the same random award table and merge in the same way as
            // the regular drops.
            table.RandomAwardRecord tb_rwa = TableManager.Instance.random_award_.GetRecord(tb_rp.weight_award_id);
            if (null != tb_rwa)
            {
                for (int i = 0; i < tb_rwa.item_award.Count; ++i)
                {
                    bool add = false;
                    for (int j = 0; j < tb_display_awards.Count; ++j)
                    {
                        if (tb_display_awards[j].type == tb_rwa.item_award[i].type && tb_display_awards[j].id == tb_rwa.item_award[i].id)
                        {
                            add = true;
                            if (show_num) tb_display_awards[j].count += tb_rwa.item_award[i].num;
                            break;
                        }
                    }
                    if (!add) tb_display_awards.Add(new GridAward.AwardInfo(tb_rwa.item_award[i].type, tb_rwa.item_award[i].id, (show_num ? tb_rwa.item_award[i].num : 0)));
                }
            }

            return tb_display_awards;
        }
    }
}
