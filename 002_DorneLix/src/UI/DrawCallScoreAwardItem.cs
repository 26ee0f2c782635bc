/*
 * Shows one points-reward row: the points needed, up to four reward cells and a button or marker
 * for the claim state. BindData stores a DrawAwardAdapter. Refresh creates the cells once from the
 * adapter's prefab and then fills them. ShowBtn shows the control that matches the adapter's claim
 * state.
 */
using DorneLix.Table;
using System.Collections.Generic;
using UnityEngine;

namespace DorneLix.UI
{
    /// <summary>
    /// 聚贤令积分奖励元素
    /// </summary>
    public class DrawCallScoreAwardItem : SlotTypeBase
    {
        public UILabel need_score;
        public GameObject btn_get_award;
        public GameObject obj_already_get;
        public GameObject obj_cannot_get;
        public UIGrid tf_grid;
        public UIWidget script_widget_bg_;
        List<GridAwardSquare> listGridAward = new List<GridAwardSquare>();

        public override UIWidget ElementBG
        {
            get
            {
                return script_widget_bg_;
            }
        }

        /// <summary>
        /// The click handler goes on the claim button. The panel finds this item again through the
        /// button's parents.
        /// </summary>
        public UIEventListener.VoidDelegate GetBtnClick
        {
            set
            {
                UIEventListener.Get(btn_get_award.gameObject).onClick = value;
            }
        }

        public DrawAwardAdapter Data { get { return GridData as DrawAwardAdapter; } }

        public override bool BindData(System.Object grid_data)
        {
            this.GridData = grid_data;
            // The row starts hidden and stays hidden when Valid rejects the data.
            this.gameObject.SetActive(false);
            if (!Valid)
            {
                return false;
            }
            Refresh();

            return true;
        }

        public void Refresh()
        {
            this.gameObject.SetActive(true);
            if (listGridAward.Count == 0)
            {
                // The row always has four cells. They are made from the first bound adapter's
                // prefab and reused for later rows bound to this item.
                for (int i = 0; i < 4; i++)
                {
                    GridAwardSquare astro = UICommon.InstantiatePrefabToHolder(Data.grid_award.gameObject, tf_grid.transform).GetComponent<GridAwardSquare>();
                    // Adding UIDragScrollView lets a drag that starts on a reward cell scroll the
                    // list.
                    if (astro.GetComponent<UIDragScrollView>() == null)
                    {
                        astro.gameObject.AddComponent<UIDragScrollView>();
                    }
                    listGridAward.Add(astro);
                    astro.name = i.ToString();
                }
                tf_grid.repositionNow = true;
                tf_grid.Reposition();
            }
            for (int i = 0; i < listGridAward.Count; i++)
            {
                listGridAward[i].gameObject.SetActive(true);
                // Cells past the record's award count are bound to null. With two awards, cells 2
                // and 3 get null.
                if (i < Data.draw_point_award_record.award.Count)
                {
                    listGridAward[i].name = i.ToString();
                    listGridAward[i].LoadIconSync = true;
                    var info = new GridAward.AwardInfo(Data.draw_point_award_record.award[i].type, 
                                                        Data.draw_point_award_record.award[i].id, 
                                                        Data.draw_point_award_record.award[i].cnt);
                    listGridAward[i].BindData(info);
                    listGridAward[i].SetDetailClick();
                }
                else
                {
                    listGridAward[i].BindData(null);
                }

            }           
            need_score.text = Data.draw_point_award_record.condition.ToString();
            ShowBtn();
        }

        /// <summary>
        ///类型显示的按钮
        /// </summary>
        private void ShowBtn()
        {
            // Each of the three claim states turns on exactly one of the claim button, the locked
            // marker or the already-claimed marker.
            btn_get_award.gameObject.SetActive(Data.get_award_type == eGetAwardType.can_get);
            obj_cannot_get.gameObject.SetActive(Data.get_award_type == eGetAwardType.can_not_get);
            obj_already_get.gameObject.SetActive(Data.get_award_type == eGetAwardType.get_all);
        }
    }
}
