/*
 * Shows a skill-advance challenge for one hero skill, chosen by grid index and skill index. Open
 * stores both indexes, sets Show and calls UpdateInfo. UpdateInfo clears the labels and icons and,
 * for an active hero, switches the description labels to their inactive set. The lineup button
 * opens LineUpChallengePanel and passes it this panel's challenge handler and challenge button.
 */
using System.Collections.Generic;
using DorneLix.Adam;
using DorneLix.Table;
using proto;
using UnityEngine;

namespace DorneLix.UI
{
    public class SkillAdvanceChallengePanel : Panel
    {
        public UILabel script_level_current;   
        public UILabel script_level_next; 
        public UISprite script_skill_frame_current; 
        public UISprite script_skill_frame_next;    
        public TexturePoint script_skill_icon_current;   
        public TexturePoint script_skill_icon_next;       

        public UIGrid grid;

        public List<GameObject> limits;

        public UILabel script_money_need;
        public UILabel material_name;
        public UILabel material_num;
        public UILabel script_star_limit;
        
        public UILabel[] lb_skill_desc_active;
        public UILabel[] lb_skill_desc_unactive;
        public BtnYellow script_btn_challenge;
        public BtnYellow script_btn_lineup_change;
        public GameObject challenge_details;

        /// <summary>
        /// Set only by Open; the grid index is cast to uint when looking up the hero.
        /// </summary>
        private int hero_grid_index_;
        private int hero_skill_index_;

        #region User methods
        protected override void OnEventSetup()
        {
            script_btn_challenge.BtnClick = OnSkillLevelUpChanllengeClick;
            script_btn_lineup_change.BtnClick = OnLineUpExchange;
        }

        private void Close()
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

        private void Clear()
        {
            script_money_need.text = string.Empty;
            script_star_limit.text = string.Empty;
            script_level_current.text = string.Empty;
            script_level_next.text = string.Empty;
            // Both frames fall back to the empty background sprite, and both icons stay hidden
            // until data is shown.
            script_skill_frame_current.spriteName = Atlas.Sprite.icon_bg_no;
            script_skill_frame_next.spriteName = Atlas.Sprite.icon_bg_no;
            script_skill_icon_current.gameObject.SetActive(false);
            script_skill_icon_next.gameObject.SetActive(false);
        }

        private void OnSkillLevelUpChanllengeClick(GameObject go)
        {
            UserHero user_hero = HeroManager.Instance.GetUserHero((uint)hero_grid_index_);
            if (user_hero != null)
            {
            }
        }

        private void OnLineUpExchange(GameObject go)
        {
            UIManager.Instance.StartCoroutine(UIManager.Instance.AsyncGetPanel<LineUpChallengePanel>(p =>
            {
                // The callback passed here is the same handler wired to script_btn_challenge, and
                // that button's object goes along with it.
                LineUpChallengePanel.LineUpChanllengeInit lineUpExchange = new LineUpChallengePanel.LineUpChanllengeInit(ChanllengeFromFunc.EXPLORE, ChanllengeType.PVE,
                -1, OnSkillLevelUpChanllengeClick, script_btn_challenge.gameObject);
                (p as LineUpChallengePanel).Open(lineUpExchange);
            }));
        }
       

        public void UpdateInfo()
        {
            // UpdateInfo is public and may be called while the panel is hidden; in that case it
            // does nothing.
            if (!Show)
            {
                return;
            }

            Clear();

            UserHero user_hero = HeroManager.Instance.GetUserHero((uint)hero_grid_index_);
            if (user_hero != null)
            {
                if (user_hero.IsActive)
                {
                    ResetActiveDesc();
                }
            }
        }
        
        private void ResetActiveDesc()
        {
            // Both arrays are indexed by the same i, so lb_skill_desc_unactive needs at least as
            // many entries as lb_skill_desc_active.
            for (int i = 0; i < lb_skill_desc_active.Length; ++i)
            {
                lb_skill_desc_active[i].gameObject.SetActive(false);
                lb_skill_desc_unactive[i].gameObject.SetActive(true);
            }
        }
        #endregion
    }
}
