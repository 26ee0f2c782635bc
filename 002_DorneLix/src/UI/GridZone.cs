using UnityEngine;
using proto;

namespace DorneLix.UI
{
    /// <summary>
    /// One server in the server picker: its number, name and state, and the new mark.
    /// </summary>
    public class GridZone : SlotTypeBase
    {
        public UILabel lb_zone_info;
        public UILabel lb_zone_name;
        public UISprite sp_state;
        public GameObject new_part;

        public UIEventListener.VoidDelegate Click
        {
            set { UIEventListener.Get(gameObject).onClick = value; }
        }

        public PartInfo ZoneInfo
        {
            get { return GridData as PartInfo; }
        }

        public override bool BindData(object data)
        {
            GridData = data;
            gameObject.SetActive(false);
            if (!Valid || ZoneInfo == null)
            {
                return false;
            }
            gameObject.SetActive(true);

            lb_zone_info.text = string.Format(Locale.Text.login_zone_name, ZoneInfo.id);
            lb_zone_name.text = ZoneInfo.name;
            new_part.SetActive(false);
            // The sprite index per status is as on the login panel: new 0, maintain 1, good 2,
            // full or any other 3.
            switch (ZoneInfo.status)
            {
                case PartStatus.NEW:
                    sp_state.spriteName = Atlas.Sprite.select_zone_status[0];
                    new_part.SetActive(ZoneInfo.@new);
                    break;
                case PartStatus.PS_PART_FIX:
                    sp_state.spriteName = Atlas.Sprite.select_zone_status[1];
                    break;
                case PartStatus.PS_PART_WELL:
                    sp_state.spriteName = Atlas.Sprite.select_zone_status[2];
                    break;
                default:
                    sp_state.spriteName = Atlas.Sprite.select_zone_status[3];
                    break;
            }
            return true;
        }
    }
}
