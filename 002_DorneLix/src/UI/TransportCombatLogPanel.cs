/*
 * Lists transport combat log entries from a MSG_SC_TransportLog message. Open stores the message,
 * and FreshLogData fills one reused row per entry. A result of 0 gives a rob-win text. Any other
 * result gives a loss text built from the robbed money plus robbed items matched against the
 * ship's goods and random award tables. Each row also gets a relative time label from the entry's
 * creation time, rows are named by their age in seconds, and the view is repositioned at the end.
 */
using UnityEngine;
using DorneLix;
using proto;
using table;
using System.Collections.Generic;
using DorneLix.Locale;
using DorneLix.Network;
using System.Text;

namespace DorneLix.UI
{
    sealed class TransportCombatLogPanel : Panel
    {
        public GameObject obj_transort_log;
        public GameObject btn_close;
        public ContainerScrollView scrol_infomation;
        /// <summary>
        /// Recreated for each entry; robbed counts are summed per item record, so repeats of the
        /// same record key are merged into one line.
        /// </summary>
        Dictionary<PropItemRecord, int> transport_log;
        MSG_SC_TransportLog log_message;
        protected override void OnEventSetup()
        {
            scrol_infomation.Init(obj_transort_log, 1f, 0, 0);
            UIEventListener.Get(btn_close).onClick = delegate(GameObject a)
            {
                Show = false;
            };
        }
        public void Open(MSG_SC_TransportLog message)
        {
            this.log_message = message;
            Show = true;
            this.FreshLogData();
        }
        private void FreshLogData()
        {
            //战报消息
            scrol_infomation.HideAll();
            for (int i = 0; i < log_message.log_list.Count; i++)
            {
                proto.MSG_SC_TransportLog.LogInfo log_info = log_message.log_list[i];
                // A null entry ends the fill at once, leaving later rows unfilled and skipping the
                // Reposition call.
                if (log_info == null)
                {
                    return;
                }

                transport_log = new Dictionary<PropItemRecord, int>();
                // The player name is wrapped in a url tag that carries the guid, which makes the
                // name a link in the label.
                string name = "[url=3:1," + log_info.guid + ",0" + "]" + log_info.name + "[/url]";
                // Rows are keyed by their index and reused across refreshes.
                TransportCombatLogItem element = scrol_infomation.GetElement<TransportCombatLogItem>(i.ToString());
                if (element == null)
                {
                    element = scrol_infomation.NewElement<TransportCombatLogItem>(i.ToString());
                }
                element.gameObject.SetActive(true);
                if (log_info.result == 0)
                {
                    // The ship name is picked by indexing transport_ship_name with the message's
                    // ship id.
                    element.lb_innertext.text = string.Format(DorneLix.Locale.Text.transport_log_rob_win, name, Locale.Text.transport_ship_name[log_message.id]);
                }
                else
                {
                    //镖船下得物品
                    for (int j = 0; j < log_info.goods_item_robbed_num.Count; j++)
                    {
                        // The robbed count at index j belongs to the j-th award item of the ship's
                        // goods record; indices past that list end the loop, and zero counts are
                        // skipped.
                        TransportGoodsRecord goods_info = TableManager.Instance.transport_goods_.GetRecord(TransportManager.Instance.TransportShip(log_message.id).goods_id);
                        if (goods_info == null)
                        {
                            continue;
                        }
                        if (j > goods_info.award_item.Count - 1)
                        {
                            break;
                        }
                        PropItemRecord prop_item = TableManager.Instance.prop_item_.GetRecord(goods_info.award_item[j].id);
                        if (prop_item == null)
                        {
                            continue;
                        }
                        if (log_info.goods_item_robbed_num[j] == 0)
                        {
                            continue;
                        }

                        if (transport_log.ContainsKey(prop_item))
                        {
                            transport_log[prop_item] = transport_log[prop_item] + log_info.goods_item_robbed_num[j];
                        }
                        else
                        {
                            transport_log[prop_item] = log_info.goods_item_robbed_num[j];
                        }

                    }
                    //镖船随机下的物品
                    for (int k = 0; k < log_info.random_item_robbed_num.Count; k++)
                    {
                        // Random robbed counts pair by index with the items of the ship's random
                        // award record in the same way.
                        TransportRandomAwardRecord transport_rcd = TableManager.Instance.random_transport_goods_.GetRecord(TransportManager.Instance.TransportShip(log_message.id).random_award_id);
                        if (transport_rcd == null)
                        {
                            continue;
                        }
                        if (k > transport_rcd.item.Count - 1)
                        {
                            break;
                        }
                        PropItemRecord prop_item = TableManager.Instance.prop_item_.GetRecord(transport_rcd.item[k].id);
                        if (prop_item == null)
                        {
                            continue;
                        }
                        if (log_info.random_item_robbed_num[k] == 0)
                        {
                            continue;
                        }
                        if (transport_log.ContainsKey(prop_item))
                        {
                            transport_log[prop_item] = transport_log[prop_item] + log_info.random_item_robbed_num[k];
                        }
                        else
                        {
                            transport_log[prop_item] = log_info.random_item_robbed_num[k];
                        }
                    }
                    // When only money was lost, the money-only text is used; otherwise item
                    // segments are appended after the money text.
                    if (transport_log.Count == 0)
                    {
                        element.lb_innertext.text = string.Format(DorneLix.Locale.Text.transport_log_rob_lose_money, name, Locale.Text.transport_ship_name[log_message.id], log_info.money_robbed_num);
                    }
                    else
                    {
                        element.lb_innertext.text = string.Format(DorneLix.Locale.Text.transport_log_rob_lose_much, Locale.Text.transport_ship_name[log_message.id], name, log_info.money_robbed_num, string.Empty);

                        //再加入其他物品
                        StringBuilder sb = new StringBuilder();
                        foreach (KeyValuePair<PropItemRecord, int> p in transport_log)
                        {
                            int num = p.Value;
                            PropItemRecord prop_item = p.Key;
                            // Adds one transport_log_rob_items segment per item, with its summed
                            // count and localized name.
                            sb.Append(string.Format(DorneLix.Locale.Text.transport_log_rob_items, num, Table.StringTable.getValue(prop_item.name)));
                        }
                        element.lb_innertext.text += sb.ToString();
                    }
                }
                //战报时间
                long nowTs = (int)(GameClock.nowTS);
                // The age in seconds picks the label. Under 60 is just now. 60 to 3059 shows
                // minutes, so 600 gives 10. 3060 to 7199 shows 1 hour. 7200 to 89999 shows whole
                // hours by integer division, so 10000 gives 2. Anything from 90000 up shows one
                // day.
                long sec = nowTs - log_info.create_time;
                //一分钟内
                if (sec < 60)
                {
                    element.lb_time.text = string.Format(Locale.Text.just_now);
                }
                //一分钟-50分钟
                else if (sec / 60 <= 50)
                {
                    element.lb_time.text = string.Format(Locale.Text.just_minute_later, sec / 60);
                }
                else if (sec / 60 > 50 && sec / 3600 <= 1)
                {
                    element.lb_time.text = "1" + Locale.Text.hours_later;
                }
                else if (sec / 3600 > 0 && sec / 3600 <= 24)
                {
                    element.lb_time.text = (sec / 3600) + Locale.Text.hours_later;
                }
                else if (sec / 3600 > 24)
                {
                    element.lb_time.text = Text.one_day_later;
                }
                // Called after the texts are set; it only activates the row.
                element.BindData(i);
                // Padding the age to 12 digits keeps name comparison in step with age, so newer
                // entries get lower names.
                element.gameObject.name = string.Format("slot{0:D12}", sec);
            }

            scrol_infomation.Reposition(true, true);
        }
    }
}
