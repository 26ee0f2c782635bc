/*
 * Shows one entry in a list of resources returned for a hero. ReturnThing carries the award, its
 * return kind, a gold flag and a percentage. The title text depends on the award type: a prop with
 * its count, a hero soul named by hero, soul stones, or gold. The detail line shows the percentage
 * followed by a tip chosen by the return kind.
 */
using UnityEngine;

namespace DorneLix.UI
{	
	public class ReturnThing
	{
		public proto.UserAwardInfo awardInfo = new proto.UserAwardInfo();
		public ReturnPropType return_prop_type;
		public bool is_gold;
		public int return_scale;
	}

	public class HeroForgetDetailItem : SlotTypeBase
	{
		/// <summary>
		/// Casts the bound data; it is null when GridData is not a ReturnThing.
		/// </summary>
		public ReturnThing Data { get { return GridData as ReturnThing; } }
		public UILabel title_label;
		
		// 资源项的详细信息 信息
		public UILabel detail_label;
		#region implemented abstract members of SlotTypeBase
		
		public override bool BindData (object grid_data)
		{
			GridData = grid_data;
			
			// Hidden first, so an invalid bind stays hidden and returns false.
			gameObject.SetActive (false);
			
			if (!Valid)
			{
				return false;
			}
			
			Refresh ();
			return true;
		}
		
		#endregion
		
		// 更新显示资源的详细信息
		private void Refresh()
		{
			this.gameObject.SetActive(true);

			// Prop titles are the localized item name, "*" and the count, e.g. a count of 5 ends
			// in "*5". A missing record leaves the title unchanged.
			if (Data.awardInfo.type == (int)(proto.UserAwardType.Prop))
			{
				table.PropItemRecord record = TableManager.Instance.prop_item_.GetRecord(Data.awardInfo.id);
				if (record!=null)
				{
					title_label.text = DorneLix.Table.StringTable.getValue(record.name) +"*"+ Data.awardInfo.num;
				}
			}
			else if (Data.awardInfo.type == (int)(proto.UserAwardType.HeroSoul))
			{
				// The main hero's soul is named with the player's name; any other hero uses its
				// name from the hero table.
				if (Data.awardInfo.id == UserManager.Instance.GetMainHeroID())
				{
					title_label.text = string.Format(DorneLix.Locale.Text.hero_forget_return_soul, UserManager.Instance.DynamicInfo.name, Data.awardInfo.num);
				}
				else
				{
					table.HeroRecord record = TableManager.Instance.hero_.GetRecord(Data.awardInfo.id);
					if (record != null)
					{
						title_label.text = string.Format(DorneLix.Locale.Text.hero_forget_return_soul, DorneLix.Table.StringTable.getValue(record.name), Data.awardInfo.num);
					}
				}
			}
            else if (Data.awardInfo.type == (int)(proto.UserAwardType.HeroSoulStone))
            {
                
                title_label.text = string.Format(DorneLix.Locale.Text.hero_forget_return_soul_money, Data.awardInfo.num);
            }
			else if(Data.return_prop_type == ReturnPropType.Gold)
			{
				title_label.text = string.Format(DorneLix.Locale.Text.hero_forget_return_gold, Data.awardInfo.num);
			}
			
			// These checks run separately from the title branch; e.g. return_scale 50 with kind
			// Exp gives "50%" followed by the exp tip. A kind with no match leaves the detail text
			// unchanged.
			if (Data.return_prop_type == ReturnPropType.Exp)
            {
				detail_label.text = Data.return_scale +"%" + DorneLix.Locale.Text.hero_forget_return_exp_tips;
			}
			
			if (Data.return_prop_type == ReturnPropType.Soul)
            {
				detail_label.text = Data.return_scale +"%" + DorneLix.Locale.Text.hero_forget_return_soul_tips;
			}
			
			if (Data.return_prop_type == ReturnPropType.Talent)
            {
				detail_label.text = Data.return_scale +"%" + DorneLix.Locale.Text.hero_forget_return_talent_tips;
			}
			
			if (Data.return_prop_type == ReturnPropType.Skill)
            {
				detail_label.text = Data.return_scale +"%" + DorneLix.Locale.Text.hero_forget_return_skill_tips;
			}
			
			if (Data.return_prop_type == ReturnPropType.Gold)
            {
				detail_label.text = Data.return_scale +"%" + DorneLix.Locale.Text.hero_forget_return_talent_gold_tips;
			}
		}
	}
}
