/*
 * Award squares and tip labels are pooled in mAwards and mTips. Each Open reuses the ones it has,
 * creates more when the message holds more, and hides the extras, so nothing is destroyed between
 * openings. Awards come first in message order, followed by the hero fragments. The close callback
 * is stored by Open and is taken and cleared in OnInvisible before it runs.
 */
using System;
using System.Collections.Generic;
using UnityEngine;
using proto;

namespace DorneLix.UI
{
    /// <summary>
    /// 获得奖励弹窗: the awards of a system award message (and the hero fragments they turned into)
    /// as award squares, and its tip lines below. The close callback runs once when it hides.
    /// </summary>
    public class RewardControlPanel : Panel
    {
        public GameObject closeBtn;
        public UIGrid awardGrid;
        public UITable tipTable;
        public UILabel tipTemp;

        private GameObject awardTemp;
        private List<GridAwardSquare> mAwards = new List<GridAwardSquare>();
        private List<UILabel> mTips = new List<UILabel>();
        private Action mOnClose;

        protected override void OnLoadRes()
        {
            AddLoadRes(Prefabs.Common.GridAwardSquare, ResourceManager.AssetType.UI);
        }

        protected override void OnEventSetup()
        {
            awardTemp = GetLoadRes(Prefabs.Common.GridAwardSquare) as GameObject;
            // The template label stays hidden; only its copies are shown.
            tipTemp.gameObject.SetActive(false);
            UIEventListener.Get(closeBtn).onClick = (GameObject go) => { Show = false; };
        }

        public void Open(MSG_SC_SystemAwardTips message, Action onClose = null)
        {
            Show = true;
            // Replaces any callback still pending from an earlier Open without running it.
            mOnClose = onClose;
            // A copy, so appending the fragments leaves message.awards unchanged.
            List<UserAwardInfo> awards = new List<UserAwardInfo>(message.awards);
            awards.AddRange(message.hero_frags);
            // Runs to the larger count. With 3 awards and 5 pooled squares, squares 0–2 show and 3
            // and 4 hide; 6 awards add a sixth square.
            for (int i = 0; i < Mathf.Max(awards.Count, mAwards.Count); i++)
            {
                if (i >= awards.Count)
                {
                    mAwards[i].gameObject.SetActive(false);
                    continue;
                }
                if (i >= mAwards.Count)
                {
                    // The pool grows by one per step, so i equals mAwards.Count here and the new
                    // square lands at index i.
                    mAwards.Add(UICommon.InstantiatePrefabToHolder(awardTemp, awardGrid.transform, 1f).GetComponent<GridAwardSquare>());
                }
                mAwards[i].gameObject.SetActive(true);
                mAwards[i].ShowTips = true;
                mAwards[i].BindData(new GridAward.AwardInfo(awards[i].type, awards[i].id, awards[i].num, awards[i].score));
            }
            // Lays the grid out at once, after the set of active squares has changed.
            awardGrid.repositionNow = true;
            awardGrid.Reposition();

            for (int i = 0; i < Mathf.Max(message.tips.Count, mTips.Count); i++)
            {
                if (i >= message.tips.Count)
                {
                    mTips[i].gameObject.SetActive(false);
                    continue;
                }
                if (i >= mTips.Count)
                {
                    mTips.Add(UICommon.InstantiatePrefabToHolder(tipTemp.gameObject, tipTable.transform, 1f).GetComponent<UILabel>());
                }
                mTips[i].gameObject.SetActive(true);
                mTips[i].text = message.tips[i];
            }
            tipTable.repositionNow = true;
            tipTable.Reposition();
        }

        protected override void OnInvisible()
        {
            Action onClose = mOnClose;
            // Cleared before the call, so a callback that reopens the panel keeps its new
            // callback, and no callback runs twice.
            mOnClose = null;
            if (onClose != null)
            {
                onClose();
            }
        }
    }
}
