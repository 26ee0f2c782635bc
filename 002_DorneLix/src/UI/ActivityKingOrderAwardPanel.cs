/*
 * Shows a reward track for a ranked-order activity, with one award slot per configured position.
 * Open makes the panel visible and calls FreshData, which reads the activity's counter list to
 * fill the labels and to set each slot as claimed, claimable or greyed out. Slots are made once in
 * OnEventSetup, so FreshData fills nothing before that has run. The two buttons only send requests
 * to the server; nothing changes on screen until FreshData runs again.
 */
using System.Collections.Generic;
using UnityEngine;
using proto;
using DorneLix;
using DorneLix.TableMetaInfo;
using DorneLix.Network;

namespace DorneLix.UI
{
	public class ActivityKingOrderAwardPanel : Panel
	{
        public GameObject award_item_template;
		public GameObject obj_get_award;

        public GameObject upgrade_award;

        public GameObject obj_close;

        public UILabel lb_explore_des;

        public UILabel lb_finish_time;

        public Transform[] award_pos;

        List<KingOrderAwardItem> awardList = new List<KingOrderAwardItem>();


        /// <summary>
        /// Indexed by the award colour from UICommon.GetAwardColor, so it must have an entry for
        /// every colour that an award record can produce.
        /// </summary>
        public string[] effect_names;
        protected override void OnEventSetup ()
		{
            // The template is turned on so the clones start active, then turned off again so that
            // only the clones are shown.
            award_item_template.SetActive(true);
            for (int i = 0; i < award_pos.Length; i++)
            {
                awardList.Add(UICommon.InstantiatePrefabToHolder(award_item_template, award_pos[i], 1f, 0f, 0f).GetComponent<KingOrderAwardItem>());
            }
            award_item_template.SetActive(false);

			UIEventListener.Get(obj_get_award).onClick = GetAward;
            UIEventListener.Get(upgrade_award).onClick = Upgrade;
            UIEventListener.Get(obj_close).onClick = (GameObject go) => { Show = false; };
		}

        /// <summary>
        /// Sends an empty upgrade request and leaves the display as it is.
        /// </summary>
        void Upgrade(GameObject go)
        {
            MSG_CS_ActivityKinglyOrderUpgradeAward msg = new MSG_CS_ActivityKinglyOrderUpgradeAward();
            
            NetworkManager.Instance.SendMessage(msg, true);
        }

        /// <summary>
        /// Sends an empty auto-claim request and leaves the display as it is.
        /// </summary>
        void GetAward(GameObject go)
        {
            MSG_CS_ActivityKinglyOrderAutoAward msg = new MSG_CS_ActivityKinglyOrderAutoAward();
            NetworkManager.Instance.SendMessage(msg, true);
        }

        public void Open()
        {
            Show = true;
            FreshData();
        }

        public void FreshData()
        {
            List<int> counter = ActivityManager.Instance.Activities[ActivityManager.eKingOrderAward].Info.counters;
            int currLv = counter[(int)MSG_SC_ActivityKinglyOrder.OrderCounterType.COUNTER_KINGLY_AWARD_LEVEL];
            int cnt = counter[(int)MSG_SC_ActivityKinglyOrder.OrderCounterType.COUNTER_KINGLY_AWARD_FINISH];
            int awardFlag = counter[(int)MSG_SC_ActivityKinglyOrder.OrderCounterType.COUNTER_KINGLY_AWARD_FLAG];
            // Claimed count plus claimable count: with a flag of 3 and a claimable flag of 2,
            // canget is 5, so slots 0–2 show as claimed, slots 3–4 glow as claimable, and slots
            // from 5 on are greyed.
            int canget = counter[(int)MSG_SC_ActivityKinglyOrder.OrderCounterType.COUNTER_KINGLY_AWARD_FLAG] + counter[(int)MSG_SC_ActivityKinglyOrder.OrderCounterType.COUNTER_KINGLY_AWARD_CANGETFLAG];
            lb_finish_time.text = string.Format(Locale.Text.king_order_success_times, cnt);

            // Looks up the next level, not the current one; the hint appears only when that level
            // exists and has an upgrade condition above zero.
            table.KinglyOrderAwardLevelRecord levelRecord = TableManager.Instance.kingly_order_award_level_.GetRecord(currLv + 1);
            if (levelRecord != null)
            {
                if (levelRecord.upgrade_condition > 0)
                {
                    lb_explore_des.text = string.Format(Locale.Text.king_order_explore_limit, levelRecord.upgrade_condition);
                }
                else
                    lb_explore_des.text = string.Empty;
            }
            else
                lb_explore_des.text = string.Empty;
            for (int i = 0; i < awardList.Count; ++i)
            {
                // Only the first ten slots have their own state counters, taken from AWARDS_BEGIN
                // onward; slots from index 10 up keep their earlier display.
                if (i < 10)
                {
                    int state = counter[(int)MSG_SC_ActivityKinglyOrder.OrderCounterType.COUNTER_KINGLY_AWARD_AWARDS_BEGIN + i];
                    // Claimed slots are keyed by their stored per-slot value, the rest by the
                    // current level. With awardFlag 2 and currLv 4, slot 1 uses its counter and
                    // slot 2 uses 4.
                    var kinclyOrderAwardMeta = KinglyOrderAwardsMeta.get_map_key(i, awardFlag > i ? state : currLv); 
                    
                    table.KinglyOrderAwardsRecord record = TableManager.Instance.kingly_order_awards_.GetRecord(kinclyOrderAwardMeta);
                    // With no matching record the slot is skipped and keeps whatever it showed
                    // before.
                    if (record == null)
                        continue;
                    // Normal and grey labels get the same text; the SetActive calls below decide
                    // which of the two is visible.
                    awardList[i].lb_name_g.text = awardList[i].lb_name.text = UICommon.GetAwardName(record.award_type, record.award_id);
                    awardList[i].grid_award.BindData(new GridAward.AwardInfo(record.award_type, record.award_id, record.award_cnt));
                    awardList[i].lb_time_g.text = awardList[i].lb_time.text = string.Format(Locale.Text.king_order_need_success_times, record.condition_cnt);
                    awardList[i].obj_ok.SetActive(awardFlag > i);
                    awardList[i].lb_name.gameObject.SetActive(canget > i);
                    awardList[i].lb_time.gameObject.SetActive(canget > i);
                    awardList[i].grid_award.IfGary = !(canget > i);
                    awardList[i].lb_name_g.gameObject.SetActive(!(canget > i));
                    awardList[i].lb_time_g.gameObject.SetActive(!(canget > i));
                    // The glow shows only on slots that can be claimed but are not yet claimed,
                    // and only those get an effect name.
                    awardList[i].obj_effect.SetActive(awardFlag <= i && canget > i);
                    if (awardFlag <= i && canget > i)
                    {
                        awardList[i].effect_point.SetEffectName(effect_names[UICommon.GetAwardColor(record.award_type, record.award_id)]);
                    }
                }
			
			}
		}
	}
}
