/*
 * Localizes each award tip in place, passes the message to SystemAwardManager.Parse, and then
 * records the id of every hero award with HeroManager.AddNewHeroId.
 */
using proto;
using DorneLix.UI;
using DorneLix.Locale;

namespace DorneLix.Network
{
    [MessageHandlerAttribute(typeof(proto.MSG_SC_SystemAwardTips))]
    public sealed class MSG_SC_SystemAwardTipsHandler
    {        
        public static int Execute(proto.MSG_SC_SystemAwardTips message)
        {
            for (int i = 0; i < message.tips.Count; i++)
            {
                message.tips[i] = Localization.Instance.ParseDic(message.tips[i]);
            }

            SystemAwardManager.Instance.Parse(message);

            // Only awards whose type equals kAwardHero are recorded here; all other award types
            // are skipped.
            for (int i = 0; i < message.awards.Count;i++ )
            {
                if (message.awards[i].type == (int)table.AwardType.kAwardHero)
                    HeroManager.Instance.AddNewHeroId(message.awards[i].id);
            }

            return (int)ErrorCode.Success;
        }        
    }
}
