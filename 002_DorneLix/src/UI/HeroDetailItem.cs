/*
 * Renders one section of a hero's detail view, such as active, talent, wake or special skills.
 * HeroDetailPartData gives the section type, how many skills to show, the hero and the other-mode
 * flag. SetComponent must run first to instantiate SkillItem slots into the table. BindData then
 * shows the first count_ slots bound to the hero's skills and hides the rest. It also relabels the
 * section and relays out the table and background.
 */
using UnityEngine;
using System.Collections.Generic;
using table;

namespace DorneLix.UI
{
    public class HeroDetailPartData
    {
        /// <summary>
        /// Selects both the section title and the SkillItemData skill type.
        /// </summary>
        public DetailType type_;
        /// <summary>
        /// Number of slots to fill; slots past this are hidden.
        /// </summary>
        public int count_;
        
        public UserHero current_hero;
        
        public bool is_other_mode;
    }
    
    public class HeroDetailitem : SlotTypeBase
    {
        public UILabel lb_part_name;

        public UISprite sp_bg;

        public UITable ui_table;

        public Transform tf_pos;

        
        /// <summary>
        /// Slots created by SetComponent, reused on every bind.
        /// </summary>
        List<SkillItem> pos_list = new List<SkillItem>();


        
        public HeroDetailPartData DetailData { get { return GridData as HeroDetailPartData; } }
        
        
        public List<SkillItem> SkillItemList
        {
            get { return pos_list; }
        }

        public override bool BindData (object data)
        {
            GridData = data;

            // Hidden first, so a null bind leaves the item hidden and returns false.
            gameObject.SetActive(false);


            if (data != null)
            {
                FreshData();

                return true;
            }

            return false;
        }

        //刷新数据
        private void FreshData()
        {
            
            gameObject.SetActive(true);
            // The section title is looked up by the type's integer value.
            lb_part_name.text = DorneLix.Locale.Text.s_HeroDetailSkillName[(int)DetailData.type_];
            int max_slot_index = -1;
            SkillItem detailItem = null;
            if (ui_table != null)
            {

                // Without prior SetComponent calls there are no slots and nothing is bound.
                if (pos_list != null && pos_list.Count > 0)
                {
                    for (int i = 0; i < pos_list.Count; i++)
                    {
                        // A count_ larger than the number of slots fills only the slots that
                        // exist.
                        if (i < DetailData.count_)
                        {
                            SkillItemData data = new SkillItemData();
                            data.hero = DetailData.current_hero;
                            // Maps the section type to a skill type; any other section type leaves
                            // data.type at its default.
                            if (DetailData.type_ == DetailType.HEROSKILL)
                            {
                                data.type = SkillItemData.SkillType.kActive;
                            }
                            else if (DetailData.type_ == DetailType.TALENTSKILL)
                            {
                                data.type = SkillItemData.SkillType.kTalent;
                            }
                            else if (DetailData.type_ == DetailType.WAKESKILL)
                            {
                                data.type = SkillItemData.SkillType.kWake;
                            }
                            else if (DetailData.type_ == DetailType.SPECIALSKILL)
                            {
                                data.type = SkillItemData.SkillType.kSpecial;
                            }
							
                            data.skill_index = i;
                            // Marks the last visible slot, e.g. with count_ 3 it is slot index 2.
                            data.need_hide_line = i==DetailData.count_-1;
                            data.is_other_mode = this.DetailData.is_other_mode;
                            pos_list[i].BindData(data);
                            // Names the slot from its Flag with zero padding, e.g. Flag 7 gives
                            // "slot0007", so names compare in numeric order.
                            pos_list[i].name = string.Format("slot{0:D4}", pos_list[i].Flag);
                            // Tracks the bound slot with the largest Flag.
                            if (max_slot_index < pos_list[i].Flag)
                            {
                                max_slot_index = pos_list[i].Flag;
        						detailItem = pos_list[i];
                                
                            }
                        }
                        else
                        {
                    
                            pos_list[i].gameObject.SetActive(false);
                        }


                    }
                }

                // In talent sections, that slot's last line is hidden.
                if (DetailData.type_ == DetailType.TALENTSKILL && detailItem != null)
                {
                    detailItem.other_skill.last_line.gameObject.SetActive(false);
                }
                // Relays out the table after slots are shown or hidden, then updates the
                // background anchors to match.
                ui_table.Reposition();
                sp_bg.UpdateAnchors();
            }

            
        }

        

        

        /// <summary>
        /// Appends count new slots under the table, so calling it again adds more rather than
        /// replacing them.
        /// </summary>
        public void SetComponent(GameObject obj_slot, int count)
        {
            for (int i = 0; i < count; i++)
            {
                SkillItem getItem = UICommon.InstantiatePrefabComponent<SkillItem>(obj_slot, ui_table.transform, 1f, 0, 0);
                pos_list.Add(getItem);
                
            }
        }
    }
}
