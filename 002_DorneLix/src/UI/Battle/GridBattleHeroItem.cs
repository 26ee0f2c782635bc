/*
 * Lets a hero in the battle partner grid be dragged, and calls that hero when the drag ends far
 * enough up or down from where it started. When cloneOnDrag is set, the original item stays in
 * place. A pooled BattleHeroFrame is taken from battlePanel.dragFrames, filled with this hero's
 * data, placed over the original, and handed the NGUI touch, so the clone receives the rest of the
 * drag. Game input and swiping stay off until the clone is released. On release the clone goes
 * back to partnerPane.framePool and into dragFrames again, so the queue is the state shared
 * between drags.
 */
using UnityEngine;

namespace DorneLix.UI.Battle
{
	public class GridBattleHeroItem : UIDragDropItem {
		public BattleHeroFrame frame;

		/// <summary>
		/// The BattleHeroFrame on this same object; on a dragged clone it is the pooled frame that
		/// OnDragDropRelease returns to the queue.
		/// </summary>
		private BattleHeroFrame mCloneFrame;
		private BattlePanel mBattlePanel;
		private UIWidget mWidget;
		private BoxCollider[] mColliders;
		/// <summary>
		/// Local position when the drag began, compared with the release position to measure
		/// vertical travel.
		/// </summary>
		private Vector3 mStartPosition;
		/// <summary>
		/// Stays false until set through Enabled, and StartDragging refuses to start while it is
		/// false.
		/// </summary>
		private bool mEnabled;

		public BattlePanel battlePanel {
			get {
				if (mBattlePanel == null) {
					// Looked up once and cached for later calls.
					mBattlePanel = UIManager.Instance.GetPanel<BattlePanel>();
				}
				return mBattlePanel;
			}
		}

		protected override void Start ()
		{
			base.Start ();
			mWidget = GetComponent<UIWidget>();
			mCloneFrame = GetComponent<BattleHeroFrame>();
			// Passing true includes inactive children, so enableCollider switches their colliders
			// as well.
			mColliders = GetComponentsInChildren<BoxCollider>(true);
		}

		/// <summary>
		/// Relies on Start having filled mColliders.
		/// </summary>
		public bool enableCollider {
			set {
				for (int i = 0; i < mColliders.Length; i++) {
					mColliders[i].enabled = value;
				}
			}
		}

		public bool Enabled {
			get { return mEnabled; }
			set { mEnabled = value;	}
		}

		protected override void StartDragging ()
		{
			if (!interactable)
				return;
			// Prevent the object from being picked up twice
			if (!mDragging && Enabled && !BattlefieldManager.Instance.lockPartner && !BattlefieldManager.Instance.lockPartner2) {
				if (cloneOnDrag) {
					// With no pooled frame left, the drag does not start and the original keeps
					// its state.
					if (battlePanel.dragFrames.Count == 0)
						return;
					// Switched back on in OnDragDropRelease, so every started clone drag must end
					// in a release.
					DorneLix.Adam.XInput.InputSystem.enabled = false;
					DorneLix.Adam.TouchRecognizer.Instance.swipeRecognizer.canMove = false;
					// Don't pick up the item, pick up a clone instead
					mPressed = false;
					mStartPosition = transform.localPosition;
					BattleHeroFrame frame = battlePanel.dragFrames.Dequeue();
					// The frame is parented first so that the local transform copied below puts it
					// exactly over the original item.
					frame.transform.parent = battlePanel.partnerPane.partnerGrid.transform;
					frame.UpdateData(this.frame.hero, this.frame.config);
					frame.gameObject.SetActive(true);
					GameObject go = frame.gameObject;
					go.transform.localPosition = this.transform.localPosition;
					go.transform.localRotation = this.transform.localRotation;
					go.transform.localScale = this.transform.localScale;
					// Moves NGUI's touch record to the clone, so later drag and release events go
					// to the clone, not the original.
					if (mTouch != null && mTouch.pressed == this.gameObject) {
						mTouch.current = go;
						mTouch.pressed = go;
						mTouch.dragged = go;
						mTouch.last = go;
					}
					GridBattleHeroItem item = go.GetComponent<GridBattleHeroItem>();
					item.mTouch = mTouch;
					item.mPressed = true;
					item.mDragging = true;
					// Start is called by hand so the clone has its colliders and frame cached
					// before OnDragDropStart disables the colliders.
					item.Start ();
					item.OnDragDropStart();
					// Read after OnDragDropStart may have reparented the clone, so it is in the
					// same space as the position read on release.
					item.mStartPosition = go.transform.localPosition;
					item.gameObject.SetActive(true);
					if (UICamera.currentTouch == null)
						UICamera.currentTouch = mTouch;
					// Without its touch, the original fails the currentTouch checks in OnDrag and
					// OnDragEnd.
					mTouch = null;
					UICamera.Notify(gameObject, "OnPress", false);
					UICamera.Notify(gameObject, "OnHover", false);
				} else {
					mDragging = true;
					OnDragDropStart();
				}
			}
		}

		protected override void OnDrag (Vector2 delta)
		{
			if (!interactable)
				return;
			if (!mDragging || (!base.enabled || UICamera.currentTouch != mTouch)) return;
			var scaleX = transform.parent.localScale.x;
			// A mirrored parent flips the horizontal delta, e.g. parent scale x of -1 and delta
			// (5, 3) give (-5, 3).
			var movedDelta = new Vector2(scaleX > 0 ? delta.x : -delta.x, delta.y);
			OnDragDropMove(movedDelta * mRoot.pixelSizeAdjustment);
		}

		protected override void OnDragDropStart ()
		{
			if (mDragScrollView != null)
			{
				mDragScrollView.enabled = false;
			}
			enableCollider = false;
			
			mParent = mTrans.parent;
			mRoot = UIManager.Instance.UIRoot;
			
			if (UIDragDropRoot.root != null)
				mTrans.parent = UIDragDropRoot.root;
			// Depth is flattened to z = 0 after reparenting to the drag root.
			Vector3 pos = mTrans.localPosition;
			pos.z = 0f;
			mTrans.localPosition = pos;
			
			NGUITools.MarkParentAsChanged(gameObject);
		}

		protected override void OnDragEnd ()
		{
			if (!interactable)
				return;
			// Only the touch that owns the drag may release it.
			if (!enabled || UICamera.currentTouch != mTouch) return;
			if (mDragging) OnDragDropRelease(UICamera.hoveredObject);
		}

		protected override void OnDragDropRelease (GameObject surface)
		{
			enableCollider = true;
			// This runs on the dragged clone, and mCloneFrame is the clone's own BattleHeroFrame.
			// The offset is measured before Reset clears the position.
			float offY = Mathf.Abs(mCloneFrame.transform.localPosition.y - mStartPosition.y);
			mCloneFrame.transform.parent = battlePanel.partnerPane.framePool.transform;
			mCloneFrame.transform.Reset();
			mCloneFrame.gameObject.SetActive(false);
			battlePanel.dragFrames.Enqueue(mCloneFrame);
			DorneLix.Adam.XInput.InputSystem.enabled = true;
			DorneLix.Adam.TouchRecognizer.Instance.swipeRecognizer.canMove = true;
			// For example, with relative 100, a start y of 0 and a release y of -120, offY is 120,
			// so the hero is called.
			if (offY >= battlePanel.partnerPane.relative) {
				battlePanel.partnerPane.Call(frame.hero);
			}
		}
	}
}
