/*
 * Shows one hero in a grid cell. BindHero or BindSoul first set the soul marker. BindData then
 * stores the data and, when the hero is valid, looks up its hero table record and calls Refresh.
 * Refresh fills the frame, icon, talent, element, occupation, level and stars. Refresh reads the
 * Display* flags, so set them before binding; the other setters toggle child objects at once.
 */
using UnityEngine;
using System.Collections.Generic;
using DorneLix.Table;
using DorneLix.TableMetaInfo;



namespace DorneLix.UI
{
	public class GridHero: GridTypeBase
	{
		public UISprite script_frame;
		public TexturePoint script_icon;
        public UISprite script_soul;
        // 阵上状态
		public GameObject obj_on_line_up;
		// 已拥有状态
		public GameObject obj_have_hero;

		public Transform script_stars_root;
		public UIGrid script_star_grid;
		public List<UIToggle> script_stars;

		public GameObject hero_red_point;

        public UISprite talent_bg;
        public UILabel talent_num;

        public UISprite  hero_element;
        public UISprite  hero_occupation;
        public UILabel   hero_level;

        [HideInInspector]
        public bool DisplayTalentLevel;
        [HideInInspector]
        public bool DisplayElement;
        [HideInInspector]
        public bool DisplayOccupation;
        [HideInInspector]
        public bool DisplayHeroLevel;
        [HideInInspector]
        public bool DisplayElementClick = false;
		/// <summary>
		/// Assigns rather than adds, so it replaces any click handler already on the frame.
		/// </summary>
		public UIEventListener.VoidDelegate IconClick
		{
			set { UIEventListener.Get(script_frame.gameObject).onClick = value; }
		}
		public bool DisplayStar
		{
			set { script_stars_root.gameObject.SetActive(value); }
		}

		public bool DisplayHeroRed
		{
			set
			{
				hero_red_point.gameObject.SetActive(value);
			}
		}

		/// <summary>
		/// The getter reports false and the setter does nothing when no on-line-up object is
		/// assigned.
		/// </summary>
		public bool DisplayHeroOnLineUp
		{
			get
			{
				if (obj_on_line_up != null) {
					return obj_on_line_up.gameObject.activeSelf;
				}
				return false;
			}
			set
			{
				if (obj_on_line_up != null) {
					obj_on_line_up.SetActive (value);
				}
			}
		}

		public bool DisplayHaveHero
		{
			set
			{
				if (obj_have_hero != null) {
					obj_have_hero.SetActive (value);
				}
			}
		}

        public bool IsSoul
        {
            set { script_soul.gameObject.SetActive(value); }
        }

		/// <summary>
		/// Null whenever GridData is not a UserHero, which also makes Valid false.
		/// </summary>
		public UserHero HeroData { get { return GridData as UserHero; } }

		public table.HeroRecord Record
        {
            get;
            set;
        }

		public override bool Valid
		{
			get
			{
				return GridData != null && HeroData != null && HeroData.IsActive;
            }
        }

		/// <summary>
		/// The soul marker must be set before BindData, because Refresh reads script_soul's active
		/// state to choose the element icon's colour.
		/// </summary>
		public bool BindHero(UserHero hero)
		{
			IsSoul = false;
			return BindData(hero);
		}

        public bool BindSoul(UserHero hero)
        {
            IsSoul = true;
            return BindData(hero);
        }

		/// <summary>
		/// When the data is invalid, Record keeps its previous value and nothing is redrawn. The
		/// method still returns Valid, so callers can tell.
		/// </summary>
		public override bool BindData(object grid_data)
		{
			GridData = grid_data;
			if (Valid)
			{
				Record = TableManager.Instance.hero_.GetRecord(HeroData.RawInfo.id);
				Refresh();
			}
			return Valid;
		}
        /// <summary>
        /// Each Refresh with DisplayElementClick reassigns this handler, replacing any earlier one.
        /// The click opens ElementTipsPanel through a coroutine run on UIManager.
        /// </summary>
        void SetElementClick()
        {
            UIEventListener.Get(hero_element.gameObject).onClick = delegate(GameObject go)
            {
                UIManager.Instance.StartCoroutine(UIManager.Instance.AsyncGetPanel<ElementTipsPanel>((Panel p) =>
                {
                    (p as ElementTipsPanel).Open();
                }, false, false));
            };
        }
		void Refresh()
		{
            gameObject.SetActive(true);
            if (gameObject.activeSelf)
            {
                if (script_frame != null)
                {
                    script_frame.spriteName = HeroData.IconRing;
                }
                if (script_icon != null)
                {
                    script_icon.SetIcon(Record.icon);
                }

                // The talent display is left to HeroManager, which receives DisplayTalentLevel and
                // decides what to show.
                HeroManager.Instance.SetHeroTalentLevel(talent_bg, talent_num, HeroData, DisplayTalentLevel);

                if (hero_element != null)
                {
                    hero_element.gameObject.SetActive(DisplayElement);
                    if (DisplayElement)
                    {
                        hero_element.spriteName = Atlas.Sprite.elemet_type_icon[HeroData.heroRecord.element_type];
                        hero_element.MakePixelPerfect();
                        // The element icon is full colour when the hero's element is active or the
                        // cell shows a soul; otherwise it is grey.
                        hero_element.color = (HeroData.IsElementActive || script_soul.gameObject.activeSelf) ? UICommon.ColorPicColor : UICommon.GrayPicColor;
                        if (DisplayElementClick)
                        {
                            SetElementClick();
                        }
                    }
                }

                if (hero_occupation != null)
                {
                    hero_occupation.gameObject.SetActive(DisplayOccupation);
                    if (DisplayOccupation)
                    {
                        hero_occupation.spriteName = HeroData.heroRecord.occupation_icon;
                    }
                }

                if (hero_level != null)
                {
                    hero_level.gameObject.SetActive(DisplayHeroLevel);
                    if (DisplayHeroLevel)
                    {
                        hero_level.text = "LV:" + HeroData.RawInfo.level;
                    }
                }

                if (script_stars != null)
                {
                    // Star i is shown when Star >= i + 1. With Star 3 and five toggles, indices 0
                    // to 2 are shown and 3 and 4 are hidden.
                    for (int i = 0; i < script_stars.Count; i++)
                    {
                        script_stars[i].gameObject.SetActive(false);

                        if (HeroData.Star >= i + 1)
                        {
                            script_stars[i].gameObject.SetActive(true);
                        }
                    }

                    if (script_star_grid != null)
                    {
                        // Repositioning makes the grid pack only the active stars, so hidden ones
                        // leave no gaps.
                        script_star_grid.repositionNow = true;
                        script_star_grid.Reposition();
                    }
                }
            }
		}
	}
}
