/*
 * Static helpers for an NGUI-based Unity game UI: they create prefab copies under a parent with a
 * given local pose, turn numbers into short K/M/B strings and have/need strings with NGUI color
 * tags, and map an award's type and id to a color index, quality, frame sprite, name, icon, rarity
 * or detail panel. Most award lookups read rows from TableManager.Instance and, for main-hero
 * awards, the main hero from UserManager.Instance, so those singletons and their tables must be
 * ready first. Other helpers fill in skill text from marker letters, work out which element
 * counters which, strip color tags, and drive serializable widgets that show VIP digits and hero
 * stars.
 */
using System;
using System.Collections.Generic;
using UnityEngine;
using System.Text.RegularExpressions;
using DorneLix.Table;
using DorneLix.Locale;
using DorneLix.TableMetaInfo;
using proto;
using table;

namespace DorneLix.UI 
{
    /// <summary>
    /// Every member is static except the two nested serializable widget classes. The award methods
    /// each branch on the same AwardType values but do not all give a type the same result, so
    /// check every one of them when adding or changing an award type.
    /// </summary>
    public class UICommon
    {
        #region BBCODE
        /// <summary>
        /// NGUI color codes written without '#', inserted by FormatValueNeed as [code]text[-]; the
        /// first is used when the amount held is below the amount needed, the second otherwise.
        /// </summary>
        public const string BBCode_Color_Not_Enough = "e7402a";
        public const string BBCode_Color_Enough     = "fcfbfb";
        public const string BBCode_Color_White      = "ffffff";
        #endregion

        /// <summary>
        /// Five colors in the order of the trailing labels. Any index outside 0..4 throws
        /// IndexOutOfRangeException.
        /// </summary>
        public static Color32[] QualityColor = {
            new Color32(255, 255, 255, 255),     //WHITE
		    new Color32(25, 235, 88, 255), 	//GREEN     
		    new Color32(2, 231, 252, 255),  	//BLUE	    
		    new Color32(228, 69, 249, 255), 	//PURPLE   
		    new Color32(252, 162, 2, 255) 	    //ORANGE   
	    };        
        /// <summary>     
        /// 未激活图片的的透明度  
        /// </summary>     
        public const float not_active_alpha_value = 0.5f;        
        
        /// <summary>
        /// GrayPicColor has the same opaque RGB that GetGrayColor returns, and ColorPicColor the
        /// same that GetCommonColor returns.
        /// </summary>
        public static Color32 GrayPicColor = new Color32(0, 0, 0, 255);
        public static Color32 ColorPicColor = new Color32(255, 255, 255, 255);

        public static Color32 ActivityOpenColor = new Color32(255, 255, 255, 255);
        public static Color32 ActivityCloseColor = new Color32(255, 0, 0, 255);

        #region 实例化预制体

        /// <summary>
        /// 实例化预制体并把它添加到相应的节点下
        /// </summary>
        public static GameObject InstantiatePrefabToHolder(GameObject prefab, Transform holder, float scale = 1, float offset_x = 0, float offset_y = 0)
        {
            // The 'as' cast yields null when the returned object is not a GameObject, which the
            // next check handles by returning null without touching any transform.
            GameObject obj_go = ResourceManager.InstantiateResource(prefab) as GameObject;

            if (obj_go != null)
            {
                // The parent is set before the local values. In Unity, changing a parent keeps the
                // world pose, so the next three lines then overwrite it, which puts the copy
                // exactly at the offset, with no rotation and a uniform scale, inside the holder.
                // Z position 0 and Z scale 1 keep the flat UI layer intact.
                obj_go.transform.parent = holder;
                obj_go.transform.localPosition = new Vector3(offset_x, offset_y, 0f);
                obj_go.transform.localRotation = Quaternion.identity;
                obj_go.transform.localScale = new Vector3(scale, scale, 1);
            }

            return obj_go;
        }
        public static GameObject InstantiatePrefabToHolder(Transform root, GameObject prefab, string holder_path, float scale = 1, float offset_x = 0, float offset_y = 0)
        {
            // holder_path is looked up below root with FindChild. If no child matches, the holder
            // is null and the copy ends up with no parent but keeps the same local values.
            return InstantiatePrefabToHolder(prefab, root.FindChild(holder_path), scale, offset_x, offset_y);
        }

        /// <summary>
        ///    实例化一个gameobject
        /// </summary>
        public static GameObject InstantiatePrefabGameObject(GameObject prefab_go, Transform parent, float scale = 1, float offset_x = 0, float offset_y = 0)
        {
            // No null check is made here, so the resource must be a GameObject; a null result
            // throws at the first transform access. Steps otherwise match
            // InstantiatePrefabToHolder, with scale applied before rotation (the order does not
            // change the outcome).
            GameObject instantiate_go = ResourceManager.InstantiateResource(prefab_go) as GameObject;

            instantiate_go.transform.parent = parent;
            instantiate_go.transform.localPosition = new Vector3(offset_x, offset_y, 0);
            instantiate_go.transform.localScale = new Vector3(scale, scale, 1);
            instantiate_go.transform.localRotation = Quaternion.identity;

            return instantiate_go;
        }
        public static T InstantiatePrefabGameObjectComponent<T>(GameObject prefab_go, Transform parent, float scale = 1, float offset_x = 0, float offset_y = 0) where T : Component
        {
            // Passes the call on to InstantiatePrefabGameObject, then returns the first component
            // of type T on the copy's root; Unity returns null when there is none.
            GameObject instantiate_go = InstantiatePrefabGameObject(prefab_go, parent, scale, offset_x, offset_y);
            return instantiate_go.transform.GetComponent<T>();
        }
        /// <summary>
        /// 实例化一个prefab
        /// </summary>
        public static GameObject InstantiatePrefab(GameObject prefab_object, Transform parent, float scale = 1, float offset_x = 0, float offset_y = 0)
        {
            // Same as InstantiatePrefabToHolder: the copy is returned unplaced (null) when the
            // cast fails.
            GameObject instance = ResourceManager.InstantiateResource(prefab_object) as GameObject;

            if (instance == null)
            {
                return instance;
            }

            instance.transform.parent = parent;
            instance.transform.localPosition = new Vector3(offset_x, offset_y, 0);
            instance.transform.localScale = new Vector3(scale, scale, 1);
            instance.transform.localRotation = Quaternion.identity;

            return instance;
        }

        /// <summary>
        /// 实例化一个prefab并返回指定组件
        /// </summary>
        public static T InstantiatePrefabComponent<T>(GameObject prefab_object, Transform parent, float scale = 1, float offset_x = 0, float offset_y = 0) where T : Component
        {
            // InstantiatePrefab can return null, and the next line reads its transform, so the
            // prefab must really be a GameObject or this throws.
            GameObject inst_go = InstantiatePrefab(prefab_object, parent, scale, offset_x, offset_y);
            return inst_go.transform.GetComponent<T>();
        }
        #endregion

        //将颜色变灰
        public static Color32 GetGrayColor(Color32 color)
        {
            // Only the alpha of the input is kept; red, green and blue are always 0. So a
            // half-transparent color (alpha 128) becomes (0,0,0,128).
            Color32 gray_color = new Color32(0, 0, 0, 255);
            gray_color.a = color.a;

            return gray_color;
        }

        //变亮（恢复）
        public static Color32 GetCommonColor(Color32 color)
        {
            // The inverse of GetGrayColor: RGB becomes 255 each while the input alpha is kept,
            // e.g. (0,0,0,128) becomes (255,255,255,128).
            Color32 common_color = new Color32(255, 255, 255, 255);
            common_color.a = color.a;

            return common_color;
        }

        //竞技场排名显示
        public static string FormatClipValueString(int money)
        {
            // Shortens a value with K, M or B suffixes. Values below 10000, zero and negatives
            // included, come back unchanged. The two decimal form is used only when the scaled
            // value is under 10 and the cut-off remainder is big enough to show.
            double m = 0;
            
            if (money < 10000)
            {
                return money.ToString();
            }
            else if(money >= 1000 && money < 1000000)
            {
                // Reached only for 10000..999999, so m is always at least 10 here and the whole
                // number form is chosen; 25600 gives m = 25.6, printed with f0 as "26K" (rounded,
                // not truncated).
                m = money / 1000f;
                if ((money % 1000) >=  10 && m < 10)
                {
                    return string.Format("{0}{1}", m.ToString("f2"), "K");
                }
                else
                {
                    return string.Format("{0}{1}", m.ToString("f0"), "K");
                }
            }
            else if (money >= 1000000 && money < 1000000000)
            {
                // Example: 1500000 gives m = 1.5 and remainder 500000 >= 10000, so "1.50M";
                // 1005000 has remainder 5000 < 10000, so "1M"; 23000000 gives m = 23, so "23M".
                m = money / 1000000f;
                if ((money % 1000000) >= 10000 && m < 10)
                {
                    return string.Format("{0}{1}", m.ToString("f2"), "M");
                }
                else
                {
                    return string.Format("{0}{1}", m.ToString("f0"), "M");
                }
            }
            // Values of 1000000000 and up reach this point. int.MaxValue 2147483647 gives m about
            // 2.147 and remainder 147483647 >= 10000000, so "2.15B".
            m = money / 1000000000f;
            if ((money % 1000000000) >= 10000 * 1000 && m < 10)
            {
                return string.Format("{0}{1}", m.ToString("f2"), "B");
            }
            else
            {
                return string.Format("{0}{1}", m.ToString("f0"), "B");
            }
        }

        
        //需求已有和需要显示
        public static string FormatValueNeed(int have, int need)
        {
            // Only the held amount is colored; both sides are shortened first. Example: have 500,
            // need 12000 gives "[e7402a]500[-]/12K" because 500 < 12000; have 12000 gives the
            // enough color instead.
            if (have < need)
            {
                return string.Format("[{0}]{1}[-]/{2}", BBCode_Color_Not_Enough, FormatClipValueString(have), FormatClipValueString(need));
            }
            else
            {
                return string.Format("[{0}]{1}[-]/{2}", BBCode_Color_Enough, FormatClipValueString(have), FormatClipValueString(need));
            }
        }

        //需求已有和需要显示
        public static string FormatValueNeedColor(int have, int need,string color)
        {
            // The held amount takes the caller's color code (no '#', no brackets), and the "/need"
            // part is always wrapped in the fixed color 803615, whatever the values.
            return string.Format("[{0}]{1}[-][803615]/{2}[-]", color, FormatClipValueString(have), FormatClipValueString(need));
        }

        public static int UIWidth
        {
            get
            {
                // Width in UI units is the screen aspect ratio times the UIRoot height, rounded
                // up: a 1920x1080 screen with activeHeight 1136 gives 1920*1136/1080 = 2019.56, so
                // 2020. Before a UIManager exists, 640 is returned.
                if (UIManager.Instance == null)
                {
                    return 640;
                }
                return Mathf.CeilToInt(NGUITools.screenSize.x * UIManager.Instance.UIRoot.activeHeight / NGUITools.screenSize.y);
            }
        }
        public static int UIHeight
        {
            get
            {
                // Before a UIManager exists, 1136 is returned as a fixed height to match the 640
                // width above; afterwards, the UIRoot height.
                if (UIManager.Instance == null)
                {
                    return 1136;
                }
                return UIManager.Instance.UIRoot.activeHeight;
            }
        }

        #region awardWindow
        /// <summary>
        /// 主要是奖励装备有的配6有的配7，实在没办法
        /// </summary>
        public static int GetAwardColor(int awardType, int itemID)
        {
            // Returns an EquipColor index: fixed values for currency-like types, the table quality
            // for equipment and chips, White for hero types, missing rows and any other type.
            // Beside GetAwardQuality it differs: Gold is Orange here but Purple there, Prestige is
            // Purple here but White there, and Coin has no branch here, so it falls through to
            // White.
            if ((int)AwardType.AwardTypeMoney == awardType)
            {
                return (int)EquipColor.Orange;
            }
            else if ((int)AwardType.AwardTypeGold == awardType)
            {
                return (int)EquipColor.Orange;
            }
            else if ((int)AwardType.AwardTypeMergeShards == awardType)
            {
                return (int)EquipColor.Purple;
            }
            else if ((int)AwardType.AwardTypeCompetitiveCoin == awardType)
            {
                return (int)EquipColor.Purple;
            }
            else if ((int)AwardType.AwardTypeSpecialCurrency == awardType)
            {
                return (int)EquipColor.Purple;
            }
            else if ((int)AwardType.AwardTypePaymentCurrency == awardType)
            {
                return (int)EquipColor.Purple;
            }
            else if ((int)AwardType.AwardTypeCriticalHit == awardType)
            {
                return (int)EquipColor.Purple;
            }
            else if ((int)AwardType.AwardTypeCourage == awardType)
            {
                return (int)EquipColor.Purple;
            }
            else if ((int)AwardType.AwardTypePrestige == awardType)
            {
                return (int)EquipColor.Purple;
            }
            else if ((int)AwardType.AwardTypeRefineStone == awardType)
            {
                return (int)EquipColor.Purple;
            }
            else if ((int)AwardType.AwardTypeStrength == awardType)
            {
                return (int)EquipColor.Purple;
            }
            else if ((int)AwardType.AwardTypeFoce == awardType)
            {
                return (int)EquipColor.Purple;
            }
            else if ((int)AwardType.AwardTypeEmpty == awardType || (int)AwardType.AwardTypeExp == awardType)
            {
                return (int)EquipColor.Orange;
            }
            else if ((int)AwardType.AwardTypeEquip == awardType)
            {
                // The stored quality is returned without a range check. SetAwardColor uses it
                // directly as an array index, so table qualities must stay within the color
                // arrays.
                EquipItemRecord record = TableManager.Instance.equip_item_.GetRecord(itemID);
                if (record == null)
                {
                    return (int)EquipColor.White;
                }
                return record.quality;
            }
            else if ((int)AwardType.AwardTypeHero == awardType ||
                (int)AwardType.AwardTypeHeroChange == awardType)
            {
                // Both hero branches resolve to White whether the row is found or not.
                HeroRecord record = TableManager.Instance.hero_.GetRecord(itemID);
                if (record == null)
                {
                    return (int)EquipColor.White;
                }
                return (int)EquipColor.White;
            }

            else if ((int)AwardType.AwardTypeChip == awardType)
            {
                PropItemRecord record = TableManager.Instance.prop_item_.GetRecord(itemID);
                if (record == null)
                {
                    return (int)EquipColor.White;
                }
                return record.quality;
            }
            else if ((int)AwardType.AwardTypeMainHeroChange == awardType)
            {
                // The main-hero change award resolves to White in every path, including a missing
                // main hero or row.
                UserHero user_hero = UserManager.Instance.GetMainHero();
                if (user_hero == null) return (int)EquipColor.White;

                HeroRecord hero_record = TableManager.Instance.hero_.GetRecord(user_hero.RawInfo.id);
                if (hero_record == null) return (int)EquipColor.White;

                return (int)EquipColor.White;
            }
            return (int)EquipColor.White;
        }

        public static void SetHeroNameAddColor(UILabel lb, HeroRecord record, int talent_level)
        {
            // The talent row key is built from the hero's talent_id and the given level by
            // HeroTalentNewMeta.get_map_key. When no row exists, the label is left as it is.
            // record must not be null. The row receives the label's current text, so set the plain
            // name before calling.
            int id = HeroTalentNewMeta.get_map_key(record.talent_id, talent_level);
            HeroTalentNewRecord newRecord = TableManager.Instance.hero_talent_new_.GetRecord(id);
            if (newRecord == null) return;
            newRecord.SetHeroName(lb.text, lb);
        }

        public static void SetWakeNum(UserHero user_hero, UILabel lb)
        {
            // The star count shows as "+N", colored with outline by the wake color of that same
            // star level; at zero or below, the label is cleared.
            if (user_hero.RawInfo.star > 0)
            {
                lb.text = "+" + user_hero.RawInfo.star;
                NewSetLabelColorHasEffect(GetHeroSoulNameColor(user_hero.heroRecord,user_hero.RawInfo.star), lb);
            }
            else
            {
                lb.text = string.Empty;
            }
        }

        public static void NameAddWakeNum(int wake_level, UILabel lb)
        {
            // Appends to whatever the label already holds: "Knight" with level 3 becomes
            // "Knight+3". At 0 or below, appending an empty string leaves the text unchanged.
            // Calling twice appends twice.
            if (wake_level > 0)
                lb.text = lb.text + "+" + wake_level;
            else
                lb.text += string.Empty;
        }

        public static int GetItemColorIndex(string ringName)
        {
            // Case-sensitive substring tests in a fixed order, and the first hit wins:
            // "bg_purple_2" gives Purple; a name holding both "green" and "blue" gives Green; no
            // match gives White. A null name throws.
            if (ringName.Contains("green"))
                return (int)EquipColor.Green;
            if (ringName.Contains("blue"))
                return (int)EquipColor.Blue;
            if (ringName.Contains("purple"))
                return (int)EquipColor.Purple;
            if (ringName.Contains("orange"))
                return (int)EquipColor.Orange;
            return (int)EquipColor.White;
        }

        public static int GetHeroSoulNameColor(HeroRecord record, int wake_level = 0)
        {
            // The wake row key combines the hero's wake_conf_id with the wake level, and the color
            // is read back from that row's background sprite name through GetItemColorIndex. A
            // null hero or missing row gives White.
            if (record == null) return (int)EquipColor.White;
            HeroWakeRecord hero_wake = TableManager.Instance.hero_wake_.GetRecord(HeroWakeMeta.get_map_key(record.wake_conf_id, wake_level));
            if (hero_wake == null) return (int)EquipColor.White;
            return GetItemColorIndex(hero_wake.hero_bg_sprite_name);
        }

        public static string GetAwardRing(int awardType, int itemID, int wake_level = 0)
        {
            // Returns a frame sprite name rather than an index. Fixed types index
            // quality_to_color_string by EquipColor; note that Gold maps to Purple here but Orange
            // in GetAwardColor. Missing table rows, a missing main hero and unknown types give
            // string.Empty, not a White frame.
            if (awardType == (int)AwardType.AwardTypeMoney)
            {
                return Atlas.Sprite.quality_to_color_string[(int)EquipColor.Orange];
            }
            else if (awardType == (int)AwardType.AwardTypeGold)
            {
                return Atlas.Sprite.quality_to_color_string[(int)EquipColor.Purple];
            }
            else if (awardType == (int)AwardType.AwardTypeMergeShards)
            {
                return Atlas.Sprite.quality_to_color_string[(int)EquipColor.Purple];
            }
            else if (awardType == (int)AwardType.AwardTypeCoin)
            {
                return Atlas.Sprite.quality_to_color_string[(int)EquipColor.Purple];
            }
            else if (awardType == (int)AwardType.AwardTypeCompetitiveCoin)
            {
                return Atlas.Sprite.quality_to_color_string[(int)EquipColor.Purple];
            }
            else if (awardType == (int)AwardType.AwardTypeSpecialCurrency)
            {
                return Atlas.Sprite.quality_to_color_string[(int)EquipColor.Purple];
            }
            else if (awardType == (int)AwardType.AwardTypePaymentCurrency)
            {
                return Atlas.Sprite.quality_to_color_string[(int)EquipColor.Purple];
            }
            else if (awardType == (int)AwardType.AwardTypeCriticalHit)
            {
                return Atlas.Sprite.quality_to_color_string[(int)EquipColor.Purple];
            }
            else if (awardType == (int)AwardType.AwardTypeCourage)
            {
                return Atlas.Sprite.quality_to_color_string[(int)EquipColor.Purple];
            }
            else if (awardType == (int)AwardType.AwardTypePrestige)
            {
                return Atlas.Sprite.quality_to_color_string[(int)EquipColor.Purple];
            }
            else if (awardType == (int)AwardType.AwardTypeRefineStone)
            {
                return Atlas.Sprite.quality_to_color_string[(int)EquipColor.Purple];
            }
            else if (awardType == (int)AwardType.AwardTypeStrength)
            {
                return Atlas.Sprite.quality_to_color_string[(int)EquipColor.Purple];
            }
            else if (awardType == (int)AwardType.AwardTypeFoce)
            {
                return Atlas.Sprite.quality_to_color_string[(int)EquipColor.Purple];
            }
            else if (awardType == (int)AwardType.AwardTypeEmpty || awardType == (int)AwardType.AwardTypeExp)
            {
                return Atlas.Sprite.quality_to_color_string[(int)EquipColor.Orange];
            }
            else if (awardType == (int)AwardType.AwardTypeEquip)
            {
                EquipItemRecord record = TableManager.Instance.equip_item_.GetRecord(itemID);
                if (record == null)
                {
                    return string.Empty;
                }
                // Equipment and chip frames come from ItemManager's background sprite helpers for
                // the row, not from the row's quality directly.
                return ItemManager.Instance.EquipBgSpriteName(record);
            }
            else if (awardType == (int)AwardType.AwardTypeHero || awardType == (int)AwardType.AwardTypeHeroChange)
            {
                HeroRecord record = TableManager.Instance.hero_.GetRecord(itemID);
                if (record == null)
                {
                    return string.Empty;
                }
                return Atlas.Sprite.quality_to_color_string[(int)EquipColor.White];
            }
            else if (awardType == (int)AwardType.AwardTypeChip)
            {
                PropItemRecord record = TableManager.Instance.prop_item_.GetRecord(itemID);
                if (record == null)
                {
                    return string.Empty;
                }
                return ItemManager.Instance.PropBgSpriteName(record);
            }
            else if (awardType == (int)AwardType.AwardTypeMainHeroChange)
            {
                UserHero user_hero = UserManager.Instance.GetMainHero();
                if (user_hero == null) return string.Empty;

                HeroRecord hero_record = TableManager.Instance.hero_.GetRecord(user_hero.RawInfo.id);
                if (hero_record == null) return string.Empty;
                return Atlas.Sprite.quality_to_color_string[(int)EquipColor.White];
            }
            return string.Empty;
        }
        #endregion

        #region 主要是奖励装备有的配6有的配7，实在没办法
        /// <summary>
        /// Same mapping idea as GetAwardColor, but a table quality is trusted only when it is a
        /// valid index into quality_to_color_string. The main-hero change award is White without
        /// any lookup.
        /// </summary>
        public static int GetAwardQuality(int awardType, int itemID)
        {
            if ((int)AwardType.AwardTypeMoney == awardType)
            {
                return (int)EquipColor.Orange;
            }
            else if ((int)AwardType.AwardTypeGold == awardType)
            {
                return (int)EquipColor.Purple;
            }
            else if ((int)AwardType.AwardTypeMergeShards == awardType)
            {
                return (int)EquipColor.Purple;
            }
            else if ((int)AwardType.AwardTypeCoin == awardType)
            {
                return (int)EquipColor.Purple;
            }
            else if ((int)AwardType.AwardTypeCompetitiveCoin == awardType)
            {
                return (int)EquipColor.Purple;
            }
            else if ((int)AwardType.AwardTypeSpecialCurrency == awardType)
            {
                return (int)EquipColor.Purple;
            }
            else if ((int)AwardType.AwardTypePaymentCurrency == awardType)
            {
                return (int)EquipColor.Purple;
            }
            else if ((int)AwardType.AwardTypeCriticalHit == awardType)
            {
                return (int)EquipColor.Purple;
            }
            else if ((int)AwardType.AwardTypeCourage == awardType)
            {
                return (int)EquipColor.Purple;
            }
            else if ((int)AwardType.AwardTypeRefineStone == awardType)
            {
                return (int)EquipColor.Purple;
            }
            else if ((int)AwardType.AwardTypeStrength == awardType)
            {
                return (int)EquipColor.Purple;
            }
            else if ((int)AwardType.AwardTypeFoce == awardType)
            {
                return (int)EquipColor.Purple;
            }
            else if ((int)AwardType.AwardTypeEmpty == awardType || (int)AwardType.AwardTypeExp == awardType)
            {
                return (int)EquipColor.Orange;
            }
           
            else if ((int)AwardType.AwardTypeEquip == awardType)
            {
                EquipItemRecord record = TableManager.Instance.equip_item_.GetRecord(itemID);
                if (record == null)
                {
                    return (int)EquipColor.White;
                }
                // record is already known to be non-null. Example: with a five-entry sprite array,
                // quality 4 is returned and quality 6 or 7 falls back to White.
                if (record != null && Atlas.Sprite.quality_to_color_string.Length > record.quality)
                {
                    return record.quality;
                }
                return (int)EquipColor.White;
            }
            else if ((int)AwardType.AwardTypeHero == awardType ||
                (int)AwardType.AwardTypeHeroChange == awardType)
            {
                HeroRecord record = TableManager.Instance.hero_.GetRecord(itemID);
                if (record == null)
                {
                    return (int)EquipColor.White;
                }
                return (int)EquipColor.White;
            }

            else if ((int)AwardType.AwardTypeChip == awardType)
            {
                PropItemRecord record = TableManager.Instance.prop_item_.GetRecord(itemID);
                if (record == null)
                {
                    return (int)EquipColor.White;
                }
                if (record != null && Atlas.Sprite.quality_to_color_string.Length > record.quality)
                {
                    return record.quality;
                }
                return (int)EquipColor.White;
            }
            else if ((int)AwardType.AwardTypeMainHeroChange == awardType)
            {
                return (int)EquipColor.White;
            }
            return (int)EquipColor.White;
        }
        #endregion

        public static UILabel SetName(GridAward info, UILabel lb)
        {
            // GetGridAwardName is called twice; the label is hidden when it returns null and
            // otherwise shown with the name and the award color. The label is returned so calls
            // can be chained.
            if (info.GetGridAwardName() != null)
            {
                lb.gameObject.SetActive(true);
                lb.text = info.GetGridAwardName();
                SetAwardColor(info.AwardData, lb);
            }
            else
                lb.gameObject.SetActive(false);
            return lb;
        }

        public static void SetAwardColor(GridAward.AwardInfo info, UILabel lb)
        {
            // The color index from GetAwardColor picks both the text color and the outline color,
            // so both font arrays need an entry for every value it can return, including raw table
            // qualities.
            lb.effectStyle = UILabel.Effect.Outline8;
            int color = GetAwardColor(info.type, info.id);
            lb.color = ColorConst.font_color[color];
            lb.effectColor = ColorConst.font_outline_color[color];
        }

        public static void NewSetLabelColor(int color_index, UILabel lb)
        {
            // Gradient and outline are turned off so that only the flat color from the hex table
            // shows; color_index must be valid for new_font_color.
            lb.applyGradient = false;
            lb.effectStyle = UILabel.Effect.None;
            lb.color = ColorConst.new_font_color[color_index].FromHex();
        }
        public static void NewSetLabelColorHasEffect(int color_index, UILabel lb)
        {
            // Same as NewSetLabelColor but keeps an eight-direction outline whose color comes from
            // the matching outline table at the same index.
            lb.applyGradient = false;
            lb.effectStyle = UILabel.Effect.Outline8;
            lb.color = ColorConst.new_font_color[color_index].FromHex();
            lb.effectColor = ColorConst.new_font_outine_color[color_index].FromHex();
        }
        
        /// <summary>  
        /// 获取对应的名称
        /// </summary>
        public static String GetAwardName(Int32 awardType, Int32 itemID)
        {
            // Fixed types read Locale.Text.icon at fixed slots or a StringTable key; table types
            // localize the row's name key. Missing rows, a missing main hero and unknown types
            // give string.Empty.
            if ((int)AwardType.AwardTypeMoney == awardType)
            {
                return  Locale.Text.icon[0];
            }
            else if ((int)AwardType.AwardTypeGold == awardType)
            {
                return Locale.Text.icon[7];
            }
            else if ((int)AwardType.AwardTypeMergeShards == awardType)
            {
                return Locale.Text.icon[1];
            }
            else if ((int)AwardType.AwardTypeSpecialCurrency == awardType)
            {
                return Locale.Text.icon[5];
            }
            else if ((int)AwardType.AwardTypeCompetitiveCoin == awardType)
            {
                // The slot is 12 plus the item id, used only when inside the array: itemID 2 reads
                // icon[14] when the array has at least 15 entries, otherwise an empty name.
                return 12 + itemID < Locale.Text.icon.Length? Locale.Text.icon[12 + itemID]:string.Empty;
            }
            else if ((int)AwardType.AwardTypePaymentCurrency == awardType)
            {
                return Locale.Text.icon[4];
            }
            else if ((int)AwardType.AwardTypeCriticalHit == awardType)
            {
                return Locale.Text.icon[3];
            }
            else if ((int)AwardType.AwardTypeCourage == awardType)
            {
                return Locale.Text.icon[2];
            }
            else if ((int)AwardType.AwardTypePrestige == awardType)
            {
                return StringTable.getValue("D_HOME_FRIENDLY");
            }
            else if ((int)AwardType.AwardTypeRefineStone == awardType)
            {
                return Locale.Text.icon[17];
            }
            else if ((int)AwardType.AwardTypeEmpty == awardType)
            {
                return Locale.Text.icon[10];
            }
            else if ((int)AwardType.AwardTypeEquip == awardType)
            {
                EquipItemRecord record =  TableManager.Instance.equip_item_.GetRecord(itemID);
                if (record == null)
                {
                    return string.Empty;
                }
                return StringTable.getValue(record.name);
            }
            else if ((int)AwardType.AwardTypeHero == awardType || 
                (int)AwardType.AwardTypeHeroChange == awardType)
            {
                // The soul suffix is added only for plain hero awards; hero change awards show the
                // bare localized name.
                var str = (int)AwardType.AwardTypeHero == awardType ? Locale.Text.s_HeroListTabSoul : string.Empty;
                HeroRecord record = TableManager.Instance.hero_.GetRecord(itemID);
                if (record == null)
                {
                    return string.Empty;
                }
                return StringTable.getValue(record.name) + str;
            }
            else if ((int)AwardType.AwardTypeChip == awardType)
            {
                PropItemRecord record = TableManager.Instance.prop_item_.GetRecord(itemID);
                if (record == null)
                {
                    return string.Empty;
                }
                return StringTable.getValue(record.name);
            }
            else if ((int)AwardType.AwardTypeMainHeroChange == awardType)
            {
                UserHero user_hero = UserManager.Instance.GetMainHero();
                if (user_hero == null) return string.Empty;
                // The main hero's Name is used with the soul suffix, with no hero table lookup.
                return user_hero.Name + Locale.Text.s_HeroListTabSoul;
            }
            else if ((int)AwardType.AwardTypeFoce == awardType)
            {
                return Locale.Text.icon[11];
            }
            else if ((int)AwardType.AwardTypeExp == awardType)
            {
                return Locale.Text.icon[8];
            }
            else if ((int)AwardType.AwardTypeStrength == awardType)
            {
                return StringTable.getValue("D_3V3_ICON_NAME");
            }
            else if ((int)AwardType.AwardTypeCoin == awardType)
            {
                // Coin names come from the home resource table, keyed by the item id.
                var rec = TableManager.Instance.home_resource_define_.GetRecord(itemID);
                if (rec == null)
                {
                    return string.Empty;
                }
                return StringTable.getValue(rec.name);
            }
            return string.Empty;
        }

        public static String GetAwardIcon(Int32 awardType, Int32 itemID)
        {
            // Any negative id is swapped for the main hero's id before branching, and that swap
            // applies to every award type, not just hero types.
            if(itemID<0)
                itemID = UserManager.Instance.GetMainHeroID();
            if ((int)AwardType.AwardTypeMoney == awardType)
            {
                return "reward_icon_0002";
            }
            else if ((int)AwardType.AwardTypeGold == awardType)
            {
                return "reward_icon_0007";
            }
            else if ((int)AwardType.AwardTypeMergeShards == awardType)
            {
                return "reward_icon_0001";
            }
            else if ((int)AwardType.AwardTypeSpecialCurrency == awardType)
            {
                return "reward_icon_0005";
            }
            else if ((int)AwardType.AwardTypeCompetitiveCoin == awardType)
            {
                // The item id is used directly as an index into the icon array for this type.
                return Prefabs.RewardIconType.AWARD_TYPE_FORCE_PRESTIGE[itemID];
            }
            else if ((int)AwardType.AwardTypePaymentCurrency == awardType)
            {
                return "reward_icon_0003";
            }
            else if ((int)AwardType.AwardTypeCriticalHit == awardType)
            {
                return "reward_icon_0004";
            }
            else if ((int)AwardType.AwardTypeRefineStone == awardType)
            {
                return "reward_icon_0013";
            }
            else if ((int)AwardType.AwardTypeCourage == awardType)
            {
                return "reward_icon_0012";
            }
            else if ((int)AwardType.AwardTypeEmpty == awardType)
            {
                return "reward_icon_0010";
            }
            else if ((int)AwardType.AwardTypePrestige == awardType)
            {
                return "reward_icon_0024";
            }
            else if ((int)AwardType.AwardTypeEquip == awardType)
            {
                EquipItemRecord record = TableManager.Instance.equip_item_.GetRecord(itemID);
                if (record == null)
                {
                    return string.Empty;
                }
                return record.icon;
            }
            else if ((int)AwardType.AwardTypeHero == awardType || 
                (int)AwardType.AwardTypeHeroChange == awardType)
            {
                HeroRecord record = TableManager.Instance.hero_.GetRecord(itemID);
                if (record == null)
                {
                    return string.Empty;
                }
                return record.icon;
            }
            else if ((int)AwardType.AwardTypeChip == awardType)
            {
                PropItemRecord record = TableManager.Instance.prop_item_.GetRecord(itemID);
                if (record == null)
                {
                    return string.Empty;
                }
                return record.icon;
            }
            else if ((int)AwardType.AwardTypeMainHeroChange == awardType)
            {
                UserHero user_hero = UserManager.Instance.GetMainHero();
                if (user_hero == null) return string.Empty;

                HeroRecord hero_record = TableManager.Instance.hero_.GetRecord(user_hero.RawInfo.id);
                if (hero_record == null) return string.Empty;
                return hero_record.icon;
            }
            else if ((int)AwardType.AwardTypeFoce == awardType)
            {
                return "reward_icon_0011";
            }
            else if ((int)AwardType.AwardTypeExp == awardType)
            {
                return "reward_icon_0008";
            }
            else if ((int)AwardType.AwardTypeStrength == awardType)
            {
                return "reward_icon_0014";
            }
            else if ((int)AwardType.AwardTypeCoin == awardType&&
                Prefabs.RewardIconType.AWARD_TYPE_HOME.Length>itemID)
            {
                // Only coins whose id is below the icon array length reach here; larger ids, like
                // unknown types, give string.Empty.
                return Prefabs.RewardIconType.AWARD_TYPE_HOME[itemID];
            }
            return string.Empty;
        }

        public static void AwardClickDetail(int awardType, int itemID,bool showAccessWay = true)
        {
            // Several currency types open the not-enough panel for that type; chips, equipment and
            // hero types open their detail panels asynchronously; every other type, Gold included,
            // does nothing.
            if ((int)AwardType.AwardTypeMergeShards == awardType|| 
                (int)AwardType.AwardTypeMoney == awardType||
                (int)AwardType.AwardTypePaymentCurrency == awardType || 
                (int)AwardType.AwardTypeCourage == awardType||
                (int)AwardType.AwardTypeRefineStone == awardType||
                (int)AwardType.AwardTypePrestige == awardType)
            {
                // The AwardType is passed with zeros for the other arguments.
                UIManager.Instance.OpenNeedNotEnoughPanel(0,(AwardType) awardType, 0, 0);
            }
            else if ((int)AwardType.AwardTypeChip == awardType)
            {
                // The panel is fetched by a coroutine run on UIManager, so Open happens in a later
                // callback, not before this method returns.
                UIManager.Instance.StartCoroutine(UIManager.Instance.AsyncGetPanel<ItemDetailPanel>((p) => {
                    (p as ItemDetailPanel).Open((uint)itemID, ItemDetailPanelType.Drop);
                }, false, false));
            }
            else if ((int)AwardType.AwardTypeEquip == awardType)
            {
                UIManager.Instance.StartCoroutine(UIManager.Instance.AsyncGetPanel<EquipDetailPanel>((p) =>
                    {
                        (p as EquipDetailPanel).Open((uint)itemID, EquipDetailPanelOpenType.Drop, showAccessWay);
                    }, false, false));
            }
            else if ((int)AwardType.AwardTypeHero == awardType || 
                (int)AwardType.AwardTypeMainHeroChange == awardType ||
                AwardType.AwardTypeHeroChange == (AwardType)awardType)
            {
                //英雄碎片
                if ((int)AwardType.AwardTypeMainHeroChange == awardType)
                {
                    // For the main-hero change type, the id becomes the main hero's table id
                    // before the closure is made, so the panel opens that hero. If there is no
                    // main hero, the passed id is kept.
                    UserHero user_hero = UserManager.Instance.GetMainHero();
                    if (user_hero != null)
                    {
                        itemID = user_hero.RawInfo.id;
                    }
                }
                // The lambda captures itemID after the possible change above.
                UIManager.Instance.StartCoroutine(UIManager.Instance.AsyncGetPanel<NewHeroDetailPanel>((p) =>
                {
                    (p as NewHeroDetailPanel).Open(itemID, true);
                }, false, false));
            }
        }

        public static string GetHeroSoulName(string hero_name)
        {
            // Plain join of the name and the localized soul suffix, with no separator.
            return string.Format("{0}{1}", hero_name, Locale.Text.s_HeroSoulNameSuffix);
        }

        public static string FormatHeroFateSkillDesc(bool is_active, List<string> fate_hero_list, int skill_id)
        {
            // The skill name is the localized name of the passive skill at level 1, or empty when
            // that row is missing. The format array is picked by is_active and indexed by hero
            // count.
            string desc = string.Empty;
            string sk_name = string.Empty;
            string[] desc_array = null;

            TableManager tm = TableManager.Instance;
            BattlePassiveSkillRecord bp_record = tm.battle_passive_skill_.GetRecord(BattlePassiveSkillMeta.get_map_key(skill_id, 1));
            if (bp_record != null)
            {
                sk_name = StringTable.getValue(bp_record.name);
            }

            if (is_active)
            {
                desc_array = ConstString.HeroFateSkillActiveDesc;
            }
            else
            {
                desc_array = ConstString.HeroFateSkillDesc;
            }

            // Counts 1 to 4 use the format at that index, with the hero names in list order and
            // the skill name last (count+1 placeholders). A count of 0 or above 4 returns an empty
            // string, and slot 0 of the arrays is never read here.
            switch (fate_hero_list.Count)
            {
                case 1:
                    {
                        desc = string.Format(desc_array[1], fate_hero_list[0], sk_name);
                        break;
                    }
                case 2:
                    {
                        desc = string.Format(desc_array[2], fate_hero_list[0], fate_hero_list[1], sk_name);
                        break;
                    }
                case 3:
                    {
                        desc = string.Format(desc_array[3], fate_hero_list[0], fate_hero_list[1], fate_hero_list[2], sk_name);
                        break;
                    }
                case 4:
                    {
                        desc = string.Format(desc_array[4], fate_hero_list[0], fate_hero_list[1], fate_hero_list[2], fate_hero_list[3], sk_name);
                        break;
                    }
                default:
                    break;
            }
            return desc;
        }

        public static string FormatHeroOccupationIconName(string actived_name, bool is_active)
        {
            // Inactive icons use the suffix "_no": "occ_mage" becomes "occ_mage_no".
            if (is_active)
                return actived_name;
            return string.Format("{0}_no", actived_name);
        }

        /// <summary>
        /// 判断是否有操作
        /// </summary>
        public static bool IsOperable(FunctionID function_id)
        {
            // True only when the function is open and its own "something to do" check passes. Open
            // functions with empty cases, unlisted ones and closed ones all return false.
            if (UserManager.Instance.IsFuncOpen(function_id, false))
            {
                switch (function_id)
                {
                    case FunctionID.FunctionIDIntensify:
                        if (ItemManager.Instance.GetAllEquipHasCanBeSolid())
                            return true;
                        break;
                    case FunctionID.FunctionIDRefine:
                        if (ItemManager.Instance.GetAllEquipHasCanBeRefine())
                            return true;
                        break;
                    case FunctionID.FunctionIDTalent:
                        if (HeroManager.Instance.HeroesCanTalent())
                            return true;
                        break;
                    case FunctionID.FunctionIDLineUpNormall:
                        if (LineUpManager.Instance.IsLineUpRedOn(null, false, false, 0, true, true, true, false))
                            return true;
                        break;                                                                       
                    case FunctionID.FunctionIDHeroWake:
                        if (HeroManager.Instance.HeroesCanWake())
                            return true;
                        break;
                    case FunctionID.FunctionIDSkill:
                        if (LineUpSkillsManager.Instance.SkillShowRedPoints())
                            return true;
                        break;
                    case FunctionID.FunctionIDSilk:
                        break;
                    case FunctionID.FunctionIDVIPAddNum:
                        break;
                    case FunctionID.FunctionIDSignIn:
                        break;
                    case FunctionID.FunctionIDGeneral:
                        break;
                    default:
                        break;
                }
            }
            return false;
        }

        public static int GetMeltElementType(int id)
        {
            // Each case group of four consecutive ids maps to one element type. Any other id
            // returns -1, which is not a member of the switch cases below.
            int ele_type = -1;
            switch (id)
            {
                case 4700350:
                case 4700351:
                case 4700352:
                case 4700353:
                    ele_type = (int)ElementType.ElementTypeFire;
                    break;
                case 4700354:
                case 4700355:
                case 4700356:
                case 4700357:
                    ele_type = (int)ElementType.ElementTypeLight;
                    break;
                case 4700358:
                case 4700359:
                case 4700360:
                case 4700361:
                    ele_type = (int)ElementType.ElementTypeDarkness;
                    break;
                case 4700362:
                case 4700363:
                case 4700364:
                case 4700365:
                    ele_type = (int)ElementType.ElementTypeNone;
                    break;
            }
            return ele_type;
        }

        /// <summary>
        /// tips_type and tips_id are in-out: they hold the current tip target, and the award may
        /// replace or redirect them. Checks run in a fixed order (Money, Equip, Chip, Package,
        /// Hero, MainHeroChange), and the first group where either side matches decides. The method
        /// returns true only in the Money group; every other path returns false, changed or not.
        /// </summary>
        public static bool FilterAwardTipsType(AwardType award_type, int award_id, ref AwardType tips_type, ref int tips_id)
        {
            //加载区间
            if (tips_type == AwardType.AwardTypeMoney ||
                award_type == AwardType.AwardTypeMoney)
            {
                // When either side is Money: tips that are not already Money take the award's type
                // and id; tips that are already Money keep their own id.
                if (tips_type != AwardType.AwardTypeMoney)
                {
                    tips_type = award_type;
                    tips_id = award_id;
                }
                return true;
            }
            //加载区间
            if (tips_type == AwardType.AwardTypeEquip ||
                award_type == AwardType.AwardTypeEquip)
            {
                // Same take-over rule as Money, but the result is false.
                if (tips_type != AwardType.AwardTypeEquip)
                {
                    tips_type = award_type;
                    tips_id = award_id;
                }
                return false;
            }
            //加载区间
            if (tips_type == AwardType.AwardTypeChip ||
                award_type == AwardType.AwardTypeChip)
            {
                //需求中的包裹需求显示为道具详情
                if (tips_type != AwardType.AwardTypeChip)
                {
                    // Reached when the award is a chip and the tips are not. The chip's own use
                    // type decides the redirect, and a missing row stops without changes.
                    PropItemRecord item_record = TableManager.Instance.prop_item_.GetRecord(award_id);
                    if (item_record == null)
                    {
                        return false;
                    }
                    else
                    {
                        // A drop-list chip points the tips at the equipment given by its first use
                        // parameter id. A chip-combine chip makes the tips a Package keyed by the
                        // award id.
                        if (item_record.use_gen_type == (int)PropEffType.DROP_LIST)
                        {
                            tips_type = AwardType.AwardTypeEquip;
                            tips_id = item_record.use_gen_param[0].id;
                        }
                        else if (item_record.use_gen_type == (int)PropEffType.CHIP_COMBINE_TYPE)
                        {
                            tips_type = AwardType.AwardTypePackage;
                            tips_id = award_id;
                        }
                        else if (item_record.use_gen_type == (int)PropEffType.PROP_COMBINE)
                        {
                            // For a prop-combine chip, the row named by the first parameter is
                            // read. Only when that row is itself chip-combine do the tips become a
                            // Package, and then keyed by the outer award id. Example: award 501
                            // whose target is chip-combine gives tips_type Package and tips_id
                            // 501.
                            if (item_record.use_gen_param != null && item_record.use_gen_param[0] != null)
                            {
                                PropItemRecord item_record_secondary = TableManager.Instance.prop_item_.GetRecord(item_record.use_gen_param[0].id);
                                if (item_record_secondary == null)
                                {
                                    return false;
                                }
                                else
                                {
                                    //多层嵌套
                                    if (item_record_secondary.use_gen_type == (int)PropEffType.CHIP_COMBINE_TYPE)
                                    {
                                        tips_type = AwardType.AwardTypePackage;
                                        tips_id = award_id;
                                        return false;
                                    }
                                    else
                                    {
                                        return false;
                                    }
                                }
                            }
                            else
                            {
                                return false;
                            }
                        }
                        else
                        {
                            return false;
                        }
                    }
                }
                // When the tips are already Chip, they stay as they are.
                return false;
            }
            else if (tips_type == AwardType.AwardTypePackage)
            {
                // Package tips block the Hero and MainHeroChange rules below when the award is
                // neither Money, Equip nor Chip.
                return false;
            }

            if (tips_type == AwardType.AwardTypeHero ||
                award_type == AwardType.AwardTypeHero)
            {
                // Hero and main-hero change use the same take-over rule as Money, but return
                // false.
                if (tips_type != AwardType.AwardTypeHero)
                {
                    tips_type = award_type;
                    tips_id = award_id;
                }
                return false;
            }
            if (tips_type == AwardType.AwardTypeMainHeroChange ||
                award_type == AwardType.AwardTypeMainHeroChange)
            {
                if (tips_type != AwardType.AwardTypeMainHeroChange)
                {
                    tips_type = award_type;
                    tips_id = award_id;
                }
                return false;
            }

            return false;
        }

        public static List<HeroWakeRecord> GetMatchWakeList(UserHero hero)
        {
            // A null is returned when the hero has no table row. Otherwise the whole wake table is
            // scanned, and rows with the hero's wake_conf_id and a level above 0 are kept in table
            // order; no match gives an empty list.
            HeroRecord record = TableManager.Instance.hero_.GetRecord(hero.RawInfo.id);
            if (record == null) return null;
            List<HeroWakeRecord> hero_wake_list = TableManager.Instance.hero_wake_.RecordList;
            List<HeroWakeRecord> list = new List<HeroWakeRecord>();
            for (int i = 0; i < hero_wake_list.Count; ++i)
            {
                if (hero_wake_list[i].id == record.wake_conf_id && hero_wake_list[i].level > 0)
                    list.Add(hero_wake_list[i]);
            }
            return list;
        }

        public static List<HeroTalentSkillRecord> GetTalentSkillList(HeroRecord tb_hero)
        {
            List<HeroTalentSkillRecord> talent_list = new List<HeroTalentSkillRecord>();
            if (tb_hero == null)
                return talent_list;

            return talent_list;
        }

        /// <summary>
        /// Fills a description written with marker letters. Every A becomes a and every B becomes
        /// b. An E pair marks an optional part: with removeE_index 0, everything from the first E
        /// to the last E (both included) is cut; otherwise every H becomes the element name and the
        /// E letters alone are dropped. Finally everything from the first F on is cut. Since
        /// markers are plain capital letters, the text must not hold these letters anywhere else.
        /// </summary>
        public static string SkillDesc(string desc, string a, string b, int removeE_index, int element_type)
        {
            desc = desc.Replace("A", a);
            desc = desc.Replace("B", b);
            if (desc.Contains("E"))
            {
                // Example: "Deal A damageE, H bonusE" with a = "50" becomes "Deal 50 damage" when
                // removeE_index is 0, or "Deal 50 damage, Fire bonus" otherwise, if the element
                // name is "Fire".
                int begin_index = desc.IndexOf('E');
                int end_index = desc.LastIndexOf('E');
                if (removeE_index == 0)
                {
                    desc = desc.Remove(begin_index, end_index - begin_index + 1);
                }
                else
                {
                    if (desc.Contains("H"))
                        desc = desc.Replace("H", Locale.Text.element_type_string[element_type]);
                    desc = desc.Replace("E", string.Empty);
                }
            }
            // F starts a tail of growth values, read by SkillDescF; here it and everything after
            // it is cut.
            if (desc.Contains("F"))
            {
                int removestart = desc.IndexOf('F');
                desc = desc.Remove(removestart);
            }
            return desc;
        }

        public static String[] SkillDescF(string desc, BattleSkillGrowthRecord record, out bool haveE)
        {
            haveE = false;
            // desc comes in as a StringTable key and is replaced by its localized text before any
            // checks.
            desc = StringTable.getValue(desc);
            if (desc.Contains("E") && record.element_damage_switch == 1)
            {
                haveE = true;
            }
            string[] _ary = null;
            // Text after the first F is split on G: "Hits hardF10G20G30" gives ["10", "20", "30"].
            // Both letters must be present, otherwise the fallback below runs.
            if (desc.Contains("F") && desc.Contains("G"))
            {
                int removestart = desc.IndexOf('F');
                desc = desc.Remove(0, removestart + 1);
                _ary = desc.Split('G');
            }
            if (_ary == null)
            {
                if (desc == string.Empty)
                    Debug.LogWarning("Can't find skill description in UTF8dic :" + desc);
                else
                    Debug.LogWarning("the UTF8dic :" + desc + "miss the letter F or G");
                // When the markers are missing, a warning is logged and a one-element array
                // holding null is returned, so callers always get at least one slot.
                return new string[1];
            }
            return _ary;
        }

        public static HeroLimitRelation GetLimitRelation(int myEle, int otherele)
        {
            // The ints are cast straight to ElementType, so values that are not members return
            // NONE.
            return GetLimitRelation((ElementType)myEle, (ElementType)otherele);
        }

        public static ElementType GetBeLimitedElemnent(ElementType e)
        {
            // Returns the element that counters e in the table of GetLimitRelation (Fire is
            // countered by None, Light by Fire, Darkness by Light, None by Darkness). Any other
            // value casts -1 back.
            switch(e)
            {
                case ElementType.ElementTypeFire:
                    return ElementType.ElementTypeNone;
                case ElementType.ElementTypeLight:
                    return ElementType.ElementTypeFire;
                case ElementType.ElementTypeDarkness:
                    return ElementType.ElementTypeLight;
                case ElementType.ElementTypeNone:
                    return ElementType.ElementTypeDarkness;
            }
            return (ElementType)(-1);
        }

        public static HeroLimitRelation GetLimitRelation(ElementType myElement, ElementType otherElement)
        {
            // The relations form one cycle in which each element counters the next: None beats
            // Fire, Fire beats Light, Light beats Darkness, Darkness beats None. LIMIT means
            // myElement counters the other; BELIMITED means it is countered. Same elements, pairs
            // two steps apart in the cycle, and unknown values give NONE.
            switch (myElement)
            {
                case ElementType.ElementTypeNone:
                    if (otherElement == ElementType.ElementTypeDarkness)
                        return HeroLimitRelation.BELIMITED;
                    if (otherElement == ElementType.ElementTypeFire)
                        return HeroLimitRelation.LIMIT;
                    break;   
                case ElementType.ElementTypeFire:
                    if (otherElement == ElementType.ElementTypeNone)
                        return HeroLimitRelation.BELIMITED;
                    if (otherElement == ElementType.ElementTypeLight)
                        return HeroLimitRelation.LIMIT;
                    break;   
                case ElementType.ElementTypeLight:
                    if (otherElement == ElementType.ElementTypeFire)
                        return HeroLimitRelation.BELIMITED;
                    if (otherElement == ElementType.ElementTypeDarkness)
                        return HeroLimitRelation.LIMIT;
                    break;
                case ElementType.ElementTypeDarkness:
                    if (otherElement == ElementType.ElementTypeLight)
                        return HeroLimitRelation.BELIMITED;
                    if (otherElement == ElementType.ElementTypeNone)
                        return HeroLimitRelation.LIMIT;
                    break;
            }
            return HeroLimitRelation.NONE;
        }

        public static HeroLimitRelation GetLimitRelation(UserHero my_hero,UserHero other_hero)
        {
            // Null or inactive heroes on either side give NONE before any element is read from
            // heroRecord.
            if (my_hero == null || my_hero.IsActive == false)
                    return HeroLimitRelation.NONE;
            if (other_hero == null || other_hero.IsActive == false)
                return HeroLimitRelation.NONE;
            ElementType my = (ElementType)my_hero.heroRecord.element_type;
            ElementType other = (ElementType)other_hero.heroRecord.element_type;
            return GetLimitRelation(my, other);
        }

        public static string BBcodeReplace(string text)
        {
            // Matches a six hex digit opening tag, then the shortest text up to the closing "[/]";
            // other tag forms, such as the [-] close used elsewhere in this class, are left alone.
            Regex reg = new Regex(@"\[[0-9a-fA-F]{6}\].*?\[/\]", RegexOptions.IgnoreCase);
            MatchCollection mc = reg.Matches(text);
            for (int i = 0; i < mc.Count; ++i)
            {
                string checkStr = mc[i].ToString();
                int index = text.IndexOf(checkStr);
                // Only the first copy of the match is removed, and its inner text is put back at
                // that position; a later match handles the next copy.
                text = text.Remove(index, checkStr.Length);
                // Removing 8 characters drops "[" plus six digits plus "]", and removing the last
                // 3 drops "[/]", leaving the inner text: "a[ff0000]hot[/]b" becomes "ahotb".
                checkStr = checkStr.Remove(0, 8);
                checkStr = checkStr.Remove(checkStr.Length - 3);
                text = text.Insert(index, checkStr);
            }
            return text;
        }

        public static int GetAwardRatity(int pType, int id)
        {
            // Rarity is read from the hero row for all three hero award types, and from the
            // equipment row for equipment. Any other type or missing row gives -1.
            if (pType == (int)AwardType.AwardTypeHero ||
                pType == (int)AwardType.AwardTypeMainHeroChange ||
                pType == (int)AwardType.AwardTypeHeroChange)
            {
                HeroRecord record = TableManager.Instance.hero_.GetRecord(id);
                if (record != null)
                {
                    return record.ratity;
                }
                return -1;
            }
            else if (pType == (int)AwardType.AwardTypeEquip)
            {
                EquipItemRecord record = TableManager.Instance.equip_item_.GetRecord(id);
                if (record != null)
                {
                    return record.rarity;
                }
                return -1;
            }
            return -1;
        }

        /// <summary>
        /// 用户VIP等级的图片展示
        /// </summary>
        [Serializable]
        public class UserVIPLevel
        {
            /// <summary>
            /// Inspector-set references: obj_vip wraps the whole badge, sp_user_vip_1 shows
            /// single-digit levels, and the pair shows two-digit levels.
            /// </summary>
            public GameObject obj_vip;
            public UISprite sp_user_vip_1;
            public UISprite sp_user_vip_2_1;
            public UISprite sp_user_vip_2_2;

            public UserVIPLevel()
            {
            }

            public void ShowVipLevel(int vip_level, bool display_vip0 = false)
            {
                // All digit sprites are hidden first, so that a change between one and two digits
                // never leaves an old sprite showing.
                sp_user_vip_1.gameObject.SetActive(false);
                sp_user_vip_2_1.gameObject.SetActive(false);
                sp_user_vip_2_2.gameObject.SetActive(false);
                // Level 0 and below hide the whole badge unless display_vip0 is set, and then the
                // single digit sprite is used.
                if (vip_level <= 0 && !display_vip0)
                {
                    obj_vip.SetActive(false);
                }
                else
                {
                    obj_vip.SetActive(true);
                    if (vip_level < 10)
                    {
                        sp_user_vip_1.gameObject.SetActive(true);
                        sp_user_vip_1.spriteName = Atlas.Sprite.user_vip_level[vip_level];
                    }
                    else
                    {
                        sp_user_vip_2_1.gameObject.SetActive(true);
                        sp_user_vip_2_2.gameObject.SetActive(true);
                        // For two digits, sp_user_vip_2_1 takes the ones digit and sp_user_vip_2_2
                        // the tens digit: level 12 sets the first from index 2 and the second from
                        // index 1.
                        sp_user_vip_2_1.spriteName = Atlas.Sprite.user_vip_level[vip_level % 10];
                        sp_user_vip_2_2.spriteName = Atlas.Sprite.user_vip_level[vip_level / 10];
                    }
                }
            }
        }

        /// <summary>
        /// 英雄星级的图片展示
        /// </summary>
        [Serializable]
        public class HeroIconStar
        {
            /// <summary>
            /// star_grid lays out the toggles; each toggle is one star slot, filled when its value
            /// is true.
            /// </summary>
            public UIGrid star_grid;
            public List<UIToggle> toggles;

            public HeroIconStar()
            {
            }
            public void ShowIconStar(int heroId)
            {
                // Shows the hero's starting stars filled out of its maximum. An unknown id leaves
                // the toggles as they are.
                HeroRecord record = TableManager.Instance.hero_.GetRecord(heroId);
                if (record != null)
                {
                    ShowIconStar(record.star_initial, record.star_max);
                }
            }

            public void ShowIconStar(int heroId, out string name)
            {
                name = null;
                HeroRecord record = TableManager.Instance.hero_.GetRecord(heroId);
                if (record != null)
                {
                    ShowIconStar(record.star_initial, record.star_max);
                    // name holds the row's raw name value, not passed through StringTable; it
                    // stays null when the hero is not found.
                    name = record.name;
                }
            }

            public void ShowIconStar(int show_star_num, int all_star_num)
            {
                for (int i = 0; i < toggles.Count; i++)
                {
                    // Slots past all_star_num are hidden, and visible slots before show_star_num
                    // are on. With 6 toggles, show 3 and all 5, slots 0 to 2 are on, 3 and 4 off,
                    // and 5 hidden.
                    if (all_star_num < i + 1)
                    {
                        toggles[i].gameObject.SetActive(false);
                    }
                    else
                    {
                        toggles[i].gameObject.SetActive(true);
                        if (i < show_star_num)
                        {
                            toggles[i].value = true;
                        }
                        else
                        {
                            toggles[i].value = false;
                        }
                    }
                }
                // The grid is laid out again right away, since visibility may have changed in the
                // loop above.
                star_grid.repositionNow = true;
                star_grid.Reposition();
            }
        }
    }
}
