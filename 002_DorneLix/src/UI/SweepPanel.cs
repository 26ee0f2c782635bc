/*
 * Drives the stage sweep dialog. Open records the stage and whether a target material is being
 * farmed, picks one of two layouts and shows the costs. The sweep button sends one challenge
 * request. RefreshData takes the server's end-of-sweep message, refreshes the same views and
 * starts PlayEndSweep, which slides in one result slot per stage result while scrolling older
 * slots up. isPlayingTween blocks new requests during that animation, and sweepTimes keeps
 * counting across repeated sweeps to pick slot keys and tip text. When the panel hides, detail and
 * map panels are closed or refreshed depending on whether the owned target material count now
 * reaches the needed count.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using UnityEngine;
using DorneLix.Table;
using table;
using proto;

namespace DorneLix.UI
{
    sealed class SweepPanel : Panel
    {
        public StageConsume stageConsume;
        public UILabel usePropNum;
        public List<TexturePoint> icons;
        public UILabel hasPropNum;

        public GameObject[] twoTypes;
        public ContainerScrollView containerScrollViewBig;
        public ContainerScrollView containerScrollViewSmall;
        public Transform propHoder;
        public UILabel propTips;
        public GameObject returnTips;
        public GameObject sweepTips;
        public UILabel sweepTipsLabel;
        public GameObject slotSweepTemplate;
        public GameObject iconSweepTemplate;
        public TweenAlpha slotOk;
        public EffectPoint slotOkEffect;
        public GameObject sweepBtn;
        public GameObject close;

        GameObject gridAwardTemplate;
        ContainerScrollView containerScrollView;
        TweenPosition tableTweenPosition;
        GridAwardSquare needAward;
        private List<SlotSweepItem> sweep_item_list_ = new List<SlotSweepItem>();
        private int sweepTimes = 0;//扫荡的次数
        private bool isPlayingTween = false;//正在播扫荡动画
        private ExploreStage explore_stage_;
        private bool has_target = false; 
        private MSG_SC_EndStageSweep message_; 

        protected override void OnLoadRes()
        {
            AddLoadRes("Prefabs_UI/Common/new_grid_award_square", ResourceManager.AssetType.UI);
        }

        protected override void OnEventSetup()
        {
            gridAwardTemplate = GetLoadRes("Prefabs_UI/Common/new_grid_award_square") as GameObject;
            containerScrollViewBig.Init(slotSweepTemplate, 1f, 0f, 0f);
            containerScrollViewSmall.Init(slotSweepTemplate, 1f, 0f, 0f);

            UIEventListener.Get(sweepBtn).onClick += SweepBtnClick;
        }

        private void SweepBtnClick(GameObject go)
        {
            // Clicks are ignored while results are still animating. StopAllCoroutines ends a
            // PlayOkTips run that is still waiting, and the ok badge is hidden before the request
            // for a single sweep (last argument 1) is sent.
            if(isPlayingTween == false)
            {
                StopAllCoroutines();
                slotOk.gameObject.SetActive(false);
                ExploreManager.Instance.Send_MSG_CS_ExploreChallenge(
                    explore_stage_.SectionIndex, 
                    explore_stage_.MapType, 
                    explore_stage_.StageIndex, 
                    1);
            }
        }

        protected override void OnInvisible()
        {
            // enough compares the owned count of the target material with the needed count.
            // Example: owning 4 of 5 keeps the stage detail panel open and refreshes its tips. The
            // item detail panel is closed only when enough is true.
            if (has_target) 
            { 
                int cnt = ItemManager.Instance.GetPropItemCountByID(StageManager.Instance.mMaterialHyperJumpData.itemId); 
                bool enough = cnt >= StageManager.Instance.mMaterialHyperJumpData.itemCnt;

                StageDetailPanel spanel;
                if (UIManager.Instance.IsPanelVisible<StageDetailPanel>()) 
                { 
                    spanel = UIManager.Instance.GetPanel<StageDetailPanel>();
                    if (spanel != null) { 
                        if (enough)
                        {
                            spanel.Show = false; 
                        }
                        else
                        {
                            spanel.RefreshTips();
                        }
                    } 
                }

                ItemDetailPanel ipanel;
                if (UIManager.Instance.IsPanelVisible<ItemDetailPanel>()) 
                { 
                    ipanel = UIManager.Instance.GetPanel<ItemDetailPanel>(); 
                    if (ipanel != null && enough) 
                    { 
                        ipanel.Show = false; 
                    } 
                } 
            } 
            // The map panel's precious box view is refreshed on every hide, with or without a
            // target.
            if (UIManager.Instance.IsPanelVisible<ExploreMapPanel>()) 
            { 
                UIManager.Instance.GetPanel<ExploreMapPanel>().RefreshPreciousBoxFuture(); 
            } 
        }

        /// <summary>
        /// Must be called before RefreshData or the sweep button is used, since both read
        /// explore_stage_ and has_target.
        /// </summary>
        public void Open(ExploreStage explore_stage, bool hasTarget)
        {
            explore_stage_ = explore_stage;
            has_target = hasTarget;

            Show = true;
            RefreshRootStyle();
            MoneyRefresh();
        }

        private void RefreshRootStyle()
        {

            // Index 0 is the layout without a target, and every other entry belongs to the target
            // layout.
            for (int i = 0; i < twoTypes.Length; i++)
            {
                if (i == 0)
                {
                    twoTypes[i].gameObject.SetActive(!has_target);
                }
                else
                {
                    twoTypes[i].gameObject.SetActive(has_target);
                }
            }


            if (has_target)
            {
                containerScrollView = containerScrollViewSmall;
                // The award square for the target item is created once and reused on later
                // refreshes.
                if(needAward == null)
                {
                    needAward = UICommon.InstantiatePrefabToHolder(gridAwardTemplate, propHoder).GetComponent<GridAwardSquare>();
                    needAward.BindData(new GridAward.AwardInfo(
                (int)StageManager.Instance.mMaterialHyperJumpData.awardType,
                StageManager.Instance.mMaterialHyperJumpData.itemId,
                1
                ));
                }


                int a = ItemManager.Instance.GetPropItemCountByID(StageManager.Instance.mMaterialHyperJumpData.itemId);
                int b = StageManager.Instance.mMaterialHyperJumpData.itemCnt;
				System.Text.StringBuilder sb = new System.Text.StringBuilder();
				sb.Append(UICommon.GetAwardName((int)StageManager.Instance.mMaterialHyperJumpData.awardType,StageManager.Instance.mMaterialHyperJumpData.itemId));
				// NGUI colour tag: green when the owned count a reaches the needed count b, red
				// otherwise, closed by [-]. Example: a 3 and b 5 give the name, then
				// [ff443b](3/5)[-], then the not-finished string.
				sb.Append(a >= b ? "[00e68d]" : "[ff443b]");
				sb.Append("(");
				sb.Append(a);
				sb.Append("/");
				sb.Append(b);
				sb.Append(")");
				sb.Append("[-]");
				sb.Append(StringTable.getValue(a >= b ? "D_SWEEP_ITEM_FINISH" : "D_SWEEP_ITEM_NOT_FINISH"));
				propTips.text = sb.ToString();
                returnTips.gameObject.SetActive(a >= b);
                sweepTips.gameObject.SetActive(a < b);
                // The start text shows only before the first sweep, and the more-times text is
                // used afterwards.
                sweepTipsLabel.text = StringTable.getValue(sweepTimes == 0 ? "D_SWEEP_START" : "D_SWEEP_MORE_TIMES");
            }
            else
            {
                containerScrollView = containerScrollViewBig;
                returnTips.gameObject.SetActive(false);
                // Without a target, the sweep tip is visible only before the first sweep.
                sweepTips.gameObject.SetActive(sweepTimes == 0);
                sweepTipsLabel.text = StringTable.getValue("D_SWEEP_START");
            }
            // The tween on the chosen view's table scrolls the results in PlayEndSweep. It is
            // disabled here so it does not play on its own.
            tableTweenPosition = containerScrollView.script_table.GetComponent<TweenPosition>();
            tableTweenPosition.enabled = false;
        }

        private void MoneyRefresh()
        {

            int consumeId = 0;
            // ShowIcon fills the stage cost label, which is then given a minus sign to show it as
            // a charge.
            stageConsume.ShowIcon(explore_stage_.Stage.TBStage.consume_id, null, ref consumeId);
            stageConsume.script_cost_num.text = "-" + stageConsume.script_cost_num.text;

            usePropNum.text = "-1";
            // The sweep item id comes from the global table, with 0 as the default. Without a
            // matching record, the icons and the count are left as they were.
            int propItemID = TableManager.Instance.GetGlobalInt("G_EXPLORE_SWEEP_ITEM_ID", 0);
            PropItemRecord proRecord = TableManager.Instance.prop_item_.GetRecord(propItemID);
            if (proRecord == null)
            {
                return;
            }
            for (int i = 0; i < icons.Count; i++)
            {
                icons[i].SetIcon(proRecord.icon);
            }
            int propNum = ItemManager.Instance.GetPropItemCountByID(propItemID);
            hasPropNum.text = StringTable.getValue(proRecord.name) + ":" + propNum.ToString();
            // An owned count above zero is shown in the hex colour, and zero in red.
            hasPropNum.color = (propNum > 0) ? ColorExt.FromHex("51d7fe") : Color.red;
        }

        public void RefreshData(MSG_SC_EndStageSweep message)
        {
            message_ = message;
            MoneyRefresh();
            RefreshRootStyle();

            // RefreshRootStyle runs first, so containerScrollView and tableTweenPosition match the
            // current layout before the animation uses them.
            StartCoroutine(PlayEndSweep());
        }

        private IEnumerator PlayEndSweep()
        {
            isPlayingTween = true;

            int index = 0;
            while (index < message_.stage_result_data.Count)
            {
                // Once slots exist, the table moves up by one row of 110 plus 110 for each full
                // group of four awards in the incoming result, and the coroutine waits out that
                // tween. Example: 9 awards give 110 + (9 / 4) * 110 = 330 with integer division.
                if (containerScrollView.GetAllElement().Count > 0)
                {
                    tableTweenPosition.from = containerScrollView.script_table.transform.localPosition;
                    
                    tableTweenPosition.to = containerScrollView.script_table.transform.localPosition - new Vector3(0, 110 + (message_.stage_result_data[index].awards.Count / 4) * 110, 0);

                    tableTweenPosition.ResetToBeginning();
                    tableTweenPosition.PlayForward();
                    yield return new WaitForSeconds(tableTweenPosition.duration);
                }

                SlotSweepItem slot;
                // The first ten sweeps create elements keyed 0 to 9, and later sweeps reuse the
                // element keyed sweepTimes % 10, so sweep 13 rewrites element 3 and at most ten
                // slots exist. A missing element ends the loop, and the finishing steps below
                // still run.
                if (sweepTimes >= 10)
                {
                    slot = containerScrollView.GetElement<SlotSweepItem>((sweepTimes % 10).ToString());
                }
                else
                {
                    slot = containerScrollView.NewElement<SlotSweepItem>(sweepTimes.ToString());
                }
                if (slot == null)
                {
                    break;
                }
				// The number counts down as sweepTimes rises, for example slot999999 for the first
				// sweep and slot999998 for the second, so newer slots sort ahead of older ones by
				// name.
				slot.name = string.Format("slot{0:D6}", 999999 - sweepTimes);
                // A sole slot sits at a height that depends on the layout, 308 in the big view and
                // 227 in the small one. Later slots use 215, and every slot slides in from x 800
                // to 0.
                if (containerScrollView.GetAllElement().Count == 1)
                {
                    int height = containerScrollView == containerScrollViewBig ? 308 : 227;
                    slot.transform.localPosition = new Vector3(800, height, 0);
                    slot.tween_position.from = new Vector3(800, height, 0);
                    slot.tween_position.to = new Vector3(0, height, 0);
                }
                else
                {
                    slot.transform.localPosition = new Vector3(800, 215, 0);
                    slot.tween_position.from = new Vector3(800, 215, 0);
                    slot.tween_position.to = new Vector3(0, 215, 0);
                }
                SweepAwardAdapter adapter = new SweepAwardAdapter();
                adapter.index = sweepTimes;
                adapter.gridAwardTemplate = gridAwardTemplate;
                adapter.coinLabelTemplate = iconSweepTemplate;
                adapter._stage_result_data = message_.stage_result_data[index];
                slot.BindData(adapter);
                sweepTimes++;

                slot.tween_position.ResetToBeginning();
                slot.tween_position.PlayForward();
                yield return new WaitForSeconds(slot.tween_position.duration);

                ++index;
            }
            // isPlayingTween is cleared only after every slot has been placed, which reopens the
            // sweep button.
            containerScrollView.Reposition(true);

            StartCoroutine(PlayOkTips());

            isPlayingTween = false;

            if (!has_target)
                sweepTips.gameObject.SetActive(sweepTimes == 0);

            // At most one box notice shows per sweep. The box-full notice comes first; otherwise
            // the star-full notice shows when the first system can gain no more. Each flag is
            // cleared when its popup is acknowledged, and the star flag is cleared at once when
            // the value is still positive.
            if (PreciousBoxManager.Instance.SweepNeedShowBoxFullTips)
            {
                List<PopupWindowPanel.BtnSetup> inner_btns = new List<PopupWindowPanel.BtnSetup>(1);
                inner_btns.Add(new PopupWindowPanel.BtnSetup(StringTable.getValue("D_KNOW_TIP"),
                    (go) => {
                        PreciousBoxManager.Instance.SweepNeedShowBoxFullTips = false;
                    }, 
                    true));

                UIManager.Instance.PopupWindow(null, StringTable.getValue("D_KNOW_TIP_3"), inner_btns, false, null);
            }
            else if (PreciousBoxManager.Instance.SweepNeedShowBoxStarFullTips
                && PreciousBoxManager.Instance.awardBoxInfo != null
                && PreciousBoxManager.Instance.awardBoxInfo.systems.Count > 0)
            {
                if (PreciousBoxManager.Instance.awardBoxInfo.systems[0].mission_can_inc_value <= 0)
                {
                    List<PopupWindowPanel.BtnSetup> inner_btns = new List<PopupWindowPanel.BtnSetup>(1);
                    inner_btns.Add(new PopupWindowPanel.BtnSetup(StringTable.getValue("D_KNOW_TIP"),
                        (go) =>
                        {
                            PreciousBoxManager.Instance.SweepNeedShowBoxStarFullTips = false;
                        },
                        true));

                    UIManager.Instance.PopupWindow(null, StringTable.getValue("D_KNOW_TIP_4"), inner_btns, false, null);
                }
                else
                {
                    PreciousBoxManager.Instance.SweepNeedShowBoxStarFullTips = false;
                }
            }
        }
        private IEnumerator PlayOkTips()
        {
            slotOk.gameObject.SetActive(true);
            slotOk.ResetToBeginning();
            slotOk.PlayForward();
            slotOkEffect.gameObject.SetActive(true);
            slotOkEffect.Play();
            // The ok badge stays for three seconds and then fades back out. A new sweep click
            // stops this coroutine early.
            yield return new WaitForSeconds(3);
            slotOk.ResetToBeginning();
            slotOk.PlayReverse();
            yield return null;
        }
    }
}
