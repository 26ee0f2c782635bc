/*
 * Scene event handlers for the tutorial flow. OnGuide and FullSP act only while GuideManager
 * reports a forced guide in progress. OnGuide opens the UIGuide director, GuideByID starts guideId
 * unless it is already done, and FullSP refills the player's hero SP. monsterId and guideId are
 * the saved settings.
 */
using ProtoBuf;
using UnityEngine;
using DorneLix;

namespace DorneLix.Adam.SceneWidgets
{
	[AddComponentMenu ("Scene Widgets/SW Guide")]
	public class Guide : Widget
	{
		#region normal
		protected override IExtensible SerializeData ()
		{
			// Both ids round-trip through the same two fields that DeserializeData reads back.
			return new telrelor.WidgetGuide () {
				monster_id = this.monsterId,
				guide_id = this.guideId,
			};
		}

		protected override void DeserializeData (IExtensible d)
		{
			monsterId = ((telrelor.WidgetGuide)d).monster_id;
			guideId = ((telrelor.WidgetGuide)d).guide_id;
		}
		#endregion
		public int monsterId = 0;

		public int guideId = 0;

		[EventMethod]
		public void OnGuide (Rig sourceRig, Rig.Event e, params object[] p)
		{
			if (!GuideManager.Instance.IfForceGuideProcessing) {
				return;
			}

			DorneLix.Adam.SceneDirectors.SceneDirector.Instance.Push<DorneLix.Adam.SceneDirectors.UIGuide> ();
		}

		[EventMethod]
		public void GuideByID(Rig sourceRig, Rig.Event e, params object[] p){
			// A guide that is already completed is not started again. The id is cast to uint for
			// this check but passed as an int to GuideByID.
			if (!GuideManager.Instance.IfGuided ((uint)guideId)) {
				GuideManager.Instance.GuideByID (guideId, 0);
			}
		}

		[EventMethod]
		public void HideSkillBtn (Rig sourceRig, Rig.Event e, params object[] p)
		{
			if (!GuideManager.Instance.IfForceGuideProcessing) {
				return;
			}
		}

		[EventMethod]
		public void FullSP (Rig sourceRig, Rig.Event e, params object[] p)
		{
			if (!GuideManager.Instance.IfForceGuideProcessing) {
				return;
			}
			Character hero = BattlefieldManager.Instance.player.mine.hero;
			// SP goes up by the hero's full Mana attribute value.
			hero.status.IncSp(hero.attr.GetAttr(Attr.Mana));
		}

		[EventMethod]
		public void OffDelegate (Rig sourceRig, Rig.Event e, params object[] p)
		{
		}

		[EventMethod]
		public void HalfDelegate (Rig sourceRig, Rig.Event e, params object[] p)
		{
		}

		[EventMethod]
		public void HideAsst (Rig sourceRig, Rig.Event e, params object[] p)
		{
			if (!GuideManager.Instance.IfForceGuideProcessing) {
				return;
			}
		}
	}
}
