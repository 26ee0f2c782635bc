using UnityEngine;

namespace DorneLix.UI.Strengthen
{
    /// <summary>
    /// One skill of the hero shown in a strengthen tab: its icon, name, kind, level, description
    /// and, for a skill that costs SP, its cost. A skill not yet unlocked shows the lock.
    /// </summary>
    public class SkillPane : MonoBehaviour
    {
        public TexturePoint icon;
        public UILabel skillName;
        public UILabel skillType;
        public UILabel skillLevel;
        public UILabel skillDesc;
        public UILabel spConsume;
        public GameObject lockMark;

        public void UpdateContent(DorneLix.UserHero hero, ISkillData skill)
        {
            if (icon != null)
            {
                icon.SetIcon(skill.icon, false);
            }
            if (skillName != null)
            {
                skillName.text = skill.name;
            }
            if (skillType != null)
            {
                skillType.text = skill.typeName;
            }
            if (skillLevel != null)
            {
                skillLevel.text = string.Format("LV.{0}", skill.level);
            }
            if (skillDesc != null)
            {
                skillDesc.text = skill.desc;
            }
            if (spConsume != null)
            {
                // Only skills that cost SP carry a cost text; the label hides for the others.
                spConsume.gameObject.SetActive(!string.IsNullOrEmpty(skill.spConsumeText));
                spConsume.text = skill.spConsumeText;
            }
            if (lockMark != null)
            {
                lockMark.SetActive(!skill.unlocked);
            }
        }
    }
}
