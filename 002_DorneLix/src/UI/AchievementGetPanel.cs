/*
 * Shows newly earned achievements one after another as a pop-up. AchievementManager keeps a queue
 * of AchievementsStruct values. Open starts a coroutine that dequeues and animates each entry
 * until the queue is empty, then hides the panel. Hiding the panel, whether by click or after the
 * last entry, stops the coroutine and clears any entries still waiting.
 */
using System.Collections;
using System.Collections.Generic;
using DorneLix.Locale;
using UnityEngine;

namespace DorneLix.UI
{
    /// <summary>
    /// Immutable pair of an achievement's display name and its point gain, queued by
    /// AchievementManager for this panel.
    /// </summary>
    public struct AchievementsStruct
    {
        private string achieve_name;
        private int achieve_num;


        public AchievementsStruct(string name, int num)
        {
            this.achieve_name = name;
            this.achieve_num = num;
        }

        public string achieveName
        {
            get { return achieve_name; }
        }
        public int achieveNum
        {
            get { return achieve_num; }
        }
    }

    public class AchievementGetPanel : Panel
    {
        public UILabel achievement_name;
        public UILabel achievement_num;
        public GameObject next_step_box;
        public EffectPoint text_effect_point_qian;
        public Animator detail_animator;
        
        /// <summary>
        /// Open shows the panel only when this is true; otherwise it forces the panel hidden.
        /// </summary>
        private bool open_panel;

        protected override void OnEventSetup()
        {
            UIEventListener.Get(next_step_box).onClick += NextStepBoxClick;
            text_effect_point_qian.gameObject.SetActive(false);
            detail_animator.gameObject.SetActive(false);
        }

        public void Open()
        {
            if (!open_panel)
			{
				Debug.Log("不弹出获得成就的提示了");
				Show = false;
				return;
			}

            // An already visible panel returns here, so at most one ShowAchievements coroutine
            // runs from Open.
            if (Show)
            {
                return;
            }
            Show = true;
            StartCoroutine(ShowAchievements());
        }

        private IEnumerator ShowAchievements()
        {
            // The starting queue size marks the first entry, which gets the longer intro; entries
            // added while the panel is playing are also shown before it closes.
            int all_num = AchievementManager.Instance.achieves.Count;
            while (AchievementManager.Instance.achieves.Count != 0)
            {
                bool is_first = all_num == AchievementManager.Instance.achieves.Count;
                AchievementsStruct achievemen_struct = AchievementManager.Instance.achieves.Dequeue();
                achievement_name.text = "“" + achievemen_struct.achieveName + "”";
                achievement_num.text = "+" + achievemen_struct.achieveNum.ToString();

                if (is_first)
                {
                    detail_animator.gameObject.SetActive(true);
                    detail_animator.SetBool("play",true);
                    yield return new WaitForSeconds(0.5f);
                    // Deactivating and then reactivating the effect restarts it from the beginning
                    // for each entry.
                    text_effect_point_qian.gameObject.SetActive(false);
                    text_effect_point_qian.gameObject.SetActive(true);
                    text_effect_point_qian.Play();
                    yield return new WaitForSeconds(1.5f);
                }
                else
                {
                    text_effect_point_qian.gameObject.SetActive(false);
                    text_effect_point_qian.gameObject.SetActive(true);
                    text_effect_point_qian.Play();
                    detail_animator.SetBool("play", true);
                    yield return new WaitForSeconds(2f);
                }
            }
            // The panel hides only after the queue is drained, which also triggers OnInvisible.
            Show = false;
        }

        private void NextStepBoxClick(GameObject go)
        {
            Show = false;
        }

        protected override void OnInvisible()
        {
            base.OnInvisible();
            StopAllCoroutines();
            // Entries not yet shown are discarded, so a closed panel never replays old notices
            // later.
            AchievementManager.Instance.achieves.Clear();
        }
    }
}
