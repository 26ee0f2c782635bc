/*
 * Shows one difficulty entry: its name, plus either a locked panel with the required level or an
 * open panel with the stage cost and up to four award squares. CloneAward must build the four
 * reusable squares before Refresh can fill them. BindData hides the row and shows and refreshes it
 * only when the base Valid check passes. The go button handler is supplied through
 * ActivityDiffClick.
 */
using Data;
using proto;
using System.Collections.Generic;
using table;
using UnityEngine;
using DorneLix.Table;


namespace DorneLix.UI
{
    public class SlotTeamDifficultyTypeItem : SlotTypeBase
    {

        public UILabel difficultyType;

        public UIGrid grid;
        public UILabel needLevel;
		public GameObject openRoot;
		public GameObject goBtn;
		public StageConsume stageConsume;
		public GameObject closeRoot;
        /// <summary>
        /// needPowerNum is filled by StageConsume.ShowIcon through its ref parameter, and
        /// stage_limit takes the first stage's limit_id.
        /// </summary>
        [HideInInspector]
        public int needPowerNum = 0;
		[HideInInspector]
		public int stage_limit = -1;

        private List<GridAwardSquare> awards = new List<GridAwardSquare>();

		public UIEventListener.VoidDelegate ActivityDiffClick
		{
			set
			{
				UIEventListener.Get(goBtn).onClick = value;
			}
		}

		public ActivityDiffAdapter Data
		{
			get{
				return GridData as ActivityDiffAdapter;
			}
		}

        public void CloneAward(GameObject go)
        {
            // Builds the squares only on the first call; later calls keep the existing four.
            if (awards.Count == 0)
            {

                for (int i = 0; i < 4; ++i)
                {
                    GameObject tempGo = UICommon.InstantiatePrefabToHolder(go, this.grid.transform, 1.0f, 0.0f, 0.0f);

                    GridAwardSquare grid = tempGo.GetComponent<GridAwardSquare>();
                    grid.name = i.ToString();
                    // In NGUI, UIDragScrollView lets a drag that starts on the square scroll the
                    // enclosing scroll view.
                    if (grid.gameObject.GetComponent<UIDragScrollView>() == null)
                    {
                        grid.gameObject.AddComponent<UIDragScrollView>();
                    }
                    awards.Add(grid);
                }

                this.grid.repositionNow = true;
                this.grid.Reposition();

            }
        }


		public override bool BindData(object grid_data)
		{
			this.GridData = grid_data;
            this.gameObject.SetActive(false);
			bool valid = Valid;
			if(valid)
			{
                base.gameObject.SetActive(true);
				Refresh();
				return true;
			}
			else
			{
				return false;
			}
		}


        void Refresh()
        {

            difficultyType.text = StringTable.getValue(Data.Record.name);

			int playerLevel = UserManager.Instance.DynamicInfo.level;

            // All squares are cleared first, so a shorter award list than the last bind leaves no
            // old awards showing.
            for (int i = 0; i < awards.Count; ++i)
            {
                awards[i].BindData(null);
            }

			if (playerLevel >= Data.Record.level_require)
			{
				openRoot.gameObject.SetActive (true);
				closeRoot.gameObject.SetActive (false);
				stageConsume.gameObject.SetActive(false);
				// Only the record's first stage id drives the cost, the limit and the awards.
				if(Data.Record.stages.Count > 0){
					int stageId = Data.Record.stages[0];
					StageRecord stageRecord = TableManager.Instance.stage_.GetRecord(stageId);
					if (stageRecord != null) {
						stage_limit = stageRecord.limit_id;
						stageConsume.gameObject.SetActive(true);
						stageConsume.ShowIcon(stageRecord.consume_id, null, ref needPowerNum);
					}

					StageAwardRecord stageAwardRecord = TableManager.Instance.stage_award_.GetRecord(stageId);
					if(stageAwardRecord != null){
						int awardIndex = 0;
			            if (stageAwardRecord.random_package_award_id >= 0)
			            {
							// Random package awards fill at most four squares, and awardIndex
							// counts the filled slots so preview awards continue after them.
							int count = 4;
			                List<GridAward.AwardInfo> awardList = RandomAwardHelper.GetDisplayAwardlist(stageAwardRecord.random_package_award_id, true);
			                for (int i = 0; i < awardList.Count; ++i)
			                {
								if (i < count)
								{
									awards[awardIndex].BindData(awardList[i]);
									awards[awardIndex].SetDetailClick();
									awardIndex++;
								}
			                }
			            }
						
						if (stageAwardRecord.preview_award.Count > 0)
						{
							// Preview awards take the slots that are left: with three random
							// awards ClickCount is 1 and only the first preview award is shown,
							// and with four or more none are.
							int ClickCount = 4 - awardIndex;
							for (int i = 0; i < stageAwardRecord.preview_award.Count; ++i)
							{
								if (i < ClickCount)
								{
									awards[awardIndex].BindData(new GridAward.AwardInfo(stageAwardRecord.preview_award[i].type, stageAwardRecord.preview_award[i].id, stageAwardRecord.preview_award[i].num));
									awards[awardIndex].SetDetailClick();
									awardIndex++;
								}
							}
						}
						
					}
				}
			}
			else
			{
				openRoot.gameObject.SetActive (false);
				closeRoot.gameObject.SetActive (true);
				// A locked entry shows the required level through the D_OPNE_LEVEL format.
				needLevel.text = string.Format(StringTable.getValue("D_OPNE_LEVEL"), Data.Record.level_require);
			}
		}


	}

}
