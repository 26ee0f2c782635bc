/*
 * Renders an achievement module either as an entry in the module list or as the header of the
 * module detail screen, depending on is_in_achievement_detail_panel. Refresh asks
 * AchievementManager for the module's earned points and count. It then walks the module's point
 * tiers in index order to set the title, the progress bar, and the red-packet or reward markers
 * from the server's claim bit flags. In detail mode, clicking the reward icon opens
 * AchievementRewardPanel for this module and its points.
 */
using DorneLix.Table;
using proto;
using UnityEngine;
using System.Collections.Generic;
using DorneLix.Locale;
using table;
using DorneLix.ResourceProxy;
using DorneLix.Util;
using DorneLix.TableMetaInfo;

namespace DorneLix.UI
{
    public class AchievementItem : SlotTypeBase
    {
        public UILabel achievement_name;
        public GameObject bg;
        public UISprite icon;
        public UISlider slider;
        public UILabel slider_label;
        public UISprite red_pkg;
        public UISprite reward;
        public EffectPoint effect;

        [HideInInspector]
        public int achieveNum;
        [HideInInspector]
        public int module_id_;
        /// <summary>
        /// Package id and tier index of the first reached tier whose package is unclaimed; Refresh
        /// resets both to -1.
        /// </summary>
        public int package_id;
        [HideInInspector]
        public bool is_in_achievement_detail_panel = false;
        public int point_num  = -1;
  
        public UIEventListener.VoidDelegate BgClick
        {
            set
            {
                UIEventListener.Get(bg.gameObject).onClick = value;
            }
        }

        public UIEventListener.VoidDelegate RewardClick
        {
            set
            {
                UIEventListener.Get(reward.gameObject).onClick = value;
            }
        }

        public GameObject Data
        {
            get
            {
                return GridData as GameObject;
            }
        }

        public override bool BindData(object grid_data)
        {
            this.GridData = grid_data;
            this.gameObject.SetActive(false);

            if (!Valid)
                return false;
            Refresh();
            this.gameObject.SetActive(true);
            return true;
        }

        private void BtnClick()
        {
            // The handler is added only when no click handler is set yet, so repeated refreshes
            // don't stack it; assigning RewardClick replaces it.
            if(UIEventListener.Get(reward.gameObject).onClick == null)
            {
                 UIEventListener.Get(reward.gameObject).onClick += new UIEventListener.VoidDelegate(OnRewardClick);
            }
        }

        private void OnRewardClick(GameObject go)
        {
            if (is_in_achievement_detail_panel)
            {
                // The reward panel is opened only from the detail header; in list mode the click
                // does nothing.
                UIManager.Instance.StartCoroutine(UIManager.Instance.AsyncGetPanel<AchievementRewardPanel>(p =>
                {
                    (p as AchievementRewardPanel).Open(module_id_, achieveNum);
                }, false, false));
            }
        }

        //成就模块列表界面
        private void Refresh()
        {
            BtnClick();
            package_id = -1;
            point_num = -1;
            int contain_num = 0;
            int all_num = 0;
           
            // Returns the module's earned points and fills contain_num through ref, which list
            // mode uses as the completed-achievement numerator.
            this.achieveNum = AchievementManager.Instance.GetSingleMondelAchievementNum(module_id_, ref contain_num );
            if (!is_in_achievement_detail_panel)
            {
                reward.gameObject.SetActive(false);
                red_pkg.gameObject.SetActive(false);
                effect.gameObject.SetActive(false);
            }       
            else
            {
                red_pkg.gameObject.SetActive(false);
                reward.gameObject.SetActive(false);
                effect.gameObject.SetActive(false);
                // In detail mode the reward icon and its first child start gray; they are
                // recolored later only when an unclaimed reward exists.
                reward.color = UICommon.GrayPicColor;
                if (reward.gameObject.transform.childCount > 0)
                {
                    UISprite sprite = reward.transform.GetChild(0).GetComponent<UISprite>();
                    if (sprite != null)
                    {
                        sprite.color = UICommon.GrayPicColor;
                    }
                }
            }

            List<AchieveAwardInfo> achieveAwardInfo = AchievementManager.Instance.achieveInfo.achieve_awards;
            BitFlagSetProxy bit_flag = new BitFlagSetProxy();
            bool has_red_pkg = false;
            bool has_red = false;
            bool flag = false;
            int achievement_point = 0;
            

            //表中一行一行的数据，每一截成就
            int modules_point_index = 0;
            // Tiers are fetched by (module id, index) from 0 until a key is missing, so tier
            // indices must be contiguous.
            while (true)
            {
                AchievementModulesRecord record = TableManager.Instance.achieve_modules_.GetRecord(AchievementModulesMeta.get_map_key(module_id_, modules_point_index));
                if (record == null)
                {
                    break;
                }

                //每个模块的进度条
                if (!flag)
                {
                    if (is_in_achievement_detail_panel)
                    {
                        // Detail mode takes the first tier not yet reached, or the last tier once
                        // all are reached; with thresholds 100/200/300, 150 points shows
                        // "150/200", and 350 points shows "350/300".
                        if (achieveNum < record.point 
                            || (TableManager.Instance.achieve_modules_.GetRecord(AchievementModulesMeta.get_map_key(module_id_, modules_point_index+1)) == null
                            && achieveNum >= record.point))//已得成就是这个模块
                        {	
                            achievement_name.text = StringTable.getValue(record.name);
                            slider.value = achieveNum * 0.001f / (record.point * 0.001f);
                            slider_label.text = achieveNum + "/" + record.point;
                            flag = true;
                        }
                    }
                    else
                    {
                        achievement_name.text =StringTable.getValue(record.name);
                        if (icon != null)
                        {
                            icon.spriteName = record.icon;
                            icon.MakePixelPerfect();
                        }
                        List<AchievementRecord> achievementRecord = TableManager.Instance.achieve_.RecordList;
                        for (int i = 0; i < achievementRecord.Count; i++)
                        {
                            if (achievementRecord[i].module_id == module_id_)
                            {
                                all_num++;
                            }
                        }
                        // List mode shows completed achievements over all achievements in the
                        // module; for example, 3 of 12 gives 0.25, and the label is formatted with
                        // 25.
                        slider.value = contain_num * 0.001f / (all_num * 0.001f);
                        slider_label.text = string.Format(Text.resource_loading, (int)(slider.value * 100));
                        flag = true;
                    }
                }
                //判断是否有可领取
                if (achieveNum >= record.point)
                {
                    for (int i = 0; i < achieveAwardInfo.Count; i++)
                    {
                        if ((int)achieveAwardInfo[i].id == module_id_)
                        {
                            if (!has_red_pkg)
                            {
                                byte[] achieve_award_pkd_flag = System.BitConverter.GetBytes(achieveAwardInfo[i].award_pkg_flags);
                                bit_flag.Init(achieve_award_pkd_flag);
                                // Only the first reached tier with an unclaimed package is
                                // recorded, since has_red_pkg stops later checks; tiers whose
                                // package_id is -1 have no package.
                                if (!bit_flag.GetFlagByIndex((uint)modules_point_index) && record.package_id != -1)
                                {
                                    package_id = record.package_id;
                                    point_num = modules_point_index;
                                    has_red_pkg = true;
                                    red_pkg.gameObject.SetActive(true);
                                    effect.gameObject.SetActive(true);                                  
                                }
                            }
                            if (!has_red)
                            {
                                byte[] achieve_award_flag = System.BitConverter.GetBytes(achieveAwardInfo[i].award_flags);
                                bit_flag.Init(achieve_award_flag);
                                // A reached tier with awards and a clear claim bit marks the
                                // module as having a reward to collect.
                                if (!bit_flag.GetFlagByIndex((uint)modules_point_index) && record.award.Count>0)
                                {
                                    has_red = true; 
                                }
                            }                      
                        }
                    }
                }
                modules_point_index++;
            }

            // An unclaimed package takes priority and leaves the reward icon hidden; otherwise an
            // unclaimed award shows the icon, colored and with the effect in detail mode.
            if (!has_red_pkg)
            {
                if (has_red)
                {
                    reward.gameObject.SetActive(true);
                    if (is_in_achievement_detail_panel)
                    {
                        reward.color = UICommon.ColorPicColor;
                        if (reward.gameObject.transform.childCount > 0)
                        {
                            UISprite sprite = reward.transform.GetChild(0).GetComponent<UISprite>();
                            if (sprite != null)
                            {
                                sprite.color = UICommon.ColorPicColor;
                            }
                        }
                        effect.gameObject.SetActive(true);
                    }
                    return;
                }
            }
            else
            {
                return;
            }

            // With nothing to claim, detail mode still shows the gray icon, while list mode shows
            // it only when the manager reports a red point for the module.
            if (is_in_achievement_detail_panel)
            {
                reward.gameObject.SetActive(true);  
            }
            else
            {
                if (AchievementManager.Instance.achievementOneModuleHasRed(module_id_))
                {
                    reward.gameObject.SetActive(true);  
                    return;
                }              
            }

			
        }
    }
}
