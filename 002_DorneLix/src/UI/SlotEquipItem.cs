/*
 * Draws one equipment row in a grid. SetupPrefabGameObject first creates the GridItemEquip icon
 * under tf_icon_pos. BindData then stores an EquipItemAdapter as GridData, resets the down-up
 * state and calls Fresh. Fresh fills the name, quality and level labels and shows which main
 * line-up hero wears the item. It also unlocks or locks each function button by comparing the
 * player's level with that function's open level in the function-config table. The click
 * properties only forward handlers to the buttons, using the same indices Fresh configures.
 */
using UnityEngine;
using System;
using table;
using System.Collections.Generic;
using DorneLix;
using DorneLix.Locale;

namespace DorneLix.UI
{
    public class SlotEquipItem : SlotTypeBase
    {
        [System.Serializable]
        public class EquipFunc
        {
            public string func_name;

            public GameObject btn_func;

            public UISprite sp_btn_func;

            public UILabel level_limit;

            public GameObject btn_open_desc;
            public GameObject btn_unopen_desc;
        }

        public Transform tf_icon_pos;
        public UILabel lb_name;
        public UILabel lb_refine;
        public UILabel lb_solid;
        public UILabel lb_quality;//装备当前阶

        public UILabel obj_have_clothing;         
        public GameObject btn_down_up;
        public GameObject[] obj_state;
        /// <summary>
        /// Indexed by function: 0 solid, 1 refine, 2 imbue and 3 smelt, matching the click
        /// properties below. Fresh indexes up to 3, so it needs at least four entries.
        /// </summary>
        public EquipFunc[] equip_func;
        
        public TweenPosition tp_down_up;
        public UISprite sp_down_up;
        public GameObject collider_;
        public UIWidget widget_this_bg;
		public UISprite obj_fumo_bg;
        public UILabel lb_fumo;
        public UIGrid grid_;
        /// <summary>
        /// Set by SetupPrefabGameObject and used by IconClick and Fresh, so that call has to come
        /// first.
        /// </summary>
        private GridItemEquip script_grid_item;
        public bool DisplayRefineRedPoint { get; set; }
        public UIEventListener.VoidDelegate IconClick
        {
            set { script_grid_item.IconClick = value; }
        }
        public UIEventListener.VoidDelegate SolidClick
        {
            // Each of these setters assigns onClick and replaces any handler set before.
            set { UIEventListener.Get(equip_func[0].btn_func).onClick = value; }
        }

        public UIEventListener.VoidDelegate RefineClick
        {
            set { UIEventListener.Get(equip_func[1].btn_func).onClick = value; }
        }

        public UIEventListener.VoidDelegate ImbueClick
        {
            set { UIEventListener.Get(equip_func[2].btn_func).onClick = value; }
        }

        public UIEventListener.VoidDelegate SmeltClick
        {
            set { UIEventListener.Get(equip_func[3].btn_func).onClick = value; }
        }

        public UIEventListener.VoidDelegate DownUpClick
        {
            set { UIEventListener.Get(btn_down_up).onClick = value; }
        }


        public EquipItemAdapter EquipAdaper
        {
            // Null when GridData holds some other type.
            get { return GridData as EquipItemAdapter; }
        }

        public override UIWidget ElementBG
        {
            get { return widget_this_bg; }
        }

        /// <summary>
        /// True shows obj_state[0] and hides obj_state[1]; false does the reverse.
        /// </summary>
        public bool DownUpState
        {
            set
            {
                obj_state[0].SetActive(value);
                obj_state[1].SetActive(!value);
            }
        }

        /// <summary>
        /// Null data clears GridData and returns false without changing the visuals.
        /// </summary>
        public override bool BindData(object data)
        {
            GridData = data;
            if (GridData != null)
            {

                DownUpState = true;
                Fresh();
                UpdatePos();
                return true;
            }
            return false;
        }

        void Fresh()
        {
            gameObject.SetActive(true);

            //name
            gameObject.name = string.Format("{0:D10}", EquipAdaper.Record.id);
            script_grid_item.BindData(EquipAdaper);
            lb_name.text = EquipAdaper.Name;
            // Record.quality indexes both colour tables, so it has to stay within their bounds.
            lb_name.color = ColorConst.font_color[EquipAdaper.Record.quality];
            lb_name.effectColor = ColorConst.font_outline_color[EquipAdaper.Record.quality];

            //资讯功能按钮
            equip_func[2].btn_func.SetActive(EquipAdaper.Record.type != 4 && EquipAdaper.Record.type != 0);
            equip_func[3].btn_func.SetActive(EquipAdaper.Record.type == 0);//土豆只显示 熔炼功能
            grid_.Reposition();
            lb_quality.text = EquipAdaper.EquipQuilityLevel.ToString();

            if (EquipAdaper.IsHoly)
            {
                lb_solid.text = string.Format(Text.holy_refine_level_, EquipAdaper.Info.refine_level);
                lb_refine.gameObject.SetActive(true);
                lb_refine.text = string.Format(Text.holy_solid_level, EquipAdaper.Info.solid_level);
            }
            else
            {
                lb_solid.text = string.Format(Text.solid_level, EquipAdaper.Info.solid_level);
                lb_refine.gameObject.SetActive(EquipAdaper.Record.quality >= 2);
                lb_refine.text = string.Format(Text.refine_level, EquipAdaper.Info.refine_level);
            }


            // Searches the main line-up for the slot whose hero's grid_index matches the hero
            // holding this equipment, and then names that hero.
            if (LineUpManager.Instance.isEquipOnLineUp(EquipAdaper.Info.grid_index))
            {
                LineUpAdjust line_up_proxy = new LineUpAdjust();
                line_up_proxy.Attach(LineUpManager.Instance.GetLineUpProxyByType(proto.LineUpType.LUT_MAIN), false);
                List<LineUpPos> list = line_up_proxy.GetProxy().ListUpHeroList();
                long heroIndex = LineUpManager.Instance.getHeroIndexByEquipIndex(proto.LineUpType.LUT_MAIN, EquipAdaper.Info.grid_index);
                // A negative hero index hides the label, and so does equipment that is not in the
                // line-up.
                if (heroIndex >= 0)
                {
                    int lineUpPosByIndex = 0;
                    for (int i = 0; i < list.Count; i++)
                    {
                        if (list[i] != null && list[i].IsValid() && list[i].Hero.RawInfo.grid_index == (ulong)heroIndex)
                        {
                            lineUpPosByIndex = i;
                            break;
                        }
                    }
                    obj_have_clothing.gameObject.SetActive(true);
                    obj_have_clothing.text = String.Format(Text.s_EquipOnHeroDress, list[lineUpPosByIndex].Hero.Name);
                }
                else
                {
                    obj_have_clothing.gameObject.SetActive(false);
                }
            }
            else
            {
                obj_have_clothing.gameObject.SetActive(false);
            }
            
            for (int i = 0; i < equip_func.Length; i++)
            {
                // Picks the function-config id for each button. Holy equipment uses separate ids
                // for solid and refine, and any index past 2 uses the last id.
                int open_fcglv_type = -1;
                if (i == 0) //强化
                {
                    if (EquipAdaper.IsHoly)
                    {
                        open_fcglv_type = 78;
                    }
                    else
                    {
                        open_fcglv_type = 0;
                    }
                    
                    equip_func[0].btn_unopen_desc.GetComponent<UILabel>().text = EquipAdaper.IsHoly ? Text.holy_solid : Text.solid_label;
                    equip_func[0].btn_open_desc.GetComponent<UILabel>().text = EquipAdaper.IsHoly ? Text.holy_solid : Text.solid_label;
                }
                else if (i == 1) //精炼
                {
                    if (EquipAdaper.IsHoly)
                    {
                        open_fcglv_type = 79;
                    }
                    else
                    {
                        open_fcglv_type = 1;
                    }
                    equip_func[1].btn_unopen_desc.GetComponent<UILabel>().text = EquipAdaper.IsHoly ? Text.holy_refine : Text.refine_label;
                    equip_func[1].btn_open_desc.GetComponent<UILabel>().text = EquipAdaper.IsHoly ? Text.holy_refine : Text.refine_label;
                }
                else if (i == 2) //附魔
                {
                    open_fcglv_type = 16;
                }
                else //熔炼
                {
                    open_fcglv_type = 30;
                }

                FunctionConfigRecord record = TableManager.Instance.function_config_.GetRecord(open_fcglv_type);
                // A missing config record returns from Fresh, which leaves this button and all
                // later ones as they were last drawn.
                if (record == null)
                {
                    return;
                }
                
                // Below the open level, the button shows its locked text and the required level
                // and is tinted black. Otherwise it shows its open text with a white tint.
                if (UserManager.Instance.DynamicInfo.level < record.open_level)
                {
                    equip_func[i].level_limit.text = string.Format(Text.hero_func_open_level, record.open_level);
                    equip_func[i].btn_open_desc.gameObject.SetActive(false);
                    equip_func[i].btn_unopen_desc.gameObject.SetActive(true);
                    equip_func[i].level_limit.gameObject.SetActive(true);
                    equip_func[i].sp_btn_func.color = new Color(0, 0, 0);
                }
                else
                {
                    equip_func[i].btn_open_desc.gameObject.SetActive(true);
                    equip_func[i].btn_unopen_desc.gameObject.SetActive(false);
                    equip_func[i].level_limit.gameObject.SetActive(false);
                    equip_func[i].sp_btn_func.color = new Color(1, 1, 1);
                }
            }
        }

        public GridItemEquip SetupPrefabGameObject(GameObject template_grid_item)
        {
            // Instantiates the icon template under tf_icon_pos and keeps its GridItemEquip for
            // later binding.
            script_grid_item = UICommon.InstantiatePrefabGameObjectComponent<GridItemEquip>(template_grid_item,
                                                                                            tf_icon_pos,
                                                                                            0.9f, 0, 0);

            DisplayRefineRedPoint = false;

            return script_grid_item;
        }

        void UpdatePos()
        {
            // If the down-up tween has moved off its start, it is snapped back and DownUpState is
            // set true, so a reused row starts in the same state that BindData sets.
            if (tp_down_up.value != tp_down_up.@from)
            {
                tp_down_up.ResetToBeginning();
                DownUpState = true;
            }
        }
    }
}
