/*
 * Fills one row of a hero-soul list. BindData hides the row and, if the base Valid check passes,
 * UpdateSoulSlotInfo does the rest. It looks up the hero table record, sets the name and soul
 * count, binds the portrait, occupation icon, stars and aptitude, and switches the awaken and
 * output buttons. It then shows the row and renames it. A soul that is not yet active shows
 * progress toward its summon count and offers awakening once enough souls are held; an active one
 * shows a plain count. Any early return leaves the row hidden.
 */
using System.Collections.Generic;
using UnityEngine;
using table;

namespace DorneLix
{
    namespace UI
    {
        public class SoulListItem : SlotTypeBase
        {
            public Transform head_hoder;
            public UISprite accupation;
            public UILabel name_;
            public UILabel soul_num;
            public UILabel aptitude;

            public GameObject btn_awake;
            public GameObject btn_output;
            public GameObject obj_wake_red;
            public UIWidget obj_bg;
            public UILabel lb_zizhi;
            public List<UIToggle> star;
            public UILabel lb_count_desc;
            public UILabel lb_have_hero;

            [HideInInspector]
            public int GridIndex
            {
                get; private set;
            }
            public override UIWidget ElementBG
            {
                get
                {
                    return obj_bg;
                }
            }
            public UIEventListener.VoidDelegate AwakeClick
            {
                set
                {
                    UIEventListener.Get(btn_awake).onClick = value;
                }
            }
            public UIEventListener.VoidDelegate OutputClick
            {
                set
                {
                    UIEventListener.Get(btn_output).onClick = value;
                }
            }
            /// <summary>
            /// Null when GridData is not a UserHero.
            /// </summary>
            public UserHero SoulData
            {
                get { return GridData as UserHero; }
            }
            public override bool BindData(object grid_data)
            {
                GridData = grid_data;
                gameObject.SetActive(false);

                if (!Valid)
                {
                    return false;
                }
                UpdateSoulSlotInfo(GridData as UserHero);
                return true;
            }
            private void UpdateSoulSlotInfo(UserHero soul)
            {
                // Set before the record check, so it changes even when the row stays hidden.
                GridIndex = (int)soul.RawInfo.grid_index;

                // The table lookup uses grid_index as the hero id; a missing record returns while
                // the row is still hidden.
                var hero = TableManager.Instance.hero_.GetRecord((int)soul.RawInfo.grid_index);
                if (hero == null)
                {
                    return;
                }

                if (!soul.IsActive)
                {
                    name_.text = UICommon.GetHeroSoulName(DorneLix.Table.StringTable.getValue(hero.name));
                    UICommon.SetHeroNameAddColor(name_, hero, soul.RawInfo.talent_level);
                    // Shows progress text, for example "7/10" when 7 souls are held and
                    // summon_soul_num is 10.
                    soul_num.text = soul.SoulCnt.ToString() + "/" + hero.summon_soul_num;
                }
                else
                {
                    name_.text = UICommon.GetHeroSoulName(soul.Name);
                    UICommon.SetHeroNameAddColor(name_, hero, soul.RawInfo.talent_level);
                    soul_num.text = soul.SoulCnt.ToString();
                }

                // Expects head_hoder to have at least one child holding the portrait; without a
                // GridHero on it the method returns and the row stays hidden.
                var temp = head_hoder.GetChild(0);
                GridHero gridHeroDisplay = temp.gameObject.GetComponent<GridHero>();
                if (gridHeroDisplay == null)
                {
                    return;
                }
                // The portrait and stars come from a new UserHero built from the table id, not
                // from the soul object itself.
                UserHero htemp = new UserHero(hero.id, true);
                gridHeroDisplay.DisplayElement = true;
                gridHeroDisplay.BindSoul(htemp);
                gridHeroDisplay.DisplayStar = false;

                accupation.spriteName = hero.occupation_icon;
                
                if (soul.IsActive)
                {
                    obj_wake_red.gameObject.SetActive(false);
                    btn_awake.gameObject.SetActive(false);
                    btn_output.transform.parent.gameObject.SetActive(true);
                    lb_count_desc.text = DorneLix.Locale.Text.s_Number;
                    lb_have_hero.gameObject.SetActive(true);

                }
                else
                {
                    lb_count_desc.text = DorneLix.Locale.Text.s_Process;
                    lb_have_hero.gameObject.SetActive(false);
                    // Reaching the summon count (for example 10 of 10) swaps the output group for
                    // the awaken button and its red dot.
                    if (soul.SoulCnt >= hero.summon_soul_num)
                    {
                        btn_output.transform.parent.gameObject.SetActive(false);
                        btn_awake.gameObject.SetActive(true);
                        obj_wake_red.SetActive(true);
                    }
                    else
                    {
                        btn_output.transform.parent.gameObject.SetActive(true);
                        btn_awake.gameObject.SetActive(false);
                        obj_wake_red.SetActive(false);
                    }
                }


                // Toggle i is shown when Star is at least i+1, so Star 3 with five toggles shows
                // the first three.
                for (int i = 0; i < star.Count; i++)
                {
                    star[i].gameObject.SetActive(false);

                    if (htemp.Star >= (i + 1))
                    {
                        star[i].gameObject.SetActive(true);
                    }
                    else
                    {
                        star[i].gameObject.SetActive(false);
                    }
                }
                UserHero uhero = new UserHero((int)soul.RawInfo.grid_index, true);
                // The aptitude text is written only for an active hero; otherwise it keeps
                // whatever the row showed before.
                if (uhero != null && uhero.IsActive)
                {
                    lb_zizhi.text = uhero.Aptitude.ToString();
                }

                gameObject.SetActive(true);
                // D10 pads the index to ten digits, so grid index 42 becomes "0000000042" and
                // names order by index when compared as text.
                gameObject.name = string.Format("{0:D10}", GridIndex);
            }
        }
    }
}
