/*
 * Component holding references for one mission point: its name, success rate, failed award rate
 * and separate failed, success and waiting state objects.
 */
using DorneLix.Table;
using DorneLix.Locale;
using proto;
using table;
using Table = table;

namespace DorneLix.UI
{
    sealed class GuildMissionPoint : UnityEngine.MonoBehaviour
    {
        public UILabel successRate;
        public UnityEngine.GameObject failed;
        public UnityEngine.GameObject success;
        public UnityEngine.GameObject wait;
        public UILabel missionName;
        public UILabel failedAwardRate;

        public GuildMissionPoint()
        {
        }
    }
}
