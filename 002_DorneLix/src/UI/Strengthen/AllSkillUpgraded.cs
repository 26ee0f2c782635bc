/*
 * Shows the icons of a hero's leader, active and assist skills in slots 0, 1 and 2 of icon; a
 * skill type the hero lacks leaves its slot unchanged.
 */
using UnityEngine;

namespace DorneLix.UI.Strengthen
{
    public class AllSkillUpgraded : MonoBehaviour
    {

        public TexturePoint[] icon;

        public void ShowSkill(DorneLix.UserHero hero)
        {
            ISkillData skill = hero.skills.GetSkill(SkillDataType.Leader);
            if (skill != null)
            {
                icon[0].SetIcon(skill.icon, false);
            }

            skill = hero.skills.GetSkill(SkillDataType.Active);
            if (skill != null)
            {
                icon[1].SetIcon(skill.icon, false);
            }

            skill = hero.skills.GetSkill(SkillDataType.Asst);
            if (skill != null)
            {
                icon[2].SetIcon(skill.icon, false);
            }
        }
    
	}
}
