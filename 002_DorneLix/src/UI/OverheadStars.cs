/*
 * Shows a star rating on a UIGrid by activating the first grid children and narrowing the cell
 * width so the row fits within totalWidth.
 */
using UnityEngine;
using DorneLix.UI;

namespace DorneLix.UI
{
	[ExecuteInEditMode]
	public class OverheadStars : MonoBehaviour 
	{
		public UIGrid grid;
		public UISprite element;
		
		[Range(1,8)]
		public int debugStars = 1;

		public bool disableElement;

		public int totalWidth = 186;

		private float mStarWidth = 0;

		void Awake()
		{
			// The star width is read from the first grid child, so the grid needs at least one
			// child before Awake.
			mStarWidth = grid.GetChild(0).GetComponent<UIWidget>().width;
		}

		void OnDestroy()
		{
		}

		void EditorUpdate()
		{
			UpdateStars(debugStars);
		}

		public void UpdateStars (int star)
		{
			// The last grid child is left out of the count and never toggled, and star is clamped
			// to the range 1 to count.
			int count = grid.transform.childCount-1;
			star = Mathf.Clamp(star, 1, count);
			
			for (int i = 0; i < count; i ++)
			{
				Transform child = grid.transform.GetChild(i);
				child.gameObject.SetActive(i < star);
			}

	        float curtotaleWidth = star * mStarWidth;
	        // Example: a star width of 40 with 6 stars gives 240, so cells shrink to 186/240*40 =
	        // 31, while 3 stars (120) keep a width of 40.
	        float newwidth = Mathf.Min(curtotaleWidth, totalWidth) / curtotaleWidth * mStarWidth;
			element.gameObject.SetActive(!disableElement);

	        grid.cellWidth = newwidth;
			grid.repositionNow = true;
			grid.Reposition();
		}

		public void HideStar()
		{
			int count = grid.transform.childCount-1;

			for (int i = 0; i < count; i ++)
			{
				Transform child = grid.transform.GetChild(i);
				child.gameObject.SetActive(false);
			}
		}
	}
}
