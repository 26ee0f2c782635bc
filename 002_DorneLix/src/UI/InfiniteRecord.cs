/*
 * Shows current and best records for an infinite stage. Init reads the stage type from the
 * infinite controller. Score stages load the best history score and clone lb_add lableCache times
 * to use as rotating "+N" popups; other stages count batches from 0. UpdateScore adds to the
 * target score, plays the next popup and restarts a coroutine that counts the displayed score up
 * over totalTime, raising the best score when it is passed. AddBatch increments the batch count.
 * UpdateLayout pins the widget to the left screen edge for the Right habit, or right-aligns it by
 * the widest background otherwise.
 */
using UnityEngine;
using System.Collections;
using System.Collections.Generic;
using DorneLix.Adam.SceneWidgets;
using DorneLix.Adam;
using DorneLix.UI.Battle;

namespace DorneLix.UI
{
    public class InfiniteRecord : MonoBehaviour
    {
        public UILabel lb_best;
        public UILabel lb_current;
        public UILabel lb_add;

        public UISprite[] sp_bg;

        private List<UILabel> lb_adds;
        private List<TweenPosition> tp_adds;
        private List<TweenAlpha> ta_adds;

        /// <summary>
        /// Number of popup labels cloned in Init; UpdateScore cycles through them modulo this
        /// count, so it has to be at least 1.
        /// </summary>
        public int lableCache = 2;
        public float totalTime = 1f;

        private float bestScore;
        private float currentScore;
        private InfiniteStageController.StageType stageType;

        private float showScore;
        private int index;
        /// <summary>
        /// Widest background width seen so far; it only grows, so the right-aligned position is
        /// recomputed only when a background gets wider.
        /// </summary>
        private int currentLength;

        private BattlePanelLayout.Habit mHabit = BattlePanelLayout.Habit.Right;
        public BattlePanelLayout.Habit habit
        {
            set
            {
                mHabit = value;
                UpdateLayout();
            }
        }

        public void Init()
        {
            // Init returns early without creating the popup lists when there is no infinite cache
            // or controller.
            if (BattleSceneManager.Instance.battleConfig.infiniteCache == null)
            {
                return;
            }
            if (SceneWidgetManager.Instance.infiniteController == null)
            {
                return;
            }
            stageType = SceneWidgetManager.Instance.infiniteController.stageType;
            currentScore = 0;
            showScore = 0f;
            index = 0;
            if (stageType == InfiniteStageController.StageType.Score)
            {
                bestScore = BattleSceneManager.Instance.battleConfig.infiniteCache.top_history_score;
                lb_adds = new List<UILabel>();
                tp_adds = new List<TweenPosition>();
                ta_adds = new List<TweenAlpha>();
                // The template is made transparent and active before cloning, then deactivated
                // below, so only the clones remain, each invisible until its TweenAlpha plays.
                lb_add.alpha = 0f;
                lb_add.gameObject.SetActive(true);
                for (int i = 0; i < lableCache; i++)
                {
                    // Clones are parented under sp_bg[1], so the background array needs at least
                    // two entries.
                    GameObject obj = UICommon.InstantiatePrefabToHolder(lb_add.gameObject, sp_bg[1].transform, 1f);
                    lb_adds.Add(obj.GetComponent<UILabel>());
                    tp_adds.Add(obj.GetComponent<TweenPosition>());
                    ta_adds.Add(obj.GetComponent<TweenAlpha>());
                }
                lb_current.text = string.Format(DorneLix.Locale.Text.stage_infinate_current_score, showScore);
                lb_best.text = string.Format(DorneLix.Locale.Text.stage_infinate_best_score, bestScore);
            }
            else
            {
                bestScore = 0;
                lb_current.text = string.Format(DorneLix.Locale.Text.stage_infinate_current_batch, showScore);
                lb_best.text = string.Format(DorneLix.Locale.Text.stage_infinate_best_batch, bestScore);
            }
            lb_add.gameObject.SetActive(false);
            UpdateLayout();
        }

        public void AddBatch()
        {
            showScore++;
            // In batch mode the best value follows the count upward as soon as it is passed.
            if (bestScore < showScore)
            {
                bestScore = showScore;
            }
            lb_best.text = string.Format(DorneLix.Locale.Text.stage_infinate_best_batch, bestScore);
            lb_current.text = string.Format(DorneLix.Locale.Text.stage_infinate_current_batch, showScore);
            UpdateLayout();
        }

        public void UpdateScore(float score)
        {
            currentScore += score;
            // The index advances before use, so with lableCache 2 the popups alternate 1, 0, 1 and
            // so on.
            index = (index+1) % lableCache;
            lb_adds[index].text = "+" + score;
            tp_adds[index].ResetToBeginning();
            ta_adds[index].ResetToBeginning();
            tp_adds[index].PlayForward();
            ta_adds[index].PlayForward();
            // Stopping the previous coroutine means each new score starts one animation from the
            // current shown value instead of running several at once.
            StopAllCoroutines();
            StartCoroutine(ScoreEffect());
        }

        IEnumerator ScoreEffect()
        {
            float playTime = 0f;
            // The rate closes the remaining gap in totalTime: with showScore 100, currentScore 150
            // and totalTime 1, it adds 50 per second; labels show the value truncated to int.
            float deltaScore = (currentScore - showScore) / totalTime;
            while (playTime < totalTime)
            {
                showScore += Time.deltaTime * deltaScore;
                playTime += Time.deltaTime;
                lb_current.text = string.Format(DorneLix.Locale.Text.stage_infinate_current_score, (int)showScore);
                yield return null;
            }
            // Snapping to the exact total removes the overshoot or shortfall left by frame-sized
            // steps.
            showScore = currentScore;
            if (currentScore > bestScore)
            {
                bestScore = currentScore;
                lb_best.text = string.Format(DorneLix.Locale.Text.stage_infinate_best_score, (int)bestScore);
            }
            lb_current.text = string.Format(DorneLix.Locale.Text.stage_infinate_current_score, (int)showScore);

            UpdateLayout();
        }

        private void UpdateLayout()
        {
            if (mHabit == BattlePanelLayout.Habit.Right)
            {
                transform.localPosition = new Vector3(-UICommon.UIWidth / 2, transform.localPosition.y, 0);
            }
            else
            {
                for (int i = 0; i < sp_bg.Length; i++)
                {
                    // Each background sprite is refreshed before its width is read for the
                    // alignment.
                    sp_bg[i].Update();
                    if (currentLength < sp_bg[i].width)
                    {
                        currentLength = sp_bg[i].width;
                        transform.localPosition = new Vector3(UICommon.UIWidth / 2 - currentLength, transform.localPosition.y, 0);
                    }
                }
            }
        }
    }
}
