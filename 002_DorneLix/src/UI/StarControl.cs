using System.Collections;
using System.Collections.Generic;
using UnityEngine;

namespace DorneLix.UI
{
    /// <summary>
    /// 星级动画: a row of stars that appear one after another, each playing its tweens.
    /// </summary>
    public class StarControl : MonoBehaviour
    {
        public UIGrid grid;
        public List<GameObject> stars;
        /// <summary>
        /// Seconds between two stars.
        /// </summary>
        public float interval = 0.2f;

        private int star_num;

        /// <summary>
        /// Hides every star ahead of the first Open, so none shows before its turn.
        /// </summary>
        public void PreLoadRes()
        {
            for (int i = 0; i < stars.Count; i++)
            {
                stars[i].SetActive(false);
            }
        }

        /// <summary>
        /// How many stars the next Open shows; the row is laid out for them.
        /// </summary>
        public void StarNum(int num)
        {
            star_num = Mathf.Clamp(num, 0, stars.Count);
            for (int i = 0; i < stars.Count; i++)
            {
                stars[i].SetActive(false);
            }
        }

        /// <summary>
        /// Shows the stars one by one; ends after the last.
        /// </summary>
        public IEnumerator Open()
        {
            for (int i = 0; i < star_num; i++)
            {
                stars[i].SetActive(true);
                UITweener[] tweens = stars[i].GetComponentsInChildren<UITweener>();
                for (int j = 0; j < tweens.Length; j++)
                {
                    tweens[j].ResetToBeginning();
                    tweens[j].PlayForward();
                }
                grid.Reposition();
                yield return new WaitForSeconds(interval);
            }
        }
    }
}
