/*
 * The Notice event finds the spawnpoint of the local player's camp and starts a countdown from
 * timeOffset. Each fixed update then fires PvpBossNotice with that spawnpoint's transform and the
 * remaining time until the countdown ends.
 */
using UnityEngine;

using ProtoBuf;
using telrelor;

using System.Collections.Generic;


namespace DorneLix.Adam.SceneWidgets {
	[AddComponentMenu("Scene Widgets/SW PvpBossNotice")]
	public class PvpBossNotice : Widget {
		public float timeOffset;

		private PlayerSpawnpoint mPlayerPoint;
		private float mTimer = -1;

		[EventMethodAttribute()]
		public void Notice(Rig sourceRig, Rig.Event e, params object[] p)
		{
			Root thisRoot = SceneWidgetManager.Instance.root;
			if (null != thisRoot) {
				List<PlayerSpawnpoint> pss = thisRoot.FindWidgets<PlayerSpawnpoint>();
				for (int i=0; i<pss.Count; ++i) {
					if (pss[i].index == BattlefieldManager.Instance.player.mine.camp) {
						mPlayerPoint = pss[i];
						break;
					}
				}
			}

			mTimer = timeOffset;
		}
		public override void CFixedUpdate()
		{
			// A timer of zero or less means idle. The last event can carry a non-positive time
			// before the timer is reset to -1.
			if (mTimer > 0) {
				mTimer -= TUpdater.deltaTime;
				GameEvent.Fire(GameEvent.PvpBossNotice, mPlayerPoint.transform, mTimer);
				if (mTimer <= 0) {
					mTimer = -1;
				}
			}
		}
		public override void Initialize() {
			base.Initialize();
			mPlayerPoint = null;
			mTimer = -1;
		}
		protected override IExtensible SerializeData() {
			return new WidgetPvpBossNotice {
				time_offset = timeOffset,
			};
		}

		protected override void DeserializeData(IExtensible wtt) {
			WidgetPvpBossNotice d = (WidgetPvpBossNotice)wtt;
			timeOffset = d.time_offset;
		}
	}
}
