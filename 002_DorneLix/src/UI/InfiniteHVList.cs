/*
 * Presents a long list through an NGUI scroll view and UIWrapContent by creating only a few child
 * items and mapping each recycled child to a data index. Init creates the children, either by
 * instantiation or from a SpawnPool; Show then sets the wrap range and start offset and routes
 * item setup to onInitializeItem; Clear tears the children down. Clicks go to internalOnSelected
 * and then onSelected, while internalOnShow tells helper components which item was shown first.
 */
using UnityEngine;
using System;
using System.Collections.Generic;
using PathologicalGames;

namespace DorneLix.UI
{
	public class InfiniteHVList : MonoBehaviour 
	{
		public UIScrollView scrollView;
		public UIWrapContent wrapContent;
		public UIEventListener.IntDelegate onInitializeItem;
		public UIEventListener.VoidDelegate onSelected;
		
		public int visibleCount = 7;
		public int cacheCount = 1;

		private int mStartAt = 0;
		private int mTotalCount = 0;
		private List<Transform> mClearList = new List<Transform>();
	    private PathologicalGames.SpawnPool mPool;
		private GameObject mPrefab;

		public int totalCount
		{
			get
			{
				return mTotalCount;
			}
		}

		public bool isHorizontal
		{
			get
			{
				UIScrollView.Movement movement = scrollView.movement;
				if(UIScrollView.Movement.Horizontal != movement && UIScrollView.Movement.Vertical != movement)
				{
					// Only horizontal or vertical scrolling is supported, and any other movement
					// throws whenever the orientation is queried.
					throw new NotSupportedException(string.Format("movement:{0} is not supported", movement));
				}
				return UIScrollView.Movement.Horizontal == movement;
			}
		}

		public void Init(GameObject prefab, int totalCount, float scale = 1f)
		{
			mPrefab = prefab;
			mTotalCount = totalCount;
			// visibleCount is shrunk to totalCount, which keeps the clamp range in Show
			// non-negative once Init has run.
			visibleCount = Mathf.Min(visibleCount, totalCount);

			// Children are placed at half-item offsets; for example, itemSize 100 gives 50, 150,
			// 250, running downward as negative y in vertical lists.
			int upperLimit = Mathf.Min(visibleCount + cacheCount, totalCount);
			for(int i = 0; i < upperLimit; ++i)
			{
				Vector2 position = Vector2.zero;
				if(isHorizontal)
				{ 
					position.x = (0.5f + i) * wrapContent.itemSize;
				}
				else
				{					
					position.y = (0.5f + i) * -wrapContent.itemSize;
				}
				GameObject obj = UICommon.InstantiatePrefabToHolder(prefab, wrapContent.transform, scale, position.x, position.y);
				obj.SetActive(true);
				obj.RequireComponent<UIDragScrollView>().scrollView = scrollView;
				UIEventListener.Get(obj).onClick = OnItemClicked;
			}
		}

        public void Init(PathologicalGames.SpawnPool pool, GameObject prefab, int totalCount, float scale = 1f)
        {
            mPool = pool;
            mPrefab = prefab;
            mTotalCount = totalCount;
            visibleCount = Mathf.Min(visibleCount, totalCount);

            int upperLimit = 0;
            // The scroll view position and panel clip offset go back to zero, so the spawned
            // children line up from the origin.
            ResetScrollview();
            // The pooled path creates at most five children, and visibleCount is capped to match.
            if (totalCount > 4)
            {
                upperLimit = 5;
            }
            else
            {
                upperLimit = totalCount;
            }
            visibleCount = Mathf.Min(visibleCount, upperLimit);
            for (int i = 0; i < upperLimit; ++i)
            {
                Vector2 position = Vector2.zero;
                if (isHorizontal)
                {
                    position.x = (0.5f + i) * wrapContent.itemSize;
                }
                else
                {
                    position.y = (0.5f + i) * -wrapContent.itemSize;
                }

                Transform tran = mPool.Spawn(prefab, wrapContent.transform);
                tran.localPosition = new Vector3(position.x, position.y, 0f);
                tran.localRotation = Quaternion.identity;
                tran.localScale = new Vector3(scale, scale, 1f);
                tran.gameObject.RequireComponent<UIDragScrollView>().scrollView = scrollView;
                UIEventListener.Get(tran.gameObject).onClick = OnItemClicked;

                // Switching the spawned object off and on again reruns its OnDisable and OnEnable
                // handlers after it has been placed.
                UpdateVisibility(tran.gameObject);
            }
        }
		
		public void Show(int startAt = 0)
		{
			// Example: totalCount 10, visibleCount 7 and startAt 5 clamp mStartAt to 3; a
			// horizontal list then gets minIndex -3 and maxIndex 6, and a vertical list gets -6
			// and 3.
			mStartAt = Mathf.Clamp(startAt, 0, mTotalCount - visibleCount);
			if(isHorizontal)
			{
				wrapContent.minIndex = -mStartAt;
				wrapContent.maxIndex = mTotalCount - mStartAt - 1;
			}
			else
			{
				wrapContent.minIndex = -(mTotalCount - mStartAt - 1);
				wrapContent.maxIndex = mStartAt;
			}
			wrapContent.onInitializeItem = OnInitializeItem;
			wrapContent.Init();
			if(null != internalOnShow && wrapContent.transform.childCount > 0)
			{
				// The child index is the requested start minus the clamped start, which is 2 in
				// the example above, and the unclamped startAt is passed on.
				Transform tran = wrapContent.transform.GetChild(startAt - mStartAt);
				internalOnShow(tran.gameObject, startAt);
			}
		}

		public void Clear()
		{
			mStartAt = 0;
			mTotalCount = 0;

			// The wrap content's children are collected into mClearList, then returned to the pool
			// if Init received one, or destroyed otherwise.
			wrapContent.Clear(mClearList);
			
			for(int i = 0, imax = mClearList.Count; i < imax; ++i)
			{
				GameObject go = mClearList[i].gameObject;
				if(null != mPool)
				{
					mPool.DespawnToPool(go.transform);
				}
				else
				{
					UnityEngine.Object.Destroy(go);
				}
			}
			mClearList.Clear();
		}
		
		private void OnInitializeItem(GameObject go, int wrapIndex, int realIndex)
		{
			if(!isHorizontal)
			{
				// Vertical real indices run negative, so they are flipped before the start offset
				// is added; for example, realIndex -3 with mStartAt 3 gives data index 0.
				realIndex = -realIndex;
			}
			int targetIndex = realIndex + mStartAt;
			if(null != onInitializeItem)
			{
				onInitializeItem(go, targetIndex);
			}
		}
		
		private void OnItemClicked(GameObject go)
		{
			// The internal hook runs before the public callback, so helper components update
			// first.
			if(null != internalOnSelected)
			{
				internalOnSelected(go);
			}
			if(null != onSelected)
			{
				onSelected(go);
			}
		}

	    void ResetScrollview()
	    {
	        scrollView.transform.localPosition = Vector3.zero;
	        scrollView.panel.clipOffset = Vector2.zero;
	    }

		void UpdateVisibility(GameObject go)
		{
			go.SetActive(false);
			go.SetActive(true);
		}


		/// <summary>
		/// These hooks are kept apart from the public callbacks, so code that assigns
		/// onInitializeItem or onSelected does not replace the handlers that helper components add.
		/// </summary>
		internal UIEventListener.IntDelegate internalOnShow;
		internal UIEventListener.VoidDelegate internalOnSelected; 
	}
}
