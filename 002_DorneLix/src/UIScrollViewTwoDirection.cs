/*
 * Extends NGUI's UIScrollView with a Drag that lets nested horizontal and vertical scroll views
 * share one gesture. The first non-zero move of a drag records, in static UIManager flags, the
 * axis of the view that accepted that move. Only a view whose axis matches the recorded direction
 * moves its contents; the other view ignores the rest of the drag. UIDragScrollViewTwoDirection
 * calls Drag from its OnDrag.
 */
using UnityEngine;
public class UIScrollViewTwoDirection : UIScrollView {
	public void Drag ()
	{
		UICenterOnChild child = GetComponentInChildren<UICenterOnChild> ();
		if (child != null) {
			// The page threshold of any centering child is set to 80 on every drag.
			child.nextPageThreshold = 80f;
		}

		if (UICamera.currentScheme == UICamera.ControlScheme.Controller) return;

		if (enabled && NGUITools.GetActive(gameObject) && mShouldMove)
		{
			if (mDragID == -10) mDragID = UICamera.currentTouchID;
			UICamera.currentTouch.clickNotification = UICamera.ClickNotification.BasedOnDelta;
			
			// Prevents the drag "jump".
			if (smoothDragStart && !mDragStarted)
			{
				// On the first drag frame, the shared flag is raised so that the next non-zero
				// move decides the direction.
				DorneLix.UI.UIManager.ui_scroll_view_two_direction_is_first_drag_move = true;
				mDragStarted = true;
				mDragStartOffset = UICamera.currentTouch.totalDelta;
				if (onDragStarted != null) onDragStarted();
			}

			Ray ray = smoothDragStart ? UICamera.currentCamera.ScreenPointToRay(UICamera.currentTouch.pos - mDragStartOffset) :
				UICamera.currentCamera.ScreenPointToRay(UICamera.currentTouch.pos);

			float dist = 0f;

			if (mPlane.Raycast(ray, out dist))
			{
				var currentPos = ray.GetPoint(dist);
				var offset = currentPos - mLastPos;
				this.mLastPos = currentPos;
				// A horizontal view drops frames where the vertical motion equals or exceeds the
				// horizontal motion, for example an offset of (3,5). mLastPos is already updated,
				// so the skipped motion is not applied later.
				if(movement == UIScrollView.Movement.Horizontal && Mathf.Abs(offset.x) <= Mathf.Abs(offset.y)) {
					return;
				}
				
				if (movement == UIScrollView.Movement.Vertical && Mathf.Abs(offset.x) > Mathf.Abs(offset.y)) {
					return;
				}
				
				// Only the first non-zero move after a drag start records the direction; after
				// that the flag stays fixed until the next drag starts.
				if (offset.x != 0f || offset.y != 0f || offset.z != 0f){
					if(DorneLix.UI.UIManager.ui_scroll_view_two_direction_is_first_drag_move){
						if(this.movement == Movement.Horizontal){
							DorneLix.UI.UIManager.ui_scroll_view_two_direction_is_horizontal = true;
						}else{
							DorneLix.UI.UIManager.ui_scroll_view_two_direction_is_horizontal = false;
						}
						DorneLix.UI.UIManager.ui_scroll_view_two_direction_is_first_drag_move = false;
					}
				}

				// Unrestricted and custom-movement views never pass this test, so they do not move
				// here.
				if( (movement == UIScrollView.Movement.Horizontal && DorneLix.UI.UIManager.ui_scroll_view_two_direction_is_horizontal ) || ( movement == Movement.Vertical && ! DorneLix.UI.UIManager.ui_scroll_view_two_direction_is_horizontal) ){

					if (offset.x != 0f || offset.y != 0f || offset.z != 0f)
					{				
						offset = mTrans.InverseTransformDirection(offset);
						
						// The offset is projected onto the view's axis in local space and then
						// converted back to world space.
						if (movement == Movement.Horizontal) { offset.y = 0f; offset.z = 0f; }
						else if (this.movement == Movement.Vertical) { offset.x = 0f; offset.z = 0f; }
						else if (movement == Movement.Unrestricted) { offset.z = 0f; }
						else offset.Scale(customMovement);
						
						offset = mTrans.TransformDirection(offset);
					}

					// Adjust the momentum
					if (dragEffect == DragEffect.None) mMomentum = Vector3.zero;
					else mMomentum = Vector3.Lerp(mMomentum, mMomentum + offset * (0.01f * momentumAmount), 0.67f);

					// Move the scroll view
					if (!iOSDragEmulation || dragEffect != DragEffect.MomentumAndSpring)
					{
						MoveAbsolute(offset);
					}
					else
					{
						var constraint = mPanel.CalculateConstrainOffset(bounds.min, bounds.max);

						// Within about 1 unit of the bounds, the full offset is applied; beyond
						// that, half the offset is applied and the momentum is halved, which
						// resists dragging past the edge.
						if (!(constraint.magnitude > 1f))
						{
							MoveAbsolute(offset);
						}
						else
						{
							MoveAbsolute(offset * 0.5f);
							mMomentum *= 0.5f;
						}
					}
					// Restrict the contents to be within the scroll view's bounds
					if (restrictWithinPanel && mPanel.clipping != UIDrawCall.Clipping.None && dragEffect != DragEffect.MomentumAndSpring)
						RestrictWithinBounds(true, canMoveHorizontally, canMoveVertically);
				}
			}
		}
	}
}
