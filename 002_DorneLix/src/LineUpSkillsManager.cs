/*
 * Derives line-up skill levelling figures from two tables: line_up_skill_ maps an index and type
 * to a curve_id, and line_up_skill_level_ holds one record per level of that curve, starting at
 * level 0. SkillOneStageLevel and SkillMaxLevel both walk the level records upward from 0 and stop
 * at the first missing key, so a gap in the levels ends the walk early.
 */
using UnityEngine;
using table;
using DorneLix.TableMetaInfo;

namespace DorneLix
{
    public class LineUpSkillsManager
    {

        static LineUpSkillsManager s_instance = new LineUpSkillsManager();
        public static LineUpSkillsManager Instance
        {
            get { return s_instance; }
        }

        /// <summary>
        /// Number of skill types SkillShowRedPoints checks, types 0 to 4.
        /// </summary>
        int skill_type_num = 5;

        public LineUpSkillsManager()
        {

        }

        public void CleanUp()
        {
        
        }

        public bool SkillShowRedPoints()
        {
            for (int i = 0; i < skill_type_num; i++)
            {
                if (SkillOneTypeCanLearnHasRed(i))
                {
                    return true;
                }
            }
            return false;
        }

        public bool SkillOneTypeCanLearnHasRed(int type)
        {
            
            return false;
        }

        /// <summary>
        /// Counts the levels of the curve that share the current level's quality:
        /// now_stage_max_level gets 1 per such level, and now_stage_level gets 1 for each one at or
        /// below skill_level. Values are added to what the caller passes, so pass zeros. Example:
        /// levels 0 to 2 with quality A, 3 to 5 with quality B, and skill_level 4 give 2 of 3. A
        /// missing record leaves both untouched.
        /// </summary>
        public void SkillOneStageLevel(int index, int type, int skill_level,ref int now_stage_level, ref int now_stage_max_level)
        {
            LineupSkillRecord lineup_skillRecord = TableManager.Instance.line_up_skill_.GetRecord(LineupSkillMeta.get_map_key(index, type));
            if (lineup_skillRecord == null)
            {
                return;
            }
            LineupSkillLevelRecord lineup_skillLevelRecord = TableManager.Instance.line_up_skill_level_.GetRecord(LineupSkillLevelMeta.get_map_key(lineup_skillRecord.curve_id, skill_level));
            if (lineup_skillLevelRecord == null)
            {
                return;
            }
            int i = 0;
            while (true)
            {
                LineupSkillLevelRecord temp = TableManager.Instance.line_up_skill_level_.GetRecord(LineupSkillLevelMeta.get_map_key(lineup_skillRecord.curve_id, i));
                if (temp != null)
                {
                    ++i;
                    if (temp.quality == lineup_skillLevelRecord.quality)
                    {
                        if (temp.level <= skill_level)
                        {
                            now_stage_level = now_stage_level + 1;
                        }
                        now_stage_max_level = now_stage_max_level + 1;
                    }
                }
                else
                {
                    break;
                }
            }
        }


        public bool StageHasFinished(int skill_type)
        {
            return false;
        }

        /// <summary>
        /// Returns the record count minus 1, which is the highest level when keys run 0 to n-1; for
        /// example levels 0 to 9 give 9, and no records give 0.
        /// </summary>
        int SkillMaxLevel(int curve_id)
        {
            int num = 0;
            while (true)
            {
                LineupSkillLevelRecord temp = TableManager.Instance.line_up_skill_level_.GetRecord(LineupSkillLevelMeta.get_map_key(curve_id, num));
                if (temp != null)
                {
                    ++num;
                }
                else
                {
                    break;
                }
            }
            if (num > 0)
            {
                --num;
            }
            return num;
        }
    }
}
