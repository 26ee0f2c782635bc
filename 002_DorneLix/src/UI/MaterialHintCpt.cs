/*
 * Positions a hint bubble with text beside a target transform and starts a small position tween.
 * SetData stores the target and the text and activates the object. One frame later the bubble is
 * moved under the target and offset by direction, and the matching arrow is shown. The selection
 * highlight is then stretched to the target's width, and mCallback is called last.
 */
using System;
using System.Collections;
using UnityEngine;

namespace DorneLix.UI
{
	/// <summary>
	/// 道具引导
	/// </summary>
	public class MaterialHintCpt : MonoBehaviour
	{
		public ContentDirection mDirection;
		public UILabel mContent;
		public GameObject obj_Up;
		public GameObject obj_Down;
		public GameObject obj_Right;
		public TweenPosition twnPos;
		public UISprite selectHint;

		public Action mCallback;
		
		Transform mParent;
		string mContentStr;
		
		public void SetData(Transform pParent, string pContent)
		{
			this.gameObject.SetActive(true);
			mParent = pParent;
			SetContent (pContent);
			StartCoroutine(ResetSizeAndPos());
		}
		
		public void SetContent(string pContent)
		{
			if (mContent != null) {
				mContent.text = pContent;
			}
			
			mContentStr = pContent;
		}
		
		/// <summary>
		/// Waits one frame so the new text is laid out before widget bounds are measured.
		/// </summary>
		IEnumerator ResetSizeAndPos()
		{
			yield return null;
			Bounds tSize = NGUIMath.CalculateRelativeWidgetBounds(mParent);
			Bounds tSizeSelf = NGUIMath.CalculateRelativeWidgetBounds(transform);
			// Example: an own height of 40 and a target height of 100 give a y offset of 20 + 25 =
			// 45.
			float yOffset = tSizeSelf.size.y/2 + tSize.size.y/4;
			float xOffset = tSizeSelf.size.x/2 + tSize.size.x/4;
			float tweenYOffset = 10;
			float tweenXoffset = 10;
			if (obj_Up != null) {
				// The up arrow shows when the bubble sits below the target (Down), and the down
				// arrow when it sits above (Up).
				obj_Up.SetActive(mDirection == ContentDirection.Down);
			}
			if (obj_Down != null) {
				obj_Down.SetActive(mDirection == ContentDirection.Up);
			}
			if (obj_Right != null) {
				obj_Right.SetActive(mDirection == ContentDirection.Right);
			}
				
			switch(mDirection)
			{
				case ContentDirection.Up:
					xOffset = 0;
					tweenXoffset = 0;
					break;
				case ContentDirection.Down:
					yOffset = -yOffset;
					tweenYOffset = -tweenYOffset;
					xOffset = 0;
					tweenXoffset = 0;
					break;
				case ContentDirection.Right:
					yOffset = 0;
					tweenYOffset = 0;
					break;
			}
			
			transform.parent = mParent;
			transform.localPosition = new Vector3(xOffset, yOffset, 0);
			if (selectHint != null) {
				selectHint.gameObject.SetActive(true);
				selectHint.transform.parent = mParent;
				selectHint.transform.localPosition = Vector3.zero;
				selectHint.width = (int)tSize.size.x;
			}

			TweenPosition tPos = twnPos;
			if (tPos == null) {
				tPos = transform.GetComponent<TweenPosition>();
			}
			Vector3 oriPos = tPos.transform.localPosition;
			tPos.from = oriPos;
			tPos.to = new Vector3(oriPos.x + tweenXoffset,oriPos.y + tweenYOffset,oriPos.z);
			tPos.PlayForward();
			
			// Deactivating and reactivating the object fires OnDisable and OnEnable on its
			// components.
			this.gameObject.SetActive(false);
			this.gameObject.SetActive(true);
			
			if (mCallback != null) {
				mCallback();
			}
		}
		
		/// <summary>
		/// Editor context-menu entry that replays SetData with the stored target and text.
		/// </summary>
		[ContextMenu ("ResetData")]
		public void ResetData()
		{
			this.SetData(mParent, mContentStr);
		}
	}
}
