/*
 * Fills one chat row from a TalkAdapter. A message with a show_hero_id of zero or more gets a
 * lazily created avatar bound to a minimal user record; for non-private messages from other
 * players it also shows the sender name. Other messages show a channel icon and channel name
 * instead. The content is measured in a test label to choose between the short and tall text
 * labels, and the chat time is appended to the header label.
 */
using System;
using DorneLix;
using DorneLix.Locale;
using DorneLix.Network;
using DorneLix.Table;
using UnityEngine;
using Util = DorneLix.Util;

namespace DorneLix.UI
{
    public class TalkOneChat : MonoBehaviour
    {
        public Transform hoder;
        public GameObject channelsRoot;
        public UISprite[] channelIcons;

        public UILabel text_test; 

        public UILabel[] texts;
        public UILabel time;

        private GridMainHeroSquare mainHero;

        public void ShowData(TalkAdapter adapter)
        {
            time.text = string.Empty;

            // A negative show_hero_id marks a message without a player avatar; the holder and the
            // channel root are never shown together.
            hoder.gameObject.SetActive(adapter.chatMsg.src.show_hero_id >= 0);
            channelsRoot.gameObject.SetActive(adapter.chatMsg.src.show_hero_id < 0);
            // All icons are reset first so that a reused row does not keep a previous channel's
            // icon.
            for (int i = 0; i < channelIcons.Length; i++)
            {
                channelIcons[i].gameObject.SetActive(false);
            }

            if (adapter.chatMsg.src.show_hero_id >= 0)
            {
                if (mainHero == null)
                {
                    mainHero = UICommon.InstantiatePrefabToHolder(adapter.mainHeroTemp, hoder, 0.6f, 0f, 0f).GetComponent<GridMainHeroSquare>();
                    mainHero.gameObject.AddComponent<UIDragScrollView>();
                }

                if (mainHero != null)
                {
                    // Only the show hero id and the name are set on this record before binding.
                    proto.BasicUserShowHeroInfo basicUserShowHeroInfo = new proto.BasicUserShowHeroInfo();
                    basicUserShowHeroInfo.id = adapter.chatMsg.src.show_hero_id;

                    proto.BasicUserInfo basicUserInfo = new proto.BasicUserInfo();
                    basicUserInfo.show_hero = basicUserShowHeroInfo;
                    basicUserInfo.name = adapter.chatMsg.src.name;
                    mainHero.BindData(basicUserInfo);

                    mainHero.IconClick = go =>
                    {
                        OtherUserManager.Instance.Send_MSG_CS_OtherUserViewInfo(adapter.chatMsg.src.guid, true);
                    };

                    if(adapter.chatMsg.type != proto.ChatType.CT_Private && adapter.chatMsg.src.guid != NetworkManager.Instance.Guid)
                    {
                        time.text = adapter.chatMsg.src.name;
                    }
                }
            }
            else
            {
                if (adapter.chatMsg.type == proto.ChatType.CT_Common)
                {
                    time.text = StringTable.getValue("D_SOCIAL_CONTACT_CHAT_CHANNEL_COMMON");
                    channelIcons[0].gameObject.SetActive(true);
                }
                else if (adapter.chatMsg.type == proto.ChatType.CT_System)
                {
                    time.text = StringTable.getValue("D_SOCIAL_CONTACT_CHAT_CHANNEL_SYSTEM");
                    channelIcons[1].gameObject.SetActive(true);
                }
                else if (adapter.chatMsg.type == proto.ChatType.CT_Guild)
                {
                    time.text = StringTable.getValue("D_SOCIAL_CONTACT_CHAT_CHANNEL_GUILD"); 
                    channelIcons[2].gameObject.SetActive(true);
                    // The guild icon uses the local player's own guild sign, not one taken from
                    // the message.
                    channelIcons[2].spriteName = GuildManager.Instance.GetGuildSignSpriteName((int)GuildManager.Instance.MyGuildInfo.sign);
                }
            }

            string str = ChatManager.Instance.BuildSingleMsgShowNew(adapter.chatMsg).ToString() ;

            text_test.text = str;
            // The label is toggled off and on after its text is set, before its height is read for
            // the choice below.
            text_test.gameObject.SetActive(false);
            text_test.gameObject.SetActive(true);
            // Heights up to 36 use texts[0] and anything taller uses texts[1]; for example, 30
            // picks the first label and 60 the second.
            texts[0].gameObject.SetActive(text_test.height <= 36);
            texts[1].gameObject.SetActive((text_test.height > 36));
            if (text_test.height <= 36)
                texts[0].text = str;
            else
                texts[1].text = str;
            // The time is appended after two spaces, so rows with no name or channel text start
            // with those spaces.
            time.text += "  " + ChatManager.Instance.ChatTime(adapter.chatMsg.chat_time);
        }

    }
}
