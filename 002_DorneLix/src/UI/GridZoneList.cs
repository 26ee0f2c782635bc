using UnityEngine;

namespace DorneLix.UI
{
    /// <summary>
    /// One group row at the left of the server picker (recent servers, or a block of ten). The
    /// panel writes its labels; click_effect is on for every row but the picked one.
    /// </summary>
    public class GridZoneList : SlotTypeBase
    {
        public UILabel script_zone_list;
        public UILabel script_zone_list_bg;
        public GameObject click_effect;

        public UIEventListener.VoidDelegate Click
        {
            set { UIEventListener.Get(gameObject).onClick = value; }
        }

        public override bool BindData(object data)
        {
            GridData = data;
            gameObject.SetActive(Valid);
            return Valid;
        }
    }
}
