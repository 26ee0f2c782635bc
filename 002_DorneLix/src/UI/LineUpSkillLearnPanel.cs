using UnityEngine;
using table;
using DorneLix.Table;
using DorneLix.TableMetaInfo;

namespace DorneLix.UI
{
    /// <summary>
    /// 阵容技能学习: one line-up skill of the arena skill board and the player level its first
    /// level needs, shown red while the player is below it. ShowData redraws after a quick buy.
    /// </summary>
    public class LineUpSkillLearnPanel : Panel
    {
        public GameObject closeBtn;
        public UILabel lb_level_require;

        private SkillAdapter mSkill;

        protected override void OnEventSetup()
        {
            UIEventListener.Get(closeBtn).onClick = (GameObject go) => { Show = false; };
        }

        public void Open(SkillAdapter skill)
        {
            mSkill = skill;
            Show = true;
            ShowData();
        }

        public void ShowData()
        {
            if (mSkill == null || mSkill.skill_record == null)
            {
                return;
            }
            LineupSkillLevelRecord level = TableManager.Instance.line_up_skill_level_.GetRecord(LineupSkillLevelMeta.get_map_key(mSkill.skill_record.curve_id, 0));
            if (level == null)
            {
                return;
            }
            lb_level_require.text = level.level_require.ToString();
            lb_level_require.color = UserManager.Instance.DynamicInfo.level >= level.level_require ? Color.white : Color.red;
        }
    }
}
