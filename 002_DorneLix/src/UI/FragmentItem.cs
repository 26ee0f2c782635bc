/*
 * Shows one hero's fragment reward in the conversion list. CloneItem creates its award square once
 * under hoder and lets it drag the scroll view. BindData then fills the square as award type 7
 * with the hero id and count, so CloneItem must run first.
 */
#region

using UnityEngine;

#endregion

namespace DorneLix.UI
{
    public class FragmentItem : MonoBehaviour
    {
#region Fields

        public Transform    hoder;
        public UIScrollView scrollView;
        private GridAwardSquare award;

#endregion

#region Methods

        public void BindData(int id, int number)
        {
            award.BindData(new GridAward.AwardInfo(7, id, number));
            award.ShowNumberLable();
            award.SetDetailClick();
        }


        public void CloneItem(GameObject go)
        {
            // A reused item keeps the square it made the first time.
            if (award == null)
            {
                award = UICommon.InstantiatePrefabToHolder(go, hoder, 1, 0, 0).GetComponent<GridAwardSquare>();
                award.gameObject.AddComponent<UIDragScrollView>().scrollView = scrollView;
            }
        }

#endregion
    }
}
