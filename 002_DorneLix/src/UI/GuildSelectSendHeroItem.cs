/*
 * Slot in a scroll list for choosing a hero to send on a guild mission. BindData takes a
 * GuidSelectSendHeroItemData, and Refresh draws the hero's name, awakening, combat power, race,
 * occupation, quality ring, icon and stars. It then shows a recommend marker when the hero meets
 * the mission's special condition. A null data object hides the slot.
 */
using DorneLix.Locale;
using proto;
using DorneLix.Table;
using System.Collections.Generic;
using UnityEngine;
using table;
using Table = table;

namespace DorneLix.UI
{
    class GuildSelectSendHeroItem : SlotTypeBase
    {
        public BtnCheckBox script_btn_check_box;
        public GameObject obj_toggle;
        public GameObject obj_slot;
        public UILabel lb_name;
        public UILabel lb_wake_level;
        public UISprite sp_occupation;
        public UISprite sp_occupation_bg;
        public UILabel lb_combat_power;
        public UISprite sp_quality;
        public TexturePoint tp_hero_icon;
        public List<UIToggle> script_stars;
        public UIGrid grid_stars;
        public UISprite sp_special_icon;
        public UILabel lb_special_name;
        public UIWidget widge_;
        public GameObject obj_recommend_tips;

        private GuidSelectSendHeroItemData gridData;

        public override UIWidget ElementBG
        {
            get
            {
                return widge_;
            }
        }

        public void SetupPrefabGameObject()
        {
            if (obj_toggle != null)
            {
                UIEventListener.Get(obj_toggle).onClick += OnToggleClick;
            }
        }

        /// <summary>
        /// Returns false whatever Refresh reports; an object that is not a
        /// GuidSelectSendHeroItemData becomes null and hides the slot.
        /// </summary>
        public override bool BindData(object grid_data)
        {
            gridData = grid_data as GuidSelectSendHeroItemData;
            Refresh();
            return false;
        }

        public bool Refresh()
        {
            if (gridData == null)
            {
                this.gameObject.SetActive(false);
                return false;
            }

            this.gameObject.SetActive(true);

            // freshToggle lets the caller clear a previous selection when the slot is rebound to
            // new data.
            if (gridData.freshToggle)
            {
                script_btn_check_box.Selected = false;
            }


            UserHero heroData = gridData.userHero;
            if (heroData != null)
            {
                lb_name.text = heroData.Name;
                UICommon.SetHeroNameAddColor(lb_name, heroData.heroRecord, heroData.RawInfo.talent_level);
                UICommon.SetWakeNum(heroData, lb_wake_level);

                lb_combat_power.text = heroData.GetCombatPower().ToString();

                // race indexes both the race icon sprite table and the prestige name table, so
                // both tables must cover every race value.
                table.HeroRecord heroRecord = TableManager.Instance.hero_.GetRecord(heroData.RawInfo.id);
                sp_special_icon.spriteName = Atlas.Sprite.race_icon[heroRecord.race];
                lb_special_name.text = Text.prestige_force[heroRecord.race];

                this.sp_occupation.spriteName = heroRecord.occupation_icon;
                this.sp_quality.spriteName = UICommon.GetAwardRing((int)table.AwardType.AWARD_TYPE_HERO, heroData.RawInfo.id, heroData.RawInfo.star);
                table.HeroRecord hero_record = TableManager.Instance.hero_.GetRecord(heroData.RawInfo.id);
                if (hero_record != null)
                {
                    tp_hero_icon.SetIcon(hero_record.icon);

                    // Stars beyond the hero's maximum are hidden, and the first heroData.Star of
                    // them are checked. For example, max 5 and star 3 show five toggles with the
                    // first three on.
                    for (int i = 0; i < script_stars.Count; i++)
                    {
                        script_stars[i].gameObject.SetActive(i + 1 <= hero_record.star_max);
                        script_stars[i].value = heroData.Star >= i + 1;
                    }

                    // Forces the grid to re-lay out now that the number of visible stars may have
                    // changed.
                    grid_stars.repositionNow = true;
                    grid_stars.Reposition();
                }
            }


            // Condition ids and power thresholds are parallel lists. A match needs the hero's
            // occupation (for occupation-type conditions) or race (otherwise) to equal
            // condition_id[i], with combat power at least condition_power[i] at the same index.
            // For example, ids [2,5] and powers [1000,3000] do not match race 5 with 2500 power.
            table.GuildMissionSpecialConditionRecord conditionRecord = TableManager.Instance.guild_mission_special_condition_.GetRecord(gridData.conditionId);
            if (conditionRecord != null)
            {
                bool ifMatch = false;

                if (conditionRecord != null)
                {
                    int conditionValue = -1;
                    if (conditionRecord.condition_type == (int)table.GuildMissionSpecialConditionType.GUILD_MISSION_SPEC_OCCUPATION)
                    {
                        conditionValue = heroData.heroRecord.occupation;
                    }
                    else
                    {
                        conditionValue = heroData.heroRecord.race;
                    }

                    for (int i = 0; i < conditionRecord.condition_id.Count; i++)
                    {
                       if(conditionValue == conditionRecord.condition_id[i] && heroData.GetCombatPower() >= conditionRecord.condition_power[i])
                       {
                           ifMatch = true;
                           break;
                       }
                    }
                }


                // The marker is only updated when a condition record exists; otherwise it keeps
                // its previous state.
                obj_recommend_tips.SetActive(ifMatch);
            }

            this.gameObject.SetActive(true);
            return true;
        }

        private void OnToggleClick(GameObject go)
        {

        }

    }
}
