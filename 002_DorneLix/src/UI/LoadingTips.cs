/*
 * Rotates loading tips. While enabled, it calls DisplayTips at once and then every 5 seconds. Each
 * call picks a random tip from the guide, forced-guide or general pool, unless an override text is
 * set. The override is cleared on disable.
 */
namespace DorneLix.UI
{
	using DorneLix.Scene;
	using UnityEngine;
	
	public class LoadingTips : MonoBehaviour
	{	
		public UILabel tips;

		private string mOverrideText = null;
		public string overrideText
		{
		set
			{
				mOverrideText = value;
				if (value != null && value.Length > 0)
				{
					tips.text = value;
				}
			}
		} 
			
		private System.Random random_;

		void OnEnable()
		{
			if (null == random_) 
			{
				// The seed is the current clock second, so only 60 seeds are possible. The
				// generator is created once and reused on later enables.
				random_ = new System.Random(GameClock.now.Second);
				random_.Next();
			}
			tips.text = string.Empty;
			this.InvokeRepeating("DisplayTips", 0f, 5f);
		}
		
		void OnDisable()
		{
			CancelInvoke("DisplayTips");
			mOverrideText = null;
		}
		
		void DisplayTips()
		{
			if (mOverrideText == null || mOverrideText.Length == 0)
			{
				var smallTipsType = GuideManager.Instance.IfForceGuideProcessing ? 
					TableManager.SmallTipsType.kGuide : 
					TableManager.SmallTipsType.kSmallTips;
				if (SceneManager.next == eSceneState.kBattle
					&& BattleSceneManager.Instance.InDemoBattle)
				{
					smallTipsType = TableManager.SmallTipsType.kGuideForce;
				}
				var text = TableManager.Instance.GetRandomSmallTips(smallTipsType, random_);
				// A null tip leaves the previous text showing.
				if (text == null)
				{
					return;
				}
				tips.text = text;
			}
		}	
	}
}
