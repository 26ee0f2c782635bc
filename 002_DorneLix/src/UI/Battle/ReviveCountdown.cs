/*
 * Shows a revive countdown while the local player's hero is dead, using two states that switch on
 * the hero's alive flag. Init runs once. It builds both states, starts in the alive state,
 * collects the battle players sorted by SortPlayers, and hooks the swipe recognizer. Update must
 * be called every frame; it asks the current state for the next one and calls Start when it
 * changes. The dead state greys the camera, counts down, and replaces the camera's hero delegate
 * with UpdateHero, so swipes choose which living player to watch. The alive state restores that
 * delegate and shows the next hero's icon.
 */
using UnityEngine;
using DorneLix.Adam;
using DorneLix.Adam.SceneWidgets;
using static DorneLix.Adam.CameraSystem;
using System.Collections.Generic;
using static DorneLix.Atlas;

using Sprite = DorneLix.Atlas.Sprite;

namespace DorneLix.UI.Battle
{
	[System.Serializable]
	public class ReviveCountdown {
		private abstract class State
		{
			public ReviveCountdown rcd;

			public abstract void Start();

			/// <summary>
			/// Returns itself to stay, or the other state to switch; the owner then calls Start on
			/// the new state.
			/// </summary>
			public abstract State Update();
		}

		private class DeadState: State
		{
			private float mCountdown;
			private int mCountdownInt;
			public override void Start()
			{
				rcd.widget.alpha = 0;
				rcd.widget.gameObject.SetActive(true);
				rcd.cameraGreyscale = true;

				var revivePlayer = SceneWidgetManager.Instance.root.FindWidget<PvpRevivePlayer>();
				// If no PvpRevivePlayer widget is found, the countdown starts at 0.
				mCountdown = null != revivePlayer ? revivePlayer.reviveCountdown : 0f;
				mCountdownInt = -1;
				UpdateCountdown();

				// After sorting, index 0 is the local player.
				rcd.mViewIndex = 0;

				rcd.recognizer.gameObject.SetActive(true);

				// Kept so AliveState can restore the camera's own hero update.
				rcd.mCameraFocusBackup = CameraSystem.Instance.updateHero;
				CameraSystem.Instance.updateHero = rcd.UpdateHero;
			}

			public override State Update()
			{
				if( !rcd.player.hero.status.alive ) {
					rcd.Fade(true);
					// Uses unscaled time and is clamped at 0, so it never shows a negative value.
					mCountdown = Mathf.Clamp(mCountdown - Time.unscaledDeltaTime, 0, float.MaxValue);
					UpdateCountdown();
					return this;
				} else {
					return rcd.mAliveState;
				}
			}

			void UpdateCountdown()
			{
				var countdownInt = Mathf.CeilToInt(mCountdown);
				// The label is rewritten only when the whole second changes.
				if( countdownInt != mCountdownInt ) {
					rcd.countdown.text = countdownInt.ToString();
					mCountdownInt = countdownInt;
				}
			}
		}

		private class AliveState: State
		{
			public override void Start()
			{
				rcd.cameraGreyscale = false;
				var player = rcd.player;
				// Wraps to the next hero, e.g. heroIndex 2 of 3 heroes gives 0.
				var reviveIndex = (player.heroIndex + 1) % player.heros.Count;
				var config = player.heroConfigs[reviveIndex];
				rcd.headIcon.mainTexture = BattleHeadIconCache.Get(config.heroRecord.icon);
				// Stays 0 when there is no heroData.
				var quality = 0;
				var id = 0;
				if( config.heroData != null ) {
					config.heroData.GetTalentQuality( out quality, out id );
				} 
				rcd.frame.spriteName = Sprite.quality_to_color_string[quality];
				rcd.fillLight.color = ColorConst.new_light_color[quality];
				rcd.frameLight.color = ColorConst.new_kuang_color[quality];

				rcd.recognizer.gameObject.SetActive(false);

				// In the Init call there is no backup yet, so the camera delegate is left alone.
				if( rcd.mCameraFocusBackup != null ) {
					CameraSystem.Instance.updateHero = rcd.mCameraFocusBackup;
					rcd.mCameraFocusBackup = null;
				}
			}

			public override State Update()
			{
				if( rcd.player.hero.status.alive ) {
					// Fades out only while the widget is still active; Fade deactivates it once
					// fully transparent.
					if( rcd.widget.gameObject.activeSelf ) {
						rcd.Fade(false);
					}
					return this;
				} else {
					return rcd.mDeadState;
				}
			}
		}

		public UIWidget widget;
		public UITexture headIcon;
		public UISprite frame;
		public UISprite frameLight;
		public UISprite fillLight;
		public UILabel countdown;
		public SwipeRecognizer recognizer;
		public float fadeSpeed = 15.0f;
		private List<BattlePlayer> mPlayers = new List<BattlePlayer>();
		private bool mInitialized;
		private State mState;
		private DeadState mDeadState;
		private AliveState mAliveState;
		private int mViewIndex;
		private UpdateHeroD mCameraFocusBackup;

		private BattlefieldManager battlefield { get { return BattlefieldManager.Instance; } }
		private BattlePlayer player { get { return battlefield.player.mine; } }
		private bool cameraGreyscale {
			set {
				var grayscale = CameraSystem.Instance.GetComponent<GreyscaleEffect>();
				if( null != grayscale ) {
					grayscale.grey = value;
				}
			}
		}

		public void Init()
		{
			if( !mInitialized ) {
				mDeadState = new DeadState{rcd = this};
				mAliveState = new AliveState{rcd = this};
				mState = mAliveState;
				mState.Start();

				mPlayers.AddRange(battlefield.player.battlePlayers);
				// Sorted so the local player comes first, then the player's own camp, then the
				// others, each group in list order.
				mPlayers.StableSort(SortPlayers);

				recognizer.OnGesture += OnSwipe;
				mInitialized = true;
			}
		}

		public void Update()
		{
			var state = mState.Update();
			if (state != mState) {
				mState = state;
				mState.Start();
			}
		}

		void Fade(bool fadeIn)
		{
			if( fadeIn ) {
				widget.gameObject.SetActive(true);
			}

			float to = fadeIn ? 1.0f : 0.0f;
			// Lerps toward the target, e.g. alpha 0, deltaTime 0.02 and fadeSpeed 15 give 0.3;
			// within 0.01 it snaps to the target.
			var instant = Mathf.Abs(widget.alpha - to) < 0.01f;
			if( !instant ) {
				widget.alpha = Mathf.Lerp(widget.alpha, to, Time.deltaTime * fadeSpeed);
			} else {
				widget.alpha = to;
			}

			// The widget is deactivated only after it has fully faded out.
			if( instant && !fadeIn ) {
				widget.gameObject.SetActive(false);
			}
		}

		private int SortPlayers(BattlePlayer left, BattlePlayer right)
		{
			if( left == player) return -1;
			if( right == player) return 1;

			if( left.camp != right.camp ) {
				if( left.camp == player.camp ) return -1;
				else return 1;
			}

			// Players in the same camp keep their order in battlePlayers.
			return battlefield.player.battlePlayers.IndexOf(left) - battlefield.player.battlePlayers.IndexOf(right);
		}

		private void OnSwipe(SwipeGesture gesture) {
			// Down or right swipes step backward with wraparound, e.g. from index 0 of 4 players
			// to 3. At most one full lap is taken, stopping at the first living player.
			if( (gesture.Direction & (FingerGestures.SwipeDirection.LowerRightDiagonal 
				| FingerGestures.SwipeDirection.LowerLeftDiagonal
				| FingerGestures.SwipeDirection.Right)) != 0 ) {
				for( var i = 0; i < mPlayers.Count; ++i ) {
					mViewIndex--;
					if( mViewIndex < 0 )
						mViewIndex = mPlayers.Count - 1;
					if( mPlayers[mViewIndex].hero.status.alive )
						break;
				}
			} else if( (gesture.Direction & (FingerGestures.SwipeDirection.UpperRightDiagonal
					| FingerGestures.SwipeDirection.UpperLeftDiagonal
					| FingerGestures.SwipeDirection.Left)) != 0 ) {
				for( var i = 0; i < mPlayers.Count; ++i ) {
					mViewIndex = (mViewIndex + 1) % mPlayers.Count;
					if( mPlayers[mViewIndex].hero.status.alive )
						break;
				}
			}
		}

		/// <summary>
		/// Used as the camera's hero delegate while dead. Both outputs are cleared first. The
		/// target is the hero's nextTarget if set, else the first target it can see.
		/// </summary>
		private void UpdateHero(ref Transform hero, ref Transform heroTarget) {
			hero = null;
			heroTarget = null;
			var cur = mPlayers[mViewIndex].hero;
			if( null != cur ) {
				hero = cur.focus;
				if( null != cur.controller.nextTarget ) {
					heroTarget = cur.controller.nextTarget.cachedTransform;
				} else {
					var targets = cur.perception.Targets(PerceptionSystem.Type.Sight);
					if( targets != null && targets.Count > 0 ) {
						heroTarget = targets[0].cachedTransform;
					}
				}
			}
		}
	}
}
