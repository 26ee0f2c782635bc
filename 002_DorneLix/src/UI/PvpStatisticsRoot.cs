/*
 * Lays out one team's column on the results panel. ShowPlayerDetail grows a pool of row items to
 * match the player count. It clones each row's portrait and, for 3v3, its level icon before
 * filling the row, and hides any rows beyond the list.
 */
using UnityEngine;
using System.Collections.Generic;
using System;
using proto;
using ClientServerCommon;
using DorneLix.Table;

namespace DorneLix.UI
{
    public class PvpStatisticsRoot : MonoBehaviour
    {
        public UIGrid itemGrid;

        public PvpStatisticsItem playerItem;

        /// <summary>
        /// Starts at 3 but is overwritten by ShowPlayerDetail before each clone pass.
        /// </summary>
        int playerNum = 3;

        List<PvpStatisticsItem> playerItems = new List<PvpStatisticsItem>();

        /// <summary>
        /// The pool only grows. Example: with 3 rows and 4 players one row named "Slot3" is added;
        /// with 2 players nothing is cloned and the third row is hidden. The grid is repositioned
        /// only after cloning.
        /// </summary>
        private void ClonePlayerItem()
        {
            int itemCount = playerItems.Count;

            if (itemCount < playerNum)
            {
                for (int i = itemCount; i < playerNum; ++i)
                {
                    PvpStatisticsItem item = UICommon.InstantiatePrefabToHolder(playerItem.gameObject, itemGrid.transform).GetComponent<PvpStatisticsItem>();

                    if (item != null)
                    {
                        item.name = "Slot" + i;
                        playerItems.Add(item);
                    }
                }
                itemGrid.repositionNow = true;
                itemGrid.Reposition();
            }
        }

        public void ShowPlayerDetail(GameObject heroTemp, GameObject pvpLevelIcon, List<PlayStatistic> playerStatistics,bool blue,bool is3V3)
        {
            playerNum = playerStatistics.Count;

            ClonePlayerItem();

            for (int i = 0; i < playerItems.Count; ++i)
            {
                if (i < playerStatistics.Count)
                {
                    playerItems[i].gameObject.SetActive(true);

                    playerItems[i].CloneHeroMain(heroTemp);

                    // Outside 3v3 no level icon is created, so ShowData skips the level icon on
                    // these rows.
                    if (is3V3)
                    {
                        playerItems[i].ClonePvpLevel(pvpLevelIcon);
                    }

                    playerItems[i].ShowData(playerStatistics[i], blue,is3V3);
                }
                else
                {
                    playerItems[i].gameObject.SetActive(false);
                }
            }
        }

    }

}
