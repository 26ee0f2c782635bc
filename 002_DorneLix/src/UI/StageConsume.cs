/*
 * Shows the cost of entering a stage from its consume record and writes the amount back through
 * need_num.
 */
using UnityEngine;

namespace DorneLix.UI {
	public class StageConsume : MonoBehaviour {
	    public UISprite script_tili;
		public UILabel script_cost_num;
		public Transform propHoder;
		private GridAwardSquare award;

		/// <summary>
		/// Energy is checked first, then gold, diamond and item, so only the first positive cost is
		/// shown. For example, energy 0 and gold 50 show the gold sprite and set need_num to 50.
		/// When the record is missing, need_num stays unchanged. When every cost is zero, need_num
		/// also stays unchanged and both the icon and the item holder are hidden.
		/// </summary>
		public void ShowIcon(int consume_id,GameObject gridAward,ref int need_num) {
			table.StageConsumeRecord stageConsumeTable = TableManager.Instance.stage_consume_.GetRecord(consume_id);

			if(stageConsumeTable != null) {
				script_tili.gameObject.SetActive(false);
				propHoder.gameObject.SetActive(false);
				if(stageConsumeTable.energy > 0) {
					script_tili.gameObject.SetActive(true);
					script_cost_num.text = stageConsumeTable.energy.ToString();
					script_tili.spriteName = Atlas.Sprite.need_sprite[0];
					script_tili.MakePixelPerfect();
					need_num = stageConsumeTable.energy;
				} else if(stageConsumeTable.gold > 0) {
					script_tili.gameObject.SetActive(true);
					script_cost_num.text = stageConsumeTable.gold.ToString();
					script_tili.spriteName = Atlas.Sprite.need_sprite[1];
					script_tili.MakePixelPerfect();
					need_num = stageConsumeTable.gold;
				} else if(stageConsumeTable.diamond > 0) {
					script_tili.gameObject.SetActive(true);
					script_cost_num.text = stageConsumeTable.diamond.ToString();
					script_tili.spriteName = Atlas.Sprite.need_sprite[2];
					script_tili.MakePixelPerfect();
					need_num = stageConsumeTable.diamond;
				} else if(stageConsumeTable.item_id > 0){
					// The item slot is instantiated once under propHoder and rebound on later
					// calls.
					if(award == null) {
						award = UICommon.InstantiatePrefabToHolder(gridAward,propHoder).GetComponent<GridAwardSquare>();
					}
					if(award != null) {
						propHoder.gameObject.SetActive(true);
						award.BindData(new GridAward.AwardInfo(4,stageConsumeTable.item_id,stageConsumeTable.item_num));
						need_num = stageConsumeTable.item_num;
					}
					
				}
			}
		}
	}
}
