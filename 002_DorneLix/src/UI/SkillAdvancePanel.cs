/*
 * Shows the level-up screen for one hero skill, picked by hero grid index and skill index. Open
 * stores both indexes, sets Show and calls UpdateInfo. The level-up button is wired to
 * OnLevelUpButtonClick in OnEventSetup, and both methods look up the hero by the stored grid
 * index.
 */
using System.Collections.Generic;
using DorneLix.Adam;
using DorneLix.Locale;
using DorneLix.Table;
using proto;
using table;
using UnityEngine;

namespace DorneLix.UI
{
    public class SkillAdvancePanel : Panel
    {
        public UILabel skill_name;
        public BtnYellow script_btn_levelup;
        public UISprite skill_bg;
        public TexturePoint skill_icon;
        public UILabel script_level_current;
        public UILabel script_level_next;
        public UILabel level_up_need_hero_level;
        public UILabel power_name_1, power_detail_1,power_to_1;
        public GameObject power_2_root;
        public UILabel power_name_2, power_detail_2,power_to_2;
        public UIGrid grid;

        public List<GameObject> limits;

        public UILabel script_money_need;
        public UILabel material_name;
        public UILabel material_num;

        private GameObject prop_temp;
        /// <summary>
        /// Cast to uint for the HeroManager lookup, so only zero or positive values map directly to
        /// a grid slot.
        /// </summary>
        private int hero_grid_index_;
        private int hero_skill_index_;

        #region User methods
        protected override void OnEventSetup()
        {
            script_btn_levelup.BtnClick = OnLevelUpButtonClick;
        }

        public void Close()
        {
            Show = false;
        }

        public void Open(int hero_grid_index, int hero_skill_index)
        {
            hero_grid_index_ = hero_grid_index;
            hero_skill_index_ = hero_skill_index;
            Show = true;
            UpdateInfo();
        }

        private void OnLevelUpButtonClick(GameObject go)
        {
            UserHero user_hero = HeroManager.Instance.GetUserHero((uint)hero_grid_index_);
            if (user_hero != null)
            {
            }
        }

        private void Clear()
        {
            script_level_current.text = string.Empty;
            script_level_next.text = string.Empty;
            script_money_need.text = string.Empty;            
        }

        public void UpdateInfo()
        {
            // Returns at once while the panel is hidden, so calls from outside before Open change
            // nothing.
            if (!Show)
            {
                return;
            }

            UserHero user_hero = HeroManager.Instance.GetUserHero((uint)hero_grid_index_);
            if (user_hero != null)
            {
            }
        }
        #endregion
    }
}
