/*
 * One scroll-list row of up to four award squares. SetupPrefabGameObjectEquip builds the four
 * squares from a prefab. BindData takes a list of award infos, shows one square per entry and
 * hides the rest.
 */
using UnityEngine;
using System.Collections.Generic;

namespace DorneLix.UI
{
    public class SaleReturnItemRoot : SlotTypeBase
    {
        const int MAX_COUNT_OF_ONE_ROW = 4;
       
        public List<GridAwardSquare> items;

        /// <summary>
        /// Null when the bound data is not a list of award infos.
        /// </summary>
        public List<GridAward.AwardInfo> Data
        {
            get { return GridData as List<GridAward.AwardInfo>; }
        }

        public override bool BindData(object grid_data)
        {
            GridData = grid_data;

            // Hidden first, so a row that fails the Valid check stays invisible.
            gameObject.SetActive(false);
            if (!Valid)
            {
                return false;
            }

            Refresh ();

            return true;
        }

        private void Refresh ()
        {
            if (Data == null || Data.Count == 0)
            {
                gameObject.SetActive (false);
                return;
            }

            gameObject.SetActive (true);

            int collectIdx = 0;
            // Data.Count must not exceed items.Count, which is four after setup.
            for (collectIdx = 0; collectIdx < Data.Count; ++collectIdx)
            {
                items[collectIdx].gameObject.SetActive (true);
                items[collectIdx].BindData (Data[collectIdx]);
            }

            // collectIdx carries on from the first loop, so only the unused squares are hidden.
            for (; collectIdx < items.Count; ++collectIdx)
            {
                items[collectIdx].gameObject.SetActive (false);
            }

        }

        public void SetupPrefabGameObjectEquip (GameObject awardprefab)
        {
            for (int i = 0; i < items.Count; i++) {
                // Existing squares are destroyed first, so repeated setup still leaves exactly
                // four.
                GameObject.DestroyImmediate(items[i].gameObject);
            }
            items.Clear();

            for (int i = 0; i < MAX_COUNT_OF_ONE_ROW; i++) {
                GridAwardSquare ga = UICommon.InstantiatePrefabGameObjectComponent<GridAwardSquare>(awardprefab, transform, 1, 0, 0);
                ga.name = "new_grid_award_square" + i;
                items.Add(ga);
                // Squares sit 120 apart, at x = -180, -60, 60 and 180.
                ga.transform.localPosition = new Vector3(-180 + 120 * i, 0, 0);
                // UIDragScrollView lets a drag that starts on a square scroll the list.
                if (ga.GetComponent<UIDragScrollView>() == null)
                {
                    ga.gameObject.AddComponent<UIDragScrollView>();
                }
            }
        }
    }
}
