/*
 * Renders one reward slot (hero, hero soul, equipment, prop, currency or other award) from a
 * GridAward.AwardInfo bound as grid data. BindData first runs Initialize, which hides the optional
 * badges and picks the "have" or "none" root. When the data is valid it then runs Refresh, which
 * looks up table records to fill stars, element, occupation, quality ring, glow colors, icon,
 * fragment mark and rarity badge. Any missing record or sprite name switches the slot to the
 * "none" look. When ShowTips is set, a ButtonTips component is attached and its text is built
 * lazily by RefreshTips each time the tip opens, so owned counts reflect the moment of display.
 */
using UnityEngine;
using table;
using DorneLix.Locale;
using System.Text.RegularExpressions;
using DorneLix.Table;

namespace DorneLix.UI
{
    public class GridAwardSquare : GridTypeBase
    {
        public GameObject obj_item_;
        /// <summary>
        /// Root shown for a usable award; Initialize and AwardIsNone toggle it opposite to
        /// obj_none.
        /// </summary>
        public GameObject obj_have;
        public GameObject obj_none;
        public UISprite heroBgLight;
        public UISprite heroBgKuangLight;

        public UISprite sp_quility_;
        public UILabel lb_count_;
        public UISprite sp_soul_;
        public UISprite occupation;
        public UISprite element;
        public UILabel sp_fragment_;
        public TexturePoint tp_icon_;
        public UISprite[] heroStars;

        public UISprite sp_rarity;

        public UIGrid grid_star;

        /// <summary> 加号按钮 </summary>
        public GameObject addObj;

        /// <summary>
        /// When false, Initialize shows obj_none even for valid data; Refresh still fills the inner
        /// widgets but never switches obj_have back on.
        /// </summary>
        [HideInInspector]
        public bool hasAward = true;
        /// <summary>
        /// Refresh resets this to false; while it is true, SetAwardName hides the name label and
        /// award_can_click rejects clicks.
        /// </summary>
        [HideInInspector]
        public bool record_null = false;
        public delegate void GridCallback(GridAward.AwardInfo p);

        /// <summary>
        /// Passed as the third argument of TexturePoint.SetIcon in Refresh, so it must be set
        /// before BindData to take effect.
        /// </summary>
        public bool LoadIconSync = true;

        private bool show_star = false;

        private bool show_tips = false;

        /// <summary>
        /// Resolved award id stored by AddTips and read later by RefreshTips when the tip opens; a
        /// negative award id is stored as the main hero's id.
        /// </summary>
        private int id;

        /// <summary>
        /// ButtonTips found or added by AddTips; RefreshTips returns without doing anything while
        /// it is null.
        /// </summary>
        private ButtonTips component;

        /// <summary>
        /// Read only during Refresh, so changing it after BindData needs another bind to show or
        /// hide stars.
        /// </summary>
        public bool ShowStar
        {
            get { return show_star; }
            set { show_star = value; }
        }

        /// <summary>
        /// Checked at the end of a successful Refresh; a Refresh that stops early through
        /// AwardIsNone never attaches tips.
        /// </summary>
        public bool ShowTips
        {
            get { return show_tips; }
            set { show_tips = value; }
        }

        /// <summary>
        /// Stored only; Refresh copies it onto this object's UIWidget, so a new value appears on
        /// the next bind.
        /// </summary>
        private float alpha_ = 1.0f;

        /// <summary>
        /// Assigns, rather than adds, the NGUI click handler on this object, so it replaces any
        /// handler set by SetDetailClick and the reverse.
        /// </summary>
        public UIEventListener.VoidDelegate IconClick
        {
            set
            {
                UIEventListener.Get(this.gameObject).onClick = value;
            }
        }

        public GridCallback DetailclickCallback;
        /// <summary>
        /// Null when GridData is null or is not an AwardInfo, which is what Valid checks.
        /// </summary>
        public GridAward.AwardInfo AwardData { get { return GridData as GridAward.AwardInfo; } }

        public override bool Valid
        {
            get
            {
                return GridData != null && AwardData != null;
            }
        }

        /// <summary> 判断是否是伙伴碎片 </summary>
        public bool IsSoul
        {
            // Assumes AwardData is non-null; callers should check Valid first.
            get
            {
                return AwardData.type == (int)Table.eFrightType.EFT_HERO_SOUL
                    || AwardData.type == (int)Table.eFrightType.EFT_MAIN_HERO_SOUL;
            }
        }

        /// <summary>
        /// Wraps IsitemFragment, so it is true only for a prop award whose prop record has the
        /// FRAGMENT type.
        /// </summary>
        public bool IsItemFragment
        {
            get
            {
                return IsitemFragment();
            }
        }

        /// <summary> 显示加号 </summary>
        public bool ShowAdd
        {
            // Null-safe; Initialize calls it with false on every bind, so the plus marker must be
            // re-enabled after BindData, for example through SetAcount.
            set
            {
                if (addObj != null)
                {
                    addObj.SetActive(value);
                }
            }
        }

        public float Alpha
        {
            get { return alpha_; }
            set
            {
                alpha_ = value;
            }
        }

        public bool award_can_click
        {
            get
            {
                // Requiring IsLoaded means clicks made while an async icon is still loading are
                // ignored, and tp_icon_ must be assigned or this throws.
                return !record_null && Valid && tp_icon_.IsLoaded;
            }
        }

        public void SetDetailClick()
        {
            UIEventListener.Get(this.gameObject).onClick = OnDetailClick;
        }

        /// <summary>
        /// Wired only through SetDetailClick, and it reads AwardData at click time rather than at
        /// bind time.
        /// </summary>
        private void OnDetailClick(GameObject go)
        {
            int data_id = 0;
            if (!award_can_click)
            {
                return;
            }
            // A negative award id stands for the player's main hero; for example id -1 becomes
            // GetMainHeroID() before the detail view opens.
            if (AwardData.id < 0)
            {
                data_id = UserManager.Instance.GetMainHeroID();
            }
            else
            {
                data_id = AwardData.id;
            }

            // The callback runs before the detail view and receives the raw AwardData, so it still
            // sees the negative id rather than the resolved one.
            if (DetailclickCallback != null)
			{
			    DetailclickCallback(AwardData);
			}
            UICommon.AwardClickDetail(AwardData.type, data_id, true);
        }

        public override bool BindData(object grid_data)
        {
            GridData = grid_data;
            // Initialize must run before Refresh so badges from a previous bind are hidden and
            // only the ones Refresh turns on stay visible.
            Initialize();

             if (Valid)
             {
                 Refresh();
             }
             else
             {
                 // Invalid data keeps the slot visible with obj_none showing, which Initialize
                 // already switched on.
                 this.gameObject.SetActive(true);
             }

            // Returns Valid even when Refresh fell back to AwardIsNone or hid the slot for type
            // -1.
            return Valid;
        }

        public void ShowNumberLable()
        {
            lb_count_.gameObject.SetActive(true);
        }

        /// <summary> 设置奖励名称 </summary>
        public void SetAwardName(UILabel lb_name, bool need_change_color = true)
        {
            // Does nothing without a label or award; the name text and color are only rewritten
            // when the record is not marked null.
            if (lb_name != null && AwardData != null)
            {
                if (!record_null)
                {
                    lb_name.text = UICommon.GetAwardName(AwardData.type, AwardData.id);
                    if (need_change_color)
                    {
                        UICommon.SetAwardColor(AwardData, lb_name);
                    }
                }
                lb_name.gameObject.SetActive(!record_null);
            }
        }

        /// <summary> 根据品质等级设置字体颜色 </summary>
        public void SetNameColorByQuality(UILabel pLabel, int pQuality = 0)
        {
            // Both indexes are clamped separately into their own array, so a quality of -2 uses
            // index 0 and a quality past the end uses the last entry of each table.
            string colorStr = ColorConst.new_font_color[Mathf.Clamp(pQuality, 0, ColorConst.new_font_color.Length - 1)];
            string outineStr = ColorConst.new_font_outine_color[Mathf.Clamp(pQuality, 0, ColorConst.new_font_outine_color.Length - 1)];
            pLabel.color = ColorExt.FromHex(colorStr);
            pLabel.effectStyle = UILabel.Effect.Outline;
            pLabel.effectColor = ColorExt.FromHex(outineStr);
        }

        /// <summary> 设置数量文字 </summary>
        /// <param name="needShowAdd">是否需要显示加号</param>
        public void SetAcount(string format,bool needShowAdd = false)
        {
            // Overrides the count label Refresh set, and shows it even when the count is 1.
            lb_count_.gameObject.SetActive(true);
            lb_count_.text = format;
            // Passing false leaves the plus marker as it was rather than hiding it.
            if (needShowAdd)
            {
                ShowAdd = true;
            }
        }

        private void Initialize()
        {
            ShowAdd = false;
            // Both Valid data and hasAward are needed to show the "have" root; otherwise the
            // "none" root is shown.
            bool isValid = Valid && hasAward;
            obj_none.SetActive(!isValid);
            obj_have.SetActive(isValid);

            // Each optional badge is hidden here so Refresh only has to turn on the ones that
            // apply to the current award type.
            if (element != null)
            {
                element.gameObject.SetActive(false);
            }

            if (occupation != null)
            {
                occupation.gameObject.SetActive(false);
            }
            if (sp_soul_ != null)
            {
                sp_soul_.gameObject.SetActive(false);
            }
            if (sp_rarity != null)
            {
                sp_rarity.gameObject.SetActive(false);
            }
        }

        private void Refresh()
        {
            // Cleared on each refresh, so a null marking set by earlier code does not carry over
            // to the new data.
            record_null = false;
            // 显示物品图片
            UIWidget widget= GetComponent<UIWidget>();
            if (widget!=null)
            {
                widget.alpha = this.Alpha;
            }
            // 未知的物品
            if (AwardData.type == -1)
            {
                this.gameObject.SetActive(false);
                return;
            }

            if (sp_soul_ != null)
            {
                sp_soul_.gameObject.SetActive(AwardData.type == (int)Table.eFrightType.EFT_HERO_SOUL
                    || AwardData.type == (int)Table.eFrightType.EFT_MAIN_HERO_SOUL);
            }

            // The count label only appears for stacks above one, for example 3 shows "3" while 1
            // stays hidden, though the text is written either way.
            int count = AwardData.count;
            lb_count_.gameObject.SetActive(count > 1);
            lb_count_.text = count.ToString();
            grid_star.gameObject.SetActive(false);

            // Kept separate from AwardData.id so the main-hero substitution below changes only the
            // lookups, not the bound data.
            int data_id = AwardData.id;

            // Hero soul, main hero soul and random hero awards share the hero table lookup.
            if (AwardData.type == (int)eFrightType.EFT_HERO_SOUL || AwardData.type == (int)eFrightType.EFT_MAIN_HERO_SOUL || AwardData.type == (int)eFrightType.EFT_RANDOM_HERO)
            {
                if (data_id < 0)
                {
                    data_id = UserManager.Instance.GetMainHeroID();
                }

                // A missing hero record switches the slot to the "none" look and stops before
                // ring, icon and tips are set.
                HeroRecord rt = TableManager.Instance.hero_.GetRecord(data_id);
                if (rt != null)
                {
                    // 显示星数
                    if (ShowStar)
                    {
                        grid_star.gameObject.SetActive(true);

                        // Each star sprite i is shown when star_initial is at least i+1; for
                        // example star_initial 3 with five sprites shows the first three.
                        for (int i = 0; i < heroStars.Length; ++i)
                        {
                            heroStars[i].gameObject.SetActive(rt.star_initial >= i + 1);
                        }

                        // Reposition is needed after toggling children so the visible stars are
                        // packed together.
                        grid_star.repositionNow = true;
                        grid_star.Reposition();
                    }

                    if (element != null)
                    {
                        element.gameObject.SetActive(true);
                        // element_type is used directly as an index into the element sprite table.
                        element.spriteName = Atlas.Sprite.elemet_type_icon[rt.element_type];
                    }

                    if (occupation != null)
                    {
                        occupation.gameObject.SetActive(true);
                        occupation.spriteName = rt.occupation_icon;
                    }
                }
                else
                {
                    AwardIsNone();
                    return;
                }
            }
            else if (AwardData.type == (int)Table.eFrightType.EFT_ITEM_EQUIP_NEW)
            {
                // Equipment only shows stars here; it gets no element or occupation badge.
                EquipItemRecord rt = TableManager.Instance.equip_item_.GetRecord(data_id);
                if (rt != null)
                {
                    // 显示星数
                    if (ShowStar)
                    {
                        grid_star.gameObject.SetActive(true);

                        for (int i = 0; i < heroStars.Length; ++i)
                        {
                            heroStars[i].gameObject.SetActive(rt.star_initial >= i + 1);
                        }

                        grid_star.repositionNow = true;
                        grid_star.Reposition();
                    }
                }
                else
                {
                    AwardIsNone();
                    return;
                }
            }

            // A null or empty quality ring name is treated as an unknown award and shows the
            // "none" look.
            if (UICommon.GetAwardRing(AwardData.type, data_id) == string.Empty || UICommon.GetAwardRing(AwardData.type, data_id) == null)
            {
                AwardIsNone();
                return;
            }
            sp_quility_.spriteName = UICommon.GetAwardRing(AwardData.type, data_id);
            // The color index comes from the ring sprite name, and the same index selects both the
            // glow and frame colors.
            int item_quality = UICommon.GetItemColorIndex(sp_quility_.spriteName);
            heroBgLight.color = ColorConst.new_light_color[item_quality];
            heroBgKuangLight.color = ColorConst.new_kuang_color[item_quality];

            // The icon path must be non-empty; otherwise the slot shows "none" and the fragment,
            // rarity and tips steps are skipped.
            if (UICommon.GetAwardIcon(AwardData.type,data_id) != string.Empty && UICommon.GetAwardIcon(AwardData.type, data_id) != null)
            {
                tp_icon_.SetIcon(UICommon.GetAwardIcon(AwardData.type, data_id), false, LoadIconSync);
            }
            else
            {
                AwardIsNone();
                return;
            }
            // 碎片设置
            if (sp_fragment_ != null)
            {
                sp_fragment_.gameObject.SetActive(IsItemFragment);
            }

            if (sp_rarity != null)
            {
                // Uses the raw AwardData.id, not data_id, so a negative main-hero id is looked up
                // as is.
                int rarity = GetAwardItemRarity(AwardData.type, AwardData.id);
                // A rarity of -1 or one beyond the sprite table hides the badge.
                if (rarity >= 0 && rarity < Atlas.Sprite.rarity_spritename.Length)
                {
                    sp_rarity.gameObject.SetActive(true);
                    sp_rarity.spriteName = Atlas.Sprite.rarity_spritename[rarity];
                    // MakePixelPerfect resets the sprite to its native size and scale, so the
                    // original x scale is captured first and reapplied to all three axes.
                    float scaleX = sp_rarity.transform.localScale.x;
                    sp_rarity.MakePixelPerfect();
                    sp_rarity.transform.localScale = Vector3.one * scaleX;
                }
                else
                {
                    sp_rarity.gameObject.SetActive(false);
                }
            }

            if (ShowTips)
            {
                AddTips();
            }

            // Reached only when every lookup succeeded; the early AwardIsNone returns leave the
            // active state as it was.
            this.gameObject.SetActive(true);
        }

        /// <summary>
        /// Switches to the empty-slot look without hiding the slot or clearing data.
        /// </summary>
        private void AwardIsNone()
        {
                obj_none.SetActive(true);
            obj_have.SetActive(false);
        }

        /// <summary>
        /// 根据多个字数获取最合适的长度
        /// </summary>
        /// <param name="tipsLengths"></param>
        /// <returns></returns>
        private int GetSuitableTipsLength(System.Collections.Generic.List<int> tipsLengths)
        {
            // Sorts ascending so the last entry is the longest line; every caller in this class
            // adds at least two lengths.
            if (tipsLengths.Count > 0)
            {
                tipsLengths.Sort();
            }
            // The width is the longest line capped at 7; for example lengths {4, 12, 3} sort to
            // {3, 4, 12} and give 7, while {2, 5} give 5.
            if (tipsLengths[tipsLengths.Count - 1] > 7)
            {
                return 7;
            }
            else
            {
                return tipsLengths[tipsLengths.Count - 1];
            }
        }

        /// <summary> 添加Tips </summary>
        private void AddTips()
        {
            if (!Valid)
            {
                return;
            }
            // Resolves the id once here so RefreshTips can use it later without re-checking for
            // the main hero.
            if (AwardData.id < 0)
            {
                id = UserManager.Instance.GetMainHeroID();
            }
            else
            {
                id = AwardData.id;
            }
            // Reuses an existing ButtonTips so repeated binds do not stack several components on
            // the object.
            component = GetComponent<ButtonTips>();
            if (null == component)
            {
                component = this.gameObject.AddComponent<ButtonTips>();
            }
            if (component == null)
            {
                return;
            }

            // The text is not built here; ButtonTips calls RefreshTips when the tip is about to
            // show, so owned counts are read at that moment.
            component.onTipsShow = this.RefreshTips;
        }

        /// <summary> 刷新Tips信息 </summary>
        private void RefreshTips()
        {
            if (component == null)
            {
                return;
            }
            // Guards against the grid data being cleared between binding and the tip opening.
            if (AwardData == null)
            {
                return;
            }

            if (AwardData.type == (int)Table.eFrightType.EFT_ITEM_EQUIP_NEW)
            {
                // Uses the id stored by AddTips; a missing record leaves the component's earlier
                // settings unchanged.
                EquipItemRecord itemRecord = TableManager.Instance.equip_item_.GetRecord(id);
                if (itemRecord == null)
                {
                    return;
                }

                component.tipsPivot = TipsPanel.ePivot.up;
                component.tipsType = TipsPanel.eType.label;
                component.SetTriggerType(component.tipsHyperlink);
                // Bracket tokens are NGUI color tags and "[-]" closes the last one, so the name is
                // colored by quality and the rarity and type lines share one color.
                component.tipsText = new System.Text.StringBuilder()
                    .Append("[" + Atlas.Sprite.quality_color_light_bg[itemRecord.quality] + "]")
                    .Append(StringTable.getValue(itemRecord.name)).Append("[-]")
                    .Append("\n").Append("[ffe537]")
                    .Append((eRatity)itemRecord.rarity)
                    .Append("\n").Append(Locale.Text.equip_type_string[itemRecord.type]).Append("[-]")
                    .Append("\n")
                    .Append(StringTable.getValue(itemRecord.desc)).ToString();

                // Lengths are measured on the plain strings without tags, one entry per visible
                // line, to size the tip width.
                System.Collections.Generic.List<int> tipsLengths = new System.Collections.Generic.List<int>();
                tipsLengths.Add(StringTable.getValue(itemRecord.name).Length);
                tipsLengths.Add(((eRatity)itemRecord.rarity).ToString().Length);
                tipsLengths.Add(Locale.Text.equip_type_string[itemRecord.type].Length);
                tipsLengths.Add(StringTable.getValue(itemRecord.desc).Length);
                component.one_line_label_num = GetSuitableTipsLength(tipsLengths);
            }
            else if (AwardData.type == (int)Table.eFrightType.EFT_HERO_SOUL || AwardData.type == (int)Table.eFrightType.EFT_RANDOM_HERO)
            {
                HeroRecord itemRecord = TableManager.Instance.hero_.GetRecord(id);
                if (itemRecord == null)
                {
                    return;
                }

                component.tipsPivot = TipsPanel.ePivot.up;
                component.tipsType = TipsPanel.eType.label;
                component.SetTriggerType(component.tipsHyperlink);
                if (AwardData.type == (int)Table.eFrightType.EFT_RANDOM_HERO)
                {
                    // Random hero tips show name, rarity and occupation but no owned count.
                    component.tipsText =
                        StringTable.getValue(itemRecord.name)
                        + "\n[ffe537]" + (eRatity)itemRecord.ratity + "[-]"
                        + "\n" + Locale.Text.occupation_string[itemRecord.occupation];
                    System.Collections.Generic.List<int> tipsLengths = new System.Collections.Generic.List<int>();
                    tipsLengths.Add(StringTable.getValue(itemRecord.name).Length);
                    tipsLengths.Add(((eRatity)itemRecord.ratity).ToString().Length);
                    tipsLengths.Add(Locale.Text.occupation_string[itemRecord.occupation].Length);
                    component.one_line_label_num = GetSuitableTipsLength(tipsLengths);
                }
                else if (AwardData.type == (int)Table.eFrightType.EFT_HERO_SOUL)
                {
                    component.tipsText = new System.Text.StringBuilder()
                        .Append(StringTable.getValue(itemRecord.name))
                        .Append(Text.s_HeroListTabSoul)
                        .Append("\n").Append("[ffe537]")
                        .Append((eRatity)itemRecord.ratity).Append("[-]")
                        .Append("\n").Append(Locale.Text.occupation_string[itemRecord.occupation])
                        .Append("\n").AppendFormat(Locale.Text.fright_award_has_num, HeroManager.Instance.GetUserHeroSoulCntByID(id)).ToString();
                    System.Collections.Generic.List<int> tipsLengths = new System.Collections.Generic.List<int>();
                    // The soul suffix sits on the same line as the name, so their combined length
                    // is measured.
                    tipsLengths.Add((StringTable.getValue(itemRecord.name) + Text.s_HeroListTabSoul).Length);
                    tipsLengths.Add(((eRatity)itemRecord.ratity).ToString().Length);
                    tipsLengths.Add(Locale.Text.occupation_string[itemRecord.occupation].Length);
                    // The regex strips bracketed markup so only visible characters count; for
                    // example a count text of the form [tag]12[-] counts as 2.
                    tipsLengths.Add(Regex.Replace(string.Format(Locale.Text.fright_award_has_num, HeroManager.Instance.GetUserHeroSoulCntByID(id)), @"\[[^]]+\]", string.Empty).Length);
                    component.one_line_label_num = GetSuitableTipsLength(tipsLengths);
                }
            }
            else if (AwardData.type == (int)Table.eFrightType.EFT_ITEM_PROP)
            {
                // Prop tips show name, owned count and description, and the count comes from the
                // player's current inventory.
                PropItemRecord itemRecord = TableManager.Instance.prop_item_.GetRecord(id);
                if (itemRecord == null)
                {
                    return;
                }

                component.tipsPivot = TipsPanel.ePivot.up;
                component.tipsType = TipsPanel.eType.label;
                component.SetTriggerType(component.tipsHyperlink);
                component.tipsText = new System.Text.StringBuilder()
                        .Append(StringTable.getValue(itemRecord.name))
                     .Append("\n").AppendFormat(Locale.Text.fright_award_has_num, ItemManager.Instance.GetPropItemCountByID(id))
                     .Append("\n")
                     .Append(StringTable.getValue(itemRecord.desc)).ToString();
                System.Collections.Generic.List<int> tipsLengths = new System.Collections.Generic.List<int>();
                tipsLengths.Add(StringTable.getValue(itemRecord.name).Length);
                tipsLengths.Add(Regex.Replace(string.Format(Locale.Text.fright_award_has_num, ItemManager.Instance.GetPropItemCountByID(id)), @"\[[^]]+\]", string.Empty).Length);
                tipsLengths.Add(StringTable.getValue(itemRecord.desc).Length);
                component.one_line_label_num = GetSuitableTipsLength(tipsLengths);
            }
            else if (AwardData.type == (int)Table.eFrightType.EFT_MAIN_HERO_SOUL)
            {
                // Uses the player's main hero record rather than the stored id, and shows nothing
                // if no main hero exists.
                UserHero hero = UserManager.Instance.GetMainHero();
                if (hero == null)
                {
                    return;
                }
                HeroRecord itemRecord = TableManager.Instance.hero_.GetRecord(hero.RawInfo.id);
                if (itemRecord == null)
                {
                    return;
                }

                component.tipsPivot = TipsPanel.ePivot.up;
                component.tipsType = TipsPanel.eType.label;
                component.SetTriggerType(component.tipsHyperlink);
                component.tipsText = new System.Text.StringBuilder()
                    .Append(StringTable.getValue(itemRecord.name))
                    .Append(Text.s_HeroListTabSoul)
                    .Append("\n").Append("[ffe537]")
                    .AppendFormat("{0}", (eRatity)itemRecord.ratity).Append("[-]")
                    .Append("\n").Append(Locale.Text.occupation_string[itemRecord.occupation])
                    .Append("\n").AppendFormat(Locale.Text.fright_award_has_num, HeroManager.Instance.GetUserHeroSoulCntByID(hero.RawInfo.id)).ToString();
                System.Collections.Generic.List<int> tipsLengths = new System.Collections.Generic.List<int>();
                tipsLengths.Add((StringTable.getValue(itemRecord.name) + Text.s_HeroListTabSoul).Length);
                tipsLengths.Add(((eRatity)itemRecord.ratity).ToString().Length);
                tipsLengths.Add(Locale.Text.occupation_string[itemRecord.occupation].Length);
                tipsLengths.Add(Regex.Replace(string.Format(Locale.Text.fright_award_has_num, HeroManager.Instance.GetUserHeroSoulCntByID(hero.RawInfo.id)), @"\[[^]]+\]", string.Empty).Length);
                component.one_line_label_num = GetSuitableTipsLength(tipsLengths);
            }
            else if (AwardData.type == (int)Table.eFrightType.EFT_MONEY_GOLD)
            {
                // Currency tips list the name, the owned amount and the description, in that
                // order.
                ShowCurrencyTypeTip(UICommon.GetAwardName(AwardData.type, id), 
                    string.Format(StringTable.getValue("D_MONEY_INFO_03"), StringTable.getValue("D_MONEY_NAME_GOLD"), StringTable.getValue("D_MONEY_NAME_GOLD")),
                    UICommon.FormatClipValueString(UserManager.Instance.DynamicInfo.gold));
            }
            else if (AwardData.type == (int)Table.eFrightType.EFT_MONEY_DIAMOND)
            {
                ShowCurrencyTypeTip(UICommon.GetAwardName(AwardData.type, id),
                    StringTable.getValue("D_MONEY_INFO_02"), UICommon.FormatClipValueString(UserManager.Instance.DynamicInfo.diamond));
            }
            else if (AwardData.type == (int)Table.eFrightType.EFT_MONEY_GUILD_COIN)
            {
                ShowCurrencyTypeTip(UICommon.GetAwardName(AwardData.type, id),
                    string.Format(StringTable.getValue("D_MONEY_INFO_03"), StringTable.getValue("D_MONEY_NAME_GUILD"), StringTable.getValue("D_MONEY_NAME_GUILD")),
                    GuildManager.Instance.GuildCoin.ToString());
            }
            else if (AwardData.type == (int)Table.eFrightType.EFT_MONEY_PVP_COIN)
            {
                ShowCurrencyTypeTip(UICommon.GetAwardName(AwardData.type, id),
                    string.Format(StringTable.getValue("D_MONEY_INFO_03"), StringTable.getValue("D_MONEY_NAME_PVP"), StringTable.getValue("D_MONEY_NAME_PVP")),
                    ArenaManager.Instance.PvpCoinNum.ToString());
            }
            else if (AwardData.type == (int)Table.eFrightType.EFT_MONEY_3V3_COIN)
            {
                ShowCurrencyTypeTip(UICommon.GetAwardName(AwardData.type, id),
                    string.Format(StringTable.getValue("D_MONEY_INFO_03"), StringTable.getValue("D_MONEY_NAME_3V3"), StringTable.getValue("D_MONEY_NAME_3V3")),
                    UserManager.Instance.DynamicInfo.coin_3v3.ToString());
            }
            else if (AwardData.type == (int)Table.eFrightType.EFT_MONEY_FRIENDSHIP_POINT)
            {
                // Friendship points put the current value inside the description and pass has_num
                // false, so no separate count line is shown.
                ShowCurrencyTypeTip(UICommon.GetAwardName(AwardData.type, id),
                    string.Format(StringTable.getValue("D_MONEY_INFO_05"), UICommon.FormatClipValueString(UserManager.Instance.DynamicInfo.friend_value)), string.Empty,false);
            }
            else if (AwardData.type == (int)Table.eFrightType.EFT_MONEY_ENERGY)
            {
                ShowCurrencyTypeTip(UICommon.GetAwardName(AwardData.type, id), StringTable.getValue("D_MONEY_INFO_04"), string.Empty, false);
            }else if (AwardData.type == (int)eFrightType.EFT_MONEY_TREASURE_COIN){
                ShowCurrencyTypeTip(UICommon.GetAwardName(AwardData.type, id)
                    , string.Format(StringTable.getValue("D_MONEY_INFO_03"), StringTable.getValue("D_MONEY_NAME_DUOBAO"), StringTable.getValue("D_MONEY_NAME_DUOBAO"))
                    , DesertIslandManager.Instance.Coin.ToString());
            }else if (AwardData.type == (int)eFrightType.EFT_HOME_RESOURCE_FIGHTING) {
                // Home resources show only their table description; a missing record leaves the
                // tip unchanged.
                HomeResourceDefineRecord record = TableManager.Instance.home_resource_define_.GetRecord(id);
				if(record != null)
				{
                    string title = UICommon.GetAwardName(AwardData.type, id);
                    string desc = StringTable.getValue(record.desc);
                    ShowCurrencyTypeTip(title, desc, string.Empty, false);
				}
            } 
            else if (AwardData.type == (int)Table.eFrightType.EFT_EXP)
            {
                ShowCurrencyTypeTip(UICommon.GetAwardName(AwardData.type, id), StringTable.getValue("D_MONEY_INFO_06"), string.Empty, false);
            }
            else
            {
                // Any other award type only gets its trigger set to maxNum; no text is written.
                component.SetTriggerType(TipsPanel.eHyperlink.maxNum);
            }

        }

        private void ShowCurrencyTypeTip(string name, string des, string number, bool has_num = true)
        {
            // Fetches the component again instead of using the field, relying on AddTips having
            // added one before any tip opens.
            ButtonTips component = GetComponent<ButtonTips>();
            component.tipsPivot = TipsPanel.ePivot.up;
            component.tipsType = TipsPanel.eType.label;

            component.SetTriggerType(component.tipsHyperlink);
            System.Text.StringBuilder sb = new System.Text.StringBuilder();
            sb.Append(name).Append("\n");
            // With has_num false the count line is left out of both the text and the width
            // calculation.
            if (has_num)
            {
                sb.AppendFormat(Locale.Text.fright_award_has_num, number).Append("\n");
            }
            sb.Append(des);
            component.tipsText = sb.ToString();
            System.Collections.Generic.List<int> tipsLengths = new System.Collections.Generic.List<int>();
            tipsLengths.Add(name.Length);
            if (has_num)
            {
                tipsLengths.Add(Regex.Replace(string.Format(Text.fright_award_has_num, number), @"\[[^]]+\]", string.Empty).Length);
            }
            tipsLengths.Add(des.Length);
            component.one_line_label_num = GetSuitableTipsLength(tipsLengths);
        }

        /// <summary> 判断是否是碎片 </summary>
        private bool IsitemFragment()
        {
            // A fragment is a prop item whose prop type is FRAGMENT. A missing record counts
            // as not a fragment.
            if (AwardData.type == (int)eFrightType.EFT_ITEM_PROP)
            {
                PropItemRecord propitem = TableManager.Instance.prop_item_.GetRecord(AwardData.id);
                if (propitem == null)
                {
                    return false;
                }
                if (propitem.type == (int)DorneLix.PropItemType.FRAGMENT)
                {
                    return true;
                }
            }
            return false;
        }

        /// <summary> 获取物品的稀有度 </summary>
        private int GetAwardItemRarity(int pType, int pId)
        {
            // Returns -1 whenever no rarity applies, which Refresh treats as "hide the badge".
            switch (pType)
            {
                case (int)eFrightType.EFT_ITEM_PROP:                    //必须在判断是否是碎片之后
                    if (IsitemFragment())
                    {
                        // A fragment takes the rarity of the equipment named by its first
                        // generation parameter; other props fall through to -1.
                        PropItemRecord propitem = TableManager.Instance.prop_item_.GetRecord(pId);
                        if (propitem != null && propitem.use_gen_param != null && propitem.use_gen_param.Count > 0)
                        {
                            EquipItemRecord equipitem = TableManager.Instance.equip_item_.GetRecord(propitem.use_gen_param[0].id);
                            if (equipitem != null)
                            {
                                return equipitem.rarity;
                            }
                        }
                    }
                    break;
                case (int)eFrightType.EFT_ITEM_EQUIP_NEW:
                    EquipItemRecord record = TableManager.Instance.equip_item_.GetRecord(pId);
                    if (record != null)
                    {
                        return record.rarity;
                    }
                    break;
                case (int)eFrightType.EFT_HERO_SOUL:
                case (int)eFrightType.EFT_MAIN_HERO_SOUL:
                    // Looks up the player's owned hero, so a soul for a hero the player does not
                    // own yields -1 and no badge.
                    UserHero hero = HeroManager.Instance.GetUserHeroByID(pId);  //武将是否存在唯一标识
                    if (hero != null)
                    {
                        return hero.GetHeroRarity();
                    }
                    break;
                default:
                    return -1;
            }
            return -1;
        }
    }
}
