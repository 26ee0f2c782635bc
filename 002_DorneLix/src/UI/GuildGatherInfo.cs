/*
 * Fills the gather summary of the guild gather screen: gathered and maximum members, the reward
 * per gatherer and for a full guild, a countdown label and a row of award squares.
 * SetupPrefabGameObject must run before ShowData, because the BindData calls in ShowData act on
 * the squares it created. ShowData also starts a repeating timer that keeps the end-time label
 * current.
 */
using UnityEngine;
using System.Collections.Generic;
using proto;
using table;
using DorneLix.Network;

namespace DorneLix.UI
{
    public class GuildGatherInfo
        : MonoBehaviour
    {
        public UILabel gather_num;
        public UILabel all_gather_num;

        public UILabel reward_num;
        public UILabel all_reward_num;

        public UILabel end_time;

        /// <summary>
        /// One award square is created under each of these anchors.
        /// </summary>
        public Transform[] rewardPosition;

        private GridAwardSquare awardSquare = null;
        private List<GridAwardSquare> awardSquareList = new List<GridAwardSquare>();

        private GridAward.AwardInfo awardInfo;
        public void SetupPrefabGameObject(GameObject grid_award)
        {
            if (grid_award == null)
            {
                return;
            }

            for (int i = 0; i < rewardPosition.Length; i++)
            {
                GameObject gatherObj = UICommon.InstantiatePrefabToHolder(grid_award, rewardPosition[i], 0.5f, 0f, 0f);
                awardSquare = gatherObj.GetComponent<GridAwardSquare>();
                awardSquareList.Add(awardSquare);

            }
        }

        /// <summary>
        /// Gives every square the current awardInfo and then sets it inactive, so after this call
        /// none of the squares is visible.
        /// </summary>
        public void BindData()
        {
            for (int i = 0; i < awardSquareList.Count; i++)
            {
                awardSquareList[i].BindData(awardInfo);
                awardSquareList[i].gameObject.SetActive(false);
            }
        }

        public void ShowData()
        {
             gather_num.text =GuildGatherManager.Instance.MassNum.ToString();
             // The maximum member count for the guild's level is the full-gather total; a missing
             // level record leaves it at 0.
             table.GuildLevelRecord record = TableManager.Instance.guild_level_.GetRecord(GuildManager.Instance.GuildLevel());
             int all = 0;
             if (record !=null)
             {
                 all = record.max_member;
             }
             all_gather_num.text = all.ToString();

             // Refreshes the countdown about once per second, the first time after 0.01 seconds.
             InvokeRepeating("UpdateEndTime", 0.01f, 1f);
                

             List<table.GlobalStruct.Rst_int> award_list = TableManager.Instance.global_.GetRecord("G_GUILD_MASS").rst_int;
             // Only the first non-zero entry of the first rst_int value list is used. Example:
             // values {0, 5, 0}, MassNum 3 and max_member 20 give index 1, labels 15 and 100, and
             // a contribution award; an index above 2 still sets the labels but keeps the previous
             // awardInfo.
             for (int i = 0; i < award_list[0].value.Count; i++)
             {
                 if (award_list[0].value[i] !=0)
                 {
                     reward_num.text = (GuildGatherManager.Instance.MassNum * award_list[0].value[i]).ToString();
                     all_reward_num.text = (all * award_list[0].value[i]).ToString();
                     if (i ==0)
                     {
                         awardInfo = new GridAward.AwardInfo((int)GridAward.SpecifyType.SPECIFY_GUILD_COIN, 1, 1);
                         BindData();

                     }
                     if (i ==1)
                     {
                         awardInfo = new GridAward.AwardInfo((int)GridAward.SpecifyType.SPECIFY_GUILD_CONTRIBUTE, 1, 1);
                         BindData();
                     }
                     if (i == 2)
                     {
                         awardInfo = new GridAward.AwardInfo((int)GridAward.ItemType.ITEM_COMPETITIVE_TOKEN, 1, 1);
                         BindData();
                     }
                     break;
                 }
             }
        }

        public void UpdateEndTime()
        {
            end_time.text = GuildGatherManager.Instance.LastTime( end_time,true);
        }
    }
}
