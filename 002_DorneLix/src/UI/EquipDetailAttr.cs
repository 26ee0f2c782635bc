/*
 * Fills the attribute rows of an equipment detail view: basic, refine and awaken grids, special
 * refine rows, suit rows and a fate row, each row being an Attr bundle of name label, value label,
 * star sprite and root object. Init or UpdateCurrentEquip must set the current equipment first,
 * because the special-attribute methods compare its refine level with each record's level to
 * choose highlighted or greyed text and the star sprite. Callers fill rows one index at a time
 * with the Show methods, then call Excute so the grids re-lay out and the special block moves
 * below the visible basic rows. ShowRefineSpecialAttr also records each row's refine level so that
 * GetRefineAttr can later find a row's transform by level.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using UnityEngine;

namespace DorneLix.UI
{
    /// <summary>
    /// Per-attribute-type sum built by GetData and merged in ShowSolidSpecialAttr: totalValue adds
    /// up every record, activeValue only the records the equipment has reached, and refineLevel
    /// comes from the first record seen for the type.
    /// </summary>
    public class RefineTotalData
    {
        public float totalValue;
        public float activeValue;
        public bool isPercent;
        public int refineLevel;
    }

    public class EquipDetailAttr : MonoBehaviour
    {
        public UIGrid basicAttrGrid;
        public UIGrid basicNextAttrGrid;
        public UIGrid basicMaxGrid;

        public UIGrid refineBasicAttrGrid;
        public UIGrid refineNextAttrGrid;
        public UIGrid refineMaxGrid;

        public UIGrid awakenBasicAttrGrid;
        public UIGrid awakenBasicNextAttrGrid;
        public UIGrid awakenMaxGrid;

        [Serializable]
        public class Attr
        {
            public UILabel attrName;
            public UILabel attrVal;
            public UISprite spStar;
            public GameObject attrObj;
        }

        /// <summary>
        /// Moved vertically by Excute to one of the two specAttrHeight positions.
        /// </summary>
        public GameObject spectialAttrObj;
        /// <summary>
        /// Index 0 is used when at most two basic rows are visible and index 1 when more are, so
        /// the array needs at least two entries.
        /// </summary>
        public float[] specAttrHeight;
        public List<Attr> basicAttr;
        public List<Attr> specialAttr;
        public List<Attr> suitAttr;

        public List<Attr> refineBasicAttr;
        public List<Attr> refineSpecialAttr;

        public List<Attr> awakenBasicAttr;

        public List<UILabel> BasicNextAttr;
        public List<UILabel> refineNextAttr;
        public List<UILabel> awakenBasicNextAttr;

        public List<GameObject> basicMax;
        public List<GameObject> awakenBasicMax;
        public List<GameObject> refinebasicMax;
        /// <summary>
        /// Refine level of each shown refine special row, in row order; filled by
        /// ShowRefineSpecialAttr and searched by GetRefineAttr.
        /// </summary>
        List<int> refineAttrLevel = new List<int>();

        private EquipItemAdapter mCurrentEquip;
        /// <summary>
        /// Record count from the last ShowRefineSpecialAttr call; it is -1 until then, so
        /// GetRefineAttr returns null before any rows are shown.
        /// </summary>
        private int refineCount = -1;
        /// <summary>
        /// Stores the equipment and hides every suit and special row so rows from a previous
        /// equipment do not stay visible; basic and refine rows are not reset here.
        /// </summary>
        public void Init(EquipItemAdapter adapter)
        {
            mCurrentEquip = adapter;
            for(int i = 0;i < suitAttr.Count;i++)
            {
                suitAttr[i].attrObj.SetActive(false);
            }
            for(int i = 0;i < specialAttr.Count;i++)
            {
                specialAttr[i].attrObj.SetActive(false);
            }
        }

        /// <summary>
        /// Swaps the equipment used for refine-level comparisons without changing any row.
        /// </summary>
        public void UpdateCurrentEquip(EquipItemAdapter adapter)
        {
            mCurrentEquip = adapter;
        }

        public void Excute()
        {
            // 基础属性
            basicAttrGrid.Reposition();
            basicMaxGrid.Reposition();
            basicNextAttrGrid.Reposition();

            // Counts the basic rows left active by the Show calls; e.g. three active rows pick
            // specAttrHeight[1], two or fewer pick specAttrHeight[0]. Only y changes, x and z are
            // kept.
            int basicAttrCount = 0;
            for (int i = 0; i < basicAttr.Count; ++i)
            {
                if (basicAttr[i].attrObj.activeSelf)
                {
                    basicAttrCount += 1;
                }
            }
            Vector3 spectialAttrObjPos = spectialAttrObj.transform.localPosition;
            spectialAttrObj.transform.localPosition = 
                new Vector3(spectialAttrObjPos.x, basicAttrCount > 2 ? specAttrHeight[1] : specAttrHeight[0],spectialAttrObjPos.z);
        }

        /// <summary>
        /// After this GetActivateState returns false until a suit or fate row is shown again.
        /// </summary>
        public void HideSuit()
        {
            for (var i = 0; i < suitAttr.Count; i++)
            {
                suitAttr[i].attrObj.SetActive(false);
            }
        }

        public void ShowSolidAttr(int index, float val, float grow)
        {
            // Indices past basicAttr log an error and change nothing.
            if (index >= basicAttr.Count)
            {
                Debug.LogError("basicAttr index is out of range : " + index);
                return;
            }
            basicAttr[index].attrObj.SetActive(true);
            // Negative growth is clamped to 0 so it is never shown; e.g. val 120 and grow 15 give
            // "120[ffba00]+15[-]" with the bonus colored, while grow -3 gives just "120".
            var g = Mathf.Max(0, grow);
            if (g <= 0)
            {
                this.basicAttr[index].attrVal.text = val.ToString();
            }
            else
            {
                this.basicAttr[index].attrVal.text = string.Format("{0}[ffba00]+{1}[-]", val.ToString(), g.ToString());
            }
            // The row is hidden again when there is neither a value nor a bonus to show, e.g. val
            // 0 and grow 0.
            if (val <= 0 && g <= 0)
            {
                this.basicAttr[index].attrObj.SetActive(false);
            }
        }
        /// <summary>
        /// Same rules and formatting as ShowSolidAttr, applied to the refineBasicAttr rows.
        /// </summary>
        public void ShowRefineAttr(int index, float val, float grow)
        {
            if (index >= refineBasicAttr.Count)
            {
                Debug.LogError("refineBasicAttr index is out of range : " + index);
                return;
            }
            refineBasicAttr[index].attrObj.SetActive(true);
            var g = Mathf.Max(0, grow);
            if (g <= 0)
            {
                this.refineBasicAttr[index].attrVal.text = val.ToString();
            }
            else
            {
                this.refineBasicAttr[index].attrVal.text = string.Format("{0}[ffba00]+{1}[-]", val.ToString(), g.ToString());
            }
            if (val <= 0 && g <= 0)
            {
                this.refineBasicAttr[index].attrObj.SetActive(false);
            }
        }

        public void ShowAttr(int index, float val, float grow, ShowEquipAttrPanel pPanel = ShowEquipAttrPanel.Awaken)
        {
            // Every panel value writes into basicAttr rows; only the text format depends on
            // pPanel.
            List<Attr> pAttrList = basicAttr;
            // The default format, used for Awaken, shows growth per level: val 50 and grow 5 give
            // "50[ffba00](+5/Lv)[-]"; Solid and Refine drop the "/Lv" and give
            // "50[ffba00](+5)[-]".
            string str = "{0}[ffba00](+{1}/Lv)[-]";
            switch (pPanel)
            {
                case ShowEquipAttrPanel.Solid:
                    str = "{0}[ffba00](+{1})[-]";
                    break;
                case ShowEquipAttrPanel.Refine:
                    str = "{0}[ffba00](+{1})[-]";
                    break;
                case ShowEquipAttrPanel.Awaken:
                    break;
            }
            if (pAttrList == null)
            {
                return;
            }
            if (index >= pAttrList.Count)
            {
                Debug.LogError(pAttrList + " index is out of range : " + index);
                return;
            }
            pAttrList[index].attrObj.SetActive(true);
            var g = Mathf.Max(0, grow);
            pAttrList[index].attrVal.text = string.Format(str, val, g);
            // The row is hidden when both val and the raw grow are zero or less.
            if (val <= 0 && grow <= 0)
            {
                pAttrList[index].attrObj.SetActive(false);
            }
        }

        public void ShowNextAttr(int index, float val, float grow, ShowEquipAttrPanel pPanel = ShowEquipAttrPanel.Awaken)
        {
            List<GameObject> pmMaxList = basicMax;
            List<UILabel> pNextAttrList = BasicNextAttr;
            var str = "{0}[ffba00](+{1}/Lv)[-]";
            string newStr = string.Empty;
            // Solid and Refine show only the next value in the highlight color, e.g. val 80 gives
            // "[ffba00]80[-]"; Awaken shows the value with its clamped per-level growth as
            // ShowAttr does.
            var g = Mathf.Max(0, grow);
            switch (pPanel)
            {
                case ShowEquipAttrPanel.Solid:
                    str = "[ffba00]{0}[-]";
                    newStr = string.Format(str, val);
                    break;
                case ShowEquipAttrPanel.Refine:
                    str = "[ffba00]{0}[-]";
                    newStr = string.Format(str, val);
                    break;
                case ShowEquipAttrPanel.Awaken:
                    newStr = string.Format(str, val, g);
                    break;
            }
            if (pmMaxList == null || pNextAttrList == null)
            {
                return;
            }
            // Showing a next value hides the max marker of the same row; ShowMax does the reverse.
            if (index < pmMaxList.Count)
            {
                pmMaxList[index].SetActive(false);
            }
            if (index >= pNextAttrList.Count)
            {
                Debug.LogError("refineBasicAttr index is out of range : " + index);
                return;
            }
            pNextAttrList[index].gameObject.SetActive(true);
            pNextAttrList[index].text = newStr;
            // A next value of zero or less leaves the label hidden.
            if (val <= 0)
            {
                pNextAttrList[index].gameObject.SetActive(false);
            }
        }

        public void ShowMax(int index, bool show, ShowEquipAttrPanel pPanel = ShowEquipAttrPanel.Awaken)
        {
            List<GameObject> pmMaxList = basicMax;
            List<UILabel> pNextAttrList = BasicNextAttr;

            switch (pPanel)
            {
                case ShowEquipAttrPanel.Solid:
                    break;
                case ShowEquipAttrPanel.Refine:
                    break;
                case ShowEquipAttrPanel.Awaken:
                    break;
            }            
            // An index past the max markers logs an error and returns before the next-value label
            // is touched.
            if (index >= pmMaxList.Count)
            {
                Debug.LogError("refineBasicAttr index is out of range : " + index);
                return;
            }
            if (index < pmMaxList.Count)
            {
                // The marker follows show; the row's next-value label is then hidden when the
                // index is in range for both lists.
                pmMaxList[index].SetActive(show);
            }

            if (index >= pNextAttrList.Count)
            {
                Debug.LogError("refineBasicAttr index is out of range : " + index);
                return;
            }
            if (index < pmMaxList.Count)
            {
                pNextAttrList[index].gameObject.SetActive(false);
            }
        }

        public void ShowSolidSpecialAttr(List<table.EquipRefineRuleNewRecord> recordList)
        {
            // Every special row is hidden first, so rows beyond the number of distinct attribute
            // types stay hidden.
            for (int i = 0; i < specialAttr.Count; i++)
            {
                specialAttr[i].attrObj.SetActive(false);
            }
            Dictionary<int, RefineTotalData> dict = new Dictionary<int, RefineTotalData>();
            // Merges the attr_inc entries of all records by attribute type; e.g. a level-3 record
            // with type 2 value 10 and a level-5 record with type 2 value 20, on equipment at
            // refine level 4, give total 30, active 10 and refineLevel 3.
            for (int i = 0; i < recordList.Count; i++)
            {
                var incList = recordList[i].attr_inc;
                foreach (var inc in incList)
                {
                    var data = GetData(inc, recordList[i].refine_level);
                    if (dict.ContainsKey(inc.type))
                    {
                        dict[inc.type].totalValue += data.totalValue;
                        dict[inc.type].activeValue += data.activeValue;
                    }
                    else
                    {
                        // The first record seen for a type supplies isPercent and refineLevel;
                        // later records only add to the two sums.
                        dict[inc.type] = data;
                    }
                }
            }
            var index = 0;
            foreach (var item in dict)
            {
                var r_type = item.Key;
                var _type = (proto.HeroBattleAttrType)r_type;
                // The label text is looked up in the string table under "D_" followed by the enum
                // name of the type.
                var N_type = "D_" + Enum.GetName(typeof(proto.HeroBattleAttrType), _type);
                // Types beyond the number of special rows are not shown.
                if (index < specialAttr.Count)
                {
                    // Active rows show activeValue in the highlight color with star sprite 0;
                    // inactive rows show totalValue greyscaled with sprite 1.
                    var isActive = mCurrentEquip.Info.refine_level >= item.Value.refineLevel;
                    specialAttr[index].attrObj.SetActive(true);
                    specialAttr[index].attrName.text = isActive ? string.Format("[ffba00]{0}:[-]", DorneLix.Table.StringTable.getValue(N_type)) :
                        StringExt.BBCodeGreyscaled(string.Format("{0}:", DorneLix.Table.StringTable.getValue(N_type)));
                    float attrValue = isActive ? item.Value.activeValue : item.Value.totalValue;
                    string finalValue = string.Empty;
                    // Types 9 and up, and values taken from a scale, are fractions shown as
                    // percent, so 0.05 becomes "+5%"; the rest show plain, such as "+12".
                    if(r_type >= 9)
                    {
                        finalValue = string.Format("+{0}%", (attrValue * 100).ToString());
                    }
                    else if (item.Value.isPercent)
                    {
                        finalValue = string.Format("+{0}%", (attrValue * 100).ToString());
                    }
                    else
                    {
                        finalValue = string.Format("+{0}", attrValue.ToString());
                    }
                    specialAttr[index].attrVal.text = isActive ? string.Format("[ffba00]{0}[-]", finalValue) : StringExt.BBCodeGreyscaled(finalValue);
                    specialAttr[index].spStar.spriteName = isActive ? Atlas.Sprite.desc_baoshi[0] : Atlas.Sprite.desc_baoshi[1];
                    index += 1;
                }
            }
        }

        public void ShowRefineSpecialAttr(List<table.EquipRefineRuleNewRecord> recordList)
        {
            // Resets the level list that GetRefineAttr searches; it is rebuilt below in row order.
            refineAttrLevel.Clear();
            refineCount = recordList.Count;
            for (var i = 0; i < refineSpecialAttr.Count; i++)
            {
                refineSpecialAttr[i].attrObj.SetActive(false);
                // Row i shows record i; rows with no record stay hidden, and records beyond the
                // row count are neither shown nor added to refineAttrLevel.
                if (i < recordList.Count)
                {
                    refineAttrLevel.Add(recordList[i].refine_level);
                    refineSpecialAttr[i].attrObj.SetActive(true);
                    var isActive = mCurrentEquip.Info.refine_level >= recordList[i].refine_level;
                    // The name is the equipment name plus "+quality_level" when that level is
                    // above zero, colored by the record's quality.
                    string qualityStr = recordList[i].quality_level > 0 ? "+" + recordList[i].quality_level.ToString() : string.Empty;
                    refineSpecialAttr[i].attrName.color = GetSpecialAttrNameColorByQuailty(recordList[i].quality);
                    refineSpecialAttr[i].attrName.text = string.Format("{0}{1}:", mCurrentEquip.Name, qualityStr);
                    var valAttr = new StringBuilder();

                    var incList = recordList[i].attr_inc;
                    var index = 0;
                    // Each increment appends its attribute name, then its value and scale, with
                    // commas between increments; e.g. type 3 with value 12 and scale 0.1 gives the
                    // name followed by "[ffba00]+12[-][ffba00]+10%[-]".
                    foreach (var item in incList)
                    {
                        if (index > 0)
                        {
                            valAttr.Append(",");
                        }
                        var _type = (proto.HeroBattleAttrType)item.type;
                        valAttr.Append(DorneLix.Table.StringTable.getValue("D_" + Enum.GetName(typeof(proto.HeroBattleAttrType), _type)));
                        // Types 9 and up show both value and scale multiplied by 100 as percent;
                        // below 9 only the scale is a percent.
                        if ((int)_type >= 9)
                        {
                            if (item.value > 0)
                            {
                                valAttr.Append(string.Format("[ffba00]+{0}%[-]", (item.value * 100)));
                            }
                            if (item.scale > 0)
                            {
                                valAttr.Append(string.Format("[ffba00]+{0}%[-]", (item.scale * 100)));
                            }
                        }
                        else
                        {
                            if (item.value > 0)
                            {
                                valAttr.Append(string.Format("[ffba00]+{0}[-]", item.value));
                            }
                            if (item.scale > 0)
                            {
                                valAttr.Append(string.Format("[ffba00]+{0}%[-]", (item.scale * 100)));
                            }
                        }
                        index += 1;
                    }
                    // Same unlock rule as the solid view: greyscaled text and star sprite 1 until
                    // the equipment reaches the record's refine level.
                    refineSpecialAttr[i].attrVal.text = isActive ? valAttr.ToString() : StringExt.BBCodeGreyscaled(valAttr.ToString());
                    refineSpecialAttr[i].spStar.spriteName = isActive ? Atlas.Sprite.desc_baoshi[0] : Atlas.Sprite.desc_baoshi[1];
                }
            }
        }

        public Transform GetRefineAttr(int level)
        {
            var index = -1;
            // Finds the first row whose record level equals level and returns the parent of that
            // row's value label, or null when no row matches or ShowRefineSpecialAttr has not run.
            for (int i = 0; i < refineAttrLevel.Count; i++)
            {
                if (level == refineAttrLevel[i])
                {
                    index = i;
                    break;
                }
            }
            if (refineCount > index && index >= 0)
            {
                return this.refineSpecialAttr[index].attrVal.transform.parent;
            }
            else
            {
                return null;
            }
        }

        public void ShowSuitAttr(table.EquipSuitRecord record, int listIndex, bool isActive)
        {            
            // Indices past the suit rows are ignored.
            if (listIndex < suitAttr.Count)
            {
                string str_ffba00 = "[ffba00]";
                string str_9a9a9a = "[9a9a9a]";
                this.suitAttr[listIndex].attrObj.SetActive(true);
                this.suitAttr[listIndex].spStar.spriteName = isActive ? Atlas.Sprite.desc_baoshi[0] : Atlas.Sprite.desc_baoshi[1];
                // The description comes from the D_EQUIP_SUIT_DESC template, filled with the
                // suit's description text and its condition.
                string desStr = string.Format(DorneLix.Table.StringTable.getValue("D_EQUIP_SUIT_DESC"),
                    DorneLix.Table.StringTable.getValue(record.desc), record.condition);
                // Inactive suits open the name with the grey tag [9a9a9a].
                this.suitAttr[listIndex].attrName.text = isActive ? string.Empty : str_9a9a9a;
                this.suitAttr[listIndex].attrName.text += string.Format("{0}:", desStr);
                this.suitAttr[listIndex].attrName.text += isActive ? "[-]" : string.Empty;   

                var valAttr = record.fix_attr;
                var index = 0;
                StringBuilder stringBuidSuit = new StringBuilder();
                // Inactive suits prefix the value list with the grey tag and close it at the end;
                // active amounts each get their own [ffba00] tag instead.
                if (!isActive)
                {
                    stringBuidSuit.Append(str_9a9a9a);
                }
                // Entries are comma separated; each adds the attribute name, then any positive
                // value and scale, with the scale always shown as a percent.
                for (; index < valAttr.Count; ++index)
                {
                    if (index > 0)
                    {
                        stringBuidSuit.Append(",");
                    }
                    var _type = (proto.HeroBattleAttrType)valAttr[index].type;
                    stringBuidSuit.Append(DorneLix.Table.StringTable.getValue("D_" + Enum.GetName(typeof(proto.HeroBattleAttrType), _type)));
                    if (valAttr[index].type >= 9)//军师属性用百分数
                    {
                        if (valAttr[index].value > 0)
                        {
                            stringBuidSuit.AppendFormat("{0}+{1}%[-]", isActive ? str_ffba00 : string.Empty, (valAttr[index].value * 100));
                        }
                        if (valAttr[index].scale > 0)
                        {
                            stringBuidSuit.AppendFormat("{0}+{1}%[-]", isActive ? str_ffba00 : string.Empty, (valAttr[index].scale * 100));
                        }
                    }
                    else
                    {
                        if (valAttr[index].value > 0)
                        {
                            stringBuidSuit.AppendFormat("{0}+{1}[-]", isActive ? str_ffba00 : string.Empty, valAttr[index].value);
                        }
                        if (valAttr[index].scale > 0)
                        {
                            stringBuidSuit.AppendFormat("{0}+{1}%[-]", isActive ? str_ffba00 : string.Empty, (valAttr[index].scale * 100));
                        }
                    }
                }
                if (!isActive)
                {
                    stringBuidSuit.Append("[-]");
                }
                this.suitAttr[listIndex].attrVal.text = stringBuidSuit.ToString();                
            }
        }
        public void ShowFateAttr(table.HeroFateRecord record, UserHero hero)
        {
            // A null record leaves every row unchanged.
            if (record == null)
            {
                return;
            }
            // Fate always uses the first suit row, so suitAttr needs at least one entry.
            this.suitAttr[0].attrObj.SetActive(true);
            this.suitAttr[0].attrName.text = string.Format("{0}:", DorneLix.Table.StringTable.getValue(record.name));
            // The record's description acts as a format template whose {0} receives the hero's
            // name.
            this.suitAttr[0].attrVal.text = string.Format(record.Description(false), hero.Name);
        }

        /// <summary>
        /// True while any suit row is shown, whether ShowSuitAttr or ShowFateAttr showed it.
        /// </summary>
        public bool GetActivateState()
        {
            for (int i = 0; i < suitAttr.Count; i++)
            {
                if (suitAttr[i].attrObj.activeSelf)
                {
                    return true;
                }
            }
            return false;
        }

        RefineTotalData GetData(table.EquipRefineRuleNewStruct.Attr_inc inc, int refineLevel)
        {
            // A positive scale takes precedence over value and marks the result as a percent; e.g.
            // scale 0.05 with value 30 gives 0.05. activeValue stays 0 until the current refine
            // level reaches refineLevel, so mCurrentEquip must be set.
            float v = inc.scale > 0 ? inc.scale : inc.value;
            return new RefineTotalData
            {
                isPercent = inc.scale > 0,
                totalValue = v,
                activeValue = mCurrentEquip.Info.refine_level >= refineLevel ? v : 0,
                refineLevel = refineLevel
            };
        }

        public Color GetSpecialAttrNameColorByQuailty(int quailty)
        {
            string colorStr = string.Empty;
            // The quality indexes ColorConst.new_font_color; qualities past the end of the table
            // fall back to its first entry before the hex string is converted to a Color.
            if (quailty < ColorConst.new_font_color.Length)
            {
                colorStr = ColorConst.new_font_color[quailty];
            }
            else
            {
                colorStr = ColorConst.new_font_color[0];
            }
            return ColorExt.FromHex(colorStr);
        }
    }
}
