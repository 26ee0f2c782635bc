/*
 * Binds one hero to a row of the soul-extraction list. BindData stores a HeroAdapter and hides the
 * row when it is not valid; otherwise Refresh fills it in. Refresh shows either the select toggle
 * or a tip saying why the hero cannot be picked, and it takes the toggle's checked state from the
 * parent ExtractSoulEssencePanel's heros map. It then fills in the hero's grid, icon, name, wake,
 * level, power and stars. It also sets soulOutOnce, isAwake and hasTalent from the hero's tables
 * and raw info.
 */
using UnityEngine;
using System.Collections.Generic;

using DorneLix.Locale;
using DorneLix.Network;
using DorneLix.Table;
using static DorneLix.Serializer;
using DorneLix.Util;
using FunctionID = table.FunctionID;
using DorneLix.Performance;
using proto;
using table;

namespace DorneLix.UI
{
    /// <summary>
    /// Row data: is_check is the selection mark the panel keeps, and type is the reason the hero
    /// cannot be picked (is_ok when it can).
    /// </summary>
    public class HeroAdapter
    {
        public UserHero user_hero = null;
        public bool is_check = false;
        public int soul_out_once = 0;
        public CanNotExtractSoulType type = CanNotExtractSoulType.is_ok;
    }

    public class ExtractSoulEssenceHeroItem : SlotTypeBase
    {
        [HideInInspector] public ExtractSoulEssencePanel extractPanel;

        //主界面格子
        public GridHero grid_hero;

        //星级
        public UIGrid star_guid;
        public List<UIToggle> star_show;

        //职业图标
        public UISprite occupation;

        public UILabel name_hero;
        public UILabel lb_wake_level;

        public UIToggle toggle;
        [HideInInspector] public int soulOutOnce = 0;
        [HideInInspector] public bool isAwake = false;
        [HideInInspector] public bool hasTalent = false;
        public UILabel can_not_select_tips;

        public UILabel levelNum;
        public UILabel forceNum;

        public override UIWidget ElementBG { get { return script_widget_bg_; } }

        public UIWidget script_widget_bg_;

        public UIEventListener.VoidDelegate ToggleClick { set { UIEventListener.Get(toggle.gameObject).onClick = value; } }

        public HeroAdapter Data { get { return GridData as HeroAdapter; } }

        /// <summary>
        /// The slot is hidden first, so an invalid binding leaves it hidden; Refresh shows it
        /// again. The return value says whether the row is shown.
        /// </summary>
        public override bool BindData(object grid_data)
        {
            GridData = grid_data;

            this.gameObject.SetActive(false);
            if (!Valid)
            {
                return false;
            }

            Refresh();

            return true;
        }

        void Refresh()
        {
            this.gameObject.SetActive(true);

            // Only a pickable hero gets a toggle; any other hero gets a tip in its place.
            if (Data.type == CanNotExtractSoulType.is_ok)
            {
                toggle.gameObject.SetActive(true);
                can_not_select_tips.gameObject.SetActive(false);
            }
            else
            {
                toggle.gameObject.SetActive(false);
                can_not_select_tips.gameObject.SetActive(true);
                // On-line and on-assist heroes use the type's own number as the tip index, a
                // guild-task hero uses tip 2, and any other reason uses tip 0.
                if (Data.type == CanNotExtractSoulType.is_on_line || Data.type == CanNotExtractSoulType.is_on_assist)
                {
                    can_not_select_tips.text = DorneLix.Locale.Text.soul_out_can_not_extract_tips[(int)Data.type];
                }
                else if (Data.type == CanNotExtractSoulType.is_guild_task)
                {
                    can_not_select_tips.text = DorneLix.Locale.Text.soul_out_can_not_extract_tips[2];
                }
                else
                {
                    can_not_select_tips.text = DorneLix.Locale.Text.soul_out_can_not_extract_tips[0];
                }
            }

            // The toggle is cleared before the panel lookup, so a row outside any panel shows as
            // unchecked.
            toggle.value = false;

            ExtractSoulEssencePanel panel = this.gameObject.GetComponentInParent<ExtractSoulEssencePanel>();

            if (panel == null)
            {
                return;
            }
            // The checked state is read from the panel's map, keyed by hero record id, so a reused
            // row does not keep an earlier hero's check.
            if (panel.heros.ContainsKey((uint)Data.user_hero.heroRecord.id)
                && panel.heros[(uint)Data.user_hero.heroRecord.id].is_check == true)
            {
                toggle.value = true;
            }
            else
            {
                toggle.value = false;
            }
            HeroRecord hero_record_data = TableManager.Instance.hero_.GetRecord(Data.user_hero.RawInfo.id);

            UserHero hero = Data.user_hero;
            if (hero == null)
            {
                return;
            }
            grid_hero.DisplayElement = true;
            grid_hero.DisplayTalentLevel = true;
            grid_hero.BindHero(hero);
            grid_hero.DisplayStar = false;
            occupation.spriteName = hero_record_data.occupation_icon;

            // The wake record is keyed by the hero's wake config and current star. If it is
            // missing, Refresh stops here and the name, level, power and stars keep their previous
            // values.
            HeroWakeRecord wake_record_data = TableManager.Instance.hero_wake_.GetRecord(TableMetaInfo.HeroWakeMeta.get_map_key
                (hero_record_data.wake_conf_id,hero.RawInfo.star));
            if (wake_record_data == null)
            {
                return;
            }

            name_hero.text = Data.user_hero.Name;
            UICommon.SetHeroNameAddColor(name_hero,hero.heroRecord,hero.RawInfo.talent_level);
            UICommon.SetWakeNum(hero, lb_wake_level);

            levelNum.text = Data.user_hero.RawInfo.level.ToString();

            forceNum.text = Data.user_hero.GetLineUpCombatPower(0).ToString();

            this.gameObject.name += Data.user_hero.heroRecord.id;
            Data.user_hero.heroRecord.star_initial = hero_record_data.star_initial;

            HeroSoulMoneyRecord soul_record_data = TableManager.Instance.hero_soul_money_.GetRecord
                (Data.user_hero.Aptitude);
            // The soul one extraction gives is the hero_money of the record for the hero's
            // aptitude.
            soulOutOnce = soul_record_data.hero_money;

            // The first Star toggles are shown and the rest hidden; for example, Star 3 shows
            // toggles 0 to 2. The grid is then repositioned so the shown stars close up.
            for (int i = 0; i < star_show.Count; i++)
            {
                if (i < Data.user_hero.Star)
                {
                    star_show[i].gameObject.SetActive(true);
                }
                else
                {
                    star_show[i].gameObject.SetActive(false);
                }
            }

            star_guid.repositionNow = true;
            star_guid.Reposition();

            // A hero counts as awakened when its raw star is above zero, and as having a talent
            // when its talent level is above zero.
            if (Data.user_hero.RawInfo.star > 0)
            {
                isAwake = true;
            }
            else
            {
                isAwake = false;
            }

            if (Data.user_hero.RawInfo.talent_level > 0)
            {
                hasTalent = true;
            }
            else
            { hasTalent = false; }
        }
    }
}
