/*
 * Shows the VIP level-up panel. Open fills the tip with the user's current VIP level and plays the
 * animation if one is assigned.
 */
using DorneLix;
using Table = DorneLix.Table;
using Locale = DorneLix.Locale;
using proto;

namespace DorneLix.UI
{
    public class VipUpgradePanel : Panel
    {
        public UnityEngine.Animation vip_upgrade_animation;
        public UILabel tips;
        protected override void OnEventSetup()
        {
         
        }

        public void Open()
        {
            Show = true;

            if (tips != null) {
                tips.text = string.Format(Locale.Text.vip_upgrade_tips, UserManager.Instance.DynamicInfo.vip_level);
            }
            if (vip_upgrade_animation != null)
            {
                vip_upgrade_animation.Play();
            }
        }

        /// <summary>
        /// Becoming invisible also sets Show to false.
        /// </summary>
        protected override void OnInvisible()
        {
            Show = false;
        }
    }
}
