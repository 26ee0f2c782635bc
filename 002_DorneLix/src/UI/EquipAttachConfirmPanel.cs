/*
 * Confirmation panel for attaching an effect subtype to the equipment selected on
 * SetExchangePanel's attach page. Open fills it from that page's adapter and the subtype record.
 * AttachSuccess runs as a coroutine: it plays the result animation with the refreshed item, then
 * opens the success panel and hides this one.
 */
using UnityEngine;
using System.Collections;
using proto;
using System;
using DorneLix.Locale;
using DorneLix;
using DorneLix.Network;
using DorneLix.Notify;

namespace DorneLix.UI
{

	public class EquipAttachConfirmPanel : Panel
	{
		public UILabel lb_equip_name2;
		public UILabel lb_des1;
		public UILabel lb_des2;
		public UILabel lb_learn;
		public GridItemEquip equipItem;
		public UISprite sp_icon;
		public UILabel lb_type_name;
		public UILabel lb_type;
		public GameObject obj_attach;
		public EquipAttachAnimation random_animation;
		/// <summary>
		/// The attach button and the type icon get click handlers, and the result animation stays
		/// hidden until AttachSuccess runs.
		/// </summary>
		protected override void OnEventSetup ()
		{
			UIEventListener.Get (obj_attach).onClick = SendMsg;
			UIEventListener.Get (sp_icon.gameObject).onClick = AttachInfoClick;
			equipItem.DisplayLevel = false;
			random_animation.gameObject.SetActive(false);
		}

		private void AttachInfoClick (GameObject go)
		{
			StartCoroutine(UIManager.Instance.AsyncGetPanel<EquipAttachEffectPanel>(
				delegate(Panel p) {
				EquipAttachEffectPanel panel = p as EquipAttachEffectPanel;
				if (panel) {
					panel.Open (subId);
				}
			}));
		}
		
		/// <summary>
		/// Open sets subId and adapter, and the info click and AttachSuccess read them later.
		/// </summary>
		int subId;
		EquipItemAdapter adapter;
		public void Open(int subId){
			this.subId = subId;
			adapter = null;
			SetExchangePanel panel = UIManager.Instance.GetPanel<SetExchangePanel> ();
			if (panel != null)
			{
				adapter = panel.equip_attach_page.equipAdapter;
			}
			// Without a selected adapter, the panel hides and keeps its previous texts.
			if(adapter == null)
			{
				Show = false;
				return;
			}
			Show = true;
            equipItem.BindData(adapter);
            lb_equip_name2.text = adapter.Name;
            table.EquipAttachSubtypesRecord subitem = TableManager.Instance.equip_attach_subtypes_.GetRecord(subId);
            if (subitem != null)
			{
				sp_icon.spriteName = Atlas.Sprite.attach_type[subitem.icon];
                string name = DorneLix.Table.StringTable.getValue(subitem.name);
				lb_type_name.text = name;
				lb_type_name.effectColor = ColorConst.font_outline_color[subitem.icon];
				// n is the attach page's selected quality, or 0 when there is no exchange panel,
				// and it indexes Text.attach_rank.
				int n = 0;
				SetExchangePanel exchangePanel = UIManager.Instance.GetPanel<SetExchangePanel> ();
				if (exchangePanel)
				{
					n = exchangePanel.equip_attach_page.selectedQuailty;
				}
				lb_type.text = Text.attach_rank[n] + "-" + name;
				lb_des1.text = string.Format(Text.attach_confirm_des,adapter.Name);
				lb_learn.text = name;
				lb_learn.color = ColorConst.font_color[subitem.icon];
				lb_learn.effectColor = ColorConst.font_outline_color[subitem.icon];
				lb_des2.text = string.Format(Text.attach_random_des,adapter.Name,name);


			}

		}

		private void SendMsg (GameObject go)
		{
            SystemAwardManager.Instance.Register (new Type[]{ typeof(PowerUpgradeAnimationPlay) });
        }

		public System.Collections.IEnumerator AttachSuccess(){
			if(adapter!=null){
				// The item is fetched again by grid_index, so the animation and the success panel
				// see its state after the attach.
				adapter=ItemManager.Instance.GetEquipItem(adapter.Info.grid_index);
				random_animation.gameObject.SetActive(true);
				random_animation.ShowAnimationData(adapter,subId);
				Animation attrach_animation =  random_animation.GetComponent<Animation>();
				attrach_animation.Play();
				UISound.Play(10046);
				while (attrach_animation.isPlaying) yield return null;
				// After waiting frame by frame for the clip to finish, half a second more passes
				// before the animation is hidden.
				yield return new WaitForSeconds(0.5f);
				random_animation.gameObject.SetActive(false);
				StartCoroutine(UIManager.Instance.AsyncGetPanel<EquipAttachSuccessPanel>(
					delegate(Panel p) {
					EquipAttachSuccessPanel panel = p as EquipAttachSuccessPanel;
					if (panel) {
						panel.Open(adapter);
						
					}
						// The panel hides inside the callback, after the success panel is
						// requested, whether or not the cast succeeded.
						Show=false;
				}));

			} 
			yield return  null;
			
			
		}
	}
}
