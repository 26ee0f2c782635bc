/*
 * Item for one skill slot in the arena skill preview. Its bound data is a SkillAdapter that wraps
 * a LineupSkillRecord.
 */
using UnityEngine;
using DorneLix.Locale;
using table;
using DorneLix.Table;
using divine;
using DorneLix.TableMetaInfo;

namespace DorneLix.UI
{
    public class SkillAdapter
    {
        public LineupSkillRecord skill_record;
    }

    /// <summary>
    /// 擂台技能预览界面 石板条目
    /// </summary>
    public class SurvivalSkillItem : SlotTypeBase
    {
        public UILabel details_1 = null;
        public UILabel details_2 = null;

        public UISprite skill_icon_bg = null;
        public TexturePoint skill_icon = null;
        public GameObject skill_learn_btn = null;
        public UILabel open_level = null;
        public UISprite skilll_success = null;

        [HideInInspector]
        public LineupSkillLevelRecord tb_skill_level;
        [HideInInspector]
        public LineupSkillLevelRecord tb_skill_level_next;

        public SkillAdapter skill_adapter
        {
            // The as cast gives null when GridData is unset or is not a SkillAdapter.
            get { return GridData as SkillAdapter; }
        }

        /// <summary>
        /// Each assignment adds another handler with +=, so assigning twice runs both handlers on a
        /// click.
        /// </summary>
        public UIEventListener.VoidDelegate SkillLearnClick { set { UIEventListener.Get(skill_learn_btn.gameObject).onClick += value; } }

        public override bool BindData(object grid_data)
        {
            GridData = grid_data;
            gameObject.SetActive(true);
            // RefreshData runs only when non-null data was bound. The item is shown either way.
            if (GridData != null)
            {
                RefreshData();
            }
            return true;
        }

        private void RefreshData()
        {
        }
    }
}
