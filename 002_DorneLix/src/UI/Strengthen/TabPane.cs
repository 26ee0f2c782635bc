using System.Collections.Generic;
using UnityEngine;

namespace DorneLix.UI.Strengthen
{
	/// <summary>
	/// One tab of the hero strengthen panel (level-up, wake, skills). The panel sets hsPanel, calls
	/// Init once after setup and CFinalize when destroyed, and Open/Close as the player switches
	/// tabs. The item table at the panel's bottom is shared by the tabs.
	/// </summary>
	public abstract class TabPane : MonoBehaviour
	{
		[HideInInspector]
		public NewHeroStrengthenPanel hsPanel;

		protected ItemTable itemTable
		{
			get { return hsPanel.itemTable; }
		}

		public abstract void Init();

		public abstract void CFinalize();

		/// <summary>
		/// Shows the tab and its parts of the shared item table.
		/// </summary>
		public virtual void Open()
		{
			gameObject.SetActive(true);
			ObjectSetActive(true);
		}

		/// <summary>
		/// Hides the tab's parts of the shared item table, then the tab.
		/// </summary>
		public virtual void Close()
		{
			ObjectSetActive(false);
			gameObject.SetActive(false);
		}

		public abstract void OnHeroSelected(UserHero hero);

		/// <summary>
		/// Shows or hides the objects this tab uses outside its own GameObject.
		/// </summary>
		public virtual void ObjectSetActive(bool active)
		{
		}

		/// <summary>
		/// The tab's red dot for one hero.
		/// </summary>
		public virtual void RefreshRed(UserHero userHero)
		{
		}

		/// <summary>
		/// The tab's red dot when any hero of the list has something to do in it.
		/// </summary>
		public virtual void NewRefreshRes(List<UserHero> heroList)
		{
		}

		/// <summary>
		/// Writes one column of the attribute rows into the labels, row by row.
		/// </summary>
		protected void SetAttrs(int[,] values, int column, UILabel[] labels)
		{
			for (int i = 0, cnt = Mathf.Min(labels.Length, values.GetLength(0)); i < cnt; ++i)
			{
				labels[i].text = values[i, column].ToString();
			}
		}

		/// <summary>
		/// Reads again the owned count of each consumable in the item table.
		/// </summary>
		protected void UpdateConsumables()
		{
			ConsumableItem[] items = itemTable.grid.GetComponentsInChildren<ConsumableItem>();
			for (int i = 0; i < items.Length; ++i)
			{
				items[i].Init(items[i].id, items[i].consumeNum);
			}
		}
	}
}
