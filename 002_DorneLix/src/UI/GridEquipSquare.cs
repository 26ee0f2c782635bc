/*
 * Renders one equipment slot from an EquipItemAdapter: background and quality stars from the
 * refine level, icon, glow colors, level text, star row and rarity badge. BindData always returns
 * true and hands off to ShowItemData, which either fills these widgets or, for null data, hides
 * the slot or shows an empty background. Flags such as ShowAdd, showStar and DisplayLevel are read
 * during ShowItemData, so they need to be set before binding.
 */
using UnityEngine;
using table;

namespace DorneLix.UI
{
    public class GridEquipSquare : GridTypeBase
    {
        public UISprite itemBgSprite;
        public GameObject nullBg;
        public UISprite itemBgLight;
        public UISprite itemBgKuangLight;
        public UISprite itemBgHead;
        public TexturePoint itemICon;
        public UILabel itemLevel;
        public UILabel itemAdd;
        public UISprite[] equipStars;
        public UISprite[] orderStars;
        public UIGrid orderStarsGrid;
        public UIGrid equipStarsGrid;
        public GameObject onEquipObj;
        public GameObject equipRed;
        public GameObject equipAdd;
        public UISprite sp_rarity;
        /// <summary>
        /// Stored by ShowRed but never read back; the red marker's visibility is set directly in
        /// the setter.
        /// </summary>
        private bool show_red = false;
        /// <summary>
        /// Read only when the bound data is null and isNullShowBg is true, to decide whether the
        /// plus marker appears.
        /// </summary>
        private bool show_add = false;
        [HideInInspector]
        public bool isNullShowBg = false;

        public bool LoadIconSync = true;
        public bool showStar = true;

        private bool display_level_ = true;

        public EquipItemAdapter EquipItemData { get { return GridData as EquipItemAdapter; } }
        /// <summary>
        /// Checks both the base validity and the adapter's own validity, so it can be false even
        /// when data is bound.
        /// </summary>
        public bool IsValid { get { return Valid && EquipItemData.Valid; } }

        public UIEventListener.VoidDelegate IconClick
        {
            set
            {
                UIEventListener.Get(this.gameObject).onClick = value;
            }
        }

        /// <summary>
        /// 是否显示装备
        /// </summary>
        public bool ShowEquip
        {
            set
            {
                if (onEquipObj != null)
                {
                    onEquipObj.SetActive(value);
                }
            }
        }

        public bool ShowRed
        {
            set
            {
                show_red = value;
                equipRed.gameObject.SetActive(value);
            }
        }

        public bool ShowAdd
        {
            set { show_add = value; }
        }

        public bool DisplayLevel
        {
            // Read by ShowItemData; when false the level text is not rewritten on bind.
            get
            {
                return display_level_;
            }

            set
            {
                itemLevel.gameObject.SetActive(value);
                display_level_ = value;
            }
        }

        public override bool BindData(object grid_data)
        {
            GridData = grid_data;
            // Runs on every bind, including null data, so the returned true does not mean the data
            // was usable.
            ShowItemData();
            return true;
        }

        public void SetItemBgHead(string name)
        {
            itemBgHead.spriteName = name;
        }

        public void HideInfo()
        {
            itemLevel.gameObject.SetActive(false);
            equipStarsGrid.gameObject.SetActive(false);
        }

        void ShowItemData()
        {
            if (EquipItemData == null)
            {
                this.gameObject.SetActive(isNullShowBg);
                if (isNullShowBg)
                {
                    itemBgSprite.gameObject.SetActive(false);
                    nullBg.gameObject.SetActive(true);
                    if (equipAdd != null)
                    {
                        equipAdd.gameObject.SetActive(show_add);
                    }
                }
                return;
            }
            itemAdd.gameObject.SetActive(false);
            this.gameObject.SetActive(true);
            itemBgSprite.gameObject.SetActive(true);
            nullBg.gameObject.SetActive(false);
            // 装备品阶
            itemBgSprite.spriteName = ItemManager.Instance.EquipBgSpriteName(EquipItemData.Record, EquipItemData.Info.refine_level);
            EquipRefineRuleNewRecord refine_rule_new_record = GetEquipRefineRuleNewRecord(EquipItemData.Record, EquipItemData.Info.refine_level);
            // Each order star below quality_level is shown with a sprite chosen by the rule's
            // quality; for example quality_level 2 shows the first two stars. Without a rule
            // record all of them are hidden.
            for (int star = 0; star < orderStars.Length; star++)
            {
                if (refine_rule_new_record != null)
                {
                    if (star < refine_rule_new_record.quality_level)
                    {
                        orderStars[star].gameObject.SetActive(true);
                        orderStars[star].spriteName = Atlas.Sprite.order_star[refine_rule_new_record.quality];
                    }
                    else
                    {
                        orderStars[star].gameObject.SetActive(false);
                    }
                }
                else
                {
                    orderStars[star].gameObject.SetActive(false);
                }
            }
            orderStarsGrid.repositionNow = true;
            orderStarsGrid.Reposition();

            // 物品icon
            itemICon.SetIcon(EquipItemData.Record.icon, false, LoadIconSync);

            // The glow and frame colors share one index taken from the background sprite name
            // chosen above.
            int colorIndex = UICommon.GetItemColorIndex(itemBgSprite.spriteName);
            itemBgLight.color = ColorConst.new_light_color[colorIndex];
            itemBgKuangLight.color = ColorConst.new_kuang_color[colorIndex];
            // 物品等级
            if (DisplayLevel)
            {
                itemLevel.text = "LV" + EquipItemData.Info.solid_level;
            }
            // 物品星数
            equipStarsGrid.gameObject.SetActive(showStar);
            SetStar(EquipItemData.Info.star);
            if (sp_rarity != null)
            {
                int rarity = EquipItemData.GetEquipRarity();
                if (rarity >= 0 && rarity < Atlas.Sprite.rarity_spritename.Length)
                {
                    sp_rarity.gameObject.SetActive(true);
                    sp_rarity.spriteName = Atlas.Sprite.rarity_spritename[rarity];
                    // MakePixelPerfect resets the native scale, so the earlier x scale is
                    // reapplied uniformly afterwards.
                    float scaleX = sp_rarity.transform.localScale.x;
                    sp_rarity.MakePixelPerfect();
                    sp_rarity.transform.localScale = Vector3.one * scaleX;
                }
                else
                {
                    sp_rarity.gameObject.SetActive(false);
                }
            }
        }

        public void MoveStarRelative(Vector3 v3)
        {
            // Sets an absolute local position despite the name; MoveStarHeight builds on it by
            // keeping x and z.
            equipStarsGrid.transform.localPosition = new Vector3(v3.x, v3.y, v3.z);
        }

        public void MoveStarHeight(float height)
        {
            Vector3 vector3 = equipStarsGrid.transform.localPosition;
            MoveStarRelative(new Vector3(vector3.x, height, vector3.z));
        }

        /// <summary> 设置星星 </summary>
        public void SetStar(int starCount)
        {
            // With showStar false the star sprites keep whatever state they had before.
            if (showStar)
            {
                int starNum = starCount;
                for (int i = 0; i < equipStars.Length; ++i)
                {
                    equipStars[i].gameObject.SetActive(i < starNum);
                }

                equipStarsGrid.repositionNow = true;
                equipStarsGrid.Reposition();
                // Eight or more stars shrink the row to 0.8 scale; for example 8 stars give 0.8
                // and 7 stars keep full size.
                if (starCount >= 8)
                {
                    equipStarsGrid.transform.localScale = Vector3.one * 0.8f;
                }
                else
                {
                    equipStarsGrid.transform.localScale = Vector3.one;
                }
            }
        }

        public table.EquipRefineRuleNewRecord GetEquipRefineRuleNewRecord(table.EquipItemRecord equipItemRecord, int refine_level)
        {
            // Records are keyed by a combined key built from the equipment's refine rule id and
            // the refine level, and null is returned when no rule exists for that level.
            int key = TableMetaInfo.EquipRefineRuleMeta.get_map_key(equipItemRecord.refine_rule_id, refine_level);
            return TableManager.Instance.equip_refine_rule_new_.GetRecord(key);

        }
    }
}
