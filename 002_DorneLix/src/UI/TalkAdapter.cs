/*
 * Per-row chat data: message, sort index, menu and avatar template.
 */
using UnityEngine;

namespace DorneLix.UI
{
    public class TalkAdapter
    {
        public proto.ChatMsg chatMsg;
        public int index;
        public SocialContactTips tips;
        public GameObject mainHeroTemp;
    }
}
