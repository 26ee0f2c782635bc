/*
 * Spawns a burst of health stars on the owning rig's sync object each time its event fires. The
 * count and effect ids come from global data.
 */
using ProtoBuf;
using UnityEngine;
using DorneLix.Adam.SkillEffect;

namespace DorneLix.Adam.SceneWidgets
{
	[AddComponentMenu("Scene Widgets/SW HealthStar")]
	public class HealthStar : Widget {
		public int hitHeroFx = 0;
        public int skillEffect = 0;
		public int dispatchStarCount = 3;	// 驱散的小星星数量.

		bool mShowVfx = true;

		[EventMethod]
		public void OnEmit(Rig sourceRig, Rig.Event e, params object[] p) {
			for (int i0 = 0; i0 < dispatchStarCount; ++i0) {
				DorneLix.Adam.HealthStar.Create(rig.syncObject, hitHeroFx, skillEffect, mShowVfx);
				// Only the very first star this widget ever creates gets visual effects, because
				// nothing sets the flag back to true.
				mShowVfx = false;
			}
		}

		protected override void DeserializeGlobal(IExtensible hs) {
			telrelor.WidgetHealthStar hv = (telrelor.WidgetHealthStar)hs;
			hitHeroFx = hv.hit_hero_fx;
            skillEffect = hv.skill_effect;
			dispatchStarCount = hv.dispatch_star_count;
		}
	}
}
