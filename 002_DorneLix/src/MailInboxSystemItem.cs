/*
 * Fills one attachment slot of an official mail. CloneAward instantiates the award grid square
 * under the holder only once, and ShowData then binds it and sets the name label and the claimed
 * marker. CloneAward must run before ShowData, or the award field is still null.
 */
using UnityEngine;
using DorneLix.UI;
using DorneLix;
using DorneLix.Locale;

public class MailInboxSystemItem : MonoBehaviour
{
    public UILabel award_name;
    public Transform hoder;
    public GameObject already_get;
    private GridAwardSquare award;

    public void CloneAward(GameObject go)
    {
        if (award == null)
        {
            var instantiatedObj = UICommon.InstantiatePrefabToHolder(go, this.hoder);
            this.award = instantiatedObj.GetComponent<GridAwardSquare>();
        }
    }

    /// <summary>
    /// The claimed marker depends only on the mail-wide unclaimed count, so every slot of a mail
    /// shows it together once that count reaches zero. A null info or an AT_None type blanks the
    /// square and hides both the name and the marker.
    /// </summary>
    public void ShowData(proto.MailAttachmentInfo info, int unget_num)
    {
        if(info!=null)
        {
            table.AwardType award_type = (table.AwardType)info.type;
            if(unget_num >0)
            {
                already_get.gameObject.SetActive(false);
            }
            else
            {
                already_get.gameObject.SetActive(true);
            }

            if(award_type == table.AwardType.AT_None)
            {
                award.BindData(null);
                already_get.gameObject.SetActive(false);
                award_name.gameObject.SetActive(false);
            }
            else
            {
                award.SetDetailClick();
                award.BindData(new GridAward.AwardInfo(info.type, info.id, info.num));
                award_name.gameObject.SetActive(true);
                award_name.text = UICommon.GetAwardName((int)award_type, info.id);
            }
           
        }
        else
        {
            award.BindData(null);
            already_get.gameObject.SetActive(false);
            award_name.gameObject.SetActive(false);
        }
    }
}
