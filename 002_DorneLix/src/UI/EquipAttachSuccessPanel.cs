/*
 * Shows the result of attaching to a piece of equipment. Open binds the equipment icon and name,
 * starts the ShowSuitDetails coroutine and may run a guide check. The coroutine fills one
 * EquipAttachSuccessItem row for each listed active skill with a positive num and marks the row
 * active or inactive. It then repositions the grid and plays any pending award animations.
 */
using UnityEngine;
using System.Collections;
using table;
using proto;
using System.Collections.Generic;
using DorneLix.Table;
using DorneLix.TableMetaInfo;
using DorneLix.Locale;

namespace DorneLix.UI
{
    sealed class EquipAttachSuccessPanel : Panel
    {
        public GridItemEquip equipItem;
        public UILabel lb_equip_name;
        public UILabel lb_magic_name;
        public UISprite sp_magic_bg;

        public UIGrid suit_grid;
        public EquipAttachSuccessItem[] suit_items;

        public GameObject success_root;
        public Animation success_tips;

        public UILabel active_tips;

        /// <summary>
        /// Set by Open before the coroutine starts, and ShowSuitDetails reads its grid index.
        /// </summary>
        EquipItemAdapter equip_item_adapter = null;

        protected override void OnEventSetup()
        {
            success_root.gameObject.SetActive(false);
            equipItem.DisplayLevel = false;
        }

        public void Open(EquipItemAdapter adapter)
        {
            Show = true;
            equip_item_adapter = adapter;
            equipItem.BindData(adapter);
            lb_equip_name.text = adapter.Name;
            StartCoroutine(ShowSuitDetails());

            // The guide check runs only when the player belongs to a guild.
            if (GuildManager.Instance.IsHaveGuild())
            {
                GuideManager.Instance.SpecialGuideTriggerCheck(GetType().Name, new System.Collections.Generic.List<int>());
            }
            
          }


        IEnumerator ShowSuitDetails()
        {
            table.EquipAttachRecord attachRecord = null;

            // A negative hero index means the equipment is not on the normal line-up, which leaves
            // index at -1. Otherwise index becomes that hero's occupation, read from the hero
            // table.
            int heroIndex = LineUpManager.Instance.getHeroIndexByEquipIndex(LineUpType.LINEUP_NORMAL, equip_item_adapter.Info.grid_index);
            int index = -1;
            if (heroIndex >= 0)
            {
                index = TableManager.Instance.hero_.GetRecord(HeroManager.Instance.GetUserHero((uint)heroIndex).RawInfo.id).occupation;
            }

            int num = 0;
            for (int i = 0; i < suit_items.Length; i++)
            {
                // Rows beyond the end of the skill list, and rows for skills whose num is not
                // positive, are hidden.
                if (i < attachRecord.active_skills.Count && attachRecord.active_skills[i].num > 0)
                {
                    string skill_des = string.Empty;
                    // Type 1 takes its description from the battle passive table and every other
                    // type from the static passive table, each keyed by the skill id and 1. A
                    // missing record leaves the description empty.
                    if (attachRecord.active_skills[i].type == 1)
                    {
                        var battleSkill = TableManager.Instance.battle_passive_skill_.GetRecord(BattlePassiveSkillMeta.get_map_key(attachRecord.active_skills[i].id, 1));
                        if (battleSkill != null)
                        {
                            skill_des = StringTable.getValue(battleSkill.desc);
                        }
                    }
                    else
                    {
                        var battleStaticSkill = TableManager.Instance.battle_static_passive_skill_.GetRecord(BattleStaticPassiveSkillMeta.get_map_key(attachRecord.active_skills[i].id, 1));
                        if (battleStaticSkill != null)
                        { 
                            skill_des = StringTable.getValue(battleStaticSkill.desc);
                        }
                    }
                    bool havaSuit = (num >= attachRecord.active_skills[i].num);
                    // An occupation of -1 applies to any hero. Otherwise the row is inactive
                    // unless the wearing hero's occupation matches, so unworn equipment, with
                    // index -1, never activates a restricted row.
                    if (attachRecord.occupation != -1 && attachRecord.occupation != index)
                    {
                        havaSuit = false;
                    }

                    suit_items[i].gameObject.SetActive(true);
                    string desc = string.Format(Locale.Text.equip_suit_active_desc2,
                        attachRecord.active_skills[i].num,skill_des);
                    suit_items[i].ShowData(havaSuit,desc);
                }
                else
                {
                    suit_items[i].gameObject.SetActive(false);
                }
            }
           
            suit_grid.repositionNow = true;
            suit_grid.Reposition();

            if (num > 0 && suit_items.Length > num - 1)
            {
                suit_items[num - 1].PlayAnimation();
            }

            SystemAwardManager.Instance.PlayAnimations();

            yield return null;
        }
    }
}
