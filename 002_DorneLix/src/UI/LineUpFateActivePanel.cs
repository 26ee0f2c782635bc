/*
 * A panel that plays a fate-activation effect for a lineup. One Open overload looks up a LineUpPos
 * by lineup index, one takes an assist hero, and one takes a LineUpPos for equipment fate, showing
 * the two-equip area and binding the first hero icon. OnEventSetup wires btn_click to the
 * animation coroutine and creates five hidden GridHero icons under datas[2]'s anchors;
 * SetEquipHeroIcon moves the first of them. is_play_anim stops overlapping clicks from starting a
 * second run. Hiding the panel asks SystemAwardManager to play its animations.
 */
using System.Collections;
using System.Collections.Generic;
using DorneLix;
using DorneLix.Locale;
using UnityEngine;
using table;

namespace DorneLix.UI
{
    public class LineUpFateActivePanel : Panel
    {
        /// <summary>
        /// Anchor transforms for hero icons plus a title position; FateHeroDataPos picks an entry
        /// by its anchor count.
        /// </summary>
        [System.Serializable()]
        public class FateHeroData
        {
            public List<Transform> grid_hero_pos;
            public Vector3 title_position;
        }

        /// <summary>
        /// One row of a hero name and a value, shown and hidden through obj_control.
        /// </summary>
        [System.Serializable()]
        public class FateActiveValue
        {
            public UILabel lb_hero_name;
            public UILabel lb_value;
            public GameObject obj_control; 
        }

        public FateHeroData[] datas;
        public GameObject obj_one_way;
        public GameObject obj_double_way;
        public FateActiveValue[] active_values;
        public GameObject obj_special_skill_value;
        public GameObject obj_grid_adjust;
        public UILabel lb_left_name;
        public UILabel lb_right_name;
        public UIGrid grid_;
        public FateHeroData equip_data;
        public GridItemEquip obj_grid_equip;
        public GameObject obj_two_equip;
        public GameObject btn_click;
        public Animation anim_wings;
        public AnimatedAlpha aa_wings;
        public EffectPoint ep_effect;
        public Transform title;
        public GameObject obj_templet_grid_hero;
        public UISprite sp_value_bg;
        public int[] value_bg_width;

        /// <summary>
        /// Found among ep_effect's children on the first play, then cached.
        /// </summary>
        private Animation anim_effect_;
        private LineUpAdjust lineup_adjust;
        private int click_index;
        /// <summary>
        /// Stays -1 unless the index overload of Open sets it.
        /// </summary>
        private int line_up_index = -1;
        private LineUpPos operate_hero_pos;
        private List<GridHero> grid_hero_list = new List<GridHero>();
        private List<HeroFateRecord> recordList = new List<HeroFateRecord>();
        private List<LineUpPos> assist_active_pos_list = new List<LineUpPos>();
        private UserHero assist_hero;
        private bool is_assist;
        private bool is_equip_fate;
        /// <summary>
        /// True while ShowEffectCorotine runs.
        /// </summary>
        private bool is_play_anim;

        protected override void OnEventSetup()
        {
            UIEventListener.Get(btn_click).onClick = NextClick;
            CreatGridHero();   
        }


        public void Open(LineUpAdjust adjust_, int lineup_index)
        {
            lineup_adjust = adjust_;
            line_up_index = lineup_index;
            operate_hero_pos = lineup_adjust.GetProxy().GetLineUpPos(line_up_index);
            // An invalid position returns before Show is set, so the panel stays as it was.
            if (!operate_hero_pos.IsValid())
            {
                return;
            }
            obj_two_equip.gameObject.SetActive(false);
            is_equip_fate = false;
            Show = true;
            is_assist = false;
            ShowEffect();
            
        }

        public void Open(LineUpAdjust adjust_,List<int> lineup_index_list, UserHero assist_hero)
        {
            Show = true;
            lineup_adjust = adjust_;
            this.assist_hero = assist_hero;
            is_assist = true;
            is_equip_fate = false;
            obj_two_equip.gameObject.SetActive(false);
            ShowEffect();
        }

        /// <summary>
        /// Equipment-fate overload; SetEquipHeroIcon relies on the icons that OnEventSetup created.
        /// </summary>
        public void Open(LineUpAdjust adjust_, LineUpPos pos_info)
        {
            operate_hero_pos = pos_info;
            lineup_adjust = adjust_;
            if (!operate_hero_pos.IsValid())
            {
                return;
            }
            is_equip_fate = true;
            Show = true;
            obj_two_equip.gameObject.SetActive(true);
            ShowEquipEffect();
            SetEquipHeroIcon();
        }

        private void NextClick(GameObject go)
        {
            StartCoroutine(ShowEffectCorotine());
        }

        private void ShowEffect()
        {
            CheckAssist();
        }

        private void ShowEquipEffect()
        {
            return;
        }

        private void SetEquipHeroIcon()
        {
            // Moves the first pooled icon from its datas[2] anchor to the equip anchor, and resets
            // local position and scale so it sits on the anchor at natural size.
            grid_hero_list[0].BindData(operate_hero_pos.Hero);
            grid_hero_list[0].transform.parent = equip_data.grid_hero_pos[0];
            grid_hero_list[0].transform.localPosition = Vector3.zero;
            grid_hero_list[0].transform.localScale = Vector3.one;
        }

        private void CreatGridHero()
        {
            // Needs at least five anchors in datas[2], or the indexing throws; icons start hidden
            // with red point, star and soul display off.
            for (int i = 0; i < 5; i++)
            {
                GridHero _tmpGrid = UICommon.InstantiatePrefabComponent<GridHero>(obj_templet_grid_hero, datas[2].grid_hero_pos[i].transform);
                _tmpGrid.gameObject.SetActive(false);
                _tmpGrid.DisplayHeroRed = false;
                _tmpGrid.DisplayStar = false;
                _tmpGrid.IsSoul = false;
                grid_hero_list.Add(_tmpGrid);
            }
        }

        /// <summary>
        /// Hides every pooled icon, value row, the special skill value and the adjust grid.
        /// </summary>
        private void Init()
        {
            for (int i = 0; i < grid_hero_list.Count; i++ )
            {
                grid_hero_list[i].gameObject.SetActive(false);
            }

            for (int i = 0; i < active_values.Length; i++)
            {
                active_values[i].obj_control.SetActive(false);
            }

            obj_special_skill_value.SetActive(false);
            obj_grid_adjust.SetActive(false);
        }

        /// <summary>
        /// Returns the first entry whose anchor count equals active_num, or null if none matches;
        /// for example, active_num 3 selects the first entry with three anchors.
        /// </summary>
        private FateHeroData FateHeroDataPos(int active_num)
        {
            for (int i = 0; i < datas.Length; i++ )
            {
                if (datas[i].grid_hero_pos.Count == active_num)
                {
                    return datas[i];
                }
            }
            return null;
        }

        private void CheckAssist()
        {
        }

        private bool Select(List<int> hero_fate_id)
        {
            return true;
        }
        /// <summary>
        /// Plays wings and effect clip 0, waits for the wings, hides them for one frame, plays clip
        /// 1, shows the wings again at full alpha, repositions the grid and waits for the effect.
        /// </summary>
        IEnumerator ShowEffectCorotine()
        {
            if (is_play_anim)
            {
                // A click during a run is ignored instead of restarting the animations.
                yield break;
            }
            is_play_anim = true;
            anim_wings.Play(); 
                if (anim_effect_ == null)
                {
                    // Searched only while nothing is cached; if no Animation is found, the later
                    // effect steps are skipped.
                    anim_effect_ = ep_effect.transform.GetComponentInChildren<Animation>();
                    if (anim_effect_ != null)
                    {
                        anim_effect_.Play(Prefabs.Effects.fate_active_play_[0]);
                    }
                }
                else
                {
                    anim_effect_.Play(Prefabs.Effects.fate_active_play_[0]);
                }

                if (is_equip_fate)
                {
                    // The extra sound plays only for equipment fate.
                    UISound.Play(10040);
                }

            
                while (anim_wings.isPlaying)
                {
                    yield return null;
                }
                // The wings stay inactive for one frame before they return with alpha reset to 1.
                aa_wings.gameObject.SetActive(false);
                yield return null;

                if (anim_effect_ != null)
                {
                    anim_effect_.Play(Prefabs.Effects.fate_active_play_[1]);
                }

                aa_wings.alpha = 1f;
                aa_wings.gameObject.SetActive(true);
                grid_.Reposition();
                // With no effect animation this loop ends at once and the flag clears.
                while (anim_effect_ != null && anim_effect_.isPlaying)
                {
                    yield return null;
                }
            
            is_play_anim = false;
        }

        protected override void OnVisible()
        {
            UISound.Play(10040);
        }

        protected override void OnInvisible()
        {
            // Runs whenever the panel becomes hidden.
            SystemAwardManager.Instance.PlayAnimations();
        }
    }
}
