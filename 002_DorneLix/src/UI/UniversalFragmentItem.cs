/*
 * Shows one common-fragment reward. Each BindData call instantiates a new award square from the
 * given prefab under holder, makes it drag scrollView, and fills it as award type 4 with the item
 * id and count. No reference is kept, so every call adds another square.
 */
#region

using UnityEngine;

#endregion

namespace DorneLix.UI
{
    public class UniversalFragmentItem : MonoBehaviour
    {
#region Fields

        public Transform    holder;
        public UILabel      framgentNum;
        public GameObject   obj_details;
        public UIScrollView scrollView;

#endregion

#region Methods

        public void BindData(int itemId, int num, GameObject award)
        {
            GridAwardSquare grid_award = UICommon.InstantiatePrefabToHolder(award, holder, 1, 0, 0).GetComponent<GridAwardSquare>();
            grid_award.gameObject.AddComponent<UIDragScrollView>().scrollView = scrollView;
            grid_award.BindData(new GridAward.AwardInfo(4, itemId, num));
            grid_award.ShowNumberLable();
            grid_award.SetDetailClick();
        }

#endregion
    }
}
