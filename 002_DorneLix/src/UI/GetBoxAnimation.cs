/*
 * Plays the box-reveal sequence after a claim, driven entirely by coroutines. GetBox raises its
 * two panels above the caller's panel and finds the award box group for the system. It then
 * flickers random boxes from that group, 30 quick rounds and then progressively slower ones.
 * ReallyBox drops the actual box into view and can fly it to a target transform. At the end,
 * finishDelegate is called and the object is deactivated. GetBox calls StartCoroutine on this
 * component, so it must itself run as a coroutine while this object is active.
 */
using UnityEngine;
using System.Collections;
using Table = DorneLix.Table;
using System;

namespace DorneLix.UI
{
    public class GetBoxAnimation : MonoBehaviour
    {
        public UISprite boxIcon;
        public TweenPosition boxTween;

        public UISprite reallyBoxICon;
        public TweenPosition reallyBoxTween;
        public TweenScale reallyBoxTweenScale;
        public QuadraticBezierTweenPosition reallyBoxNewTweenPosition;
        public UIPanel panelRoot;
        public UIPanel frontPanel;

        public GameObject bgRoot;
        public delegate void FinishDelegate();

        public IEnumerator GetBox(table.AwardBoxSystemType awardBoxSystemType, int needBoxIndex, UIPanel parentPanel, Transform ReallyBoxPlayTo, bool needChangeScale = true, FinishDelegate finishDelegate = null)
        {
            // Both panels sit just above the caller so the animation draws over it. A parent depth
            // of 5 gives 15 and 16.
            panelRoot.depth = parentPanel.depth + 10;
            frontPanel.depth = parentPanel.depth + 11;
            bgRoot.gameObject.SetActive(true);
            reallyBoxICon.gameObject.SetActive(false);

            proto.AwardBoxFullData awardBoxFullData = DorneLix.PreciousBoxManager.Instance.awardBoxInfo.systems[(int)awardBoxSystemType];
            // If any lookup fails, the coroutine ends with the background still shown,
            // finishDelegate not called and the object still active.
            if (awardBoxFullData == null)
                yield break;

            table.AwardBoxSystemRecord systemRecord = DorneLix.TableManager.Instance.award_box_system_.GetRecord((int)awardBoxSystemType);
            if (systemRecord == null)
                yield break;

            //因为要出库，机会和宝箱是分开的
            int groupIndex = 0;
            // Both branches assign systemRecord.id, so the group index is the system record id
            // whatever random_times holds.
            if (awardBoxFullData.random_times < systemRecord.id)
                groupIndex = systemRecord.id;
            else
                groupIndex = systemRecord.id;

            int key = 0;
            if (awardBoxSystemType == table.AwardBoxSystemType.PVE_SYSTEM)
            {
                // Unlike FutureBox, the PVE key uses the current challenge map index as returned,
                // without subtracting one.
                key = DorneLix.TableMetaInfo.AwardBoxGroupMeta.get_map_key(groupIndex, ExploreManager.Instance.CurrChallengeMapIndex(proto.ExploreMapType.EMT_DEFAULT));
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
            if (awardBoxGroupRecord == null)
                yield break;

            // Thirty rounds run at 0.1 s. Then rate grows by 0.0625 per round: 0.1625, 0.225,
            // 0.2875, 0.35, 0.4125, 0.475, 0.5375. That is seven more rounds, so the flicker slows
            // down before the real box appears.
            float rate = 0.5f;
            for (int eCnt = 0; eCnt < 30; eCnt++)
            {
                rate = 0.1f;
                yield return StartCoroutine(ChangeBox(awardBoxGroupRecord, rate));
            }

            while (rate < 0.5f)
            {
                rate = rate + 0.0625f;
                yield return StartCoroutine(ChangeBox(awardBoxGroupRecord, rate));
            }
            yield return StartCoroutine(ReallyBox(awardBoxGroupRecord, needBoxIndex, ReallyBoxPlayTo, needChangeScale));
            if (finishDelegate != null)
                finishDelegate();

            this.gameObject.SetActive(false);
        }

        IEnumerator ChangeBox(table.AwardBoxGroupRecord groupRecord, float rate)
        {
            // The number of swaps per call is drawn from a range capped at two, or fewer when the
            // group has fewer boxes. Each swap shows a random box's icon, replays boxTween over
            // rate seconds and waits that long. Swaps whose record is missing don't wait at all.
            int eCnt2 = Adam.SRand.Range(0, (groupRecord.box.Count >= 2 ? 2 : groupRecord.box.Count));
            for (int j = 0; j < eCnt2; j++)
            {
                int boxIndex = Adam.SRand.Range(0, groupRecord.box.Count);
                table.AwardBoxRecord boxRecord = DorneLix.TableManager.Instance.award_box_.GetRecord(groupRecord.box[boxIndex].id);
                if (boxRecord != null)
                {
                    boxIcon.spriteName = boxRecord.icon;
                    boxIcon.MakePixelPerfect();
                    boxTween.duration = rate;
                    boxTween.ResetToBeginning();
                    boxTween.PlayForward();

                    yield return new WaitForSeconds(rate);
                }
            }
        } 
        /// <summary>
        /// ReallyboxId is looked up as an award_box record id; a negative value skips the reveal.
        /// </summary>
        IEnumerator ReallyBox(table.AwardBoxGroupRecord groupRecord, int ReallyboxId, Transform ReallyBoxPlayTo, bool needChangeScale)
        {
            if (ReallyboxId >= 0)
            {
                table.AwardBoxRecord boxRecord = DorneLix.TableManager.Instance.award_box_.GetRecord(ReallyboxId);
                if (boxRecord != null)
                {
                    reallyBoxICon.gameObject.SetActive(true);
                    reallyBoxICon.spriteName = boxRecord.icon;
                    reallyBoxICon.MakePixelPerfect();

                    // The icon is moved under panelRoot so it draws at that panel's depth. It is
                    // switched off and on after each reparent so the NGUI widget registers with
                    // its current panel again.
                    reallyBoxICon.transform.parent = panelRoot.transform;
                    reallyBoxICon.gameObject.SetActive(false);
                    reallyBoxICon.gameObject.SetActive(true);

                    // The icon drops from y=125 to the centre, then the coroutine waits for the
                    // tween's duration plus 0.5 s.
                    reallyBoxICon.transform.localPosition = new Vector3(0f, 125f, 0f);
                    reallyBoxTween.from = new Vector3(0f, 125f, 0f);
                    reallyBoxTween.to = Vector3.zero;
                    reallyBoxTween.ResetToBeginning();
                    reallyBoxTween.PlayForward();

                    yield return new WaitForSeconds(reallyBoxTween.duration);

                    yield return new WaitForSeconds(0.5f);

                    // The icon returns under this object and the background is hidden before the
                    // optional flight.
                    reallyBoxICon.transform.parent = gameObject.transform;
                    bgRoot.gameObject.SetActive(false);

                    // With a target, the icon flies there along QuadraticBezierTweenPosition,
                    // optionally scaling, and the coroutine waits convergeTime. With or without a
                    // target, the icon is hidden at the end.
                    if (ReallyBoxPlayTo != null)
                    {
                        reallyBoxICon.gameObject.SetActive(false);
                        reallyBoxICon.gameObject.SetActive(true);
                        reallyBoxNewTweenPosition.flyTo = ReallyBoxPlayTo;
                        reallyBoxNewTweenPosition.Play();
                        if (needChangeScale)
                        {
                            reallyBoxTweenScale.ResetToBeginning();
                            reallyBoxTweenScale.PlayForward();
                        }

                        yield return new WaitForSeconds(reallyBoxNewTweenPosition.convergeTime);
                    }

                    reallyBoxICon.gameObject.SetActive(false);
                }
            }
        }
    }
}
