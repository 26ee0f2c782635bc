/*
 * Progress-bar marker for one reward threshold. It places itself along the slider and shows the
 * point target in a normal or a gray label, depending on whether that reward was claimed. Tapping
 * either label opens TrainningMannalAwardPanel when the function is open. Callers run SetBox on
 * each refresh, and only a true is_task_panel lets it start or stop the box animation.
 */
using UnityEngine;
using DorneLix.Table;
using proto;
using DorneLix.Locale;

namespace DorneLix.UI
{
    public class TrainningMannalBox : MonoBehaviour
    {
        public Transform tf_star_pos;

        public UILabel lb_point_num;

        public Animation ani_box;

        public UILabel lb_point_num_gray;

        private static UIManager.OnGetPanelFinish cds;

        void Start()
        {
            UIEventListener.Get(lb_point_num.gameObject).onClick += OpenAwardPanel;
            UIEventListener.Get(lb_point_num_gray.gameObject).onClick += OpenAwardPanel;
        }

        public void SetBox(int index, float total_length,int goalNum,int total_count,bool is_task_panel)
        {
            // Box i of n sits at (i+1)/n of the length, so the last box lands at the end. For
            // example, index 1 of 4 over 400 gives 200.
            tf_star_pos.localPosition = new Vector3((float)(index + 1) / total_count * total_length, 0, 0);

            lb_point_num.text = goalNum + Text.point;
            lb_point_num_gray.text = goalNum + Text.point;

            bool has_get = ActivityTaskManager.Instance.HasGetBoxAward(index);
            lb_point_num.gameObject.SetActive(has_get);
            lb_point_num_gray.gameObject.SetActive(!has_get);

            // An unclaimed box plays its animation once its threshold is reached and stops
            // otherwise. A claimed box leaves the animation unchanged.
            if (is_task_panel == true && !has_get)
            {
                if (index < ActivityTaskManager.Instance.activity_task_info.reach_award_count)
                {
                    ani_box.Play();
                }
                else
                {
                    ani_box.Stop();
                }
            }
        }

        private void OpenAwardPanel(GameObject go)
        {
            if (UserManager.Instance.IsFuncOpen(table.FunctionID.TRAINNING_MANNAL, true))
            {
                UIManager.Instance.StartCoroutine( UIManager.Instance.AsyncGetPanel<TrainningMannalAwardPanel>((p) =>
                {
                    ((TrainningMannalAwardPanel)p).Open();
                }, false, false));
            }
        }
    }
}
