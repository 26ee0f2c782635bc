/*
 * Shows one achievement module's overall progress. ShowData totals the point values of every
 * achievement in the module and treats the passed value as the points earned. It walks the
 * module's point tiers to count them and set the icon, then writes the tier-0 name and the
 * earned/total bar.
 */
using DorneLix.TableMetaInfo;
using UnityEngine;
using System.Collections.Generic;
using proto;
using table;
using DorneLix.Util;
using DorneLix.Locale;
using DorneLix.Table;

namespace DorneLix.UI
{
    public class AchievementWorshipItem : MonoBehaviour
    {
        public UILabel name;
        public UISlider slider;
        public UILabel slider_label;
        public UISprite icon;

        public int achieveNum;
        public int achieveAllNum = 0;

        /// <summary>
        /// The object is hidden while the fields are reset and recomputed, and shown again before
        /// the labels are filled.
        /// </summary>
        public void ShowData(int module_id, uint info)
        {
            this.gameObject.SetActive(false);

            achieveNum = 0;
            achieveAllNum = 0;

            List<AchievementRecord> achievementRecord = TableManager.Instance.achieve_.RecordList;
            for (int i = 0; i < achievementRecord.Count; i++)
            {
                if (achievementRecord[i].module_id == module_id)
                {
                    // The total is the sum of the point values of the module's achievements, not a
                    // count of them.
                    achieveAllNum += achievementRecord[i].point;
                }
            }
            achieveNum = (int)info;


            int achieve_modules_point_index = -1;
            // Probes tiers from index 0 until a key is missing; when several tiers exist, the icon
            // ends up as the last tier's icon.
            while (true)
            {
                achieve_modules_point_index++;
                AchievementModulesRecord record = TableManager.Instance.achieve_modules_.GetRecord(AchievementModulesMeta.get_map_key(module_id, achieve_modules_point_index));
                if (record == null)
                {
                    break;
                }
                if (icon != null)
                {
                    icon.spriteName = record.icon;
                    icon.MakePixelPerfect();
                }
            }
            this.gameObject.SetActive(true);
            for (int i = 0; i < (achieve_modules_point_index + 1); i++)
            {

                AchievementModulesRecord record = TableManager.Instance.achieve_modules_.GetRecord(AchievementModulesMeta.get_map_key(module_id, i));
                if (record == null)
                {
                    break;
                }
                if (i == 0)
                {
                    name.text = StringTable.getValue(record.name);
                    // Only tier 0 sets the name and bar; for example, 50 earned of 200 total gives
                    // 0.25 and the label "50/200".
                    slider.value = achieveNum * 0.001f / (achieveAllNum * 0.001f);
                    slider_label.text = achieveNum + "/" + achieveAllNum;
                }
            }

        }
    }
}
