/*
 * Two serializable widget holders. One binds a skill's icon, name and description, hiding its root
 * when the skill data is null. The other groups the labels of one fate line, and its Reset hides
 * those three labels while leaving obj_fate as it is.
 */
using System;
using UnityEngine;
using DorneLix;
using DorneLix.Table;
using table;
using proto;

namespace DorneLix.UI
{
	[Serializable]
	public class HeroSkill
	{
		public GameObject skillRoot;
		public TexturePoint   skillIcon;
		public UILabel        skillName;
		public UILabel        skillDetail;
		private string[] letter_ = new string[] { "2", "A", "B" };
		/// <summary>
		/// Only skillData is read. The root is toggled so an empty skill slot disappears rather
		/// than showing old text.
		/// </summary>
		public void BindData(UserHero userHero, ISkillData skillData)
		{
			if(skillData == null)
			{
				skillRoot.gameObject.SetActive(false);
				return;
			}
			skillRoot.gameObject.SetActive(true);
            skillIcon.SetIcon(skillData.icon, false, true);
            skillName.text = skillData.name;
			skillDetail.text = skillData.desc;
		}
	}

    [Serializable]
    public class FateLineInfo
    {
        public UILabel active_lb_fate_name;
        public UILabel active_lb_fate_desc;
        public UILabel inactive_lb_fate_desc;
        public GameObject obj_fate;

        public void Reset()
        {
            active_lb_fate_name.gameObject.SetActive(false);
            active_lb_fate_desc.gameObject.SetActive(false);
            inactive_lb_fate_desc.gameObject.SetActive(false);
        }
    
    }
}
