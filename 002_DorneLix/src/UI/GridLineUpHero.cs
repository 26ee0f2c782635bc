/*
 * Draws one hero slot of a lineup: ring, portrait, occupation, stars, talent, element, level, lock
 * state and an optional red dot. Each Init overload reads a different source: a position record
 * with an encoded hero index, a LineUpPos, another player's lineup hero, or a battle hero. Each
 * overload sets Empty and Lock first and then fills the portrait through InnerInit. Flags such as
 * DisplayElement, DisplayHeroLevel, DisplayRedPoint and UseLoackType2 are read during Init, so
 * they must be set beforehand, while every Init resets DisplayOccupation to false.
 */
using UnityEngine;
using System.Collections.Generic;
using DorneLix.Shared;

namespace DorneLix.UI
{
    public class GridLineUpHero : MonoBehaviour
    {
        public UIGrid stars_;
        public UISprite ring_;
        public TexturePoint icon_;
        public UISprite bg_;
        public UISprite hero_jian_ying;
        public UISprite hero_jian_ying_bg;
        public UISprite lock_;
        public UILabel lock_label_;
        public UILabel lock_label_2;
        public UILabel lb_label_limit_desc;
        public UISprite occupation_;
        public UISprite hero_bg_;
        public UISprite script_red_point;
        public UILabel lb_diamond;
        public UISprite talent_bg;
        public UILabel talent_num;
        public UISprite hero_element;
        public UILabel hero_level;
        /// <summary>
        /// These are hidden from the inspector; callers set them before Init, since InnerInit reads
        /// them only while drawing.
        /// </summary>
        [HideInInspector]
        public bool DisplayTalentLevel;
        [HideInInspector]
        public bool DisplayElement;
        [HideInInspector]
        public bool DisplayHeroLevel;

        List<Transform> star_list = new List<Transform>();
        bool effect_display_;
        bool occupation_display_;
        bool lock_bool_;
        bool empty_;
        bool display_red_point_;
        bool use_lock_two;
        bool display_diamond;
        /// <summary>
        /// Holds the position record from the last Init taking a LineUpPosInfo; the LineUpPos
        /// overload leaves it unchanged.
        /// </summary>
        proto.LineUpPosInfo pos_info_;
        public LineUpAdjust BindLineUpAdjust;
        bool offline_lineup_hero_;

        /// <summary>
        /// Assignment replaces any existing click handler on the slot's own object rather than
        /// adding to it.
        /// </summary>
        public UIEventListener.VoidDelegate HeroClick
        {
            set
            {
                UIEventListener.Get(gameObject).onClick = value;
            }
        }


        public proto.LineUpPosInfo PosInfo
        {
            get { return pos_info_; }
        }


        /// <summary>
        /// Toggles the stars grid's parent, so stars can be hidden independently of the stars_
        /// object that Empty and InnerInit switch.
        /// </summary>
        public bool DisplayStars
        {
            set
            {
                stars_.transform.parent.gameObject.SetActive(value);
            }
        }

        public bool DisplayRedPoint
        {
            get { return display_red_point_; }
            set { display_red_point_ = value; }
        }

        public bool DisplayOccupation
        {
            get { return occupation_display_; }
            set
            {
                if (occupation_ != null)
                    occupation_.transform.gameObject.SetActive(value);
                occupation_display_ = value;
            }
        }
        public bool HideBg
        {
            set
            {
                if (bg_ != null)
                    bg_.gameObject.SetActive(!value);
            }
        }
        public bool HideFg
        {
            set
            {
                ring_.gameObject.SetActive(!value);
            }
        }
        public bool UseLoackType2
        {
            get { return use_lock_two; }
            set { use_lock_two = value; }
        }
        public bool DisplayDiamond
        {
            get { return display_diamond; }
            set
            {
                if (lb_diamond != null)
                    lb_diamond.gameObject.SetActive(value);
                display_diamond = value;
            }
        }
        public UserHero HeroData
        {
            get;
            private set;
        }
        public LineUpPos PosData
        {
            get;
            private set;
        }
        public bool OfflineLineUpMemberHero
        {
            get { return offline_lineup_hero_; }
            set { offline_lineup_hero_ = value; }
        }

        public bool Empty
        {
            get { return empty_; }
            set
            {
                // Background and ring are reset to "iconbg_no" whatever the value, so InnerInit
                // must run after Empty to put the hero's ring back.
                if (bg_ != null) bg_.spriteName = "iconbg_no";
                ring_.spriteName = "iconbg_no";
                icon_.gameObject.SetActive(!value);
                if (hero_jian_ying_bg != null)
                    hero_jian_ying_bg.gameObject.SetActive(value);
                // The occupation icon follows the empty state only while DisplayOccupation is on;
                // otherwise it stays as DisplayOccupation left it.
                if (DisplayOccupation && occupation_ != null)
                    occupation_.gameObject.SetActive(!value);
                if (hero_level != null)
                    hero_level.gameObject.SetActive(!value);
                if (stars_ != null)
                    stars_.gameObject.SetActive(!value);
                empty_ = value;

                if (hero_bg_ != null)
                {
                    hero_bg_.spriteName = "zr_icon__yingxion";
                    hero_bg_.MakePixelPerfect();
                }
                if (hero_element != null)
                    hero_element.gameObject.SetActive(!value);
                if (talent_bg != null)
                    talent_bg.gameObject.SetActive(!value);
            }
        }
        public bool Lock
        {
            get { return lock_bool_; }
            set
            {
                // With UseLoackType2, the padlock sprite stays hidden, the silhouette stays shown,
                // and lock_label_2 shows while locked. Otherwise the padlock shows and the
                // silhouette hides while locked, and lock_label_2 is always hidden. Set
                // UseLoackType2 before Lock, because only this setter applies it.
                if (lock_ != null)
                {
                    lock_.gameObject.SetActive(value);
                    if (use_lock_two)
                    {
                        lock_.gameObject.SetActive(false);
                    }
                }
                if (hero_jian_ying != null)
                {
                    hero_jian_ying.gameObject.SetActive(!value);
                    if (use_lock_two)
                    {
                        hero_jian_ying.gameObject.SetActive(true);
                    }
                }
                // hero_bg_ is hidden while locked regardless of lock type.
                if (hero_bg_ != null)
                    hero_bg_.gameObject.SetActive(!value);
                lock_bool_ = value;

                if (lock_label_2 != null)
                {
                    lock_label_2.gameObject.SetActive(value);
                    if (!use_lock_two)
                    {
                        lock_label_2.gameObject.SetActive(false);
                    }
                }

            }
        }
        public float StarScale
        {
            set
            {
                if (stars_ != null)
                {
                    // Star children are fetched once from the grid and shared with InnerInit
                    // through star_list.
                    if (star_list.Count == 0)
                        star_list = stars_.GetChildList();
                    List<Transform> list_ = star_list;
                    for (int i = 0; i < list_.Count; ++i)
                    {
                        // Scales x and y only, keeping z at 1, then repositions the grid so the
                        // spacing matches the new star size.
                        list_[i].transform.localScale = new Vector3(value, value, 1);
                    }
                    stars_.repositionNow = true;
                    stars_.Reposition();
                }
            }
        }
        public float ScaleFactor
        {
            set
            {
                if (icon_ != null)
                {
                    icon_.ScaleFactor = value;
                }
            }
        }
        public string LockString
        {
            set
            {
                if (lock_label_ != null)
                {
                    lock_label_.text = value;
                }
            }
        }
        public string LockString2
        {
            set
            {
                if (lock_label_2 != null)
                {
                    lock_label_2.text = value;
                }
            }
        }

        public int DiamondNum
        {
            set
            {
                if (lb_diamond != null)
                {
                    lb_diamond.text = value.ToString();
                }
            }
        }

        ///////////////////////////////方法//////////////////////
        public void Init(proto.LineUpPosInfo info, LineUpPos pos_data = null)
        {
            PosData = pos_data;
            pos_info_ = info;
            gameObject.SetActive(info != null);
            DisplayOccupation = false;
            if (info == null)
                return;

            // hero_index encodes the slot state: -2 or lower is a locked slot whose unlock level
            // is the negated index, -1 is an open empty slot, and anything else indexes a hero.
            // For example, -30 gives the lock text formatted with 30 and the short label "30".
            if (info.hero_index <= -2)
            {
                Empty = true;
                Lock = true;
                LockString = string.Format(DorneLix.Locale.Text.lineup_lock_text, -info.hero_index);
                LockString2 = (-info.hero_index).ToString();
                return;
            }
            if (info.hero_index == -1)
            {
                Empty = true;
                Lock = false;
                LockString2 = string.Empty;
                LockString = string.Empty;
                return;
            }
            // A supplied LineUpPos provides the hero directly; otherwise the index is cast to uint
            // and looked up among the player's heroes.
            if (PosData != null)
            {
                HeroData = PosData.Hero;
            }
            else
            {
                HeroData = HeroManager.Instance.GetUserHero((uint)info.hero_index);

            }

            // A lookup that yields no hero leaves an open empty slot rather than a lock.
            if (HeroData == null)
            {
                Empty = true;
                Lock = false;
                LockString = string.Empty;
                LockString2 = string.Empty;
                return;
            }
            Empty = false;
            Lock = false;
            LockString = string.Empty;
            LockString2 = string.Empty;
            InnerInit(HeroData);
        }

        public void Init(LineUpPos pos_data)
        {
            PosData = pos_data;
            gameObject.SetActive(pos_data != null);
            DisplayOccupation = false;
            if (pos_data == null)
                return;

            // Closed positions lock with openLevel as the unlock level, matching the
            // negative-index path of the other Init.
            if (!pos_data.isOpen)
            {
                Empty = true;
                Lock = true;
                LockString = string.Format(DorneLix.Locale.Text.lineup_lock_text, pos_data.openLevel);
                LockString2 = pos_data.openLevel.ToString();
                return;
            }
            if (pos_data.isOpen && pos_data.Hero == null)
            {
                Empty = true;
                Lock = false;
                LockString = string.Empty;
                LockString2 = string.Empty;
                return;
            }
            HeroData = PosData.Hero;
            Empty = false;
            Lock = false;
            LockString = string.Empty;
            LockString2 = string.Empty;
            InnerInit(HeroData);

            // The red dot is evaluated only when DisplayRedPoint was set before Init and the
            // widget exists. It is shown only for a filled, unlocked slot whose position returns
            // true from IsRedPointOn for BindLineUpAdjust.
            if (display_red_point_)
                if (script_red_point != null)
                {
                    bool is_red_point_on = !empty_ && !lock_bool_ && pos_data.IsRedPointOn(BindLineUpAdjust, true, true, true, false, 0, true, -1, true);
                    script_red_point.gameObject.SetActive(is_red_point_on);
                }


        }
        //使用Data
        public void InnerInit(UserHero hero)
        {
            // A null hero leaves the slot as Empty and Lock made it.
            if (hero == null)
                return;
            ring_.spriteName = hero.IconRing;
            var rec = TableManager.Instance.hero_.GetRecord(hero.RawInfo.id);
            // A hero id with no table record gets an empty icon and occupation name, and further
            // down a hidden star grid.
            icon_.SetIcon(rec != null ? rec.icon : string.Empty, true, true);
            if (occupation_ != null)
                occupation_.spriteName = rec != null ? rec.occupation_icon : string.Empty;

            HeroManager.Instance.SetHeroTalentLevel(talent_bg, talent_num, hero, true);

            if (hero_element != null)
            {
                // The element icon appears only when DisplayElement is set and the hero is active;
                // it is indexed by element type and coloured with the normal or grey picture
                // colour depending on IsElementActive.
                hero_element.gameObject.SetActive(DisplayElement && hero.IsActive);
                if(DisplayElement && hero.IsActive )
                {
                    hero_element.spriteName = Atlas.Sprite.elemet_type_icon[hero.heroRecord.element_type];
                    hero_element.MakePixelPerfect();
                    hero_element.color = hero.IsElementActive ? UICommon.ColorPicColor: UICommon.GrayPicColor;
                }
            }
            
            if (hero_level != null)
            {
                hero_level.gameObject.SetActive(DisplayHeroLevel && hero.IsActive );
                // The text is set whenever DisplayHeroLevel is on (level 45 gives "LV:45"), but
                // the label is visible only for active heroes.
                if(DisplayHeroLevel)
                {
                    hero_level.text = "LV:"+hero.RawInfo.level;
                }
            }

            if (stars_ != null)
                if (rec != null)
                {
                    stars_.gameObject.SetActive(true);
                    if (star_list.Count == 0)
                        star_list = stars_.GetChildList();
                    List<Transform> list_ = star_list;
                    for (int i = 0; i < list_.Count; ++i)
                    {
                        // Shows one star per hero.Star, e.g. Star 3 shows stars 0–2. Indices at or
                        // above rec.star_max are hidden even if Star counts higher.
                        list_[i].gameObject.SetActive(i < hero.Star);
                        if (i >= rec.star_max)  //如果大于武将最大星级隐藏， 如洪雯 4星
                        {
                            list_[i].gameObject.SetActive(false);
                        }
                    }
                    // Resets every star to unit scale and repositions the grid after the
                    // visibility changes.
                    StarScale = 1f;
                }
                else stars_.gameObject.SetActive(false);
        }

        public void Init(proto.BasicUserLineUpHeroInfo info, bool offline, string user_name = null)
        {
            // An info with a negative id activates the object but returns before drawing, so the
            // slot keeps its previous content.
            gameObject.SetActive(info != null);
            DisplayOccupation = false;
            if (info == null || info.id < 0)
                return;
            Empty = false;
            Lock = false;

            LockString = string.Empty;
            LockString2 = string.Empty;

            // Marks the hero as belonging to an offline lineup member; the flag is only stored
            // here.
            OfflineLineUpMemberHero = offline;
            UserHero h = new UserHero(info, user_name);
            HeroData = h;

            InnerInit(h);


        }

        public void Init(proto.BattleHeroInfo info)
        {
            gameObject.SetActive(info != null);
            DisplayOccupation = false;
            if (info == null)
                return;
            Empty = false;
            Lock = false;

            LockString = string.Empty;
            LockString2 = string.Empty;
            // Battle heroes are wrapped in a new UserHero built from info.hero, and HeroData holds
            // that wrapper.
            UserHero h = new UserHero(info.hero, false);
            HeroData = h;
            InnerInit(h);
        }
    }
}
