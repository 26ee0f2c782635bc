/*
 * Shows the materials that selling a set of equipment would give back, and sends the sale once
 * confirmed. Open stores the grid indexes, the material list and four flags, and
 * ShowReturnMaterial then fills one scroll view row per material. The sale button sends an
 * equipment sell request for the stored grids and hides the panel; cancel only hides it.
 */
using System.Collections.Generic;
using UnityEngine;
namespace DorneLix.UI
{
	public class BagSaleReturnMaterialPanel : Panel
	{
		public ContainerScrollView container_scroll_view;

		public EquipRefineRetureMaterialItem item_temp;

		public Transform flag;

		public GameObject cancel_btn;

		public GameObject sale_btn;

		private List<EquipRefineReturnMaterialAdapte> return_materials = new List<EquipRefineReturnMaterialAdapte>();
		private List<uint> sale_grids;

		private bool is_holy_;

		private bool has_solid_add_money_;
		private bool has_refine_add_money_;
		private bool has_holy_solid_add_money_;
		private bool has_holy_refine_add_money_;
		
		protected override void OnEventSetup()
		{
			container_scroll_view.Init(item_temp.gameObject, 1f, 0f, 0f);
			container_scroll_view.SetCanScrollFlag(flag);
			UIEventListener.Get(cancel_btn).onClick += Close;
			UIEventListener.Get(sale_btn).onClick += RefineBtnClick;
		}
		
		/// <summary>
		/// Keeps references to both lists rather than copying them. The four has_ flags apply to
		/// every row, while each row's is_holy comes from its own material.
		/// </summary>
		public void Open(List<uint> grids,List<EquipRefineReturnMaterialAdapte> return_material,
		                 bool is_holy,
		                 bool has_solid_add_money,
		                 bool has_refine_add_money,
		                 bool has_holy_solid_add_money,
		                 bool has_holy_refine_add_money
		                 )
		{
			sale_grids = grids;
			return_materials = return_material;
			is_holy_ = is_holy;

			has_solid_add_money_ = has_solid_add_money;
			has_refine_add_money_ = has_refine_add_money;
			has_holy_solid_add_money_ = has_holy_solid_add_money;
			has_holy_refine_add_money_ = has_holy_refine_add_money;
			Show = true;
			ShowReturnMaterial();
		}
		
		private void ShowReturnMaterial()
		{
			container_scroll_view.HideAll();
			for (int i = 0; i < return_materials.Count; i++)
			{
				// Rows are keyed by their position as text, so a row created by an earlier open is
				// fetched and reused before a new one is made.
				EquipRefineRetureMaterialItem item =
					container_scroll_view.GetElement<EquipRefineRetureMaterialItem>(i.ToString());
				
				if (item == null)
				{
					item = container_scroll_view.NewElement<EquipRefineRetureMaterialItem>(i.ToString());
				}
				item.is_holy = return_materials[i].is_holy;
				item.has_solid_return = has_solid_add_money_;
				item.has_refine_return = has_refine_add_money_;
				item.has_holy_solid_add_money = has_holy_solid_add_money_;
				item.has_holy_refine_add_money = has_holy_refine_add_money_;
				item.BindData(return_materials[i]);
			}
			container_scroll_view.Reposition(true,true);
		}
		
		private void RefineBtnClick(GameObject go)
        {
			// Sends only the stored grids; the materials list is used for display.
			ItemManager.Send_MSG_CS_EquipItemOper(proto.EquipItemOperType.EquipItemOper_Sold,sale_grids,false);
			Show = false;
        }
		
		private void Close(GameObject go)
		{
			Show = false;
		}
	}
}
