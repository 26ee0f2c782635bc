using UnityEngine;

namespace DorneLix.UI.Strengthen
{
	/// <summary>
	/// The bottom table of the hero strengthen panel, shared by its tabs: consumables, costs, the
	/// notice line and the action button.
	/// </summary>
	public class ItemTable : MonoBehaviour
	{
		public UIGrid grid;
		public UILabel notifyLabel;
		public UIButton button;
		public UILabel buttonLabel;
		public UILabel withCostBtnLabel;
		public GameObject diamondIcon;
		public GameObject off;
		public GameObject maxSign;

		public UILabel goldConsumption;
		public UILabel soulConsumption;
		public UILabel heroFragmentConsumption;
		public UILabel universalFragmentConsumption;
		public UIButton addSoul;
		public UIButton addUniversal;
		public TexturePoint tp_icon;
		public DragonStar dragon;

		/// <summary>
		/// At the limit the max sign replaces the button.
		/// </summary>
		public bool max
		{
			set
			{
				maxSign.SetActive(value);
				button.gameObject.SetActive(!value);
			}
		}

		/// <summary>
		/// The button pays in diamonds: the diamond icon and the cost label replace the plain label.
		/// </summary>
		public bool diamondIconShow
		{
			set
			{
				diamondIcon.SetActive(value);
				withCostBtnLabel.gameObject.SetActive(value);
				buttonLabel.gameObject.SetActive(!value);
			}
		}

		/// <summary>
		/// The discount mark on the button.
		/// </summary>
		public bool offEnabled
		{
			set { off.SetActive(value); }
		}
	}
}
