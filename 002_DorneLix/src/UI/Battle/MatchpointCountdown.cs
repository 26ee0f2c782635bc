/*
 * Shows the match-point banner for a conflict zone and counts it down. It is a plain serializable
 * class, so its owner must call Update every frame. The banner is shown only while some camp is
 * winning and the zone is in MatchPoint. When it becomes visible, the text, color and effect are
 * chosen by whether the winning camp is the caller's. The number is the timer rounded up, and it
 * is redrawn with its scale tween only when that integer changes.
 */
using UnityEngine;
using DorneLix.Adam;
using DorneLix.Adam.SceneWidgets;

namespace DorneLix.UI.Battle
{
	[System.Serializable]
	public class MatchpointCountdown {
		public GameObject gameObject;
		public UILabel label;
		public UITexture line;
		public UILabel countdown;
		public GameObject blueFx;
		public GameObject redFx;
		private TweenScale mCountdownTweener;
		/// <summary>
		/// Starts at -1 so the first real value always differs.
		/// </summary>
		private int mCountdown = -1;

		public void Update(ConflictZone2 conflictZone, int myCamp) {
			var shouldActive = conflictZone.winningCamp != -1 && conflictZone.state == ConflictZone2.State.MatchPoint;
			if (shouldActive != gameObject.activeSelf) {
				gameObject.SetActive(shouldActive);
				if (shouldActive) {
					if (conflictZone.winningCamp == myCamp) {
						label.text = Table.StringTable.getUiValue(("D_UI_BATTLE_CZ_PANEL_8"));
						var color = ColorExt.FromHex("0de5ff");
						label.color = color;
						line.color = color;
						blueFx.SetActive(true);
						redFx.SetActive(false);
					} else {
						label.text = Table.StringTable.getUiValue(("D_UI_BATTLE_CZ_PANEL_9"));
						var color = ColorExt.FromHex("ff0505");
						label.color = color;
						line.color = color;
						blueFx.SetActive(false);
						redFx.SetActive(true);
					}
					// Rounded up, e.g. a timer of 2.3 shows 3.
					mCountdown = Mathf.CeilToInt(conflictZone.matchPointTimer);
					UpdateCountdown();
				}
			} else if (shouldActive) {
				int countdown = Mathf.CeilToInt(conflictZone.matchPointTimer);
				if (mCountdown != countdown) {
					mCountdown = countdown;
					UpdateCountdown();
				}
			}
		}

		private void UpdateCountdown() {
			countdown.text = mCountdown.ToString();
			if (null == mCountdownTweener) {
				// The TweenScale is looked up lazily; without one, the text still updates.
				mCountdownTweener = countdown.GetComponent<TweenScale>();
			}
			if (null != mCountdownTweener) {
				mCountdownTweener.ResetToBeginning();
				mCountdownTweener.PlayForward();
			}
		}
	}
}
