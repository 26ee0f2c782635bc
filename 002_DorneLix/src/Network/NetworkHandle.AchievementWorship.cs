/*
 * Loads the achievement worship panel asynchronously when another user's achievement data arrives,
 * then refreshes it with that user's guid and achievement points; the handler returns 0.
 */
using DorneLix.Table;
using DorneLix.UI;

namespace DorneLix.Network
{
    [MessageHandler(typeof(proto.MSG_SC_OtherUserViewAchieveInfo))]
    public sealed class MSG_SC_OtherUserViewAchieveInfoHandler
    {
        public static int Execute(proto.MSG_SC_OtherUserViewAchieveInfo message)
        {

            UIManager.Instance.StartCoroutine(UIManager.Instance.AsyncGetPanel<AchievementWorshipPanel>(delegate(Panel p) {
                ((AchievementWorshipPanel)p).RefreshAchievementWorship(message.guid, message.achieve_points);
            },false,false));
            return 0;
        }
    }
}
