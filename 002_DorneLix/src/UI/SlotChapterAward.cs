/*
 * Builds a list slot for one chapter star reward. It shows the required star count, up to three
 * reward icons, and only the button object that matches the award's claim state.
 * SetupPrefabGameObject must run before BindData, because RefreshAward indexes the three icons
 * that SetupPrefabGameObject creates.
 */
using UnityEngine;
using System.Collections.Generic;

namespace DorneLix.UI
{
	public class SlotChapterAward : SlotTypeBase
	{
        public UILabel starTargetNum;
        public UIGrid awardGrid;
        public GameObject[] getAwardBtn;

        private int index;
        private List<GridAwardSquare> gridAwardList = new List<GridAwardSquare>();

        public UIEventListener.VoidDelegate getAwardBtnClick 
        {
            set
            {
                // This is a setter only. It replaces, rather than adds to, the click handler of
                // the can_get button.
                UIEventListener.Get(getAwardBtn[(int)eGetAward.can_get]).onClick = value;
            }
        }

        public ChapterAwardData Data
        {
            get { return GridData as ChapterAwardData; }
        }

        public void SetupPrefabGameObject(GameObject gridAwardTemplate, int index)
        {
            this.index = index;
            // The three icons are built only on the first call. Later calls just update the stored
            // index, which lets a recycled slot keep its icons.
            if (gridAwardList.Count == 0)
            {
                for (int i = 0; i < 3; i++)
                {
                    GridAwardSquare grid = UICommon.InstantiatePrefabToHolder(gridAwardTemplate, awardGrid.transform).GetComponent<GridAwardSquare>();
                    grid.gameObject.SetActive(true);
                    gridAwardList.Add(grid);
                    grid.SetDetailClick();
                    grid.gameObject.SetActive(false);
                }
            }
        }
        public override bool BindData(object data)
        {
            GridData = data;
            table.ExploreMapStruct.Start_award startAward = Data.awardData;
            starTargetNum.text = startAward.star_num.ToString();
            for (int i = 0; i < getAwardBtn.Length; i++)
            {
                // Exactly one button object stays active. For example, a getAwardType whose value
                // is 1 keeps getAwardBtn[1] and hides the others.
                getAwardBtn[i].gameObject.SetActive(i==(int)Data.getAwardType);
            }
            awardGrid.repositionNow = true;
            awardGrid.Reposition();
            RefreshAward(startAward.award1, 0);
            RefreshAward(startAward.award2, 1);
            RefreshAward(startAward.award3, 2);
            return true;
        }
        private void RefreshAward(List<int> awardData, int index)
        {
            // Each award entry is read as three ints, in the order AwardInfo takes them. A list
            // shorter than three leaves that icon as it was.
            if (awardData.Count>=3 && index>=0)
            {
                gridAwardList[index].BindData(new GridAward.AwardInfo(awardData[0], awardData[1], awardData[2]));
            }
        }
        public class ChapterAwardData
        {
            public int awardIndex;
            public eGetAward getAwardType;
            public table.ExploreMapStruct.Start_award awardData;
        }

	}
}
