/*
 * Toggles min and max markers for an InfiniteHVList by comparing the scroll view's local position
 * with bounds computed whenever the list raises internalOnShow. Nothing is toggled before that
 * first call.
 */
using UnityEngine;

namespace DorneLix.UI
{
	public class InfIndicators : MonoBehaviour 
	{
		public InfiniteHVList infList;
		public GameObject min;
		public GameObject max;
		
		private bool mInitialized = false;
		private Vector2 mScrollBounds;
		private Transform mTransform;

		void Awake()
		{
			if(null == infList)
			{
				infList = GetComponentInParent<InfiniteHVList>();
			}
			if(null != infList)
			{
				mTransform = infList.scrollView.transform;
				infList.internalOnShow += this.Init;
			}
		}

		private void Init(GameObject go, int startAt)
		{
			int itemSize = infList.wrapContent.itemSize;
			int visibleCount = infList.visibleCount;
			int totalCount = infList.totalCount;
			if(infList.isHorizontal)
			{
				// Example for a horizontal list with itemSize 100, visibleCount 5, totalCount 10
				// and startAt 2: the bounds are (200, -300); a vertical list uses (-200, 300) and
				// flips the comparisons.
				mScrollBounds = new Vector2(startAt * itemSize, -Mathf.Max(0, totalCount-(startAt+visibleCount)) * itemSize);
			}
			else
			{
				mScrollBounds = new Vector2(startAt * -itemSize, Mathf.Max(0, totalCount-(startAt+visibleCount)) * itemSize);
			}
			
			mInitialized = true;
		}

		void Update() 
		{
			if(mInitialized)
			{
				if(infList.isHorizontal)
				{
					float h = mTransform.localPosition.x;
					min.SetActive(h < mScrollBounds.x);
					max.SetActive(h > mScrollBounds.y);
				}
				else
				{
					float v = mTransform.localPosition.y;
					min.SetActive(v > mScrollBounds.x);
					max.SetActive (v < mScrollBounds.y);
				}
			}
		}
	}
}
