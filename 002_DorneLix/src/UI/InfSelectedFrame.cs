/*
 * Moves a frame toward the selected item of an InfiniteHVList. It snaps onto the shown item on
 * internalOnShow and then eases toward each item passed by internalOnSelected.
 */
using UnityEngine;

namespace DorneLix.UI
{
	public class InfSelectedFrame : MonoBehaviour 
	{
		public InfiniteHVList infList;
		public float moveSpeed = 15f;

		private bool mInitialized = false;
		private Transform mTransform;
		private Vector3 mSelectedPosition;

		void Awake()
		{
			mTransform = transform;

			if(null == infList)
			{
				infList = GetComponentInParent<InfiniteHVList>();
			}
			if(null != infList)
			{
				infList.internalOnShow += this.Init;
				infList.internalOnSelected += this.MoveTo;
			}
		}

		private void Init(GameObject go, int startAt)
		{
			// The item's world position is converted into the frame's parent space so that the
			// frame can be set through localPosition.
			mSelectedPosition = mTransform.parent.InverseTransformPoint(go.transform.position);
			mTransform.localPosition = mSelectedPosition;

			mInitialized = true;
		}

		private void MoveTo(GameObject go)
		{
			mSelectedPosition = mTransform.parent.InverseTransformPoint(go.transform.position);
		}

		void Update() 
		{
			if(mInitialized)
			{
				// Each frame covers deltaTime*moveSpeed of the remaining distance, which is about
				// a quarter at 60 fps with speed 15.
				mTransform.localPosition = Vector3.Lerp(mTransform.localPosition, mSelectedPosition, Time.deltaTime * moveSpeed);
			}
		}
	}
}
