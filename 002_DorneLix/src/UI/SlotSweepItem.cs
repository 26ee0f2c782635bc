/*
 * Fills one row of sweep results. The row shows a numbered title, coin and experience labels, and
 * a grid of award icons padded to whole rows of four, with both backgrounds sized to the number of
 * rows. SweepAwardAdapter carries the result data and the prefab templates through BindData.
 * Refresh creates the coin labels once per slot and only ever adds award icons, so they are reused
 * when the slot is bound again.
 */
using UnityEngine;
using System.Collections.Generic;
using DorneLix.Locale;
using DorneLix.Table;
using proto;
using table;

namespace DorneLix.UI
{
    public class SweepAwardAdapter
    {
        public int index;
        public GameObject gridAwardTemplate;
        public GameObject coinLabelTemplate;
        public StageResultData _stage_result_data;
    }

	public class SlotSweepItem : SlotTypeBase
	{
        public UISprite bg;
        public UISprite bg2;
        public UILabel lb_title;
        public UIGrid awardGrid;
        public UILabel exp;
        public Transform[] tf_coin_pos;
        private List<GridAwardSquare> awards = new List<GridAwardSquare>();
        public TweenPosition tween_position;

        private CoinNumLabel[] coin_num_label_ = new  CoinNumLabel[3];

        public SweepAwardAdapter stage_result_data
        {
            get { return GridData as SweepAwardAdapter; }
        }

		public override bool BindData(object data)
		{
            GridData = data;
            gameObject.SetActive(true);
            Refresh();
            return true;
		}

        private void Refresh()
        {
            // The stored index is zero-based and is shown one higher, so index 0 fills the title
            // format with 1.
            lb_title.text = string.Format(StringTable.getValue("D_SWEEP_ITEM_TITLE"), stage_result_data.index + 1);

            if (coin_num_label_[0] == null)
            {
                for (int i = 0; i < tf_coin_pos.Length; i++)
                {
                    GameObject coinLabelObj = UICommon.InstantiatePrefabToHolder(stage_result_data.coinLabelTemplate, tf_coin_pos[i]);
                    coinLabelObj.SetActive(true);
                    coin_num_label_[i] = coinLabelObj.GetComponent<CoinNumLabel>();
                }
            }

            int my_exp = 0;
            int[] labal_scale_info = new int[2];
            List<StageResultAward> result_awards = new List<StageResultAward>();

            // FormatAward fills the award list, the label scale info, the coin labels and the
            // experience total through its ref parameters.
            StageAwardUtils.FormatAward(stage_result_data._stage_result_data, ref result_awards, ref labal_scale_info, ref coin_num_label_, ref my_exp);

            // The third label is turned into the experience display, with a plus sign added, for
            // example "+120".
            coin_num_label_[2].ShowIcon(coin_num_label_[2].obj_user_exp_);
            coin_num_label_[2].lb_coin_num_.text = "+" + my_exp.ToString();
            
            // The award count is rounded up to a multiple of four: 5 awards give 8 cells, 8 give
            // 8, and 0 give 0.
            int total_count = (result_awards.Count % 4 == 0 ? result_awards.Count / 4 : (result_awards.Count / 4) + 1)* 4;            
            int total = awards.Count;
            // Icons are only ever added. When the pool already holds at least total_count icons,
            // the loop does not run and the extra icons remain.
            for (int j = 0; j < total_count - total; j++)
            {
                GridAwardSquare award = UICommon.InstantiatePrefabToHolder(stage_result_data.gridAwardTemplate, awardGrid.transform).GetComponent<GridAwardSquare>();
                award.gameObject.AddComponent<UIDragScrollView>();
                award.ShowTips = true;
                awards.Add(award);
            }

            for (int i = 0; i < awards.Count; i++)
            {
                if (i < result_awards.Count)
                {
                    GridAward.AwardInfo info = new GridAward.AwardInfo(result_awards[i].type, result_awards[i].id, result_awards[i].num);
                    awards[i].BindData(info);
                    awards[i].ShowTips = true;
                }
                else
                {
                    // Any pool slots beyond this result's awards are bound to null, so they show
                    // as empty cells.
                    awards[i].BindData(null);
                }
            }
            awardGrid.repositionNow = true;
            awardGrid.Reposition();
            //动态改变背景的高度
            bg.height = 100 + ((awards.Count / 4) * (int)awardGrid.cellHeight);
            bg2.height = 20 + ((awards.Count / 4) * (int)awardGrid.cellHeight);
        }
	}
}
