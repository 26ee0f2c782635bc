/*
 * Draws one hero cell for lineup screens: the hero square, a translucent look with a background
 * shown while the hero is placed, drag handles that work only when a hero is present, and a
 * stage-limit badge. When limits are on, ShowHeroData reads the first stage limit record and finds
 * the first rule the hero fails, giving a limit type and a text value to the IRLayer.
 */
using System.Collections.Generic;
using DorneLix.Table;
using table;
using UnityEngine;

namespace DorneLix.UI
{
    public class NewSmallLineUpHeroItem : MonoBehaviour
    {
        public GameObject heroHoder;

        [HideInInspector]
        public GridHeroSquare heroItem;

        public GroupDragDropItem group_drag_drop;

        public LineUpListDragDrop line_up_drag_drop;

        public GameObject onLineBg;

        [HideInInspector]
        public GroupDragDropItem groupDragDorpItem;

        public DuelPrepare.IRLayer irlarer = null;

        /// <summary>
        /// Each lookup array is indexed directly by a record field, and each use checks the index
        /// against the array length first.
        /// </summary>
        private static string[] occupations = new string[] { "D_UI_COMMON_18", "D_UI_COMMON_19", "D_UI_COMMON_20", "D_UI_COMMON_21", "D_UI_COMMON_22", "D_UI_COMMON_23" };

        private static string[] sexs = new string[] { "D_UI_COMMON_53", "D_UI_COMMON_54", "D_UI_COMMON_55" };

        private static string[] elements = new string[] { "D_UI_COMMON_50", "D_UI_COMMON_51", "D_UI_COMMON_52", "D_UI_COMMON_53" };

        private static string[] ratitys = new string[] { "N", "R", "SR", "SSR" };

        public bool isAddLimit;

        [HideInInspector]
        public List<int> stage_limit_list;

        private void Awake()
        {
            // Cached from the same GameObject; it is separate from the group_drag_drop field that
            // ShowHeroData toggles.
            groupDragDorpItem = gameObject.GetComponent<GroupDragDropItem>();
        }

        public void CloneGridHeroRectangle(GameObject go)
        {
            if (heroItem == null)
            {
                heroItem = UICommon.InstantiatePrefabToHolder(go, heroHoder.transform).GetComponent<GridHeroSquare>();
                heroItem.gameObject.SetActive(true);
            }
        }

        public UIEventListener.VoidDelegate heroClick
        {
            set
            {
                // The same click handler goes to the cell and, if present, to its on-line
                // background, so clicks on either run it.
                UIEventListener.Get(gameObject).onClick = value;

                if(onLineBg != null)
                {
                    UIEventListener.Get(onLineBg).onClick = value;
                }
            }
        }

        public void ShowHeroData(UserHero hero, bool oneLine = false)
        {
            if (heroItem != null)
            {
                // Half alpha marks a hero already placed in the lineup.
                heroItem.Alpha = oneLine == true ? 0.5f : 1.0f;
                heroItem.ShowHeroData(hero);
            }
            if(group_drag_drop != null)
            {
                // A null hero turns off both drag components, so an empty cell can't be dragged.
                group_drag_drop.enabled = (hero == null ? false : true);
            }

            if(line_up_drag_drop != null)
            {
                line_up_drag_drop.enabled = (hero == null ? false : true);
            }

            if(onLineBg != null)
            {
                onLineBg.gameObject.SetActive(oneLine);
            }

            // The badge is refreshed only with a layer, limits switched on, at least one limit id
            // and a hero. Only the first id in stage_limit_list is read.
            if (irlarer != null && isAddLimit && stage_limit_list != null && stage_limit_list.Count > 0 && hero != null)
            {
                irlarer.Reset();
                var record= TableManager.Instance.stage_limit_.GetRecord(stage_limit_list[0]);
                // If no rule fails, SetLimit still runs with MAXLIMITTPLE and an empty value.
                DuelPrepare.IRLayer.LIMITTYPE type = DuelPrepare.IRLayer.LIMITTYPE.MAXLIMITTPLE;
                string value = string.Empty;
                bool hasOccupation = false;
                // The element check runs first. Rarity, sex and level are checked only once
                // hasOccupation is set, that is when the hero's class is listed or the record lists
                // no classes, so they are skipped when the element or the class fails.
                if (record.element_type != hero.HeroElementType && record.element_type >= 0 && record.element_type < elements.Length)
                {
                    type = DuelPrepare.IRLayer.LIMITTYPE.ELEMENT;
                    value = StringTable.getUiValue(elements[record.element_type]);
                }
                else if (record.occupation.Count > 0)
                {
                    for(int i = 0; i < record.occupation.Count; i++)
                    {
                        // Negative class ids in the record never match a hero.
                        if (record.occupation[i] == hero.heroRecord.occupation && record.occupation[i] >= 0)
                        {
                            hasOccupation = true;
                            break;
                        }
                    }

                    if (!hasOccupation)
                    {
                        type = DuelPrepare.IRLayer.LIMITTYPE.OCCUPATION;
                        // Failing the class check lists every allowed class joined by "/" and
                        // drops the trailing "/"; for classes 0 and 2 that gives the labels of
                        // entries 0 and 2 joined as "label0/label2".
                        for (int i = 0; i < record.occupation.Count; i++)
                        {
                            if(record.occupation[i] >= 0 && record.occupation[i] < occupations.Length)
                                value += StringTable.getUiValue(occupations[record.occupation[i]])+"/";
                        }
                        if (value.Length > 0)
                            value = value.Remove(value.Length - 1);
                    }
                }
                else
                {
                    hasOccupation = true;
                }

                if(hasOccupation)
                {
                    if(record.ratity != hero.heroRecord.ratity && record.ratity >= 0 && record.ratity < ratitys.Length)
                    {
                        type = DuelPrepare.IRLayer.LIMITTYPE.RARITY;
                        value = ratitys[record.ratity];
                    }else if(record.sex != hero.heroRecord.sex && record.sex >= 0 && record.sex < sexs.Length)
                    {
                        type = DuelPrepare.IRLayer.LIMITTYPE.SEX;
                        value = StringTable.getUiValue(sexs[record.sex]);
                    }
                    else if(record.hero_level >hero.Level)
                    {
                        type = DuelPrepare.IRLayer.LIMITTYPE.LEVEL;
                        value = record.hero_level.ToString();
                    }
                }
                irlarer.SetLimit(type, value);
            }
        }
    }
}
