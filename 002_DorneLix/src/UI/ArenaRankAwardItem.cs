/*
 * Shows one row of the arena rank reward list. Ranks 1 to 3 show their own badge objects, and
 * later ranks show a range label. Coins, then diamonds, then table award entries are placed in
 * consecutive awardIcon holders. Each gets a fresh icon instance, with its amount in the matching
 * awardCount label.
 */
using UnityEngine;
using table;

namespace DorneLix.UI
{
    public class ArenaRankAwardItem : MonoBehaviour
    {
        public GameObject objOne;
        public GameObject objTwo;
        public GameObject objThree;
        public UILabel rank;
        public UILabel[] awardCount;
        public GameObject[] awardIcon;

        /// <summary>
        /// Write-only. It shows the badge for ranks 1 to 3 and the text label for higher ranks.
        /// </summary>
        public int Rank
        {
            set
            {
                objOne.SetActive(value == 1);
                objTwo.SetActive(value == 2);
                objThree.SetActive(value == 3);
                rank.gameObject.SetActive(value > 3);
            }
        }

        public void BindData(ArenaRankAwardRecord awardRecord, int frontRank, GameObject gridAward)
        {
            if (awardRecord.rank < 4)
            {
                Rank = awardRecord.rank;
            }
            else
            {
                Rank = awardRecord.rank;
                // The label shows the range from frontRank to this record's rank. For example, 11
                // and 20 show "11-20".
                rank.text = string.Format("{0}-{1}", frontRank, awardRecord.rank);
            }
            int addCount = 0;
            if (awardRecord.arena_coin_award > 0)
            {
                awardIcon[addCount].SetActive(true);
                CreateAwardSquare(gridAward, awardIcon[addCount].transform, (int)AwardType.IF_AWARD_TYPE_ARENA_GOLD, 0);
                awardCount[addCount].text = awardRecord.arena_coin_award.ToString();
                addCount++;
            }
            if (awardRecord.diamond_award > 0)
            {
                awardIcon[addCount].SetActive(true);
                CreateAwardSquare(gridAward, awardIcon[addCount].transform, (int)AwardType.IF_AWARD_TYPE_DIAMOND, 0);
                awardCount[addCount].text = awardRecord.diamond_award.ToString();
                addCount++;
            }
            int changeIndex = addCount;
            // Each placed item fills the next holder after the currency entries. Holders beyond
            // the item count are left untouched.
            for (int i = addCount; i < awardIcon.Length; i++)
            {
                if (awardRecord.award.Count > i - addCount)
                {
                    awardIcon[changeIndex].SetActive(true);
                    CreateAwardSquare(gridAward, awardIcon[changeIndex].transform, awardRecord.award[i - addCount].type, awardRecord.award[i - addCount].id);
                    awardCount[changeIndex].text = awardRecord.award[i - addCount].num.ToString();
                    changeIndex++;
                }
            }
        }

        public void CreateAwardSquare(GameObject grid_award, Transform holder, int type, int id)
        {
            // Creates the icon at 0.4 scale with tips enabled. It is bound with an amount of 1
            // because the real amount goes in the separate label.
            GameObject obj = UICommon.InstantiatePrefabToHolder(grid_award, holder, 0.4f);
            GridAwardSquare script = obj.GetComponent<GridAwardSquare>();
            obj.gameObject.SetActive(true);
            script.ShowTips = true;
            script.BindData(new GridAward.AwardInfo(type, id, 1));
        }

    }

}
