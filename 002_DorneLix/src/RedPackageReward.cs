/*
 * Displays one red-packet award by setting the count label from the award; an invalid type hides
 * the whole object, and a null award leaves everything as it was.
 */
using UnityEngine;
using table;
using DorneLix.UI;

public class RedpackageReward : MonoBehaviour {
	public Transform icon;
	public UILabel num;
	private GridAwardSquare awardSquare;
	public void ShowData(RedPacketsStruct.Award award, GameObject go = null)
    {
        if (award != null)
        {
            AwardType type = (AwardType)award.type;
            if (type == AwardType.INVALID)
            {
                gameObject.SetActive(false);
                return;
            }
            num.text = award.cnt.ToString();

            if (go != null)
            {
                if (awardSquare == null)
                {
                    // The icon is built from the prefab and bound only on the first call that
                    // supplies one; later calls update just the count, and the bound quantity is
                    // always 1.
                    awardSquare = UICommon.InstantiatePrefabToHolder(go, icon).GetComponent<GridAwardSquare>();
                    awardSquare.BindData(new GridAward.AwardInfo((int)type, award.id, 1));
                }
            }
        }
    }
}
