using System;
using UnityEngine;

namespace DorneLix.UI
{
    /// <summary>
    /// What a hero detail skill slot shows: the hero, which of its skill lists (battle skills for
    /// active and wake, talent passives for talent, the leader skill for special) and the index in
    /// it. need_hide_line hides the slot's separator (the last slot of a part).
    /// </summary>
    public class SkillItemData
    {
        public enum SkillType
        {
            kSpecial,
            kActive,
            kTalent,
            kWake,
        }

        public UserHero hero;
        public SkillType type = SkillType.kActive;
        public int skill_index;
        public bool need_hide_line;
        public bool is_other_mode;
    }

    /// <summary>
    /// One skill slot of a hero detail part: icon, name, level and description of the skill, the
    /// lock of a skill not unlocked yet, and the line under it. A slot whose skill doesn't exist
    /// hides. Flag is the skill's order in its part.
    /// </summary>
    public class SkillItem : SlotTypeBase
    {
        [Serializable]
        public class OtherSkill
        {
            public GameObject last_line;
        }

        public TexturePoint skill_icon;
        public UILabel skill_name;
        public UILabel skill_level;
        public UILabel skill_desc;
        public GameObject obj_lock;
        public OtherSkill other_skill;

        public int Flag { get; private set; }

        public SkillItemData Data
        {
            get { return GridData as SkillItemData; }
        }

        public override bool BindData(object data)
        {
            GridData = data;
            ISkillData skill = Valid ? GetSkill(Data) : null;
            gameObject.SetActive(skill != null);
            if (skill == null)
            {
                return false;
            }

            Flag = Data.skill_index;
            skill_icon.SetIcon(skill.icon, false, true);
            skill_name.text = skill.name;
            if (skill_level != null)
            {
                skill_level.text = string.Format("LV.{0}", skill.level);
            }
            skill_desc.text = skill.desc;
            if (obj_lock != null)
            {
                obj_lock.SetActive(!skill.unlocked);
            }
            if (other_skill != null && other_skill.last_line != null)
            {
                other_skill.last_line.SetActive(!Data.need_hide_line);
            }
            return true;
        }

        static ISkillData GetSkill(SkillItemData data)
        {
            if (data.hero == null)
            {
                return null;
            }
            HeroSkills skills = data.hero.skills;
            switch (data.type)
            {
                case SkillItemData.SkillType.kTalent:
                    return data.skill_index < skills.talentPassiveSkills.Count ? skills.talentPassiveSkills[data.skill_index] : null;
                case SkillItemData.SkillType.kSpecial:
                    return data.skill_index == 0 ? skills.GetSkill(SkillDataType.Leader) : null;
                default:
                    return data.skill_index < skills.skillList.Count ? skills.skillList[data.skill_index] : null;
            }
        }
    }
}
