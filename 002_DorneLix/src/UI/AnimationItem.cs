/*
 * Turns queued reward moments into opens of the shared reward panel. Each subclass stores one kind
 * of data through its AddData: combat power before and after, tip strings, or award entries. Its
 * PlayAniamtion copies that data into a new MSG_SC_SystemAwardTips and hands it to Open. Open
 * starts the asynchronous panel lookup on UIManager's instance, because AnimationItem is not a
 * MonoBehaviour and cannot run coroutines itself.
 */
using System.Collections.Generic;
using UnityEngine;
using DorneLix.UI;
using proto;
using ClientServerCommon;
using DorneLix.Table;

namespace DorneLix.UI
{
    public abstract class AnimationItem
    {
        public GameObject obj_item;
        public int index = 0;
        public int need_time = 0;
        public int combat_power_before = 0;
        public int combat_power_after = 0;
        public List<string> Tips = new List<string>();
        public List<UserAwardInfo> awardList = new List<UserAwardInfo>();

        protected AnimationItem() {}


        //动画播放
        public abstract void PlayAniamtion();

        public void Open(MSG_SC_SystemAwardTips message)
        {
            // The panel is opened inside the callback, so it receives the message only once
            // AsyncGetPanel has produced it; Open returns before that happens.
            UIManager.Instance.StartCoroutine(UIManager.Instance.AsyncGetPanel<RewardControlPanel>((p) =>
            {
                (p as RewardControlPanel).Open(message);
            }, false, false));
        }

        public SystemAwardTipsType mType;
    }

    public class PowerUpgradeAnimationPlay : AnimationItem
    {
        public PowerUpgradeAnimationPlay()
        {

        }


        /// <summary>
        /// Only the two combat power fields are filled; tips and awards stay as the new message was
        /// constructed.
        /// </summary>
        public override void PlayAniamtion()
        {
            MSG_SC_SystemAwardTips message = new MSG_SC_SystemAwardTips();
            message.compbat_power_after = combat_power_after;
            message.compbat_power_before = combat_power_before;
            Open(message);
        }

        /// <summary>
        /// The argument order is after, then before: AddData(1200, 1000) stores combat_power_after
        /// = 1200 and combat_power_before = 1000.
        /// </summary>
        public void AddData(int after, int before)
        {
            combat_power_before = before;
            combat_power_after = after;
        }




    }

    public class TipsAwardAnimationPlay : AnimationItem
    {
        public TipsAwardAnimationPlay()
        {

        }

        public override void PlayAniamtion()
        {
            MSG_SC_SystemAwardTips message = new MSG_SC_SystemAwardTips();

            for (int i = 0; i < Tips.Count; i++)
            {
                message.tips.Add(Tips[i]);
            }

            Open(message);
        }

        /// <summary>
        /// Stores the caller's list reference rather than a copy, so changes the caller makes
        /// before PlayAniamtion runs are included when the items are copied into the message.
        /// </summary>
        public void AddData(List<string> tips)
        {
            Tips = tips;
        }
    }



    public class PropRewardAnimationPlay : AnimationItem
    {
        public PropRewardAnimationPlay()
        {

        }

        public override void PlayAniamtion()
        {
            MSG_SC_SystemAwardTips message = new MSG_SC_SystemAwardTips();

            for (int i = 0; i < awardList.Count; i++)
            {
                message.awards.Add(awardList[i]);
            }

            Open(message);
        }

        /// <summary>
        /// Keeps the caller's list by reference; PlayAniamtion copies its entries into the message
        /// only at play time.
        /// </summary>
        public void AddData(List<UserAwardInfo> award_list)
        {
            awardList = award_list;
        }
    }
}
