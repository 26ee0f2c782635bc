/*
 * Skill tab showing a header (class icon, talent-styled name, level, combat power) and the leader,
 * active and assist skill panes for the selected hero. Open blanks the shared hero view by passing
 * null to HeroPane.UpdateContent, which deactivates it, and then fills the tab from the hero
 * selected in the list. Close hides all three skill panes.
 */
using DorneLix.Table;
using DorneLix.TableMetaInfo;
using UnityEngine;

namespace DorneLix.UI.Strengthen
{

    public class HeroSkillsPane : TabPane
    {
        public GameObject header;

        public UIGrid skillGrid;
        public UISprite classIcon;
        public UILabel heroName;
        public UILabel level;
        public UILabel combatPower;

        public SkillPane leaderSkill;
        public SkillPane activeSkill;
        public SkillPane asstSkill;


        public override void Init()
        {
        }

        public override void CFinalize()
        {
        }

        public override void Open()
        {
            base.Open();
            hsPanel.heroPane.UpdateContent(null);
            OnHeroSelected(hsPanel.heroVList.selectedHero);
        }

        /// <summary>
        /// Red dots are refreshed before the content, and both use the same hero.
        /// </summary>
        public override void OnHeroSelected(UserHero hero)
        {
            hsPanel.RefreshAllTabRed(hero);
            UpdateContent(hero);
        }

        public override void ObjectSetActive(bool active)
        {
            header.SetActive(active);
            skillGrid.gameObject.SetActive(active);
        }
        
        /// <summary>
        /// The panes are hidden here, and UpdateSkill shows again only those the next hero has.
        /// </summary>
        public override void Close()
        {
            base.Close();
            leaderSkill.gameObject.SetActive(false);
            activeSkill.gameObject.SetActive(false);
            asstSkill.gameObject.SetActive(false);
        }

        private void UpdateContent(UserHero hero)
        {
            UpdateHeader(hero);
            UpdateSkills(hero);
        }

        /// <summary>
        /// The name is set only when a talent row exists for the hero's talent id and level; the
        /// level comes from the raw info.
        /// </summary>
        private void UpdateHeader(UserHero hero)
        {
            classIcon.spriteName = hero.heroRecord.occupation_icon;
            int key = HeroTalentNewMeta.get_map_key(hero.heroRecord.talent_id, hero.RawInfo.talent_level);
            table.HeroTalentNewRecord record = TableManager.Instance.hero_talent_new_.GetRecord(key);
            if (null != record)
            {
                record.SetHeroName(hero.Name, heroName);
            }
            level.text = string.Format("LV.{0}", hero.RawInfo.level);
            combatPower.text = hero.GetCombatPower().ToString();
        }

        /// <summary>
        /// The grid is repositioned after all three panes have set their visibility, so the layout
        /// matches the panes now shown.
        /// </summary>
        private void UpdateSkills(UserHero hero)
        {
            UpdateSkill<LeaderSkill>(hero, SkillDataType.Leader, leaderSkill);
            UpdateSkill<ActiveSkill>(hero, SkillDataType.Active, activeSkill);
            UpdateSkill<AsstSkill>(hero, SkillDataType.Asst, asstSkill);
            skillGrid.repositionNow = true;
            skillGrid.Reposition();
        }

        /// <summary>
        /// Shows the pane only when the hero has a skill of type T for that slot, and fills it from
        /// that skill.
        /// </summary>
        private void UpdateSkill<T>(UserHero hero, SkillDataType type, SkillPane pane) where T : ISkillData
        {
            T skill = hero.skills.GetSkill<T>(type);
            pane.gameObject.SetActive(null != skill);
            if (null != skill)
            {
                pane.UpdateContent(hero, skill);
            }
        }
    }

}
