/*
 * Previews the award tiers of one rank list and the local player's place in it. Open reads the
 * rank list record for its award id and name, then FreshData loads the award rows by index into an
 * infinite scroll view whose element callback gives each row four award slots. Showing the panel
 * sends a query for the player's own rank; the reply arrives through GameEvent and is written into
 * lb_my_rank once.
 */
using UnityEngine;
using DorneLix.UI;
using System.Collections.Generic;
using proto;
using message = proto;
using System.Text;
using DorneLix.Adam;
using table;
using DorneLix.TableMetaInfo;
using DorneLix.Locale;
using DorneLix.Network;
using DorneLix.Table;


namespace DorneLix.UI	
{
    internal sealed class RankAwardPreviewPanel : Panel
    {
        public ContainerScrollView scroll_view_preview;

        public GameObject obj_close;
        public Transform tf_pos;
        public GameObject previrew_item_slot;

        public UILabel lb_my_rank;
        public UILabel lb_func_name;

        private GameObject grid_slot_item;



        private int rank_award_id_ = -1;
        private int record_id_ = -1;
        
        
        protected override void OnLoadRes()
        {
            AddLoadRes("Prefabs_UI/Common/grid_award", ResourceManager.AssetType.UI);

        }

        protected override void OnEventSetup()
        {
            grid_slot_item = GetLoadRes("Prefabs_UI/Common/grid_award") as GameObject;
            // Each row is built from previrew_item_slot; InfinitElementAward adds its award icons
            // at scale 0.9.
            scroll_view_preview.Init(previrew_item_slot, 1);

            scroll_view_preview.SetCanScrollFlag(tf_pos);

            scroll_view_preview.InfiniteElementNewCallbackEvent = InfinitElementAward;

            scroll_view_preview.SortNameFunc = SortName;


            UIEventListener.Get(obj_close).onClick = (GameObject go) => { Show = false; };
            UIEventListener.Get(lb_my_rank.gameObject).onClick = ShowRankClick;

            scroll_view_preview.SetInfiniteMode();

            // Unsubscribed in OnDestroy, so replies stop reaching the panel once it is destroyed.
            GameEvent.Subscribe(GameEvent.HandleRankListMsg, HandlerRankMsg);
        }

        protected override void OnVisible()
        {
            SendMSG2GetRankNUm();
        }

        protected override void OnDestroy()
        {
            GameEvent.Unsubscribe(GameEvent.HandleRankListMsg, HandlerRankMsg);
            base.OnDestroy();
        }

        /// <summary>
        /// OnVisible's rank query reads record_id_, so the id is stored before the panel is shown.
        /// An unknown id leaves the panel shown with its previous award list.
        /// </summary>
        public void Open(int table_record_id)
        {
            record_id_ = table_record_id;
            Show = true;

            RankListRecord rankListRecord2;

            rankListRecord2 = TableManager.Instance.rank_list_.GetRecord(record_id_);

            if (rankListRecord2 == null)
                return;

            rank_award_id_ = rankListRecord2.award_id;
            lb_func_name.text = StringTable.getValue(rankListRecord2.name);
            FreshData();
            return;
        }

        public void InfinitElementAward(ContainerElementTypeBase element)
        {
            RankAwardPreviewItem item = (RankAwardPreviewItem) element;
            item.InstanciatePrefab(grid_slot_item, 0.9f);
        }

        /// <summary>
        /// Pads the index to two digits, e.g. 5 becomes "05", so string order matches numeric order
        /// for indexes below 100.
        /// </summary>
        public void SortName(object data, StringBuilder sb)
        {
            RankAwardRecord theRecord = data as RankAwardRecord;

            sb.Append(theRecord.index.ToString("D2"));
        }

        private void FreshData()
        {
            //排名与奖列表
            int i = 0;
            List<object> datas = new List<object>();
            // Reads indexes 0 to 100 and stops at the first missing one, e.g. indexes 0 to 2
            // present and 3 missing gives three rows.
            for (i = 0; i <= 100; i++)
            {
                RankAwardRecord rr = TableManager.Instance.rank_award_
                    .GetRecord(RankAwardMeta.get_map_key(rank_award_id_, i));
                if (rr == null)
                    break;
                datas.Add(rr);
            }
            scroll_view_preview.SetDataList(datas, 0);
        }

        private void SendMSG2GetRankNUm()
        {
				// The placeholder uses NGUI underline markup until the reply replaces it.
				lb_my_rank.text = "[u]"+Text.arena_not_on_ranking_list+"[-]";

            message::MSG_CS_RankList r = new message::MSG_CS_RankList();
            r.rank_id = record_id_;
            r.query_type = message::RankQueryType.RQT_MY;
            // Cleared for each request so HandlerRankMsg applies the next reply.
            send_only_once = false;
            NetworkManager.Instance.SendMessage(r, true);
        }

        public void HandlerRankMsg(message::MSG_SC_RankList message)
        {
            //只响应一条服务器的消息
            if (!send_only_once)
            {
						// Only the first reply per request is applied. A my_rank of 0 means
						// not on the list.
						lb_my_rank.text =message.info.my_rank == 0?string.Format (Text.rank_of_mine, Text.arena_not_on_ranking_list):string.Format (Text.rank_of_mine, message.info.my_rank.ToString ());
                send_only_once = true;
            }
        }


        bool send_only_once = false;

        /// <summary>
        /// GameEvent passes the reply as the first argument; it is cast and handed to the typed
        /// overload.
        /// </summary>
        private void HandlerRankMsg(int e, object[] p)
        {
            message::MSG_SC_RankList message = (message::MSG_SC_RankList) (p[0]);
            HandlerRankMsg(message);
        }

        public void ShowRankClick(GameObject go)
        {
            // Opens the full RankingPanel for this list only when the record still exists.
            RankListRecord theRank = TableManager.Instance.rank_list_.GetRecord(record_id_);
            if (theRank != null)
            {
                StartCoroutine(UIManager.Instance.AsyncGetPanel<RankingPanel>(
                    (Panel p) => { (p as RankingPanel).Open(theRank.id); }, false, false));
            }
        }
    }
}
