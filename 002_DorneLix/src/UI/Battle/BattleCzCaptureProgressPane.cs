/*
 * Fades in a progress bar while the local player stands in a conflict zone that their own camp is
 * capturing, and fills it with that faction's capture progress. The zone list is fetched when
 * event 1203 fires. Until then Update does nothing.
 */
using System.Collections.Generic;
using DorneLix.Adam;
using DorneLix.Adam.SceneWidgets;
using UnityEngine;

namespace DorneLix.UI.Battle {
	public class BattleCzCaptureProgressPane : MonoBehaviour {
		private const int		BattleCzNotifyEvent		= 1203;

		[System.NonSerialized]
		public UIWidget			widget;
		[System.NonSerialized]
		public UIProgressBar	progress;
			
		private List<ConflictZone>	mConflictZones;
		
		void Awake() {
			widget = GetComponent<UIWidget>();
			progress = GetComponent<UIProgressBar>();
			
			// Subscribed here and removed in OnDestroy, so the handler does not outlive the
			// component.
			GameEvent.Subscribe(BattleCzNotifyEvent, Init);
		}
		
		void OnDestroy() {
			GameEvent.Unsubscribe(BattleCzNotifyEvent, Init);
		}
		
		void Update() {
			if (null != mConflictZones) {
				BattlePlayer player = BattlefieldManager.Instance.player.mine;
				
				ConflictZone conflictZone = null;
				// The first zone that contains the player is used, even if zones overlap.
				for (int i = 0; i < mConflictZones.Count; ++i) {
					if (mConflictZones[i].PlayerInZone(player)) {
						conflictZone = mConflictZones[i];
						break;
					}
				}
				
				bool visible = null != conflictZone &&
					null != conflictZone.capturingFaction &&
					conflictZone.capturingFaction.camp == player.camp;
				
				UpdateVisibility(visible);
				if (visible) {
					UpdateProgress(conflictZone.capturingFaction);
				}
			}
		}

		private void UpdateVisibility(bool visible) {
			float alpha = visible ? 1.0f : 0.0f;
			// Lerp with a factor of deltaTime * 20 eases alpha toward the target. The 0.001
			// threshold stops the writes once it is close enough.
			if (Mathf.Abs(alpha - widget.alpha) > 0.001f) {
				widget.alpha = Mathf.Lerp(widget.alpha, alpha, Time.deltaTime * 20);
			}
		}

		private void UpdateProgress(ConflictZone.Faction faction) {
			// The raw progress is divided by 100000, so a captureProgress of 50000 fills the bar
			// to 0.5.
			progress.value = faction.captureProgress / 100000f;
		}
			
		private void Init(int e, object[] p) {
			mConflictZones = SceneWidgetManager.Instance.root.FindWidgets<ConflictZone>(null);
		}

	}		
}
