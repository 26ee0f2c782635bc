/*
 * Loads the server's home detail through HomeManager.Parse with false as its second argument.
 * Then, only when the home is the player's own and a HomePanel exists, it wraps the main building
 * level in a one-element list and passes it to the guide manager's HomeMainLevel trigger check.
 */
using System.Collections.Generic;

using DorneLix;
using DorneLix.Adam;
using DorneLix.UI;
using proto;

namespace DorneLix.Network
{
    [MessageHandlerAttribute(typeof(MSG_SC_HomeDetailInfo))]
    public sealed class MSG_SC_HomeDetailInfoHandler
    {
        public static int Execute(MSG_SC_HomeDetailInfo message)
        {
            HomeManager.Instance.Parse(message.detail_info, false);

            if (HomeManager.Instance.isMyHome)
            {
                if (UIManager.Instance.GetPanel<HomePanel>() != null)
                {
                    var lvlIn = new List<int>();
                    lvlIn.Add(HomeManager.Instance.GetMainBuildLevel());

                    GuideManager.Instance.SpecialGuideTriggerCheck("HomeMainLevel", lvlIn, true, false, true);
                }
            }

            return Errors.RE_SUCC;
        }
    }
}
