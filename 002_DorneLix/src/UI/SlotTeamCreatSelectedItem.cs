/*
 * Shows the name of one selected entry in a list slot. BindData activates the slot and writes the
 * adapter's name to the label.
 */
using UnityEngine;
using table;

namespace DorneLix.UI
{
	public class TeamCreatSelectedAdapter
	{
		public TeamCreatSelectedAdapter ()
		{

		}

        public int selectedID;
		public string selectedName;
	}

	public class SlotTeamCreatSelectedItem : SlotTypeBase
	{
        public UILabel itemName;

		public TeamCreatSelectedAdapter Data
		{
			get { return this.GridData as TeamCreatSelectedAdapter; }
		}

        public override bool BindData(object grid_data)
        {
			this.GridData = grid_data;
            base.gameObject.SetActive(true);
            this.Refresh();
			return true;
        }

        private void Refresh()
        {
			// Data is null when GridData is null or another type, and the label then shows the
			// literal text "null".
			if(Data == null)
			{
				this.itemName.text = "null";
				return;
			}

            this.itemName.text = Data.selectedName;
        }
	}
}
