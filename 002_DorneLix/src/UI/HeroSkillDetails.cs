/*
 * Serializable group of widget references for one skill entry: a background, an icon, name and
 * level labels, and a hidden award grid. It has no behavior of its own.
 */
using System;
using UnityEngine;
using proto;
using table;
using DorneLix.Table;
using DorneLix.Locale;
using DorneLix.Util;

namespace DorneLix.UI
{
    [Serializable]
	public class HeroSkillDetails
	{
		// 技能图标
		public UISprite skill_bg;
        public TexturePoint skill_icon;

        // 技能名称
        public UILabel hero_skill_name;

        // 技能等级
        public UILabel hero_skill_level;

        // 详情
        
        [HideInInspector]
        public GridAward skill_item;

		
	}
}
