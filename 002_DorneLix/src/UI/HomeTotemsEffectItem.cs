/*
 * Shows one totem in the totem effects list: name with level and an active or inactive tag, icon,
 * bonus text, and a go button shown only while the totem is inactive. BindData stores a
 * HomeTotemProxy as GridData and redraws from it, or hides the slot on null. The parent list
 * supplies the go button handler through GoClick.
 */
using DorneLix.Table;
using proto;
using System.Text;
using UnityEngine;

namespace DorneLix.UI
{
    public class HomeTotemsEffectItem : SlotTypeBase
    {
        public TexturePoint icon;
        public UILabel totemName;
        public UILabel totemDetail;

        public UISprite totemBg;
        public GameObject totemGo;

        /// <summary>
        /// A cast view of GridData, null when the bound object is not a HomeTotemProxy.
        /// </summary>
        public HomeTotemProxy totemProxy { get { return GridData as HomeTotemProxy; } }
        public UIEventListener.VoidDelegate GoClick {
            set
            {
                UIEventListener.Get(totemGo).onClick = value;
            }
        }

        public override bool BindData(object grid_data)
        {
            GridData = grid_data;
            if (GridData != null)
            {
                gameObject.SetActive(true);
                RefreshData();
                return true;
            }
            gameObject.SetActive(false);
            return false;
        }

        void RefreshData()
        {
            int level = totemProxy.BuildLevel;
            string name = totemProxy.BuildName;
            bool isActive = totemProxy.HasActive();
            StringBuilder nameSb = new StringBuilder();
            // Builds e.g. "Lv.3  Name  " followed by a coloured "(state)"; the [rrggbb] and [-]
            // tags are NGUI label colour markup, green for active and red for inactive.
            nameSb.Append("Lv.").Append(level).Append("  ").Append(name).Append("  ").Append(isActive ? "[03db41](" : "[f11a1b](").Append(StringTable.getValue(isActive ? "D_HOME_TITENS_ACTIVE" : "D_HOME_TITENS_DISACTIVE")).Append(")[-]");
            totemName.text = nameSb.ToString();
            icon.SetIcon("home_" + totemProxy.BuildIcon, false, true);
            totemDetail.text = totemProxy.TotemHeroAdd();
            totemDetail.color = isActive ? "03db41".FromHex() : Color.white;
            // Active totems get the normal picture tint, inactive ones the grey tint.
            totemBg.color = isActive ? UICommon.ColorPicColor : UICommon.GrayPicColor;
            totemGo.gameObject.SetActive(!isActive);
        }
    }
}
