/*
 * Fills the attach-result animation's frames and labels from an equip-attach subtype record looked
 * up by id; an unknown id leaves them unchanged.
 */
using UnityEngine;
using DorneLix;

public class EquipAttachAnimation : MonoBehaviour {
	public UISprite[] frame;
	public UILabel[] attrach_names;
	public UISprite[] icons;
	public UILabel icon_name_1;
	public UITexture[] lights;
	public UILabel icon_name_2;

	public void ShowAnimationData(EquipItemAdapter equipAdapter,int subId){
		table.EquipAttachSubtypesRecord equipAttachSub = TableManager.Instance.equip_attach_subtypes_.GetRecord (subId);
		if (equipAttachSub != null) {
			string name=DorneLix.Table.StringTable.getValue(equipAttachSub.name);
			// attrach_names must be at least as long as frame, and the record's icon value indexes
			// both the sprite-name table and the outline-color table.
			for(int i=0;i<frame.Length;i++){
				frame[i].spriteName=Atlas.Sprite.attach_type[equipAttachSub.icon];
				attrach_names[i].text=name;
				attrach_names[i].effectColor=ColorConst.font_outline_color[equipAttachSub.icon];
			}


		} 
	}
}
