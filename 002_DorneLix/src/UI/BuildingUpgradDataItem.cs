/*
 * Shows one upgrade attribute row, setting its name and its values before and after the upgrade on
 * three labels in one call.
 */
using DorneLix.Table;

namespace DorneLix.UI
{
	public class BuildingUpgradDataItem : UnityEngine.MonoBehaviour 
	{
		public UILabel attribute_name_text;
		public UILabel current_data_text;
		public UILabel next_data_text;

		public void BindData(string attribute_name, string current_data, string next_data)
		{
			attribute_name_text.text = attribute_name;
			current_data_text.text = current_data;
			next_data_text.text = next_data;
		}
	}
} // namespace DorneLix.UI
