/*
 * Draws one hero cell of a lineup comparison. BindData stores a CompareHeroData, redraws through
 * FreshData and returns whether a hero is present. What is shown depends on the source function
 * and the lineup type. Desert-island cells show an HP slider, a death marker and a sword, and idle
 * desert cells flag heroes under the level limit. Arena cells can show counter relations through
 * SetElementLimitRelation. Init must be called once to link the drag item and the element-tip
 * click.
 */
using DorneLix.Locale;
using DorneLix.Network;
using DorneLix.Table;
using System;
using System.Collections.Generic;
using UnityEngine;

namespace DorneLix.UI
{
    public class CompareHeroLineupItem : GridTypeBase
    {
        #region 内部类型定义
        /// <summary>
        /// -1 in max_hp and left_hp means unset; FreshData treats a negative left_hp as full HP.
        /// </summary>
        public class CompareHeroData
        {
            public ChanllengeFromFunc function_;// 阵容对比的来源
            public UserHero hero;                 // 显示的英雄
            public CompareLineUpType type_;       // 阵容的位置
            public int max_hp = -1;          // 就是对应是的DesertRawInfo中的hero_attr_hurt
            public int left_hp = -1;         // 就是对应是的DesertRawInfo中的hp
            public int index_ = -1;

            public int limit_level;
        }
        #endregion

        #region 数据
       
        public UISprite sp_talent; //隐藏背景就改图片为“iconbg_no”
        public TexturePoint tp_icon;
        public UISprite occupation_bg;
        public UISprite occupation;
        public List<UIToggle> stars;
        public UIGrid grid_;
        public GameObject obj_under_level;
        public UILabel lb_under_level;
        public GameObject obj_add_hero;
        public UISprite sp_element;

        public GameObject obj_dead;
        public UILabel lb_level;
        public UISlider slider_;
        public GameObject obj_info;
        public GameObject obj_sp_none;
        public UISprite talent_bg;  // 天赋羽毛的底
        public UILabel talent_num;  // 天赋等级
       

        public CompareDragDropItem drag_drop_item;

        public GameObject obj_sword_sprite;
        public GameObject obj_restrain;
        public GameObject obj_be_restrained;
        public UILabel lb_level_02;//对战地图的等级显示

        #region 对战地图转型坐标

        public List<Vector3> star_pos;

        #endregion

        public UIEventListener.VoidDelegate HeroClick
        {
            set
            {
                UIEventListener.Get(gameObject).onClick = value;
            }
        }
        #endregion

        #region 控件访问

        /// <summary>
        /// Must be non-null when FreshData runs, since its empty-hero branch still reads
        /// LineUpType.
        /// </summary>
        public CompareHeroData Data
        {
            get { return GridData as CompareHeroData; }
        }

        public UserHero heroData
        {
            get { return Data.hero; }
        }

        public CompareLineUpType LineUpType
        {
            get { return Data.type_; }
        }

        public bool HaveHeroData
        {
            get
            {
                return Data != null && heroData != null;
            }
        }

        public bool DisplaySpecialState
        {
            get { return Func == ChanllengeFromFunc.DESERTISLAND && LineUpType == CompareLineUpType.IDLE; }
        }

        public ChanllengeFromFunc Func
        {
                get { return Data.function_; }
        }
        public int MaxHP { 
            get { return Data.max_hp; } 
        }
        public int EnemyLeftHP {
            get { return Data.left_hp;}
        }

        /// <summary>
        /// Starts at full (1). FreshData resets it to full for non-idle slots and overwrites it
        /// when they have a valid desert hero.
        /// </summary>
        private float rate_ = 1;
        public float leftHpRate
        {
            get { return rate_; }
        }

        public int LimitLevel
        {
            get { return Data.limit_level; }
        }

        public int Index
        {
            get { return Data.index_; }
        }
        #endregion        

        #region data-operator
        /// <summary>
        /// Returns true only if a hero is bound, after the full redraw.
        /// </summary>
        public override bool BindData(object _data)
        {
            GridData = _data;
            FreshData();
            return HaveHeroData;
        }
        #endregion

        #region 方法

        private void SetElementClick()
        {
            // The tip panel is fetched asynchronously through a coroutine on UIManager.
            UIEventListener.Get(sp_element.gameObject).onClick = delegate (GameObject go)
            {
                UIManager.Instance.StartCoroutine(UIManager.Instance.AsyncGetPanel<ElementTipsPanel>(delegate (Panel p)
                {
                    ((ElementTipsPanel)p).Open();
                }));
            };
        }


        public void Init()
        {
            drag_drop_item.this_item = this;
            SetElementClick();
        }

        public void SetLevel(string text)
        {
            lb_under_level.text = text;
        }

        void FreshData()
        {
            gameObject.SetActive(true);
            obj_add_hero.SetActive(false);
            // Base state is reset before the branches so that a reused cell shows nothing from its
            // previous hero.
            obj_sp_none.SetActive(!HaveHeroData);
            obj_info.gameObject.SetActive(HaveHeroData);
            obj_restrain.SetActive(false);
            obj_be_restrained.SetActive(false);

            //注意，没有数据的时候，一定要显示【隐藏】  
            if (HaveHeroData)
            {
                SetStar();
                sp_talent.spriteName = heroData.IconRing;
                tp_icon.gameObject.SetActive(true);
                tp_icon.SetIcon(heroData.heroRecord.icon);
                HeroManager.Instance.SetHeroTalentLevel(talent_bg, talent_num, heroData);
                occupation.spriteName = heroData.heroRecord.occupation_icon;
                sp_element.spriteName = Atlas.Sprite.elemet_type_icon[heroData.heroRecord.element_type];
                sp_element.MakePixelPerfect();
                sp_element.color = heroData.IsElementActive ? UICommon.ColorPicColor : UICommon.GrayPicColor;
                lb_level.text = heroData.RawInfo.level.ToString();
                lb_level_02.text = "LV:" + heroData.RawInfo.level;

                bool dead;
                int max = MaxHP;
                int left = EnemyLeftHP;

                // Non-idle cells take their rate from the player's desert hero at the same grid
                // index. The rate stays 1 when no valid desert hero exists.
                if (LineUpType != CompareLineUpType.IDLE)
                {
                    rate_ = 1;
                    DesertIslandHero ihero = DesertIslandManager.Instance.GetDesertHero(heroData.RawInfo.grid_index);
                    if (ihero.Valid())
                    {
                        rate_ = ihero.DesertRawInfo.left_hp_rate;
                    }
                }

                // Idle cells use their own HP: max 200 and left 50 give 0.25, while left -1 gives
                // a full 1.0.
                int temp_left = left < 0 ? max : left;
                slider_.value = LineUpType == CompareLineUpType.IDLE ? ((float)temp_left) / max : rate_;
                // Idle cells are dead only at exactly zero left HP; other cells are dead when the
                // rate is zero.
                dead = LineUpType == CompareLineUpType.IDLE ? (left == 0) : rate_ == 0;

                obj_dead.SetActive(Func == ChanllengeFromFunc.DESERTISLAND && dead);
                // The level warning shows only for living heroes in idle desert cells.
                obj_under_level.SetActive(!dead && DisplaySpecialState && heroData.RawInfo.level < LimitLevel);
                slider_.gameObject.SetActive(Func == ChanllengeFromFunc.DESERTISLAND);


                obj_sword_sprite.SetActive(Func == ChanllengeFromFunc.DESERTISLAND);
                lb_level_02.gameObject.SetActive(Func != ChanllengeFromFunc.DESERTISLAND && LineUpType == CompareLineUpType.IDLE);
                if (Func==ChanllengeFromFunc.DESERTISLAND)
                {
                    // star_pos needs two entries: 0 for desert-island layout and 1 for all others.
                    grid_.transform.localPosition = star_pos[0];
                }
                else
                {
                    grid_.transform.localPosition = star_pos[1];
                }
            }
            else
            {
                // An empty idle cell is hidden entirely, while an empty own or element cell shows
                // the placeholder.
                if (LineUpType == CompareLineUpType.IDLE)
                {
                    gameObject.SetActive(false);
                }
                else
                {
                    obj_info.SetActive(false);
                    obj_sp_none.SetActive(true);
                }
            }
        }

        /// <summary>
        /// 设置“添加英雄到本阵容”的提示
        /// </summary>
        /// <param name="value"></param>
        public void ShowAddHeroTips(bool value)
        {
            obj_add_hero.SetActive(value);
        }

        public void SetElementLimitRelation(UserHero other_hero)
        {
            // Only arena cells show relations, and a bound hero is required.
            if (Func != ChanllengeFromFunc.ARENA)
                return;

            HeroLimitRelation relation = UICommon.GetLimitRelation(heroData, other_hero);
            if (relation == HeroLimitRelation.NONE)
            {
                obj_restrain.SetActive(false);
                obj_be_restrained.SetActive(false);
            }
            else
            {
                obj_restrain.SetActive(relation == HeroLimitRelation.LIMIT);
                obj_be_restrained.SetActive(relation == HeroLimitRelation.BELIMITED);
            }
        }

        #region 局部
        void SetStar()
        {
            for (int i = 0; i < stars.Count; i++)
            {
                stars[i].gameObject.SetActive(false);
                // Star i is lit when Star is at least i+1. With 3 stars and 5 toggles, the first
                // three show.
                if (heroData.Star >= i + 1)
                {
                    stars[i].gameObject.SetActive(true);
                }
            }
            if (grid_ != null)
            {
                grid_.repositionNow = true;
                grid_.Reposition();
            }
        }
        #endregion

        #endregion
    }

}
