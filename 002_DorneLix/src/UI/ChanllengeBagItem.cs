/*
 * Shows one hero as a cell in the challenge bag. ShowData fills the cell from a UserHero and that
 * hero's table record, then keeps the hero so HeroData and Valid can report it. ChangeLineUpState
 * later switches the line-up marker without redrawing anything else. OnHeroClick binds the click
 * handler to the cell's own GameObject.
 */
using UnityEngine;
using System.Collections.Generic;
using DorneLix;
using DorneLix.Locale;
using table;

namespace DorneLix.UI
{
    public class ChanllengeBagItem : MonoBehaviour
    {
        public TexturePoint icon;
        public UISprite bgSprite;
        public UISprite lightSprite;
        public UIGrid grid;
        public List<UISprite> stars;
        public UILabel level_label;

        /// <summary>
        /// Set only by ShowData with a non-null hero and never cleared. A later ShowData(…, null)
        /// hides the cell, but Valid still reports the hero shown before.
        /// </summary>
        private UserHero user_hero_;
        public UILabel lb_name;
        public UILabel lb_wake_level;
        public UISprite obj_toggle;
        public GameObject obj_effect_show;
        public UISprite talent_bg;
        public UILabel talent_num;
        public UISprite script_element;

        public bool Valid
        {
            get
            {
                return !(user_hero_ == null);
            }
        }

        public UserHero HeroData
        {
            get { return user_hero_; }
        }

        public UIEventListener.VoidDelegate OnHeroClick
        {
            // Assigning replaces any earlier onClick on this GameObject's UIEventListener rather
            // than adding another handler.
            set { UIEventListener.Get(gameObject).onClick = value; }
        }

        public void ChangeLineUpState(bool lineup)
        {
            // An inactive cell is skipped, so an update made while the cell is hidden is lost
            // until ShowData sets obj_toggle again.
            if (!gameObject.activeSelf)
            {
                return;
            }

            obj_toggle.enabled = lineup;
        }
        public void ShowData(bool contain, UserHero hero)
        {
            // The cell is hidden first, so a null hero leaves it hidden.
            gameObject.SetActive(false);
            if (hero == null)
            {
                return;
            }

            gameObject.SetActive(true);

            user_hero_ = hero;
            obj_toggle.enabled = contain;
            obj_effect_show.gameObject.SetActive(false);

            table.HeroRecord record = TableManager.Instance.hero_.GetRecord(hero.RawInfo.id);
            // When the hero has no table record, the hero and marker are already stored but the
            // icon, ring, labels and stars keep whatever was drawn before.
            if (record == null)
            {
                return;
            }

            bgSprite.spriteName = UICommon.GetAwardRing(6, hero.RawInfo.id, hero.RawInfo.star);
            icon.SetIcon(record.icon, false, true);

            HeroManager.Instance.SetHeroTalentLevel(talent_bg, talent_num, HeroData, true);

            script_element.spriteName = Atlas.Sprite.elemet_type_icon[hero.heroRecord.element_type];
            script_element.MakePixelPerfect();
            script_element.color = HeroData.IsElementActive ? UICommon.ColorPicColor : UICommon.GrayPicColor;

            lb_name.text = user_hero_.Name;
            UICommon.SetHeroNameAddColor(this.lb_name, hero.heroRecord, hero.RawInfo.talent_level);
            UICommon.SetWakeNum(hero, lb_wake_level);

            level_label.text = string.Format(DorneLix.Locale.Text.lineup_hero_level_text, hero.RawInfo.level);
            // Star i is shown when i + 1 <= hero.Star. For example, with five stars and Star 3,
            // indices 0 to 2 are shown and 3 and 4 are hidden.
            for (int i = 0; i < stars.Count; i++)
            {
                if (i + 1 > hero.Star)
                {
                    stars[i].gameObject.SetActive(false);
                }
                else
                {
                    stars[i].gameObject.SetActive(true);
                }
            }

            // Runs after the star toggling so the grid lays out only the stars now active.
            grid.Reposition();
        }
    }
}
