/*
 * Formats one row of a rank table: its rank or rank-range label, with gold outlined text only for
 * a single rank from 1 to 3.
 */
using UnityEngine;
using table;
using DorneLix.Table;

namespace DorneLix.UI
{
	public class GuildWarsPreparationMilitaryItem : MonoBehaviour
	{
		public UISprite militaryIcon;
		public UILabel militaryName;
		public UILabel militaryRank;
		private Color TopThreeColor = new Color(1f, 242/255f, 92/255f, 1);
		private Color TopThreeOutlineColor = new Color(90/255f, 32/255f, 0/255f, 1);

		public void BindData(GuildWarRankRecord pRecord, bool pIsLastItem = false)
		{
			string totalDes = StringTable.getUiValue("D_UI_GUILD_WARS_PREPARATION_MANUAL_PANEL_11");
			if(pIsLastItem){
				totalDes = StringTable.getUiValue("D_UI_GUILD_WARS_PREPARATION_MANUAL_PANEL_12");
			}
			// For example, min 2 and max 2 get the gold outline, while min 1 and max 3 stay plain
			// white because they form a range.
			if(pRecord.rank_min == pRecord.rank_max && pRecord.rank_max <= 3){
				//设置第一第2第3 颜色
				militaryRank.effectStyle = UILabel.Effect.Outline8;
				militaryRank.effectColor = TopThreeOutlineColor;
				militaryRank.color = TopThreeColor;
			} else {
				militaryRank.effectStyle = UILabel.Effect.None;
				militaryRank.color = Color.white;
			}
			militaryRank.text = string.Format(totalDes, pRecord.rank_min == pRecord.rank_max || pIsLastItem ? pRecord.rank_min.ToString() : pRecord.rank_min + "-" + pRecord.rank_max);

			// Resizes the icon sprite to its native pixel size.
			militaryIcon.MakePixelPerfect();

		}

	}
}
