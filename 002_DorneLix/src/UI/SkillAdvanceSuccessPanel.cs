/*
 * Plays a success animation after a skill advance and then closes itself. A tap on the full-screen
 * collider calls Close, and so do three seconds of time after the animation ends. Close does
 * nothing while the animation is still playing.
 */
using DorneLix.Adam;
using DorneLix.Table;
using proto;
using UnityEngine;

namespace DorneLix.UI
{
    public class SkillAdvanceSuccessPanel : Panel
    {
        /// <summary>
        /// Static, so the values are shared by every instance; both start at -1.
        /// </summary>
        public static int skill_advance_hero_grid_index = -1;
        public static int skill_advance_hero_skill_index = -1;

        public UILabel script_skill_name;
        public UILabel script_skill_level;
     
        public UISprite script_skill_frame;
        public TexturePoint script_skill_icon;

        public BoxCollider script_fullscreen_collider;

        public Animation anim_success;

        private int hero_grid_index_;
        private int hero_skill_index_;

        private float time_counter;

        #region User methods
        protected override void OnEventSetup()
        {
            UIEventListener.Get(script_fullscreen_collider.gameObject).onClick = go => { Close(); };
        }

        private void Close()
        {
            // Returns without hiding while anim_success plays, so taps during the animation are
            // ignored.
            while (anim_success.isPlaying)
            {
                return;
            }
            Show = false;
        }

        private void Update()
        {
            if (anim_success.isPlaying)
            {
                return;
            }
            // The timer counts only after the animation has stopped: if it ends at 1.5 seconds,
            // the panel closes about three seconds later, at 4.5.
            time_counter += Time.deltaTime;
            if (time_counter >= 3f)
            {
                time_counter = 0;
                Close();
            }
        }

        public void Open(int hero_grid_index, int hero_skill_index)
        {
            hero_grid_index_ = hero_grid_index;
            hero_skill_index_ = hero_skill_index;
            Show = true;
            UpdateInfo();
            UISound.Play(10007);
        }

        private void Clear()
        {
            script_skill_name.text = string.Empty;
            script_skill_level.text = string.Empty;
            script_skill_frame.spriteName = Atlas.Sprite.icon_bg_no;
            script_skill_icon.gameObject.SetActive(false);
        }

        private void UpdateInfo()
        {
            if (!Show)
            {
                return;
            }

            Clear();
            UserHero user_hero = HeroManager.Instance.GetUserHero((uint)hero_grid_index_);
            if (user_hero != null)
            {
            }
        }
        #endregion
    }
}
