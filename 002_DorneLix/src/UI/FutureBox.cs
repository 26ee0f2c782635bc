/*
 * A clickable award-box widget that shows one reward system's progress and sends the claim
 * request. RefreshBoxData must run first: it stores the system type and open type, sets particle
 * depths from the parent panel, and fills the star count, claimable glow, finished marker and box
 * name from PreciousBoxManager data and the award box tables. A click reads the same system entry
 * again. It shows a notice if every box is already claimed or progress is short; otherwise it
 * hands the open type to the manager and asks it to generate the box. playIconTween and
 * playIconEffect animate the star icon on request.
 */
using UnityEngine;
using proto;
using Table = DorneLix.Table;
using System;
using DorneLix;

namespace DorneLix.UI
{
    public class FutureBox : MonoBehaviour
    {
        public GameObject boxIcon;
        public GameObject boxAnimationIcon;
        public EffectPoint boxCanGetEffect;
        public GameObject will;

        public UILabel boxName;

        public UISprite starIcon;
        public EffectPoint starIconEffect;
        public TweenScale starIconTween;

        public UILabel starNum;

        public GameObject boxFull;

        /// <summary>
        /// Set by RefreshBoxData; the click handler uses it to index PreciousBoxManager's systems
        /// list and as the request argument.
        /// </summary>
        private table.AwardBoxSystemType mAwardBoxSystemType;
        /// <summary>
        /// Handed to PreciousBoxManager just before the generate request is sent.
        /// </summary>
        private PreciousBoxOpenType mOpenType;
        // Use this for initialization
        void Awake()
        {
            // += adds to any click handlers already on this object instead of replacing them.
            UIEventListener.Get(gameObject).onClick += BoxClock;
        }

        private void BoxClock(GameObject go)
        {
            AwardBoxFullData awardBoxFullData = DorneLix.PreciousBoxManager.Instance.awardBoxInfo.systems[(int)mAwardBoxSystemType];
            if (awardBoxFullData == null)
                return;

            // The set counts as finished only when no box is left in AwardBoxState_None, so an
            // empty box list also counts as finished.
            bool isBoxOpenComplete = true;
            for (int i = 0; i < awardBoxFullData.boxs.Count; i++)
            {
                if (awardBoxFullData.boxs[i].state == AwardBoxState.AwardBoxState_None)
                    isBoxOpenComplete = false;
            }

            // The finished check comes before the progress check, so a full set shows the
            // "finished" notice even when progress is also short.
            if (isBoxOpenComplete)
            {
                if (mAwardBoxSystemType == table.AwardBoxSystemType.PVE_SYSTEM)
                    UIManager.Instance.Notice(Table.StringTable.getValue("D_AWARD_BOX_TIPS_3"));
                else
                    UIManager.Instance.Notice(Table.StringTable.getValue("D_AWARD_BOX_TIPS_4"));
                return;
            }

            // Progress below the goal, for example 2/3, shows a notice and sends nothing.
            if (awardBoxFullData.mission_cur_value < awardBoxFullData.mission_max_value)
            {
                if (mAwardBoxSystemType == table.AwardBoxSystemType.PVE_SYSTEM)
                    UIManager.Instance.Notice(Table.StringTable.getValue("D_AWARD_BOX_TIPS_1"));
                else
                    UIManager.Instance.Notice(Table.StringTable.getValue("D_AWARD_BOX_TIPS_2"));
                return;
            }

            // The manager receives the open type before the request goes out.
            PreciousBoxManager.Instance.GetPreciousBoxOpenType = this.mOpenType;
            PreciousBoxManager.Instance.Send_MSG_CS_AwardBoxGenerate((int)mAwardBoxSystemType);
        }

        public void RefreshBoxData(table.AwardBoxSystemType awardBoxSystemType, PreciousBoxOpenType openType, UIPanel parentPanel)
        {
            mOpenType = openType;
            mAwardBoxSystemType = awardBoxSystemType;
            boxCanGetEffect.SetParticalPanel(parentPanel);

            // Explore puts the glow three layers above the parent panel, while Pvp and the root
            // panel put it one below. With parent depth 10 that gives 13 or 9. Any other type
            // keeps the current depth.
            switch (openType)
            {
                case PreciousBoxOpenType.Explore:
                    boxCanGetEffect.SetParticalDepth(parentPanel.depth + 3);
                    break;
                case PreciousBoxOpenType.Pvp:
                    boxCanGetEffect.SetParticalDepth(parentPanel.depth - 1);
                    break;
                case PreciousBoxOpenType.PreciousBoxRootPanel:
                    boxCanGetEffect.SetParticalDepth(parentPanel.depth - 1);
                    break;
                default:
                    break;
            }

            starIconEffect.SetParticalPanel(parentPanel);
            // The star effect starts hidden on every refresh; only playIconTween(true) or
            // playIconEffect turn it back on.
            starIconEffect.gameObject.SetActive(false);
            if (PreciousBoxManager.Instance.awardBoxInfo == null)
                return;

            // If the type is past the end of the systems list, the method returns and the widgets
            // keep their previous state.
            if ((int)awardBoxSystemType >= PreciousBoxManager.Instance.awardBoxInfo.systems.Count)
                return;
            
            AwardBoxFullData awardBoxData = PreciousBoxManager.Instance.awardBoxInfo.systems[(int)awardBoxSystemType];

            if (awardBoxData == null)
                return;

            table.AwardBoxSystemRecord systemRecord = DorneLix.TableManager.Instance.award_box_system_.GetRecord((int)awardBoxSystemType);
            if (systemRecord != null)
            {
                starIcon.spriteName = systemRecord.icon;
                starIcon.MakePixelPerfect();
                starNum.text = awardBoxData.mission_cur_value + "/" + awardBoxData.mission_max_value;
                // Red while mission_can_inc_value is nonzero, white when it is zero.
                starNum.color = (awardBoxData.mission_can_inc_value == 0 ? Color.white : Color.red);

                //所有的都已经领取了
                bool isBoxOpenComplete = true;
                for (int i = 0; i < awardBoxData.boxs.Count; i++)
                {
                    if (awardBoxData.boxs[i].state == AwardBoxState.AwardBoxState_None)
                        isBoxOpenComplete = false;
                }


                // The box is claimable when some box is still unclaimed and progress has reached
                // the goal, for example 3/3. In that case the animated icon and glow replace the
                // static icon.
                if ((isBoxOpenComplete == false) && awardBoxData.mission_cur_value >= awardBoxData.mission_max_value)
                {
                    boxCanGetEffect.gameObject.SetActive(true);
                    boxCanGetEffect.Play();
                    boxIcon.gameObject.SetActive(false);
                    boxAnimationIcon.gameObject.SetActive(true);
                }
                else
                {
                    boxCanGetEffect.gameObject.SetActive(false);
                    boxIcon.gameObject.SetActive(true);
                    boxAnimationIcon.gameObject.SetActive(false);
                }

                // will stays visible while any box remains unclaimed; boxFull shows once all are
                // claimed.
                will.gameObject.SetActive((isBoxOpenComplete == false));
                boxFull.gameObject.SetActive(isBoxOpenComplete);

                //因为要出库，机会和宝箱是分开的
                int groupIndex = 0;
                // random_times picks an entry in group_id, clamped to the last one. For example,
                // with group_id [5,6,7] and random_times 4, the group is 7.
                if (awardBoxData.random_times < systemRecord.group_id.Count)
                    groupIndex = systemRecord.group_id[(int)awardBoxData.random_times];
                else
                    groupIndex = systemRecord.group_id[systemRecord.group_id.Count - 1];

                int key = 0;
                if (awardBoxSystemType == table.AwardBoxSystemType.PVE_SYSTEM)
                {
                    //因为是领取地图奖励箱 
                    int currMap = ExploreManager.Instance.CurrChallengeMapIndex(ExploreMapType.EMT_DEFAULT);
                    // The PVE key uses the current challenge map index minus one, with 0 staying
                    // 0. It is combined with the group through get_map_key.
                    if (currMap > 0)
                    {
                        currMap = currMap - 1;
                    }

                    key = DorneLix.TableMetaInfo.AwardBoxGroupMeta.get_map_key(groupIndex, currMap);
                }
                else
                {
                    //因为领取的是pvp的奖励
                    table.MatchPointLevelRecord matchPointRecord = TeamManager.Instance.PvpPointRecord(UserManager.Instance.DynamicInfo.match_point);
                    if (matchPointRecord != null)
                    {
                        key = DorneLix.TableMetaInfo.AwardBoxGroupMeta.get_map_key(groupIndex, matchPointRecord.id);
                    }
                }

                table.AwardBoxGroupRecord awardBoxGroupRecord = DorneLix.TableManager.Instance.award_box_group_.GetRecord(key);
                if (awardBoxGroupRecord != null)
                {
                    // The label shows the name of the first box listed in the group; an empty
                    // group leaves the name unchanged.
                    if (awardBoxGroupRecord.box.Count > 0)
                    {
                        table.AwardBoxRecord awardBoxRecord = DorneLix.TableManager.Instance.award_box_.GetRecord(awardBoxGroupRecord.box[0].id);
                        if (awardBoxRecord != null)
                        {
                            boxName.text = Table.StringTable.getValue(awardBoxRecord.name);
                        }
                    }
                }
            }
        }

        /// <summary>
        /// true shrinks the star from 1 to 0.5 after a 0.3 s delay and shows and plays its effect.
        /// false grows it from 0.5 back to 1 with no delay and hides the effect.
        /// </summary>
        public void playIconTween(bool toSmall)
        {
            if (toSmall)
            {
                starIconTween.from = new Vector3(1f, 1f, 1f);
                starIconTween.to = new Vector3(0.5f, 0.5f, 0.5f);
                starIconTween.delay = 0.3f;
            }
            else
            {
                starIconTween.from = new Vector3(0.5f, 0.5f, 0.5f);
                starIconTween.to = new Vector3(1f, 1f, 1f);
                starIconTween.delay = 0f;
            }

            starIconTween.ResetToBeginning();
            starIconTween.PlayForward();
            starIconEffect.gameObject.SetActive(toSmall);
            if (toSmall)
            {
                starIconEffect.Play();
            }
        }

        public void playIconEffect()
        {
            starIconEffect.gameObject.SetActive(true);
            starIconEffect.Play();
        }
    }
}
