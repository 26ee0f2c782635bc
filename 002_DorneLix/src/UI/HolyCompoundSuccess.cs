/*
 * Plays the result screen after a holy item compound succeeds. PlayCompoundSuccessEffect resets
 * every widget, binds the new item's name and award icon, and starts the playLevel coroutine. That
 * coroutine waits for the level animation, shows the big or small effect and then the slot
 * attributes from ShowAttributes. The has_show_level flag makes the screen ignore the stop box
 * until that sequence has finished. After that, a click runs CloseTips, which plays a closing
 * animation and hides the object.
 */
using proto;
using System;
using System.Collections;
using table;
using UnityEngine;

namespace DorneLix.UI
{
    public class HolyCompoundSuccess : MonoBehaviour
    {
        public UIPanel item_hoder;
        public GridAward grid_award;

        public EffectPoint award_small_effect;
        public GameObject big_root;
        public Animation big_animation;
        public EffectPoint big_effect;
        public GameObject small_root;
        public Animation small_animation;
        public EffectPoint small_effect;
        public GameObject success_title;
        public Animation holy_level;
        public UISprite[] sprite_holy_levels;

        public UILabel holy_name;

        public GameObject box_stop;
        float last_time = 2;

        public Attribute[] holy_attributes;
        public UILabel skill_detail;
        public UIGrid holy_grid;
        public UITable holy_table;
        public UISprite holy_attribute_bg;
        public GameObject attribute_root;
        /// <summary>
        /// Starts false on each new play and becomes true only 0.5 s after the level animation
        /// ends. OnStopClick ignores clicks until then, and CloseTips sets it back to false.
        /// </summary>
        bool has_show_level = false;

        void Awake()
        {
            UIEventListener.Get(box_stop).onClick += OnStopClick;
        }

        /// <summary>
        /// Keeps the level index computed in PlayCompoundSuccessEffect so that CloseTips can pick
        /// the closing animation after the coroutine has ended.
        /// </summary>
        int holy_level_ = 0;
        public void PlayCompoundSuccessEffect(EquipItemInfo info, EquipItemRecord record)
        {
            // Resets each sprite to its own entry before the swap below, so a swap from an earlier
            // play does not carry over. The array needs at least five entries because index 4 is
            // used directly.
            for (int i = 0; i < sprite_holy_levels.Length; i++)
            {
                sprite_holy_levels[i].spriteName = Atlas.Sprite.holy_name[i];
                sprite_holy_levels[i].MakePixelPerfect();
            }
            EquipItemAdapter adapter = new EquipItemAdapter(info, record);
            // Hides the screen and returns before any effect plays when the info has no
            // holy_extra, because ShowAttributes reads its slots.
            if (adapter == null || adapter.Info == null || adapter.Info.holy_extra == null)
            {
                gameObject.SetActive(false);
                return;
            }
            // Inverts the holy level into an index, for example HolyLevel 4 gives 0 and HolyLevel
            // 1 gives 3. Index 0 selects the distinct sound, and 0 or 1 select the big effect.
            int level = 4 - adapter.HolyLevel;

            // Swaps two sprites: the sprite at index 4 shows this level's entry and the sprite at
            // the level index shows entry 4. For level 1, sprite 4 shows holy_name[1] and sprite 1
            // shows holy_name[4]. When level is 4 this sets the same sprite twice.
            sprite_holy_levels[4].spriteName = Atlas.Sprite.holy_name[level];
            sprite_holy_levels[4].MakePixelPerfect();
            sprite_holy_levels[level].spriteName = Atlas.Sprite.holy_name[4];
            sprite_holy_levels[level].MakePixelPerfect();

            award_small_effect.gameObject.SetActive(true);
            award_small_effect.Play();

            holy_level.gameObject.SetActive(false);
            holy_level_ = level;
            big_root.gameObject.SetActive(false);
            small_root.gameObject.SetActive(false);
            has_show_level = false;
            success_title.gameObject.SetActive(false);

            holy_name.text = DorneLix.Locale.Text.level +DorneLix.Table.StringTable.getValue(record.name);  
            UICommon.NewSetLabelColorHasEffect(record.quality, holy_name);
            big_animation.gameObject.SetActive(false);
            small_animation.gameObject.SetActive(false);

            grid_award.BindData(new GridAward.AwardInfo((byte)table.AwardType.AWARD_TYPE_EQUIP_ITEM, record.id, 1));
       
             StartCoroutine(playLevel(adapter,record,level));
        }

        IEnumerator playLevel(EquipItemAdapter adapter,EquipItemRecord record, int level)
        {
            last_time = 2f;
            
            holy_level.gameObject.SetActive(true);

            holy_level.Play();
            UISound.Play(level == 0 ? 10045 : 10044);
            // Polls once per frame, so the roots, title and attributes appear only after the level
            // animation has stopped.
            while (holy_level.isPlaying)
            {
                yield return null;
            }

            award_small_effect.gameObject.SetActive(false);

            if (level == 0 || level == 1)
            {
                big_root.gameObject.SetActive(true);
                big_animation.gameObject.SetActive(true);
                big_animation.GetComponentInChildren<AnimatedAlpha>().alpha = 1;
                big_effect.Play();
            }
            else
            {
                small_root.gameObject.SetActive(true);
                small_animation.gameObject.SetActive(true);
                small_animation.GetComponentInChildren<AnimatedAlpha>().alpha = 1;
                small_effect.Play();
            }
            success_title.gameObject.SetActive(true);
            ShowAttributes(adapter, record);
            yield return new WaitForSeconds(0.5f);
            has_show_level = true;
            yield return null;
        }

        void ShowAttributes(EquipItemAdapter adapter,EquipItemRecord _record)
        {
            attribute_root.gameObject.SetActive(true);
            for (int i = 0; i < holy_attributes.Length; i++)
            {
                holy_attributes[i].name.gameObject.SetActive(false);
            }
            skill_detail.gameObject.SetActive(false);

            int attribute_num = 0;
            // Walks every slot in holy_extra. Attribute and growth slots fill holy_attributes rows
            // in order, and a battle-skill slot fills the single skill_detail label, so a later
            // skill slot overwrites an earlier one.
            for (int i = 0; i < adapter.Info.holy_extra.slots.Count; i++)
            {
                HolySlotRecord slot_r = adapter.GetHolySlot(i);
                if (slot_r == null )
                {
                    continue;
                }
                // Once every attribute row is used, each later slot of any type, skill slots
                // included, is skipped.
                if (attribute_num >= holy_attributes.Length)
                {
                    continue;
                }
                if (slot_r.stype == (int)table.EquipHolySlotType.EQUIP_HOLY_TYPE_ATTR || slot_r.stype == (int)table.EquipHolySlotType.EQUIP_HOLY_TYPE_GROW_SC)
                {
                    holy_attributes[attribute_num].name.gameObject.SetActive(true);
                    if (slot_r.stype == (int)table.EquipHolySlotType.EQUIP_HOLY_TYPE_ATTR)
                    {
                        // The sid of a slot indexes the localized name arrays, so it must lie
                        // within the range of those arrays.
                        holy_attributes[attribute_num].name.text = "  " +DorneLix.Locale.Text.basic_property_up_names[slot_r.sid]+":";
                        
                    }
                    else
                    {
                        holy_attributes[attribute_num].name.text = DorneLix.Locale.Text.element_property_name[slot_r.sid] + ":";   
                    }
                    // The slot value depends on the item's solid_level and refine_level and is
                    // truncated to an int for display.
                    holy_attributes[attribute_num].num.text = ((int)adapter.GetHolySlotValue(i, adapter.Info.solid_level, adapter.Info.refine_level)).ToString();
                    attribute_num++;
                }
                else if (slot_r.stype == (int)table.EquipHolySlotType.EQUIP_HOLY_TYPE_UPGRADE_BATTLE_SKILL)
                {
                    BattlePassiveSkillRecord skillRecord = TableManager.Instance.battle_passive_skill_.GetRecord(DorneLix.TableMetaInfo.BattlePassiveSkillMeta.get_map_key(  slot_r.sid, (int)adapter.GetHolySlotValue(i, adapter.Info.solid_level, adapter.Info.refine_level)));
                    if (skillRecord != null)
                    {
                        skill_detail.gameObject.SetActive(true);
                        skill_detail.text = DorneLix.Table.StringTable.getValue(skillRecord.desc);
                    }
                }
            }
            if (attribute_num > 0 || skill_detail.gameObject.activeSelf)
            {
                attribute_root.gameObject.SetActive(true);

                // Attributes sit two per grid row, plus one row for the skill text. For example, 3
                // attributes and a skill give (3+1)/2 + 1 = 3 rows, so the background becomes 18 +
                // 46*3 = 156 high.
                int count = (attribute_num + 1) / 2 + (skill_detail.gameObject.activeSelf ? 1 : 0);
                holy_grid.gameObject.SetActive(attribute_num > 0);
                holy_attribute_bg.height = 18 + 46 * count;
                holy_grid.repositionNow = true;
                holy_grid.Reposition();
                holy_table.repositionNow = true;
                holy_table.Reposition();
            }
            else
            {
                attribute_root.gameObject.SetActive(false);
            }
        }

        void OnStopClick(GameObject  go)
        {
            if (has_show_level)
            {
                StartCoroutine(CloseTips());
            } 
        }
        IEnumerator CloseTips()
        {
            // The closing animation is chosen from holy_level_, and the object is deactivated 0.5
            // s later.
            if (holy_level_ == 0)
            {
                big_animation.Play();
            }
            else
            {
                small_animation.Play();
            }
            yield return new WaitForSeconds(0.5f);
            has_show_level = false;
            gameObject.SetActive(false);
            yield return null;
        }
    }
}
