/*
 * Shows one stage's skill preview: a title for the stage, then the passive skills that stage
 * grants, placed in either the finished list or the not-finished list. SurvivalSkillsPreviewPanel
 * sets stage_type and then calls BindData, which passes it to ShowSkillAdd. The skill ids come
 * from the G_LINEUP_SKILL_ACTIVE global record, and their text comes from the level-1 battle
 * passive skill records.
 */
using UnityEngine;
using DorneLix.Locale;
using table;
using DorneLix.Table;
using divine;
using DorneLix.TableMetaInfo;

namespace DorneLix.UI
{
    public class SlotSurvivalSkillPreviewItem : SlotTypeBase
    {
        public UILabel[] stage_names = null;

        public GameObject active_root = null;
        public UILabel[] get_skills_items = null;
        public UIGrid active_skills_grid = null;

        public GameObject not_active_root = null;
        public UILabel[] not_finish_skills_items = null;
        public UIGrid not_skills_grid = null;

        /// <summary>
        /// Must be set before BindData, because BindData reads this value instead of the bound
        /// data.
        /// </summary>
        [HideInInspector]
        public int stage_type;

        public override bool BindData(object grid_data)
        {
            GridData = grid_data;
            gameObject.SetActive(true);
            ShowSkillAdd(stage_type);

            return true;
        }

        public void ShowSkillAdd(int skill_type)
        {
            gameObject.name = gameObject.name + skill_type.ToString();
            for (int i = 0; i < stage_names.Length; ++i)
            {
                // Every stage label gets the same text, with the certificate name at index
                // skill_type filled into the award format.
                stage_names[i].text = string.Format(Text.survival_get_awards, Text.certificates[skill_type]);
            }

            bool finish = LineUpSkillsManager.Instance.StageHasFinished(skill_type);

            active_root.gameObject.SetActive(finish);
            not_active_root.gameObject.SetActive(!finish);
            // get_skills_items and not_finish_skills_items are indexed together here and below, so
            // both arrays are expected to have the same length.
            for (int i = 0; i < get_skills_items.Length; ++i)
            {
                get_skills_items[i].gameObject.SetActive(false);
                not_finish_skills_items[i].gameObject.SetActive(false);
            }

            GlobalRecord record = TableManager.Instance.global_.GetRecord("G_LINEUP_SKILL_ACTIVE");
            // Without the global record the whole item is hidden.
            if (null == record)
            {
                gameObject.SetActive(false);
                return;
            }

            for (int i = 0; i < get_skills_items.Length; ++i)
            {
                // rst_int[skill_type] lists the skill ids for this stage. For example, with four
                // labels and two ids, labels 0 and 1 get text and labels 2 and 3 stay hidden.
                GlobalStruct.Rst_int tmp = record.rst_int[skill_type];
                if (i < tmp.value.Count)
                {
                    BattlePassiveSkillRecord record_ = TableManager.Instance.battle_passive_skill_.GetRecord(BattlePassiveSkillMeta.get_map_key(tmp.value[i], 1));
                    if (null != record_)
                    {
                        if (finish)
                        {
                            get_skills_items[i].gameObject.SetActive(true);
                            get_skills_items[i].text = StringTable.getValue(record_.desc);
                        }
                        else
                        {
                            not_finish_skills_items[i].gameObject.SetActive(true);
                            not_finish_skills_items[i].text = StringTable.getValue(record_.desc);
                        }
                    }
                }
            }

            // Only the grid whose labels were just changed is laid out again.
            if (finish)
            {
                active_skills_grid.repositionNow = true;
                active_skills_grid.Reposition();
            }
            else
            {
                not_skills_grid.repositionNow = true;
                not_skills_grid.Reposition();
            }
        }
    }
}
