using UnityEngine;

namespace DorneLix.UI
{
    /// <summary>
    /// One award of an island treasure: a GridAward made from the award template, with its name
    /// under it. Binding null hides the item.
    /// </summary>
    public class DesertReviewRewardItem : MonoBehaviour
    {
        public Transform tf_award_pos;
        public UILabel lb_award_name;

        private GridAward grid_award_;

        public void Init(GameObject gridAwardTemplate)
        {
            grid_award_ = UICommon.InstantiatePrefabComponent<GridAward>(gridAwardTemplate, tf_award_pos != null ? tf_award_pos : transform, 1f);
        }

        public void BindData(GridAward.AwardInfo info)
        {
            gameObject.SetActive(info != null);
            if (info == null)
            {
                return;
            }
            grid_award_.BindData(info);
            grid_award_.SetDetailClick();
            if (lb_award_name != null)
            {
                grid_award_.SetAwardName(lb_award_name, true);
            }
        }
    }
}
