/*
 * Renders one row of a rank-reward table: a rank badge or rank-range label, and one icon and count
 * per award slot. BindData receives the award icon prefab, a reward record and whether this is the
 * final row. The rank setter picks the badge, and the loop fills or hides each slot.
 */
using UnityEngine;
using table;
using DorneLix.Table;

namespace DorneLix.UI
{
	public class GuildWarsPreparationAwardItem : MonoBehaviour
	{
		public UILabel lbOther;
		public Transform[] awardIcon;
		public UILabel[] awardCount;
		private Color TopThreeColor = new Color(1f, 242/255f, 92/255f, 1);
		private Color TopThreeOutlineColor = new Color(90/255f, 32/255f, 0/255f, 1);

		public GameObject objOne;
		public GameObject objTwo;
		public GameObject objThree;

		/// <summary>
		/// Write-only: ranks 1 to 3 each show their own badge, ranks above 3 show lbOther, and zero
		/// or negative ranks hide all four.
		/// </summary>
		public int rank{
			set{
				objOne.SetActive(value == 1);
				objTwo.SetActive(value == 2);
				objThree.SetActive(value == 3);
				lbOther.gameObject.SetActive(value > 3);
			}
		}

		public void BindData(GameObject go, RankAwardRecord awardRecord, bool pIsLastItem = false)
		{
			// This local shadows the awardCount label array, so the loop reaches the array through
			// this.awardCount.
			int awardCount = awardRecord.award.Count;
			string totalDes = StringTable.getUiValue("D_UI_GUILD_WARS_PREPARATION_MANUAL_PANEL_11");
			if(pIsLastItem){
				totalDes = StringTable.getUiValue("D_UI_GUILD_WARS_PREPARATION_MANUAL_PANEL_12");
			}
			rank = awardRecord.min_rank;

			lbOther.effectStyle = UILabel.Effect.Outline8;
			lbOther.effectColor = TopThreeOutlineColor;
			lbOther.color = TopThreeColor;
			// A single rank or the final row prints min_rank alone, otherwise a range: min 4 and
			// max 10 give "4-10", while a final row with min 51 gives "51".
			lbOther.text = string.Format(totalDes, awardRecord.min_rank == awardRecord.max_rank || pIsLastItem ? awardRecord.min_rank.ToString() : awardRecord.min_rank + "-" + awardRecord.max_rank);

			for(int i = 0; i < this.awardIcon.Length; i++)
			{
				// Slot i is filled only when the record has more than i awards; the label array is
				// indexed with the same i as awardIcon.
				if(awardCount > i)
				{
					UILabel awCount = this.awardCount[i];
					awCount.effectStyle = UILabel.Effect.Outline8;
					awCount.effectColor = TopThreeOutlineColor;
					awCount.color = TopThreeColor;
					awCount.transform.parent.gameObject.SetActive(true);
					awCount.text = awardRecord.award[i].num + (i == awardCount - 1 ? string.Empty : string.Empty);
					GridAwardSquare ga = UICommon.InstantiatePrefabToHolder(go, awardIcon[i], 1).GetComponent<GridAwardSquare>();
					ga.BindData(new GridAward.AwardInfo(awardRecord.award[i].type, awardRecord.award[i].id, 1));
				} else {
					this.awardCount[i].transform.parent.gameObject.SetActive(false);
				}
			}
		}
	}
}
