/*
 * Two scroll-list cells for a barrel reward preview. BarrelGetAwardItem shows one award with its
 * name coloured by the award data. BarrelPreviewItem shows up to four awards from a list of
 * show-award records. Both need InstanciatePrefab called before the first BindData, because
 * FreshData uses the award grids it creates.
 */
using System;
using System.Collections.Generic;
using DorneLix.Table;
using UnityEngine;

namespace DorneLix.UI
{
    public class BarrelGetAwardItem : SlotTypeBase
    {
        public Transform tf_pos;
        public UILabel lb_name;
        GridAward award_;

        public GridAward.AwardInfo AwardData
        {
            get
            {
                return this.GridData as GridAward.AwardInfo;
            }
        }

        /// <summary>
        /// Invalid data leaves the cell hidden and returns false.
        /// </summary>
        public override bool BindData(object data)
        {
            this.GridData = data;
            base.gameObject.SetActive(false);
            if (this.Valid)
            {
                base.gameObject.SetActive(true);
                FreshData();
                return true;
            }
            return false;
        }

        public void InstanciatePrefab(GameObject gridAwardTemplate, float scale)
        {
            this.award_ = UICommon.InstantiatePrefabToHolder(gridAwardTemplate, this.tf_pos, scale, 0f, 0f).GetComponent<GridAward>();
            this.award_.SetDetailClick();
        }

        private void FreshData()
        {            
            award_.BindData(this.AwardData);

            lb_name.text = award_.GetGridAwardName();
            // The name text comes from the award grid, and its colour is set from the award data.
            UICommon.SetAwardColor(this.AwardData, lb_name);
        }
    }
    public class BarrelPreviewItem : SlotTypeBase
    {
        public UIGrid tf_grid;
        public UILabel[] lb_award_names;
        public UIWidget bg;

        GridAward[] awards;

        public override UIWidget ElementBG
        {
            get
            {
                return this.bg;
            }
        }

        List<table.BarrelShowAwardRecord> Record
        {
            get
            {
                return GridData as List<table.BarrelShowAwardRecord>;
            }
        }

        public override bool BindData(object data)
        {
            GridData = data;
            gameObject.SetActive(false);
            if (Valid)
            {
                gameObject.SetActive(true);
                FreshData();
                return true;
            }
            return false;
        }

        public void InstanciatePrefab(GameObject gridAwardTemplate, float scale)
        {
            // The cell has a fixed four slots, so lb_award_names needs at least four labels.
            awards = new GridAward[4];
            for (int i = 0; i < 4; i++)
            {
                awards[i] = UICommon.InstantiatePrefabToHolder(gridAwardTemplate, tf_grid.transform, scale, 0f, 0f).GetComponent<GridAward>();
                awards[i].SetDetailClick();
            }
            tf_grid.Reposition();
        }

        private void FreshData()
        {
            // Shows only the first min(count, 4) slots and labels. For example, two records show
            // slots 0 and 1 and hide 2 and 3.
            for (int i = 0; i < awards.Length; i++)
            {
                awards[i].gameObject.SetActive(i < Record.Count);
                lb_award_names[i].gameObject.SetActive(i < Record.Count);
            }

            for (int i = 0; i < Record.Count; i++)
            {
                // Records beyond the fourth are ignored.
                if (i < awards.Length)
                {
                    GridAward.AwardInfo award_info = new GridAward.AwardInfo(Record[i].type, Record[i].item_id, Record[i].count);
                    awards[i].BindData(award_info);
                    awards[i].SetAwardName(lb_award_names[i]);
                }
            }
        }
    }
}
