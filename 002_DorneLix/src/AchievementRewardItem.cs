/*
 * Displays one reward tier of an achievement module as a row in a scroll list: its name, its point
 * threshold, up to one award icon per slot position, and a claim or already-claimed button. The
 * owning panel sets point, sub_id_ and obj_slot_template before calling BindData, because Refresh
 * reads all three. Refresh builds the award slots on first use, fills them from the module record,
 * and then works out getAwardType. To do that it compares the player's points with the tier
 * threshold and reads the tier's claimed bit from the manager's award info.
 */
using DorneLix;
using DorneLix.UI;
using System.Text;
using UnityEngine;
using System.Collections.Generic;
using DorneLix.Locale;
using DorneLix.Util;
using proto;
using table;
using DorneLix.Table;


public class AchievementRewardItem : SlotTypeBase
{
    public UILabel achievement_name;
    public UILabel num;
    public GameObject get_btn;
    public GameObject already_get_btn;
    [HideInInspector]
    public GameObject obj_slot_template;
    public Transform[] tf_icon_pos;

    /// <summary>
    /// Index of this tier within its module, used as the bit index into award_flags when checking
    /// whether the tier was already claimed.
    /// </summary>
    [HideInInspector]
    public int sub_id_;
    /// <summary>
    /// Player's earned points in the module; Refresh compares it with Data.point to decide whether
    /// the tier is reachable.
    /// </summary>
    [HideInInspector]
    public int point;
    private List<GridAwardSquare> awardItemList = new List<GridAwardSquare>();
    [HideInInspector]
    public eGetAchievementRewardType getAwardType = eGetAchievementRewardType.MaxNum;

    public UIEventListener.VoidDelegate GetBtnClick
    {
        set
        {
            UIEventListener.Get(get_btn).onClick = value;
        }
    }

    public AchievementModulesRecord Data
    {
        get { return GridData as AchievementModulesRecord; }
    }

    public override bool BindData(object grid_data)
    {
        this.GridData = grid_data;

        this.gameObject.SetActive(false);
        if (!Valid)
		{
			return false;
		}
        Refresh();
        return true;
}
    private void Refresh()
    {
        this.gameObject.SetActive(true);
        // Slots are created only on the first Refresh, one per tf_icon_pos entry, and are reused
        // when the item is rebound to another record.
        if (awardItemList.Count == 0)
        {
            for (int i = 0; i < tf_icon_pos.Length; i++)
            {
                GameObject obj = UICommon.InstantiatePrefabToHolder(obj_slot_template, tf_icon_pos[i], 1, 0, 0);
                awardItemList.Add(obj.GetComponent<GridAwardSquare>());
                if (awardItemList[i].GetComponent<UIDragScrollView>() == null)
                {
                    awardItemList[i].gameObject.AddComponent<UIDragScrollView>();
                }
            }
        }
        achievement_name.text = StringTable.getValue(Data.name) + Text.achievement_module_get_count;
        num.text = Data.point.ToString();
        for(int i = 0; i < awardItemList.Count; i++)
        {
            // Slots beyond the record's award count are bound to an AwardInfo of type -1; for
            // example, with 3 slots and 2 awards, slot 2 gets (-1, 0, 0).
            if (i > Data.award.Count - 1)
            {
                awardItemList[i].BindData(new GridAward.AwardInfo(-1, 0, 0));
            }
            else
            {
                awardItemList[i].BindData(new GridAward.AwardInfo(Data.award[i].type, Data.award[i].id, Data.award[i].cnt));
				awardItemList[i].SetDetailClick();
            }
        }
        getAwardType = eGetAchievementRewardType.MaxNum;
        if (point >= Data.point)
        {
            List<proto.AchieveAwardInfo> achieveAwardInfoList = AchievementManager.Instance.achieveInfo.achieve_awards;
            for (int i = 0; i < achieveAwardInfoList.Count; i++)
            {
                if (achieveAwardInfoList[i].id == Data.id)
                {
                    // award_flags is turned into bytes so each bit can be read by index; with
                    // sub_id_ 2 the third bit decides between GetYet (set) and CanGet (unset).
                    byte[] achieve_award_flag = System.BitConverter.GetBytes(achieveAwardInfoList[i].award_flags);
                    BitFlagSetProxy bit_flag = new BitFlagSetProxy(achieve_award_flag);
                    getAwardType = bit_flag.GetFlagByIndex((uint)sub_id_) == true ? 
                        eGetAchievementRewardType.GetYet : eGetAchievementRewardType.CanGet;
                }
            }
        }
        else
        {
            getAwardType = eGetAchievementRewardType.CanNotGet;
        }
        // Exactly one of the two buttons is visible for GetYet or CanGet; for CanNotGet and MaxNum
        // both are hidden.
        already_get_btn.SetActive(getAwardType == eGetAchievementRewardType.GetYet);
        get_btn.SetActive(getAwardType == eGetAchievementRewardType.CanGet);
    }

    private void OnIconClick(GameObject go)
    {
        GridAward.AwardInfo info = go.GetComponent<GridAward>().AwardData;
        UICommon.AwardClickDetail(info.type, info.id, true);
    }
}
