/*
 * Holds map treasure box data and shows which star icon a box displays. SlotMapBox.BindData turns
 * on exactly the stars entry whose index matches the eGetAward value and turns off every other
 * entry.
 */
using DorneLix.Locale;
using DorneLix.Table;
using proto;
using UnityEngine;

namespace DorneLix.UI
{
    public class BoxAwardData
    {
       public ExploreMap map_data;
       public bool if_got_; //是否已经领取该宝箱
       public bool can_get; // 玩家是否拥有足够探索值可以领取宝箱
	   public int award_index; //宝箱领取状态 0 为星级宝箱 1为普通宝箱
    }
	
	public class SlotMapBox : MonoBehaviour
	{
		public GameObject[] stars;	

		public void BindData(eGetAward type)
		{
			for (int i = 0; i < stars.Length; ++i)
			{
				// An eGetAward value outside the array range leaves all stars hidden.
				stars[i].SetActive(i == (int)type);
			}
		}
	}
}
