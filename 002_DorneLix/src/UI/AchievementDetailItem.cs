/*
 * Shows one achievement inside a module's detail list, bound to the server's AchieveInfo for that
 * achievement. RefreshSmallAchevement probes the table to count the achievement's tiers and reads
 * the sub-award bit flags to find the last tier claimed in unbroken order. It then picks the tier
 * to display and asks AchievementManager for the award state. ShowAward turns that state into
 * button visibility, the award icon, the name, the description and the progress text. A few
 * achievement ids get special formatting of their counts.
 */
using System.Text;
using UnityEngine;
using DorneLix.Locale;
using DorneLix.Util;
using proto;
using table;
using DorneLix.Table;
using DorneLix.TableMetaInfo;

namespace DorneLix.UI
{
    public class AchievementDetailItem : SlotTypeBase
    {
        public UILabel achievement_name;
        public UILabel level;
        public UILabel achievement_name_ok;
        public UILabel details;
        public UILabel progress;
        public UISprite ok_sprite;
        public Transform award_point;
        public GameObject get_award_btn;
        public GameObject go_to_btn;
        public UILabel award_detail;

        [HideInInspector]
        public AchievementRecord achievement_record;
        [HideInInspector]
        public GameObject grid_award;
        [HideInInspector]
        public int show_index;

        /// <summary>
        /// The award icon is created from grid_award on the first ShowAward and reused afterwards.
        /// </summary>
        private GridAwardSquare award = null;
        private StringBuilder text_builder = new StringBuilder();
        private GameObject award_effect = null;

        private bool can_get_award;

        public UIEventListener.VoidDelegate GetAwardClick
        { 
            set
            {
                UIEventListener.Get(get_award_btn).onClick = value;
            }
        }

        public UIEventListener.VoidDelegate GoToClick
        {
            set
            {
                UIEventListener.Get(go_to_btn).onClick = value;
            }
        }

        public AchieveInfo Data
        {
            get
            {
                return GridData as AchieveInfo;
            }
        }

        public override bool BindData(object grid_data)
        {
            this.GridData = grid_data;
            this.gameObject.SetActive(false);

            if (!Valid)
                return false;

            RefreshSmallAchevement();
            return true;
        }


        private void OnIconClick(GameObject go)
        {
            GridAward.AwardInfo info = go.GetComponent<GridAward>().AwardData;
            UICommon.AwardClickDetail(info.type, info.id, true);
        }

        #region mono
        /// <summary>
        /// award_type decides which controls are visible: get_all shows the ok sprite and the
        /// alternate name label, can_get shows the claim button, and can_not_get shows the go-to
        /// button.
        /// </summary>
        private void ShowAward(eGetAwardType award_type, int type = 0, int id = 0, int cnt = 0)
        {
            ok_sprite.gameObject.SetActive(award_type == eGetAwardType.get_all);
            level.gameObject.SetActive(true);
            // The object name encodes the state and the id; for example, state 1 and id 7 give
            // "achievement_detail_item01007".
            gameObject.name = string.Format("{0}{1:D2}{2:D3}", "achievement_detail_item", (int)award_type, Data.id);
            get_award_btn.gameObject.SetActive(award_type == eGetAwardType.can_get);
            go_to_btn.gameObject.SetActive(award_type == eGetAwardType.can_not_get);

            if (award == null)
            {
                award = UICommon.InstantiatePrefabToHolder(grid_award, award_point, 1, 0, 0).GetComponent<GridAwardSquare>();
            }
            if (award != null)
            {
                award.BindData(new GridAward.AwardInfo(type, id, cnt));
                award.SetDetailClick();
            }

            achievement_name.gameObject.SetActive(!(award_type == eGetAwardType.get_all));
            achievement_name_ok.gameObject.SetActive(award_type == eGetAwardType.get_all);

            if( Data.id == 78 || //试炼塔层数
               Data.id == 79) //无尽之塔层数
            {
                // For these ids the record count packs two numbers, count / 1000 and count % 1000
                // + 1; for example, 3005 formats as 3 and 6.
                achievement_name.text = TextBuilder.clearBuilder.AppendFormat(StringTable.getValue(achievement_record.name), achievement_record.cnt / 1000, (achievement_record.cnt % 1000) + 1).ToString();    
            }
            else
            {
                achievement_name.text = StringTable.getValue(achievement_record.name);
            }

            achievement_name_ok.text = achievement_name.text;
            details.gameObject.SetActive(!(award_type == eGetAwardType.get_all));

            if (award_type != eGetAwardType.get_all)
            {
                award_detail.text = UICommon.GetAwardName(type, id) + "*" + cnt;
                if (Data.id == 78 || //试炼塔层数
                Data.id == 79) //无尽之塔层数
                {
                    details.text = TextBuilder.clearBuilder.AppendFormat(StringTable.getValue(achievement_record.desc), achievement_record.cnt / 1000, (achievement_record.cnt % 1000) + 1).ToString();
                }
                else if (Data.id == 65 ||
                Data.id == 9)
                {
                    // These ids use only the thousands part of the count in the description; for
                    // example, 9000 formats as 9.
                    details.text = TextBuilder.clearBuilder.AppendFormat(StringTable.getValue(achievement_record.desc), achievement_record.cnt / 1000).ToString();
                }
                else
                {
                    details.text = TextBuilder.clearBuilder.AppendFormat(StringTable.getValue(achievement_record.desc), achievement_record.cnt).ToString();
                }
                

                if (Data.id == 34 || Data.id == 3 || Data.id == 78 || Data.id == 79)
                {
                    // These ids show progress as all-or-nothing: (0/1) until reachable, then
                    // (1/1).
                    progress.text = award_type == eGetAwardType.can_not_get ? "(0/1)" : "(1/1)";
                }
                else if (Data.id == 26)
                {
                    progress.text = string.Format(Text.achevement_jjc_rank, Data.cnt);
                }
                else if (Data.id == 65 || Data.id == 9)
                {
                    //层数
                    if (award_type == eGetAwardType.can_not_get)
                    {
                        // Only the lower three digits are compared here; once the tier is
                        // reachable or claimed, the target is shown over itself so the bar reads
                        // complete.
                        progress.text = "(" + Data.cnt % 1000 + "/" + achievement_record.cnt % 1000 + ")";
                    }
                    else
                    {
                        progress.text = "(" + achievement_record.cnt % 1000 + "/" + achievement_record.cnt % 1000 + ")";
                    }
                }
                else
                {
                    progress.text = "(" + Data.cnt + "/" + achievement_record.cnt + ")";
                }
            }
            level.text = achievement_record.point.ToString();
        }

        //大成就细节界面
        private void RefreshSmallAchevement()
        {
            this.gameObject.SetActive(true);

            int achievenmemt_index = 0;
            show_index = -1;

            while (true)
            {
                AchievementRecord achievement_record_temp = TableManager.Instance.achieve_.GetRecord(AchievementMeta.get_map_key((int)Data.id, achievenmemt_index));
                if (achievement_record_temp == null)
                {
                    break;
                }
                achievenmemt_index++;
            }
            achievenmemt_index--;

            BitFlagSetProxy flag_bit = new BitFlagSetProxy();
            flag_bit.Init(Data.sub_award_flags);
            // Scans the claim bits from tier 0 and stops at the first unclaimed one; for example,
            // with bits 0 and 1 set and bit 2 clear, show_index becomes 1.
            for (int i = 0; i < (achievenmemt_index + 1); i++)
            {
                if (!flag_bit.GetFlagByIndex((uint)i))
                {
                    break;
                }
                show_index = i;
            }

            // The displayed tier is the one after the last claimed tier, or the last tier itself
            // once every tier is claimed; with tiers 0–2, a show_index of 1 picks tier 2, and a
            // show_index of 2 stays on 2.
            achievement_record = TableManager.Instance.achieve_.GetRecord(AchievementMeta.get_map_key((int)Data.id,
                (show_index == achievenmemt_index) ? show_index : (show_index + 1)));

            // With no tier record, the method returns with the row active and its labels
            // unchanged.
            if (achievement_record == null)
            {
                return;
            }

            // A first-order tier with zero progress sets only its name, description and points,
            // and skips the award state; id 26 shows the not-ranked text instead of a count.
            if (achievement_record.order == 1 && Data.cnt == 0)
            {
                achievement_name.text = StringTable.getValue(achievement_record.name);
                details.text = StringTable.getValue(achievement_record.desc);
                if (Data.id == 26)
                {
                    progress.text = Text.arena_not_on_ranking_list;
                }
                level.text = achievement_record.point.ToString();
                return;
            }

            eGetAwardType award_type = AchievementManager.Instance.achievementOneSmallModeleHasRed(Data);
            ShowAward(award_type, achievement_record.award_type, achievement_record.award_id, achievement_record.award_cnt);

        }
        #endregion
    }
}
