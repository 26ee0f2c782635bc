/*
 * Lays out a list of star objects at fixed spacing, shows as many of them as the rating, and moves
 * an extra element to sit past the last shown star.
 */
using UnityEngine;
using System.Collections.Generic;

namespace DorneLix.UI
{
	/// <summary>
	/// 星级星数控制
	/// </summary>
	[ExecuteInEditMode]
	public class StarController : MonoBehaviour 
	{
		public List<GameObject> starlist;
		
		[Range(1,8)]
		public int debugStars = 1;
		
		public bool disableElement;
		public GameObject element;
		
		public float mStarWidth = 0;
		
		void Awake()
		{
			for(int i = 0;i < starlist.Count;i++)
			{
				starlist[i].transform.localPosition = new Vector3(mStarWidth * i, 0);
			}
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
			int count = starlist.Count;
			star = Mathf.Clamp(star, 1, count);
			float width = 0;
			
			for (int i = 0; i < count; i ++)
			{
				Transform child = starlist[i].transform;
				child.gameObject.SetActive(i < star);
				
				// Width adds 90% of mStarWidth for every index up to and including star, then
				// subtracts half a star; for example, width 20 with 3 of 5 stars gives 4×18 − 10 =
				// 62.
				if(i <= star)
				{
					width += (mStarWidth - mStarWidth /10);
				}
			}
			
			if (width > 0)
			{
				width -= (mStarWidth /2);
			}
			
			element.gameObject.SetActive(!disableElement);
			
			element.transform.localPosition = new Vector3(width,element.transform.localPosition.y,element.transform.localPosition.z);
		}
	}
}
