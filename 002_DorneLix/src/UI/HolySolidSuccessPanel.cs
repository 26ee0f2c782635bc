/*
 * Shows the result after a successful solid upgrade. It places a fresh equipment grid item under
 * hoder, shows the item's new solid level and its name in the quality colour, and turns on the
 * level animation one second later. OnLoadRes preloads the grid item prefab, and OnEventSetup
 * caches it for Open to instantiate.
 */
using System.Collections;
using DorneLix.Table;
using UnityEngine;

namespace DorneLix.UI
{
	public class HolySolidSuccessPanel : Panel
	{
		public UILabel equip_solid_level;
		
		public Animation animation_holy_level;
		
		public Transform hoder;
		
		public UILabel equip_name;

		private GridItemEquip equip_item;

		private GameObject item_equip_temp;

		/// <summary>
		/// The prefab is registered here so that GetLoadRes can return it in OnEventSetup.
		/// </summary>
		protected override void OnLoadRes()
		{
			AddLoadRes("Prefabs_UI/Common/grid_item_equip", ResourceManager.AssetType.UI);
		}

		protected override void OnEventSetup()
		{
			item_equip_temp = GetLoadRes("Prefabs_UI/Common/grid_item_equip") as GameObject;
		}

		public void Open(uint equip_gridindex)
		{
			base.Show = true;
			// The animation object is hidden first and turned back on by playLevel, so it restarts
			// each time the panel opens.
			this.animation_holy_level.gameObject.SetActive(false);
			EquipItemAdapter item_equip = ItemManager.Instance.GetEquipItem(equip_gridindex);
			// If the grid no longer holds an item, the panel still opens and plays the animation,
			// but the previous item display and labels stay as they were.
			if (item_equip != null)
			{
				// Instantiates a new grid item under hoder on every Open, replacing the previous one.
				if (this.equip_item != null)
				{
					Destroy(this.equip_item.gameObject);
				}
				this.equip_item = UICommon.InstantiatePrefabToHolder(item_equip_temp, this.hoder.transform).GetComponent<GridItemEquip>();
				// The level and holy icon overlays are turned off because the labels beside the
				// item show that information.
				this.equip_item.DisplayLevel = false;
				this.equip_item.DisPlayHolyIcon = false;
				this.equip_item.BindData(item_equip);
				this.equip_solid_level.text = string.Format(Locale.Text.solid_level_to, item_equip.Info.solid_level);
				this.equip_name.text = StringTable.getValue(item_equip.Record.name);
				UICommon.NewSetLabelColorHasEffect(item_equip.Record.quality, this.equip_name);
			}
			StartCoroutine(this.playLevel());
		}

		/// <summary>
		/// Waits one second of scaled time, then activates the animation object.
		/// </summary>
		private IEnumerator playLevel()
		{
			yield return new WaitForSeconds(1f);
			this.animation_holy_level.gameObject.SetActive(true);
			yield return null;
		}
	}
}
