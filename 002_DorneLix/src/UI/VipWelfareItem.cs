/*
 * Shows one reward entry. ShowData activates the object and, for any type other than
 * AWARD_TYPE_INVALID and PropNew, sets the ring, icon, count and name from UICommon lookups by
 * type and id. For those two types the object is hidden again.
 */
#region

using table;
using UnityEngine;

#endregion

namespace DorneLix.UI
{
    ///Vip福利奖励信息
    public class VipWelfareItem : MonoBehaviour
    {
        public UISprite     bg;
        public TexturePoint icon;
        public UILabel      icon_num;
        public UILabel name_;


        /// <summary>
        ///     显示数据
        /// </summary>
        public void ShowData(AwardType type, int id, int num)
        {
            gameObject.SetActive(true);
            if (type != AwardType.AWARD_TYPE_INVALID && type != AwardType.PropNew)
            {
                bg.spriteName = UICommon.GetAwardRing((int)type, id);
                icon.spriteName = UICommon.GetAwardIcon((int)type, id);
                icon_num.text   = num.ToString();
                name_.text      = UICommon.GetAwardName((int)type, id);
            }
            else
            {
                gameObject.SetActive(false);
            }
        }
    }
}
