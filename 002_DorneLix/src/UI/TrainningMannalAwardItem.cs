/*
 * Renders one reward row in the training-manual reward list. Each row shows a points threshold, up
 * to four reward squares and one of three status markers: claimable, claimed or not reached.
 * SetupPrefabGameObject must run before BindData, because RefreshAward only fills the squares that
 * call creates. BindData stores the row's TaskAwardData and hides the row if it is not valid;
 * otherwise it calls RefreshAward. Reward contents come from the activity task award table, keyed
 * by the row's award id, and the status comes from ActivityTaskManager's reached count and claimed
 * state.
 */
using proto;
using System.Collections .Generic ;
using UpdateManager ;
using UnityEngine ;
using UIUnit ;
using DorneLix.Table;
using DorneLix.Locale;
using TableDef;
using UploadUserInfoManager;
using System;
using DorneLix;
using static HyperlinkSystem;
using VersionSetHandle;

namespace DorneLix.UI
{
    public class TrainningMannalAwardItem : SlotTypeBase
    {
        public UIGrid item_grid;
        public UILabel lb_point_num;
        public GameObject obj_get_award;
        public GameObject obj_got_award;
        public GameObject obj_has_none_award;


        /// <summary>
        /// Fixed pool of four reward squares, built once and reused on every rebind. Squares past
        /// the record's award count are bound with null.
        /// </summary>
        private List<GridAwardSquare> gridAwardList = new List<GridAwardSquare>();


        /// <summary>
        /// Assigning here replaces the whole onClick delegate on the claim marker, including the
        /// GetAward handler that SetupPrefabGameObject adds with +=.
        /// </summary>
        public UIEventListener.VoidDelegate OnGetAwardClick
        {
            set { UIEventListener.Get(obj_get_award.gameObject).onClick = value; }
        }

        private TaskAwardData task_award_data
        {
            get { return GridData as TaskAwardData; }
        }

        public void SetupPrefabGameObject(GameObject gridAwardTemplate)
        {
            // The panel calls this on every refresh, so the guard makes later calls do nothing and
            // the squares and click handler are added only once.
            if (gridAwardList.Count > 0)
            {
                return;
            }

            for (int i = 0; i < 4; i++)
            {
                GridAwardSquare square = UICommon.InstantiatePrefabToHolder(gridAwardTemplate, item_grid.transform, 1, 0, 0).GetComponent<GridAwardSquare>();
                square.name = i.ToString();
                square.gameObject.SetActive(true);

                if (square.GetComponent<UIDragScrollView>() == null)
                {
                    square.gameObject.AddComponent<UIDragScrollView>();
                }

                this.gridAwardList.Add(square);
                square.SetDetailClick();
                // Each square is left inactive after setup.
                square.gameObject.SetActive(false);
            }

            item_grid.repositionNow = true;
            item_grid.Reposition();

            UIEventListener.Get(obj_get_award).onClick += GetAward;
        }

        public override bool BindData(object data)
        {
            this.GridData = data;
            // The row is hidden first, so when Valid fails it stays hidden and false is returned.
            this.gameObject.SetActive(false);
            if (!Valid) return false;

            this.gameObject.SetActive(true);
            RefreshAward();
            return true;
        }

        private void RefreshAward()
        {
            obj_got_award.SetActive(false);
            obj_get_award.SetActive(false);
            obj_has_none_award.gameObject.SetActive(false);

            lb_point_num.text = string.Format(StringTable.getValue("D_TRAINNING_POINT"), task_award_data.task_point.condition_value);

            table.ActivityTaskAwardRecord awardRecord = TableManager.Instance.activity_task_award_.GetRecord(task_award_data.task_point.award_id);
            // Without a matching award record, the squares keep their previous bindings and no
            // status marker shows, because all three were just switched off.
            if (awardRecord == null)
            {
                return;
            }

            for (int i = 0; i < this.gridAwardList.Count; i++)
            {
                if (i < awardRecord.award.Count)
                {
                    gridAwardList[i].BindData(new GridAward.AwardInfo(awardRecord.award[i].type,
                            awardRecord.award[i].id,
                            awardRecord.award[i].num));
                }
                else
                {
                    gridAwardList[i].BindData(null);
                }
            }

            // Rows whose index is below the reached count have hit their threshold. For example,
            // reach_award_count 2 makes rows 0 and 1 claimable or claimed, and rows 2 onward show
            // the none marker.
            if(task_award_data.award_index < ActivityTaskManager .Instance .activity_task_info .reach_award_count)
            {
                if (ActivityTaskManager.Instance.HasGetBoxAward(task_award_data.award_index))
                {
                    obj_got_award.SetActive(true);
                }
                else
                {
                    obj_get_award.SetActive(true);
                }
            }
            else
            {
                obj_has_none_award.gameObject.SetActive(true);
            }

            // The name encodes status, then index: claimable rows get 00 and others 01. For
            // example, claimable row 3 becomes TrainningMannalAwardItemslot0003.
            this.name = "TrainningMannalAwardItem" + string.Format("slot{0:D2}{1:D2}", obj_get_award.gameObject.activeSelf ? 0 : 1, task_award_data.award_index);
        }

        private void GetAward(GameObject obj)
        {
            ActivityTaskManager.Instance.Send_MSG_CS_ActivityTaskAward(task_award_data.award_index);
        }
    }
}
