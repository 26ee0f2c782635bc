/*
 * Updates the explore manager's map award data for every reply. Only on success in the main scene
 * does it tell visible chapter award and explore map panels to react.
 */
using proto;
using DorneLix.UI;

namespace DorneLix.Network
{
	[MessageHandler(typeof(MSG_SC_ExploreMapAward))]
	public sealed class MSG_SC_ExploreMapAwardHandler
	{
		public static int Execute(MSG_SC_ExploreMapAward message)
		{
			// This runs before the result check, so failed replies still reach the manager.
			ExploreManager.Instance.UpdateMapAward(message);

			if(message.ret_type == MSG_SC_ExploreMapAward.RetType.RT_SUCCESS 
					&& GlobalVars.Instance.sceneState == eSceneState.kMain)
			{
				if (UIManager.Instance.IsPanelVisible<ChapterAwardPanel>())
				{
					UIManager.Instance.GetPanel<ChapterAwardPanel>(null).GetAwardCallBack();
				}
				if (UIManager.Instance.IsPanelVisible<ExploreMapPanel>()) 
				{
					UIManager.Instance.GetPanel<ExploreMapPanel>(null).UpdateAwardSlider(message);
				}
			}
			return 0;
		}
	}
}
