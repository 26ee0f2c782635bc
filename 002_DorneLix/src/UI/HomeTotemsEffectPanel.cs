/*
 * Lists all of the player's totems and their effects, rebuilt on open and on each
 * UpdateHomeTotemMsg event while subscribed. Each item's go button loads the totems panel
 * asynchronously and opens it on the building found at that totem's position.
 */
using System;
using System.Collections.Generic;
using DorneLix;
using DorneLix.Adam;
using DorneLix.Table;
using UnityEngine;

namespace DorneLix.UI
{
	public class HomeTotemsEffectPanel : Panel
	{
		public ContainerScrollView containerScrollView;
		public GameObject slotItem;
		public GameObject nullTips;

		protected override void OnEventSetup()
		{
			containerScrollView.Init(slotItem);
			GameEvent.Subscribe(GameEvent.UpdateHomeTotemMsg, UpdateTotems);
		}

		protected override void OnDestroy()
		{
			GameEvent.Unsubscribe(GameEvent.UpdateHomeTotemMsg, UpdateTotems);
		}

		
		public void Open()
		{
			Show = true;
			RefreshData();
		}

		void UpdateTotems(int e, object[] p)
		{
			RefreshData();
		}

		void RefreshData()
		{
			containerScrollView.HideAll();
			Dictionary<int, HomeTotemProxy> totemMap = HomeManager.Instance.GetTotems();

			// A running index keys the elements and counts the totems; when it stays 0, the empty
			// tip is shown.
			int index = 0;
			foreach (KeyValuePair<int, HomeTotemProxy> pair in totemMap)
			{
				HomeTotemsEffectItem item = containerScrollView.GetElement<HomeTotemsEffectItem>(index.ToString());
				if (item == null)
				{
					item = containerScrollView.NewElement<HomeTotemsEffectItem>(index.ToString());
				}
				item.GoClick = GoClick;
				item.BindData(pair.Value);
				// Formats 999 minus the level with the building id, e.g. level 5 and id 3 give
				// "99403", so higher levels produce smaller names.
				item.name = string.Format("{0:D3}{1:D2}", 
						999 - pair.Value.BuildLevel,
					                      pair.Value.BuildId);
				index++;
			}

			containerScrollView.Reposition();
			nullTips.SetActive(index == 0);
		}

		void GoClick(GameObject go)
		{
			HomeTotemsEffectItem item = go.GetComponentInParent<HomeTotemsEffectItem>();
			if (item != null)
			{
				// A null building makes HomeTotemsPanel.Open hide itself.
				UIManager.Instance.StartCoroutine(UIManager.Instance.AsyncGetPanel<HomeTotemsPanel>(p => {
					(p as HomeTotemsPanel).Open((TotemBuilding)HomeManager.Instance.GetBuilding(item.totemProxy.PosIndex));
				}));
			}
		}

	}
}
