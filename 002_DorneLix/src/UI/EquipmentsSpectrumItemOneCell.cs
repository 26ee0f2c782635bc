/*
 * One icon slot in an equipment preview row, holding the award icon spawned under hoder, the name
 * label and Key, its record's index in the row's list.
 */
using UnityEngine;
using table;
using proto;

namespace DorneLix.UI
{
    public class EquipmentsSpectrumItemOneCell : MonoBehaviour
    {
        #region properties
        public int Key
        {
            get;
            set;
        }
        #endregion
        #region member
        public UILabel name_;
        [HideInInspector]
        public GridAwardSquare award;
		public Transform hoder;
        #endregion
        #region method

        public void ShowData(GridAward.AwardInfo info, bool has_equip, bool is_cast)
        {
            // A false has_equip dims the icon to half alpha.
            award.Alpha = has_equip ? 1 : 0.5f;
            award.BindData(info);
            award.SetAwardName(name_);
        } 
        #endregion
    }
}
