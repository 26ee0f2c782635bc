/*
 * Fills the attribute rows of an equipment detail view: plain stat rows, refine rows, special
 * refine bonuses, and suit or fate bonuses. Each row is an Attr made of a name label, a value
 * label, a star sprite and a root object. Init or UpdateCurrentEquip must store the equipment
 * first, because the special-attribute methods and GetData compare its current refine level with
 * each record's level. That comparison decides whether a bonus is shown in gold or greyed out.
 * Excute reads which plain rows are active, so it places the special block correctly only after
 * the ShowSolidAttr calls have run.
 */
using UnityEngine;
using System.Collections.Generic;
using table;
using System.Text;
using System;
using DorneLix;
using DorneLix.Table;
using DorneLix.Locale;

namespace DorneLix.UI
{
    public class NewEquipDetail : MonoBehaviour
    {
        /// <summary>
        /// One display row: attrObj shows or hides the whole row, while the labels and sprite
        /// receive text or a sprite name.
        /// </summary>
        [Serializable]
        public class Attr
        {
            public UILabel attrName;

            public UILabel attrVal;

            public UISprite spStar;

            public GameObject attrObj;
        }

        /// <summary>
        /// Its Info.refine_level decides reached versus unreached bonuses; it must be set before
        /// ShowSolidSpecialAttr, ShowRefineSpecialAttr or GetData run, since they dereference it.
        /// </summary>
        private EquipItemAdapter mCurrentEquip;

        public UIGrid basicAttrGrid;

        public UIGrid refineBasicAttrGrid;

        public GameObject spectialAttrObj;

        /// <summary>
        /// Two y positions for spectialAttrObj: index 0 when at most two plain rows are visible,
        /// index 1 otherwise, so it needs at least two entries.
        /// </summary>
        public float[] specAttrHeight;

        public List<Attr> basicAttr;

        public List<Attr> specialAttr;

        public List<Attr> suitAttr;

        public List<Attr> refineBasicAttr;

        public List<Attr> refineSpecialAttr;

        /// <summary>
        /// Stores the equipment and hides every suit and special row; basic and refine rows are not
        /// reset here.
        /// </summary>
        public void Init(EquipItemAdapter adapter)
        {
            this.mCurrentEquip = adapter;
            for (int i = 0; i < this.suitAttr.Count; i++)
            {
                this.suitAttr[i].attrObj.SetActive(false);
            }
            for (int j = 0; j < this.specialAttr.Count; j++)
            {
                this.specialAttr[j].attrObj.SetActive(false);
            }
        }

        public void UpdateCurrentEquip(EquipItemAdapter adapter)
        {
            this.mCurrentEquip = adapter;
        }

        /// <summary>
        /// Repositions the plain-stat grid, then sets the special block's height from the visible
        /// row count while keeping x and z. For example, three active rows give a count of 3, which
        /// is above 2, so specAttrHeight[1] is used.
        /// </summary>
        public void Excute()
        {
            this.basicAttrGrid.Reposition();
            int shownCount = 0;
            for (int i = 0; i < this.basicAttr.Count; i++)
            {
                if (this.basicAttr[i].attrObj.activeSelf)
                {
                    shownCount++;
                }
            }
            Vector3 localPosition = this.spectialAttrObj.transform.localPosition;
            this.spectialAttrObj.transform.localPosition = new Vector3(localPosition.x, (float)((shownCount <= 2) ? this.specAttrHeight[0] : this.specAttrHeight[1]), localPosition.z);
        }

        public void HideSuit()
        {
            for (int i = 0; i < this.suitAttr.Count; i++)
            {
                this.suitAttr[i].attrObj.SetActive(false);
            }
        }

        /// <summary>
        /// Shows a plain stat row with its value, then hides it again when both the value and the
        /// growth are zero or below. A row with value 0 stays visible as long as growth is
        /// positive.
        /// </summary>
        public void ShowSolidAttr(int index, float val, float grow)
        {
            // Indexes past the configured rows are logged and ignored; negative indexes are not
            // checked here.
            if (index >= this.basicAttr.Count)
            {
                UnityEngine.Debug.LogError("basicAttr index is out of range : " + index.ToString());
                return;
            }
            this.basicAttr[index].attrObj.SetActive(true);
            // Negative growth is clamped to 0, so it counts the same as no growth in the hide test
            // below.
            float num = Mathf.Max(0f, grow);
            this.basicAttr[index].attrVal.text = val.ToString();
            if (val <= 0f && num <= 0f)
            {
                this.basicAttr[index].attrObj.SetActive(false);
            }
        }

        /// <summary>
        /// Writes the value of a refine row and hides the row when value and growth are both zero
        /// or below; this method does not activate the row.
        /// </summary>
        public void ShowRefineAttr(int index, float val, float grow)
        {
            if (index >= this.refineBasicAttr.Count)
            {
                UnityEngine.Debug.LogError("refineBasicAttr index is out of range : " + index.ToString());
                return;
            }
            float num = Mathf.Max(0f, grow);
            this.refineBasicAttr[index].attrVal.text = val.ToString();
            if (val <= 0f && num <= 0f)
            {
                this.refineBasicAttr[index].attrObj.SetActive(false);
            }
        }

        /// <summary>
        /// Merges the bonuses of all refine records by attribute type and shows one row per type:
        /// gold text shows the amount already unlocked, grey text the full total. Example with
        /// current refine level 7: a type with 10 at level 5 and 20 at level 10 gives a total of 30
        /// and an active value of 10. Because the merged entry keeps level 5, it shows gold "+10".
        /// </summary>
        public void ShowSolidSpecialAttr(List<EquipRefineRuleNewRecord> recordList)
        {
            // All special rows are hidden first, so rows beyond the number of distinct types stay
            // hidden.
            for (int i = 0; i < this.specialAttr.Count; i++)
            {
                this.specialAttr[i].attrObj.SetActive(false);
            }
            // The key is the attribute type number. The first entry seen for a type fixes its
            // refineLevel and isPercent; later entries only add to the two sums.
            Dictionary<int, RefineData> dictionary = new Dictionary<int, RefineData>();
            for (int j = 0; j < recordList.Count; j++)
            {
                List<EquipRefineRuleNewStruct.Attr_inc> attr_inc = recordList[j].attr_inc;
                using (List<EquipRefineRuleNewStruct.Attr_inc>.Enumerator enumerator = attr_inc.GetEnumerator())
                {
                    while (enumerator.MoveNext())
                    {
                        EquipRefineRuleNewStruct.Attr_inc current = enumerator.Current;
                        RefineData data = this.GetData(current, recordList[j].refine_level);
                        if (dictionary.ContainsKey(current.type))
                        {
                            dictionary[current.type].totalValue += data.totalValue;
                            dictionary[current.type].activeValue += data.activeValue;
                        }
                        else
                        {
                            dictionary[current.type] = data;
                        }
                    }
                }
            }
            // Rows are filled in the dictionary's enumeration order; types beyond the number of
            // slots are skipped without an error.
            int row = 0;
            Dictionary<int, RefineData>.Enumerator enumerator2 = dictionary.GetEnumerator();
            while (enumerator2.MoveNext())
            {
                int key = enumerator2.Current.Key;
                proto.HeroBattleAttrType type = (proto.HeroBattleAttrType)key;
                // "D_" plus the enum member name forms the string-table key for the attribute
                // label.
                string str = "D_" + Enum.GetName(typeof(proto.HeroBattleAttrType), type);
                if (row < this.specialAttr.Count)
                {
                    // A type counts as reached when the equipment's refine level is at least the
                    // level stored for it. Reached rows use the gold colour tag and star sprite 0;
                    // the others are greyscaled and use sprite 1.
                    bool reached = this.mCurrentEquip.Info.refine_level >= enumerator2.Current.Value.refineLevel;
                    this.specialAttr[row].attrObj.SetActive(true);
                    this.specialAttr[row].attrName.text = ((!reached) ? StringExt.BBCodeGreyscaled(string.Format("{0}:", StringTable.getValue(str))) : string.Format("[ffba00]{0}:[-]", StringTable.getValue(str)));
                    // Unreached rows show the whole total as a preview; reached rows show only the
                    // part already unlocked.
                    float value = (!reached) ? enumerator2.Current.Value.totalValue : enumerator2.Current.Value.activeValue;
                    string text = string.Empty;
                    // Attribute types numbered 9 and up are always shown as percentages, as are
                    // scale-based bonuses, so 0.05 becomes "+5%". Other bonuses show the raw
                    // number, e.g. "+120".
                    if (key >= 9)
                    {
                        text = string.Format("+{0}%", (value * 100f).ToString());
                    }
                    else if (enumerator2.Current.Value.isPercent)
                    {
                        text = string.Format("+{0}%", (value * 100f).ToString());
                    }
                    else
                    {
                        text = string.Format("+{0}", value.ToString());
                    }
                    this.specialAttr[row].attrVal.text = ((!reached) ? StringExt.BBCodeGreyscaled(text) : string.Format("[ffba00]{0}[-]", text));
                    this.specialAttr[row].spStar.spriteName = ((!reached) ? Atlas.Sprite.desc_baoshi[1] : Atlas.Sprite.desc_baoshi[0]);
                    row++;
                }
            }
        }

        /// <summary>
        /// Shows one row per refine record in list order, labelled with the refine text and its
        /// level, listing all of that record's bonuses separated by commas. Records beyond the slot
        /// count are not shown, and slots beyond the record count stay hidden.
        /// </summary>
        public void ShowRefineSpecialAttr(List<EquipRefineRuleNewRecord> recordList)
        {
            for (int i = 0; i < this.refineSpecialAttr.Count; i++)
            {
                this.refineSpecialAttr[i].attrObj.SetActive(false);
                // Each slot is hidden first and re-enabled only when a record exists at the same
                // index.
                if (i < recordList.Count)
                {
                    this.refineSpecialAttr[i].attrObj.SetActive(true);
                    // Unlike the merged view, each row is judged against its own record's level.
                    bool reached = this.mCurrentEquip.Info.refine_level >= recordList[i].refine_level;
                    string text = string.Format("[ffba00]{0}{1}:[-]", Text.s_Refine, recordList[i].refine_level);
                    this.refineSpecialAttr[i].attrName.text = ((!reached) ? StringExt.BBCodeGreyscaled(text) : text);
                    StringBuilder stringBuilder = new StringBuilder();
                    List<EquipRefineRuleNewStruct.Attr_inc> attr_inc = recordList[i].attr_inc;
                    using (List<EquipRefineRuleNewStruct.Attr_inc>.Enumerator enumerator = attr_inc.GetEnumerator())
                    {
                        int num = 0;
                        while (enumerator.MoveNext())
                        {
                            if (num > 0)
                            {
                                stringBuilder.Append(",");
                            }
                            EquipRefineRuleNewStruct.Attr_inc current = enumerator.Current;
                            proto.HeroBattleAttrType heroBattleAttrType = (proto.HeroBattleAttrType)current.type;
                            stringBuilder.Append(StringTable.getValue("D_" + Enum.GetName(typeof(proto.HeroBattleAttrType), heroBattleAttrType)));
                            // One entry can add two numbers: value and scale each append their own
                            // part when positive. For example, value 50 and scale 0.1 on type 2
                            // give "+50" then "+10%". For types 9 and up, value is also multiplied
                            // by 100 and shown with a percent sign.
                            if ((int)heroBattleAttrType >= 9)
                            {
                                if (current.value > 0f)
                                {
                                    stringBuilder.Append(string.Format("[ffba00]+{0}%[-]", current.value * 100f));
                                }
                                if (current.scale > 0f)
                                {
                                    stringBuilder.Append(string.Format("[ffba00]+{0}%[-]", current.scale * 100f));
                                }
                            }
                            else
                            {
                                if (current.value > 0f)
                                {
                                    stringBuilder.Append(string.Format("[ffba00]+{0}[-]", current.value));
                                }
                                if (current.scale > 0f)
                                {
                                    stringBuilder.Append(string.Format("[ffba00]+{0}%[-]", current.scale * 100f));
                                }
                            }
                            num++;
                        }
                    }
                    // Greyscaling wraps the whole joined text, which already holds a gold tag
                    // around each number.
                    this.refineSpecialAttr[i].attrVal.text = ((!reached) ? StringExt.BBCodeGreyscaled(stringBuilder.ToString()) : stringBuilder.ToString());
                    this.refineSpecialAttr[i].spStar.spriteName = ((!reached) ? Atlas.Sprite.desc_baoshi[1] : Atlas.Sprite.desc_baoshi[0]);
                }
            }
        }

        /// <summary>
        /// Fills one suit row; a listIndex outside the slot list is ignored. Active rows show each
        /// number with the gold tag and use star sprite 0. Inactive rows put the grey tag before
        /// the name and the value text and use sprite 1.
        /// </summary>
        public void ShowSuitAttr(EquipSuitRecord record, int listIndex, bool isActive)
        {
            if (listIndex < this.suitAttr.Count)
            {
                string text = "[ffba00]";
                string text2 = "[9a9a9a]";
                this.suitAttr[listIndex].attrObj.SetActive(true);
                this.suitAttr[listIndex].spStar.spriteName = ((!isActive) ? Atlas.Sprite.desc_baoshi[1] : Atlas.Sprite.desc_baoshi[0]);
                // The localized suit format receives the localized description and the record's
                // condition as its two arguments.
                string recordDesc = string.Format(StringTable.getValue("D_EQUIP_SUIT_DESC"), StringTable.getValue(record.desc), record.condition);
                this.suitAttr[listIndex].attrName.text = ((!isActive) ? text2 : string.Empty);
                this.suitAttr[listIndex].attrName.text += string.Format("{0}:", recordDesc);
                this.suitAttr[listIndex].attrName.text += ((!isActive) ? string.Empty : "[-]");
                List<EquipSuitStruct.Fix_attr> fix_attr = record.fix_attr;
                int i = 0;
                StringBuilder stringBuilder2 = new StringBuilder();
                // For inactive rows, the grey tag opens the whole value string, and the numbers
                // get no gold opener.
                if (!isActive)
                {
                    stringBuilder2.Append(text2);
                }
                while (i < fix_attr.Count)
                {
                    if (i > 0)
                    {
                        stringBuilder2.Append(",");
                    }
                    proto.HeroBattleAttrType heroBattleAttrType = (proto.HeroBattleAttrType)fix_attr[i].type;
                    stringBuilder2.Append(StringTable.getValue("D_" + Enum.GetName(typeof(proto.HeroBattleAttrType), heroBattleAttrType)));
                    if (fix_attr[i].type >= 9)
                    {
                        if (fix_attr[i].value > 0f)
                        {
                            stringBuilder2.AppendFormat("{0}+{1}%[-]", (!isActive) ? string.Empty : text, fix_attr[i].value * 100f);
                        }
                        if (fix_attr[i].scale > 0f)
                        {
                            stringBuilder2.AppendFormat("{0}+{1}%[-]", (!isActive) ? string.Empty : text, fix_attr[i].scale * 100f);
                        }
                    }
                    else
                    {
                        if (fix_attr[i].value > 0f)
                        {
                            stringBuilder2.AppendFormat("{0}+{1}[-]", (!isActive) ? string.Empty : text, fix_attr[i].value);
                        }
                        if (fix_attr[i].scale > 0f)
                        {
                            stringBuilder2.AppendFormat("{0}+{1}%[-]", (!isActive) ? string.Empty : text, fix_attr[i].scale * 100f);
                        }
                    }
                    i++;
                }
                if (!isActive)
                {
                    stringBuilder2.Append("[-]");
                }
                this.suitAttr[listIndex].attrVal.text = stringBuilder2.ToString();
            }
        }

        /// <summary>
        /// Reuses the first suit slot to show a hero fate bonus, using the record's description as
        /// a format string with the hero's name as {0}. A null record leaves the slot untouched;
        /// suitAttr must hold at least one entry.
        /// </summary>
        public void ShowFateAttr(HeroFateRecord record, UserHero hero)
        {
            if (record == null)
            {
                return;
            }
            this.suitAttr[0].attrObj.SetActive(true);
            this.suitAttr[0].attrName.text = string.Format("{0}:", StringTable.getValue(record.name));
            this.suitAttr[0].attrVal.text = string.Format(record.Description(false), hero.Name);
        }

        /// <summary>
        /// True when any suit row is active, so after Init or HideSuit it stays false until
        /// ShowSuitAttr or ShowFateAttr turns a row on.
        /// </summary>
        public bool GetActivateState()
        {
            for (int i = 0; i < this.suitAttr.Count; i++)
            {
                if (this.suitAttr[i].attrObj.activeSelf)
                {
                    return true;
                }
            }
            return false;
        }

        /// <summary>
        /// Turns one bonus into a RefineData. A positive scale takes precedence and marks the bonus
        /// as a percent; otherwise value is used. activeValue equals that amount once the equipment
        /// reaches refineLevel, and 0 before. Example: scale 0.1, value 5, record level 8,
        /// equipment level 6 give total 0.1, active 0, isPercent true.
        /// </summary>
        private RefineData GetData(EquipRefineRuleNewStruct.Attr_inc inc, int refineLevel)
        {
            float num = (inc.scale <= 0f) ? inc.value : inc.scale;
            return new RefineData
            {
                isPercent = (inc.scale > 0f),
                totalValue = num,
                activeValue = ((this.mCurrentEquip.Info.refine_level < refineLevel) ? 0f : num),
                refineLevel = refineLevel
            };
        }
    }
}
