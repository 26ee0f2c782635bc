/*
 * Top-level colosseum panel that switches between the gate list page and a single gate's door
 * page. It keeps the shared header in step: title, help, ranking and shop buttons, red packet,
 * overall stage progress, rank and coin count. Both pages are initialized once in OnEventSetup and
 * are shown through OpenMainListPage or OpenDoorPage, each of which hides the other page and
 * toggles the header widgets. OnVisible runs FreshData each time the panel appears, and FreshData
 * refreshes only the active page along with the header numbers. The public Open overloads check
 * that the function is unlocked before showing anything.
 */
using UnityEngine;
using System.Collections.Generic;
using proto;
using protocol.game;
using DorneLix.Network;
using table;
using DorneLix;
using static DorneLix.DataSerializer;
using DorneLix.Locale;

namespace DorneLix.UI
{
    //竞技场主面板
    public class ColosseumPanel : Panel
    {
        public GameObject obj_close_btn;

        public UILabel lb_gate_name;

        public GameObject obj_help;

        public GameObject obj_activity_ranking_btn;

       

        public GameObject obj_exchange_open_btn;
        public GameObject obj_exchange_red;

        public UISprite sp_red_envelope;
        public UILabel lb_red_packet_name;
        public GameObject obj_red_packet_effect;

        public GameObject    objModeBg;
        public ColosseumMainListPage mainListPage;
        public ColosseumDoorPage     doorPage;
        /// <summary>
        /// Forwards the door page's current gate index.
        /// </summary>
        public int CurrentGateIndex { get { return doorPage.CurrentGateIndex; } }

        public GameObject objMeta;
        public UILabel lbChallengeProgress;
        public UILabel lbRankValue;
        public UILabel lbCoinNum;

        private const int REWARD_BTN_COUNT = 5;

        /// <summary>
        /// Set when the panel is shown while the Pit function is still marked new. It keeps the
        /// shop red dot lit until the shop is opened.
        /// </summary>
        private bool is_first_times_join_colosseun = false;
        private bool ifDoorOpen;

        protected override void OnEventSetup()
        {
            UIEventListener.Get(obj_close_btn).onClick = delegate(GameObject go) { Show = false; };
            UIEventListener.Get(obj_activity_ranking_btn).onClick += OnRankingOpen;

            UIEventListener.Get(sp_red_envelope.gameObject).onClick += OnClickRedPacket;

            UIEventListener.Get(obj_exchange_open_btn).onClick+=OnColosseumShopClick;

            // Each page is activated only for its Init and then hidden again.
            mainListPage.gameObject.SetActive(true);
            mainListPage.Init();
            mainListPage.gameObject.SetActive(false);

            doorPage.gameObject.SetActive(true);
            doorPage.Init();
            doorPage.gameObject.SetActive(false);
        }


        protected override void OnVisible()
        {
            base.OnVisible();
            // Must be read before MarkNewFunctionSeen, which would otherwise clear the new state
            // first.
            if (UserManager.Instance.IsNewFunctionOpen((uint)table.FunctionID.Pit))
            {
                is_first_times_join_colosseun = true;
            }
            UserManager.Instance.MarkNewFunctionSeen((uint)table.FunctionID.Pit);

            UIManager.Instance.screenFader.Fade(ScreenFader.Flag.Black_Clear, 0);

            // 试炼红包
            bool isContend = RedPackageManager.Instance.redPackageInfo.guids.Contains(RedPackageManager.Instance.redPackageInfo.pit_guid) || RedPackageManager.Instance.redPackageInfo.pit_is_finish;
            lb_red_packet_name.text = isContend ? Locale.Text.red_packet_look : Locale.Text.red_packet_contend;
            obj_red_packet_effect.gameObject.SetActive(!isContend);
            sp_red_envelope.spriteName = isContend ? Atlas.Sprite.red_packages_state[2] : Atlas.Sprite.red_packages_state[0];
            sp_red_envelope.gameObject.SetActive(RedPackageManager.Instance.PitRedPackageValid);

            FreshData();
        }

        /// <summary>
        /// The default -1 lets the list expand the highest open level.
        /// </summary>
        public void OpenMainListPage(int gate_level = -1)
        {
            doorPage.gameObject.SetActive(false);
            mainListPage.Open(this, gate_level);

            lb_gate_name.text = Locale.Text.pit_default_name;

            objModeBg.SetActive(false);
            objMeta.SetActive(true);
            obj_help.SetActive(true);
            obj_activity_ranking_btn.SetActive(true);
            obj_exchange_open_btn.SetActive(true);
            sp_red_envelope.gameObject.SetActive(RedPackageManager.Instance.PitRedPackageValid);

            

            
        }



        
        public void OpenDoorPage(int gate_id, bool from_battle_end = false)
        {
            mainListPage.gameObject.SetActive(false);
            // The door page opens first because the title is read from its currentLevelIndex.
            doorPage.Open(this, gate_id, from_battle_end);
            FreshCurrentGateLevelName(doorPage.currentLevelIndex);

            objModeBg.SetActive(true);
            objMeta.SetActive(false);

            obj_help.SetActive(false);
            obj_activity_ranking_btn.SetActive(false);
            obj_exchange_open_btn.SetActive(false);
            sp_red_envelope.gameObject.SetActive(false);
        }

        public void SwitchPhase()
        {
            if (doorPage.gameObject.activeSelf)
            {
                doorPage.SwitchPhase();
            }
        }

        /// <summary>
        /// Repeats the red packet block from OnVisible, so the header can be updated while the
        /// panel is visible.
        /// </summary>
        public void FreshRedPocket()
        {
            // 试炼红包
            bool isContend = RedPackageManager.Instance.redPackageInfo.guids.Contains(RedPackageManager.Instance.redPackageInfo.pit_guid) || RedPackageManager.Instance.redPackageInfo.pit_is_finish;
            lb_red_packet_name.text = isContend ? Locale.Text.red_packet_look : Locale.Text.red_packet_contend;
            obj_red_packet_effect.gameObject.SetActive(!isContend);
            sp_red_envelope.spriteName = isContend ? Atlas.Sprite.red_packages_state[2] : Atlas.Sprite.red_packages_state[0];
            sp_red_envelope.gameObject.SetActive(RedPackageManager.Instance.PitRedPackageValid);
        }

        protected override void OnInvisible()
        {
            base.OnInvisible();

            UIManager.Instance.screenFader.Fade(ScreenFader.Flag.Black_Clear, 0);
        }

        private void OnClickRedPacket(GameObject go)
        {
            // Stores the pit packet's type, guid and the WeekRedPacketProtect id before sending
            // the info query with the packet and sender guids.
            RedPackageManager.Instance.redPackageInfoStore.red_packet_type = (int)eRedPackageType.REDPACKAGE_PIT;
            RedPackageManager.Instance.redPackageInfoStore.red_packet_guid = RedPackageManager.Instance.redPackageInfo.pit_guid;
            RedPackageManager.Instance.redPackageInfoStore.red_packet_id = (int)table.RedPacketIDType.WeekRedPacketProtect;
            RedPackageManager.Instance.Send_MSG_CS_RedPacketInfoQuery(RedPackageManager.Instance.redPackageInfo.pit_guid, RedPackageManager.Instance.redPackageInfo.pit_sender_guid);
        }

        public void FreshRedDot()
        {
        }

        public void FreshData()
        {
            UserManager.Instance.SynRankInfo(RankIDType.Explore_Stage);
            // The shop dot stays lit for the first-time flag even when the shop has no red items
            // of its own.
            obj_exchange_red.gameObject.SetActive(ColosseumManager.Instance.ColosseunShopHasReds() || is_first_times_join_colosseun);
            if (mainListPage.gameObject.activeSelf)
            {
                mainListPage.FreshData();
            }
            if (doorPage.gameObject.activeSelf)
            {
                doorPage.FreshData(false);
            }

            int total_stage = 0;
            int finish_stage = 0;

            // Sums over every door in DoorList, VIP and hidden ones included. For example, doors
            // at 3 of 5 and 1 of 4 show 4 of 9.
            for (int i = 0; i < ColosseumManager.Instance.DoorList.Count; ++i)
            {
                ColosseumManager.Door door = ColosseumManager.Instance.DoorList[i];
                total_stage += door.total_stage_num;
                finish_stage += door.finish_door_num;
            }

            lbChallengeProgress.text = string.Format(DorneLix.Table.StringTable.getUiValue("D_UI_COLOSSEUM_PANEL_44"), finish_stage, total_stage);
            lbCoinNum.text = UserManager.Instance.DynamicInfo.pve_money.ToString();
            FreshRank();
        }

        public void FreshRank()
        { 
            int my_rank = UserManager.Instance.GetMyRank(RankIDType.Explore_Stage);
            // A rank of zero or below leaves the label blank.
            if (my_rank > 0)
            {
                lbRankValue.text = my_rank.ToString();
            }
            else
            {
                lbRankValue.text = string.Empty;
            }
        }

        public void Open()
        {
            // When the function is locked, the panel is hidden and no page is opened.
            if (!UserManager.Instance.IsFuncOpen(FunctionID.PIT, true))
            {
                Show = false;
                return;
            }
            Show = true;
            OpenMainListPage();
            GuideManager.Instance.GuideResumeCheck(GetType().Name, new List<int>(), false);
        }

        /// <summary>
        /// Opens straight onto a gate's door page, skipping the list.
        /// </summary>
        public void Open(int gate_id, bool from_battle_end = false)
        {
            if (!UserManager.Instance.IsFuncOpen(FunctionID.PIT, true))
            {
                Show = false;
                return;
            }
            Show = true;
            OpenDoorPage(gate_id, from_battle_end);
        }

        void OnColosseumShopClick(GameObject go) 
        {
            ColosseumManager.Instance.has_look_colosseum_shop = true;
            // Clears the first-time flag; the shop dot only changes on the next FreshData.
            is_first_times_join_colosseun = false;
            StartCoroutine(UIManager.Instance.AsyncGetPanel<ExchangeShopPanel>(p => ((ExchangeShopPanel)p).Open(ShopType.Pit)));
        }

        private void OnRankingOpen(GameObject go)
        {
            StartCoroutine(UIManager.Instance.AsyncGetPanel<RankingPanel>(p => ((RankingPanel)p).Open((int)RankIDType.Explore_Stage)));
        }

        private void FreshCurrentGateLevelName(int currentLevelIndex)
        {
            // Maps the level index to its main gate index, then to the gate id in PitInfo.infos,
            // then to the table record. Both indices must be in range, and the title is left
            // unchanged when the record is missing.
            int door_index = ColosseumManager.Instance.LevelGateList[currentLevelIndex].mainGate.gate_index;
            int door_id = ColosseumManager.Instance.PitInfo.infos[door_index].gate_id;
            table.PitGatesRecord door_record = TableManager.Instance.pit_gates_.GetRecord(door_id);
            if (door_record != null)
            {
                lb_gate_name.text = DorneLix.Table.StringTable.getValue(door_record.name);
            }
        }
    }
}
