/*
 * Shows one returned award as a bound award square with an "x" count label.
 */
using UnityEngine;

namespace DorneLix.UI
{
    public class EquipDecomposeReturnAward : MonoBehaviour
    {
        [HideInInspector]
        public GridAwardSquare award;

        public UILabel awardNum;

        public void RefreshData(int id, int cnt)
        {
            if (award != null)
            {
                award.BindData(new GridAward.AwardInfo(4, id, 1));
            }
            awardNum.text = "x" + cnt;
        }

    }
}
