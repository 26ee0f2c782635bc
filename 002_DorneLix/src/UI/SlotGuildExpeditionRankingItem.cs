/*
 * Renders one row of a guild expedition ranking: the name, the record text, a rank badge and a
 * striped background. Tapping the name requests that guild's details. The rank is zero-based, so
 * rank 0 is shown as first place.
 */
using UnityEngine;
using DorneLix.Locale;
using DorneLix.Table;

using Locale = DorneLix.Locale.Text;

namespace DorneLix.UI
{
    class SlotGuildExpeditionRankingItem : SlotTypeBase
    {
        public class GuildExpeditionItemData
        {
            public string name;
            public string record;
            public int rank;
            public ulong guid;

            public GuildExpeditionItemData(string name, ulong guid ,string record, int rank)
            {
                this.name = name;
                this.record = record;
                this.rank = rank;
                
                this.guid = guid;
            }
        }
        public UILabel lb_name;
        public UILabel lb_record;
        public UISprite sp_first_three;
        public UIGrid gr_rank_num;
        public UISprite[] sp_rank_num;
        public UISprite sp_bg;

        public override bool BindData(object data)
        {
            var expeditionData = data as GuildExpeditionItemData;
            lb_name.text = expeditionData.name;
            // The handler is assigned rather than added, so rebinding a reused row replaces the
            // previous guild's click.
            UIEventListener.Get(lb_name.gameObject).onClick = (go) =>
            {
                ShowGuildDetail(expeditionData.guid);
            } ;
            lb_record.text = expeditionData.record;

            // Ranks 0 to 2 use a top-three sprite picked by the rank.
            if (expeditionData.rank < 3)
            {
                sp_first_three.gameObject.SetActive(true);
                gr_rank_num.gameObject.SetActive(false);
                sp_first_three.spriteName = Atlas.Sprite.rank_first_three[expeditionData.rank];
            }
            else
            {
                sp_first_three.gameObject.SetActive(false);
                gr_rank_num.gameObject.SetActive(true);
                // Digits come from the one-based place. Example: rank 11 is place 12, so the ones
                // digit is 2 and the tens digit is 1. The tens sprite is hidden below place 10.
                sp_rank_num[0].spriteName = Atlas.Sprite.art_number[(expeditionData.rank + 1) % 10];
                sp_rank_num[1].spriteName = Atlas.Sprite.art_number[(expeditionData.rank + 1) / 10];
                sp_rank_num[1].gameObject.SetActive((expeditionData.rank + 1) >= 10);
                gr_rank_num.Reposition();
            }

            // Even ranks use the darker shade and odd ranks a slightly lighter one.
            if (expeditionData.rank % 2 == 0)
            {
                sp_bg.color = new Color(30f / 225f, 25f / 225f, 24f / 225f);
            }
            else
            {
                sp_bg.color = new Color(35f / 225f, 29f / 225f, 29f / 225f);
            }
            this.gameObject.SetActive(true);
            return true;
        }

        private void ShowGuildDetail(ulong guid)
        {
            proto.MSG_CS_GuildDetail guild_detail = new proto.MSG_CS_GuildDetail();
            // The request is keyed by guild_guid, with the value cast from ulong to long.
            guild_detail.guild_guid = (long)guid;
            Network.NetworkManager.Instance.SendMessage(guild_detail, true);
        }
    }
}
