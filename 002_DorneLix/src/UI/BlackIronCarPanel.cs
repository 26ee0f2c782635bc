/*
 * Runs the transport screen, where the player sends goods out on a normal or VIP ship, collects
 * the reward when the timer ends, and browses other convoys to rob. Most clicks only send a proto
 * request through NetworkManager, and the matching Handler_MSG_SC_* method then stores the reply
 * and redraws the page. The shared state is transport_message: CarryInfo looks up its
 * carry_info_list by ship id, and ship_ decides which entry ShipInfo returns. A ship click parks
 * ConfirmShipData in ShipdataDel, so the next TransportOpen reply redraws only that ship instead
 * of the whole page. OnEventSetup has to run before Open, OpenRob or any handler, because it fills
 * the effect and label arrays and the level record that they use.
 */
namespace DorneLix.UI
{
    using System.Collections;
    using System.Collections.Generic;
    using UnityEngine;
    using table;

    /// <summary>
    /// The code writes lb_ship_states[3] and style_type[2], so btn_ships needs at least four
    /// entries and style_type at least three.
    /// </summary>
    sealed class BlackIronCarPanel : Panel
    {
        public GameObject btn_team;
        public GameObject btn_freight;
        public GameObject btn_choose_freight;
        public GameObject btn_choose_rob;
        public GameObject battle_record;
        public GameObject btn_show_transport_lineup;
        public GameObject btn_close;
        /// <summary>
        /// Entries 0 and 1 get NormalShipClick and every later entry gets VipShipClick. Each entry
        /// needs children named effect_point, red/name and red/state, which OnEventSetup looks up.
        /// </summary>
        public GameObject[] btn_ships;
        public GameObject red_point;
        public GameObject btn_mystical_item;
        public GameObject btn_mystical_item_style2;
        public GameObject btn_rob_refresh;
        public GameObject obj_need_diamond;
        /// <summary>
        /// These effects are switched off on setup, on show and on each TransportOpen reply, and
        /// switched off then on again to replay them after a goods change reply.
        /// </summary>
        public GameObject[] obj_change_good_ep;
        /// <summary>
        /// FreshRedDot indexes this array and obj_ship_red_dot_not_carry by ship id, so the
        /// not-carry array must be at least as long as obj_ship_red_dot_carry.
        /// </summary>
        public GameObject[] obj_ship_red_dot_not_carry;
        public GameObject[] obj_ship_red_dot_carry;
        /// <summary>
        /// Page 0 is shown while the selected ship is idle and page 1 while it carries (both
        /// through isOnTransport). Page 2 is the rob list, shown through ShowStyleType(2).
        /// </summary>
        public Transform[] style_type;
        /// <summary>
        /// Reward slots for the idle goods preview. Slots for style2 belong to the carrying page.
        /// GoodDetail fills whichever set it is passed.
        /// </summary>
        public Transform[] carry_reward_item_style1;
        public Transform[] carry_reward_item_style2;
        public Transform[] carry_hero_items;
        public BtnYellow btn_change_good;
        public GameObject btn_change_good_disable;
        public GameObject btn_get_reward;
        public GameObject btn_cannot_get_reward;
        public UILabel[] lb_reward_item_name;
        public UILabel[] lb_reward_item_name_style2;
        public UILabel lb_good_name;
        public UILabel lb_carry_time;
        public UILabel lb_carry_goods_name_left;
        public UILabel lb_carry_times_count;
        public UILabel lb_rob_times_count;
        public UILabel lb_carry_start_good_name;
        public UILabel lb_carry_start_good_time;
        public UILabel lb_finish_carry;
        public UILabel lb_hero_combat;
        public UILabel lb_add_hp_on_transport;
        public UILabel lb_completed_rob;
        public UILabel lb_line_up_add;
        public UILabel lb_diamond_count;
        public Transform anchor;
        public UISlider sl_carry_time;
        public ContainerScrollView ship_scroll_view;
        public SelectPopupList package_poplist;
        public EffectPoint ep_start_carry_good;
        public GameObject obj_player_ship;
        public UISprite sp_baoxiang;
        public UILabel lb_change_good_desc;
        public UILabel[] lb_open_vip_level;

        /// <summary>
        /// The latest TransportOpen reply. CarryInfo, ShipInfo and nearly every redraw read it, so
        /// Open or a TransportOpen reply must set it first. The start and award handlers add to and
        /// remove from its carry_info_list in place.
        /// </summary>
        proto.MSG_SC_TransportOpen transport_message;
        proto.MSG_SC_TransportStart start_message;
        proto.MSG_SC_TransportChangeGoods change_good_message;
        /// <summary>
        /// Upper limit on how many convoys InitRobShip puts into the scroll view, counting both
        /// dictionaries together.
        /// </summary>
        int ROB_SHIP_NUM = 6;
        /// <summary>
        /// Null whenever the selected ship has no entry in carry_info_list, which means it is not
        /// carrying.
        /// </summary>
        proto.TransportCarryInfo ShipInfo { get { return CarryInfo((int)ship_); } }
        /// <summary>
        /// Chosen once in OnEventSetup by SetUserTransportLevel from the player's level. Its goods
        /// list supplies the upgrade costs read by FreshDiamondConsume.
        /// </summary>
        TransportLevelRecord temp_level_record;
        /// <summary>
        /// Grids are created lazily by GoodDetail and kept in the same order as the
        /// carry_reward_item_style1/2 transforms they are parented to.
        /// </summary>
        GridAward[] grid_awards_style1;
        GridAward[] grid_awards_style2;
        /// <summary>
        /// Full carry length in seconds. OnEventSetup sets it to the G_TR_MAX_CARRY_TIME value
        /// times 60, so 120 becomes 7200. RefreshTime uses it as the slider's total length, and
        /// GoodDetail divides it by 3600 for the hours label.
        /// </summary>
        int carry_time;
        /// <summary>
        /// The page mode currently open. The choose-rob and choose-freight buttons use it to skip a
        /// request when that mode is already showing.
        /// </summary>
        TransportFunc function;
        /// <summary>
        /// The diamond cost shown after the slash in lb_diamond_count. Every FreshDiamondConsume
        /// call resets it to 20, and it stays 20 when no next-level cost is found.
        /// </summary>
        int diamond_consume = 20;
        public delegate void FreshShipDataDelegate();
        /// <summary>
        /// A one-shot callback. A ship click sets it, and Handler_MSG_SC_TransportOpen runs it once
        /// and clears it, in place of the full UpdateGoodsAndPage redraw.
        /// </summary>
        public FreshShipDataDelegate ShipdataDel;
        /// <summary>
        /// The selected ship. Cast to int, it is the id passed to CarryInfo, and 1 - (int)ship_ is
        /// the id of the other ship.
        /// </summary>
        Ship ship_;
        /// <summary>
        /// Stays false until the RefreshTime countdown reaches zero. GetRewardClick refuses to
        /// claim while it is false.
        /// </summary>
        bool can_get_reward;
        /// <summary>
        /// Write-only switch between style_type pages 0 and 1. It leaves page 2 as it is.
        /// </summary>
        bool isOnTransport
        {
            set
            {
                style_type[0].gameObject.SetActive(!value);
                style_type[1].gameObject.SetActive(value);
            }
        }
        /// <summary>
        /// The list from the last OpenRob reply. Rob list elements are bound to indexes into this
        /// list, and ShowDetailOfShipClick reads it back with those indexes.
        /// </summary>
        List<proto.TransportRobInfo> rob_list;

        EffectPoint[] effect_ship_state;

        UILabel[] lb_ship_names_;
        UILabel[] lb_ship_states;
        GameObject grid_hero_slot;
        GameObject grid_award_slot;

        /// <summary>
        /// Filled by InitNameTable with the last user_names_ row that has a non-empty name of each
        /// kind. Each stays -1 until then.
        /// </summary>
        int male_first_name_end_index = -1;
        int female_first_name_end_index = -1;
        int last_name_end_index = -1;
        int temp_choose_good_level_index = -2;

        /// <summary>
        /// Shows or hides every VIP-unlock label at once.
        /// </summary>
        bool VipLevelShow { set { for (int i = 0; i < lb_open_vip_level.Length; ++i)lb_open_vip_level[i].gameObject.SetActive(value); } }

        /// <summary>
        /// grid_count is the next free reward slot inside one GoodDetail call and is reset to 0
        /// when the call ends. count_down_time holds the seconds left, taken when RefreshTime
        /// starts.
        /// </summary>
        int count_down_time, grid_count;
        /// <summary>
        /// Queues the two grid prefabs. OnEventSetup fetches them with the same paths.
        /// </summary>
        protected override void OnLoadRes()
        {
            AddLoadRes("Prefabs_UI/Common/grid_hero", ResourceManager.AssetType.UI);
            AddLoadRes("Prefabs_UI/Common/grid_award", ResourceManager.AssetType.UI);
        }

        protected override void OnEventSetup()
        {
            grid_hero_slot = GetLoadRes("Prefabs_UI/Common/grid_hero") as GameObject;
            grid_award_slot = GetLoadRes("Prefabs_UI/Common/grid_award") as GameObject;

            // Some listeners below use += and others use =. A handler assigned with = replaces
            // anything already on that listener.
            UIEventListener.Get(btn_team).onClick += OnTeamClick;
            UIEventListener.Get(btn_freight).onClick += OnStartCarryClick;
            UIEventListener.Get(btn_choose_rob).onClick = (go) => { OnChooseRobClick(); };
            UIEventListener.Get(btn_choose_freight).onClick += OnChooseFreightClick;
            UIEventListener.Get(battle_record).onClick += BattleRecordClick;
            UIEventListener.Get(btn_show_transport_lineup).onClick += ShowHeroClick;
            UIEventListener.Get(btn_mystical_item).onClick += MysticalClick;
            UIEventListener.Get(btn_mystical_item_style2).onClick += RandomItemClick;
            UIEventListener.Get(btn_rob_refresh).onClick = (go) => { RobRefreshClick(); };

            // Converts the table value to seconds, since RefreshTime compares it with
            // TimeSpan.TotalSeconds.
            carry_time = TableManager.Instance.GetGlobalInt("G_TR_MAX_CARRY_TIME") * 60;

            for (int i = 0; i < btn_ships.Length; ++i)
            {
                if (i < 2)
                {
                    UIEventListener.Get(btn_ships[i]).onClick += NormalShipClick;
                }
                else
                {
                    UIEventListener.Get(btn_ships[i]).onClick += VipShipClick;
                }
            }

            // The enabled and disabled change buttons both send the same change request. The
            // disabled look only signals that the top level has been reached.
            btn_change_good.BtnClick = OnChangeGoodClick;
            UIEventListener.Get(btn_change_good_disable).onClick = OnChangeGoodClick;
            UIEventListener.Get(btn_get_reward).onClick += GetRewardClick;
            // The cannot-get button also routes to GetRewardClick, which only shows a notice while
            // can_get_reward is false.
            UIEventListener.Get(btn_cannot_get_reward).onClick += GetRewardClick;

            UIEventListener.Get(btn_close).onClick = (GameObject a) => { Show = false; };

            // The arrays are sized to the slot transforms and start empty. GoodDetail instantiates
            // a grid the first time a slot is used.
            grid_awards_style1 = new GridAward[carry_reward_item_style1.Length];
            grid_awards_style2 = new GridAward[carry_reward_item_style2.Length];

            effect_ship_state = new EffectPoint[btn_ships.Length];
            lb_ship_names_ = new UILabel[btn_ships.Length];
            lb_ship_states = new UILabel[btn_ships.Length];
            // Caches each ship button's effect, name label and state label by child path. A
            // missing child makes GetComponent throw here.
            for (int i = 0; i < btn_ships.Length; ++i)
            {
                effect_ship_state[i] = btn_ships[i].transform.Find("effect_point").GetComponent<EffectPoint>();
                lb_ship_names_[i] = btn_ships[i].transform.Find("red/name").GetComponent<UILabel>();
                lb_ship_states[i] = btn_ships[i].transform.Find("red/state").GetComponent<UILabel>();
            }

            // The level record is computed only here, so a level change while the panel exists
            // does not pick a new record.
            SetUserTransportLevel();

            var tmp_str_list = new List<string>();
            tmp_str_list.Add(Locale.Text.transport_poplist_init);

            ship_scroll_view.Init(obj_player_ship, 1, 0, 0);

            for (int i = 0; i < obj_change_good_ep.Length; ++i)
            {
                obj_change_good_ep[i].SetActive(false);
            }
            // Picking a poplist entry re-filters the cached rob_list through InitRobShip with the
            // poplist index and sends no new request.
            package_poplist.SelectOnlyDel = InitRobShip;
            // Keeps the "owned/needed" diamond label current whenever the diamond count changes.
            UIManager.Instance.diamondNotifyer.Register(this, UpdateDiamond);
        }

        protected override void OnVisible()
        {
            base.OnVisible();
            AvatarModel.Create(anchor, PanelObj, 14);
            // This rebuilds the name index bounds on every show. InitRobShip's RandName calls
            // depend on them.
            InitNameTable();
            for (int i = 0; i < obj_change_good_ep.Length; ++i)
            {
                obj_change_good_ep[i].SetActive(false);
            }

            int vip_level = TableManager.Instance.GetGlobalInt("G_TR_OPEN_2_CARRY_VIP_LEVEL");
            for (int i = 0; i < lb_open_vip_level.Length; ++i)
            {
                // Fills each VIP label with the unlock level for the second ship followed by the
                // "open" suffix.
                lb_open_vip_level[i].text = string.Format(Locale.Text.transport_vip_level, vip_level) + Locale.Text.s_Open;
            }
        }

        /// <summary>
        /// Starts at -1 so that the first click on either ship passes the "already selected" check.
        /// </summary>
        int last_ship_id = -1;
        protected override void OnInvisible()
        {
            // Lets the main panel recompute its transport red dot after this panel closes, but
            // only when the main panel is visible.
            if (UIManager.Instance.IsPanelVisible<MainPanel>())
            {
                UIManager.Instance.GetPanel<MainPanel>().FreshTransportRed();
            }
        }

        /// <summary>
        /// Entry point for the carry page. It stores the reply, shows the panel and draws it, then
        /// resets the normal ship's heroes, the counters and the diamond cost.
        /// </summary>
        public void Open(proto.MSG_SC_TransportOpen message)
        {
            this.transport_message = message;
            function = TransportFunc.TRANSPORT;

            Show = true;
            UpdateGoodsAndPage();

            TransportManager.Instance.InitHeroOnNormalShip();
            FreshCarryAndRobTimeInfo();
            // is_open is true, so the diamond label is written as well as the cost.
            FreshDiamondConsume(transport_message.goods_id, true);
            InitFriendInfo();
        }

        /// <summary>
        /// Resets the friend bonus line to the "no bonus" text and shows the red point that invites
        /// choosing a friend.
        /// </summary>
        private void InitFriendInfo()
        {
            lb_line_up_add.text = string.Format(Locale.Text.transport_ship_add_hp, Locale.Text.team_no_password);
            red_point.gameObject.SetActive(true);
        }
        private void OnTeamClick(GameObject go)
        {
            // The check keeps a second copy of the add-hero panel from being requested while one
            // is already visible.
            if (!UIManager.Instance.IsPanelVisible<BlackIronCarSelectAddHeroPanel>())
            {
                UIManager.Instance.StartCoroutine(UIManager.Instance.AsyncGetPanel<BlackIronCarSelectAddHeroPanel>((Panel p) =>
                {
                    (p as BlackIronCarSelectAddHeroPanel).Open((int)ship_, invite_friend_id, add_hp_friend);
                }));
            }
        }

        /// <summary>
        /// 0 means no invited friend. The invite reply sets it, and the start reply clears it along
        /// with add_hp_friend.
        /// </summary>
        ulong invite_friend_id = 0;
        int add_hp_friend = 0;
        /// <summary>
        /// Refreshes the counters and then asks the server to start carrying on the selected ship.
        /// Handler_MSG_SC_TransportStart_Data handles the reply.
        /// </summary>
        private void OnStartCarryClick(GameObject go)
        {
            FreshCarryAndRobTimeInfo();

            var lineup_info = TransportManager.Instance.ListLineUpAdjust.GetProxy().ListUpHeroList();
            // Every lineup slot must hold a hero. One empty slot shows a notice and sends nothing.
            for (int i = 0; i < lineup_info.Count; ++i)
            {
                if (lineup_info[i].Hero == null)
                {
                    UIManager.Instance.Notice(string.Format(Table.StringTable.getValue("D_ACTIVITY_YHTIPS008")));
                    return;
                }
            }

            proto.MSG_CS_TransportStart message = new proto.MSG_CS_TransportStart();
            message.id = (int)ship_;
            message.lineup_info = TransportManager.Instance.ListLineUpAdjust.GetLineUpInfoMessage();
            message.invitee_guid = invite_friend_id;
            Network.NetworkManager.Instance.SendMessage(message);
        }

        private void OnChooseRobClick()
        {
            if (function != TransportFunc.ROB)
            {
                proto.MSG_CS_TransportOpenRob message = new proto.MSG_CS_TransportOpenRob();
                // Poplist index 0 is the "all" entry and maps to goods_level -1. Index n maps to
                // n-1, so a value of 3 asks for goods level 2.
                message.goods_level = package_poplist.value - 1;
                message.is_refresh = false;
                Network.NetworkManager.Instance.SendMessage(message);
            }
        }

        private void OnChooseFreightClick(GameObject go)
        {
            // Switching back to carry mode asks for fresh open data, and
            // Handler_MSG_SC_TransportOpen redraws the page.
            if (function != TransportFunc.TRANSPORT)
            {
                proto.MSG_CS_TransportOpen message = new proto.MSG_CS_TransportOpen();
                Network.NetworkManager.Instance.SendMessage(message);
            }
        }

        private void OnChangeGoodClick(GameObject go)
        {
            // Asks to upgrade the goods. The reply is handled by
            // Handler_MSG_SC_TransportChangeGood_Message.
            proto.MSG_CS_TransportChangeGoods message = new proto.MSG_CS_TransportChangeGoods();
            Network.NetworkManager.Instance.SendMessage(message);
        }

        private void BattleRecordClick(GameObject go)
        {
            proto.MSG_CS_TransportLog message = new proto.MSG_CS_TransportLog();
            // Asks for the battle log of the selected ship only.
            message.id = (int)ship_;
            Network.NetworkManager.Instance.SendMessage(message);
        }

        private void ShowHeroClick(GameObject go)
        {
            UIManager.Instance.StartCoroutine(UIManager.Instance.AsyncGetPanel<BlackIronCarTransportLineupPanel>((Panel p) =>
            {
                (p as BlackIronCarTransportLineupPanel).Open(CarryInfo((int)ship_));
            }));
        }

        void GetRewardClick(GameObject go)
        {
            if (!can_get_reward)
            {
                UIManager.Instance.Notice(Table.StringTable.getValue("D_ACTIVITY_YHTIPS010"));
                return;
            }

            proto.MSG_CS_TransportAward message = new proto.MSG_CS_TransportAward();
            // Claims the reward of the selected ship. Handler_MSG_SC_TransportAward removes that
            // entry when the reply arrives.
            message.id = ShipInfo.id;
            Network.NetworkManager.Instance.SendMessage(message);
        }

        void NormalShipClick(GameObject go)
        {
            // Does nothing when this ship is already the selected one. Otherwise it selects the
            // ship, asks for fresh data, and sets ConfirmShipData to draw it when the reply
            // arrives.
            if (last_ship_id != 0)
            {
                ship_ = Ship.Normal;
                FreshShipData(0);
                ShipdataDel = ConfirmShipData;
                last_ship_id = (int)ship_;
            }
        }

        void VipShipClick(GameObject go)
        {
            var userInfo = UserManager.Instance.DynamicInfo;
            // The second ship needs at least the G_TR_OPEN_2_CARRY_VIP_LEVEL VIP level. The notice
            // quotes that level.
            if (userInfo.vip_level < TableManager.Instance.GetGlobalInt("G_TR_OPEN_2_CARRY_VIP_LEVEL"))
            {
                UIManager.Instance.Notice(string.Format(Table.StringTable.getValue("D_ACTIVITY_YHTIPS005"),
                    TableManager.Instance.GetGlobalInt("G_TR_OPEN_2_CARRY_VIP_LEVEL")));
                return;
            }

            // The VIP ship can only be picked while at least one ship already has a carry entry.
            if (CarryInfo(0) == null && CarryInfo(1) == null)
            {
                UIManager.Instance.Notice(Locale.Text.transport_cannot_choose_second_ship);
                return;
            }

            if (last_ship_id != 1)
            {
                ship_ = Ship.VIP;
                FreshShipData(1);
                ShipdataDel = ConfirmShipData;
                last_ship_id = (int)ship_;
            }
        }

        /// <summary>
        /// Coroutine that counts down the selected carry, drives the slider and time label each
        /// frame, and unlocks the reward button at zero.
        /// </summary>
        IEnumerator RefreshTime()
        {
            can_get_reward = false;
            // When only one ship carries, its expiry is used whatever ship_ is. When both carry,
            // the selected ship's entry is used.
            if (CarryInfo(0) != null && CarryInfo(1) == null)
            {
                count_down_time = CarryInfo(0).expire_time;
            }
            else if (CarryInfo(0) == null && CarryInfo(1) != null)
            {
                count_down_time = CarryInfo(1).expire_time;
            }
            else
            {
                count_down_time = ShipInfo.expire_time;
            }

            // expire_time is read as seconds left. The end moment is fixed here, and later frames
            // measure against that fixed moment.
            System.DateTime date_count_down_time = GameClock.now.AddSeconds(count_down_time);
            System.TimeSpan span_count_down_time = date_count_down_time - GameClock.now;

            // Sets the claim buttons for the first frame. A value of 0 or less skips the loop and
            // goes straight to the claimable state.
            btn_cannot_get_reward.gameObject.SetActive(span_count_down_time.TotalSeconds > 0);
            btn_get_reward.gameObject.SetActive(span_count_down_time.TotalSeconds <= 0);

            lb_carry_start_good_time.gameObject.SetActive(true);
            lb_finish_carry.gameObject.SetActive(false);

            while (span_count_down_time.TotalSeconds > 0)
            {
                span_count_down_time = date_count_down_time - GameClock.now;

                // Shows whole hours and leftover minutes. For example, 5430 seconds left gives 1
                // hour and 90 % 60 = 30 minutes.
                lb_carry_start_good_time.text = string.Format(Locale.Text.transport_start_time,
                    (int)span_count_down_time.TotalSeconds / 3600,
                    (int)span_count_down_time.TotalSeconds / 60 % 60);

                // The slider shows the fraction elapsed. With carry_time 7200 and 1800 seconds
                // left it is (7200 - 1800) / 7200 = 0.75.
                sl_carry_time.value = 1.0f / carry_time * (carry_time - (float)span_count_down_time.TotalSeconds);

                yield return null;
            }

            if (span_count_down_time.TotalSeconds <= 0)
            {
                // From here on, GetRewardClick will send the claim request.
                can_get_reward = true;

                sl_carry_time.value = 1;
                lb_carry_start_good_time.gameObject.SetActive(false);
                lb_finish_carry.gameObject.SetActive(true);

                btn_cannot_get_reward.gameObject.SetActive(span_count_down_time.TotalSeconds > 0);
                btn_get_reward.gameObject.SetActive(span_count_down_time.TotalSeconds <= 0);
            }
        }

        /// <summary>
        /// Turns off every ship effect and asks for fresh open data. The id argument is not read.
        /// </summary>
        void FreshShipData(int id)
        {
            for (int i = 0; i < effect_ship_state.Length; ++i)
            {
                effect_ship_state[i].gameObject.SetActive(false);
            }

            proto.MSG_CS_TransportOpen message = new proto.MSG_CS_TransportOpen();
            Network.NetworkManager.Instance.SendMessage(message);
        }

        /// <summary>
        /// Runs from Handler_MSG_SC_TransportOpen after a ship click. It redraws the chosen ship
        /// with the fresh carry list.
        /// </summary>
        void ConfirmShipData()
        {
            if (ShipInfo != null)
            {
                CarryingShipEvent();

                // Effect index rule: the VIP ship uses 3 while carrying and 2 while idle, and the
                // normal ship uses 1 and 0.
                if (ship_ > 0)
                {
                    SetShipData(3);
                }
                else
                {
                    SetShipData(1);
                }
            }
            else
            {
                isOnTransport = false;

                if (ship_ > 0)
                {
                    SetShipData(2);
                }
                else
                {
                    SetShipData(0);
                }

                // Shows the base goods preview on the idle page when the other ship is busy. The
                // goods record comes from the open reply.
                if (CarryInfo(1 - (int)ship_) != null)
                {
                    table.TransportGoodsRecord record = TableManager.Instance.transport_goods_.GetRecord(transport_message.goods_id);
                    if (record == null) return;
                    GoodDetail(record, carry_reward_item_style1, grid_awards_style1, lb_reward_item_name);
                }
            }
        }

        void MysticalClick(GameObject go)
        {
            // Passes the open reply and the last change reply, which may still be null if no
            // change has happened yet.
            UIManager.Instance.StartCoroutine(UIManager.Instance.AsyncGetPanel<BlackIronCarMysticalRewardPanel>((Panel p) =>
            {
                (p as BlackIronCarMysticalRewardPanel).Open(transport_message, change_good_message);
            }));
        }

        void RandomItemClick(GameObject go)
        {
            UIManager.Instance.StartCoroutine(UIManager.Instance.AsyncGetPanel<BlackIronCarMysticalRewardRemainingNumPanel>((Panel p) =>
            {
                (p as BlackIronCarMysticalRewardRemainingNumPanel).Open(ShipInfo);

            }));
        }

        void RobRefreshClick()
        {
            // Refreshing is refused once RobTimes reaches G_TR_MAX_ROB_TIMES.
            if (TransportManager.Instance.RobTimes >= TableManager.Instance.GetGlobalInt("G_TR_MAX_ROB_TIMES"))
            {
                return;
            }

            proto.MSG_CS_TransportOpenRob message = new proto.MSG_CS_TransportOpenRob();
            message.goods_level = package_poplist.value - 1;
            // is_refresh true asks the server for a new list at the current poplist filter level.
            message.is_refresh = true;
            Network.NetworkManager.Instance.SendMessage(message);
        }
        /// <summary>
        /// Draws one goods record into a slot set: name, level colour, gold and then items, packed
        /// into consecutive slots. When the selected ship is carrying and other_panel is false, the
        /// robbed amounts are subtracted.
        /// </summary>
        public void GoodDetail(TransportGoodsRecord record, Transform[] items, GridAward[] prefab, UILabel[] name, bool other_panel = false)
        {
            // Integer hours: a carry_time of 7200 shows 2, and 5400 also shows 1.
            lb_carry_time.text = string.Format(Locale.Text.transport_carry_time, carry_time / 3600, Locale.Text.hours);
            lb_good_name.text = Table.StringTable.getValue(record.name);
            // record.level is used directly as an index into the left-hand goods name array.
            lb_carry_goods_name_left.text = string.Format(Locale.Text.transport_carry_good_names[record.level]);
            // Levels beyond the outline colour table fall back to colour 0.
            if (record.level < ColorConst.font_outline_color.Length)
            {
                lb_good_name.color = ColorConst.font_color[record.level];
                lb_good_name.effectColor = ColorConst.font_outline_color[record.level];
            }
            else
            {
                lb_good_name.color = ColorConst.font_color[0];
                lb_good_name.effectColor = ColorConst.font_outline_color[0];
            }
            if (record == null) { return; }
            // 先隐藏所有item
            for (int i = 0; i < prefab.Length; i++)
            {
                if (prefab[i] != null)
                    prefab[i].gameObject.SetActive(false);
            }

            // Gold always takes the first slot when present, so items start at slot 1 in that
            // case.
            int good_award_gold = record.award_gold;
            if (good_award_gold > 0)
            {
                if (prefab[grid_count] == null)
                    prefab[grid_count] = UICommon.InstantiatePrefabGameObject(grid_award_slot, items[grid_count]).GetComponent<GridAward>();
                GridAward grid = prefab[grid_count];
                GridAward.AwardInfo info;
                // With 1000 award gold and 300 already robbed from a carrying ship, the grid shows
                // 700.
                if (ShipInfo == null || other_panel)
                {
                    info = new GridAward.AwardInfo((int)table.AwardType.AWARD_TYPE_GOLD, -1, good_award_gold);
                }
                else
                {
                    info = new GridAward.AwardInfo((int)table.AwardType.AWARD_TYPE_GOLD, -1, good_award_gold - ShipInfo.money_robbed_num);
                }
                grid.BindData(info);
                if (name != null)
                {
                    name[grid_count].text = Locale.Text.s_Gold;
                }

                UICommon.SetAwardColor(info, name[grid_count]);
                ++grid_count;
            }
            var good_award_items = record.award_item;
            for (int i = 0; i < good_award_items.Count; i++)
            {
                // Items beyond the number of slot transforms are dropped.
                if (grid_count >= items.Length)
                    break;

                PropItemRecord record2 = TableManager.Instance.prop_item_.GetRecord(good_award_items[i].id);
                // A prop id missing from the table is skipped without using up a slot, so the
                // following items move up.
                if (record2 == null)
                {
                    continue;
                }
                if (prefab[grid_count] == null)
                    prefab[grid_count] = UICommon.InstantiatePrefabGameObject(grid_award_slot, items[grid_count]).GetComponent<GridAward>();
                GridAward grid = prefab[grid_count];
                GridAward.AwardInfo info;
                if (ShipInfo == null || other_panel)
                {
                    info = new GridAward.AwardInfo((int)table.AwardType.AWARD_TYPE_PROP_ITEM, good_award_items[i].id, good_award_items[i].num);
                }
                else
                {
                    // goods_item_robbed_num is indexed by award position, so its order must match
                    // record.award_item.
                    info = new GridAward.AwardInfo((int)table.AwardType.AWARD_TYPE_PROP_ITEM, good_award_items[i].id, good_award_items[i].num - ShipInfo.goods_item_robbed_num[i]);
                }

                grid.BindData(info);
                // 添加详细信息事件
                grid.SetDetailClick();
                if (name != null)
                {
                    name[grid_count].text = Table.StringTable.getValue(record2.name);
                }

                UICommon.SetAwardColor(info, name[grid_count]);
                ++grid_count;
            }

            // Only labels for filled slots stay visible. With gold and two items, labels 0 to 2
            // show and the rest hide.
            for (int i = 0; i < name.Length; ++i)
            {
                name[i].gameObject.SetActive(i < grid_count);
            }
            // grid_count is a shared field, so it must go back to 0 for the next call to start at
            // slot 0.
            grid_count = 0;

            // The unlock labels show only while the player is below the VIP level for the second
            // ship.
            VipLevelShow = UserManager.Instance.DynamicInfo.vip_level < TableManager.Instance.GetGlobalInt("G_TR_OPEN_2_CARRY_VIP_LEVEL");
        }

        public void FreshCarryAndRobTimeInfo()
        {
            // This local shadows the carry_time field, so the field keeps its seconds value. The
            // label shows times used out of the VIP-based allowance.
            int carry_time = UserManager.Instance.GetVipAdditionTimes(table.VIPIDType.TRANSPORT_ROB_ADD_TIME);
            lb_carry_times_count.text = string.Format(Locale.Text.transport_carry_times_count, TransportManager.Instance.CarryTimes, carry_time);

            int max_rob_times = TableManager.Instance.GetGlobalInt("G_TR_MAX_ROB_TIMES");
            lb_rob_times_count.text = string.Format(Locale.Text.transport_rob_times_count, TransportManager.Instance.RobTimes, max_rob_times);
        }

        /// <summary>
        /// Stores the new reply and refreshes the diamond label.
        /// </summary>
        public void Handler_MSG_SC_TransportOpen(proto.MSG_SC_TransportOpen message)
        {
            transport_message = message;
            function = TransportFunc.TRANSPORT;

            FreshDiamondConsume(transport_message.goods_id, true);

            for (int i = 0; i < obj_change_good_ep.Length; ++i)
            {
                obj_change_good_ep[i].SetActive(false);
            }

            // A pending ship click takes priority and redraws only that ship. Clearing the
            // callback keeps a later reply from running it again.
            if (ShipdataDel != null)
            {
                ShipdataDel();
                ShipdataDel = null;
            }
            else
            {
                UpdateGoodsAndPage();
            }
        }
        /// <summary>
        /// Stores the change reply for the mystical panel and redraws the idle goods preview with
        /// the new goods.
        /// </summary>
        public void Handler_MSG_SC_TransportChangeGood_Message(proto.MSG_SC_TransportChangeGoods message)
        {
            change_good_message = message;
            TransportGoodsRecord record = TableManager.Instance.transport_goods_.GetRecord(message.goods_id);
            if (record == null) { return; }
            // is_open is false, so only the cost and the button state change. The label keeps its
            // text until UpdateDiamond runs.
            FreshDiamondConsume(record.id, false);

            for (int i = 0; i < obj_change_good_ep.Length; ++i)
            {
                obj_change_good_ep[i].SetActive(false);
                // Turning each effect off and then on restarts it, so it plays again on each
                // change.
                obj_change_good_ep[i].SetActive(true);
            }

            // A notice is shown when the returned goods_id is not the record's record_key plus
            // one.
            if (message.goods_id != record.record_key + 1)
            {
                UIManager.Instance.Notice(Table.StringTable.getValue("D_ACTIVITY_YHTIPS014"));
            }
            GoodDetail(record, carry_reward_item_style1, grid_awards_style1, lb_reward_item_name);
        }

        /// <summary>
        /// Reacts to a confirmed carry start: it plays the ship effect, records the invited friend,
        /// puts the new entry into the carry list and switches the page to its carrying view.
        /// </summary>
        public void Handler_MSG_SC_TransportStart_Data(proto.MSG_SC_TransportStart message)
        {
            // The effect name is picked by the started ship's id, so TransportCarryShipType needs
            // an entry for each ship id.
            ep_start_carry_good.SetEffectName(Prefabs.Effects.TransportCarryShipType[message.ship_info.id]);
            ep_start_carry_good.Play();
            UISound.Play(10022);
            if (invite_friend_id > 0)
            {
                // Saves the invited friend with the current UTC timestamp before the friend state
                // below is cleared.
                uint utc_timestamp = (uint)GameClock.ToTimestamp(GameClock.now);
                TransportManager.Instance.DiskTransportData(invite_friend_id, utc_timestamp);
            }
            invite_friend_id = 0;
            add_hp_friend = 0;
            isOnTransport = true;
            InitFriendInfo();
            start_message = message;
            // Adds the entry only if the list does not already contain it, so CarryInfo finds it
            // later.
            if (!transport_message.carry_info_list.Contains(message.ship_info))
            {
                transport_message.carry_info_list.Add(message.ship_info);
            }
            if (message.ship_info.id > 0)
            {
                SetShipData(3);
            }
            else
            {
                SetShipData(1);
            }
            if (CarryInfo(message.ship_info.id) != null)
            {
                TransportGoodsRecord record = TableManager.Instance.transport_goods_.GetRecord(CarryInfo(message.ship_info.id).goods_id);
                if (record == null) return;

                GoodDetail(record, carry_reward_item_style2, grid_awards_style2, lb_reward_item_name_style2);

                ShowHeroCombatPower(message.ship_info.id);

                lb_carry_start_good_name.text = Table.StringTable.getValue(record.name);
                if (record.level < ColorConst.font_outline_color.Length)
                {
                    lb_carry_start_good_name.color = ColorConst.font_color[record.level];
                    lb_carry_start_good_name.effectColor = ColorConst.font_outline_color[record.level];
                }
                else
                {
                    lb_carry_start_good_name.color = ColorConst.font_color[0];
                    lb_carry_start_good_name.effectColor = ColorConst.font_outline_color[0];
                }

                // ShipInfo follows ship_, which may differ from the ship just started. The
                // countdown restarts only when the selected ship is carrying.
                if (ShipInfo != null)
                {
                    StopAllCoroutines();
                    StartCoroutine(RefreshTime());
                }
            }

            // When this is the only carry entry, every lineup slot is emptied for the next carry.
            if (transport_message.carry_info_list.Count == 1)
            {
                for (int i = 0; i < TransportManager.Instance.ListLineUpAdjust.GetProxy().ListUpHeroList().Count; ++i)
                {
                    TransportManager.Instance.ListLineUpAdjust.GetProxy().ListUpHeroList()[i].SetEmpty();
                }
            }
        }
        public void Handler_MSG_SC_TransportAward(proto.MSG_SC_TransportAward message)
        {
            // Drops the claimed ship's entry before the redraw, so UpdateGoodsAndPage sees that
            // ship as idle.
            transport_message.carry_info_list.Remove(CarryInfo(message.id));
            UpdateGoodsAndPage();

            TransportManager.Instance.InitHeroOnNormalShip();
        }
        public void Handler_MSG_SC_TransportInvite(proto.MSG_SC_TransportInvite message)
        {
            invite_friend_id = message.invitee_guid;
            add_hp_friend = message.hp_add;
            // With hp_add 15 the line shows "+15". A value of 0 or less shows the no-bonus text.
            lb_line_up_add.text = string.Format(Locale.Text.transport_ship_add_hp, add_hp_friend > 0 ? "+" + add_hp_friend : Locale.Text.team_no_password);
            // The red point shows only while no friend has been invited.
            red_point.gameObject.SetActive(!(invite_friend_id != 0));
        }

        bool opening_rob = false;
        // rob result need wait for message return
        public void OpenRob()
        {
            // Stays true from the request until Handler_MSG_SC_TransportOpenRob runs.
            opening_rob = true;
            Show = true;
            ShowStyleType(2);

            TransportManager.Instance.NeedReadDiskData = true;

            proto.MSG_CS_TransportOpenRob message = new proto.MSG_CS_TransportOpenRob();
            message.is_refresh = false;
            // -1 asks for every goods level, matching poplist index 0.
            message.goods_level = -1;
            Network.NetworkManager.Instance.SendMessage(message);
        }

        /// <summary>
        /// Switches to rob mode, caches the list and fills the scroll view with the current poplist
        /// filter. If no robs are left it only shows the completed label.
        /// </summary>
        public void Handler_MSG_SC_TransportOpenRob(proto.MSG_SC_TransportOpenRob message, bool should_init_lineup = false)
        {
            opening_rob = false;
            Show = true;
            function = TransportFunc.ROB;

            rob_list = message.rob_info_list;
            FreshCarryAndRobTimeInfo();
            ShowStyleType(2);

            if (TransportManager.Instance.RobTimes < TableManager.Instance.GetGlobalInt("G_TR_MAX_ROB_TIMES"))
            {
                // A poplist value below zero leaves the list unfilled.
                if (package_poplist.value >= 0)
                {

                    InitRobShip(package_poplist.value);
                }
            }
            else
            {
                lb_completed_rob.gameObject.SetActive(true);
            }
        }

        /// <summary>
        /// Linear search by ship id that returns the first match, or null when that ship has no
        /// carry entry. transport_message must already be set.
        /// </summary>
        public proto.TransportCarryInfo CarryInfo(int value)
        {
            proto.TransportCarryInfo ret = null;
            for (int i = 0; i < transport_message.carry_info_list.Count; ++i)
            {
                if (transport_message.carry_info_list[i].id == value)
                {
                    ret = transport_message.carry_info_list[i];
                    break;
                }
            }

            return ret;
        }

        /// <summary>
        /// Full redraw from the carry list. It picks the selected ship from which ships carry and
        /// lights the matching effect and page.
        /// </summary>
        void UpdateGoodsAndPage()
        {
            bool first_have = CarryInfo(0) != null;
            bool second_have = CarryInfo(1) != null;
            // Neither ship carries, so the normal ship is selected and the base goods from the
            // open reply are shown on the idle page.
            if (!first_have && !second_have)
            {
                ship_ = Ship.Normal;
                TransportGoodsRecord record = TableManager.Instance.transport_goods_.GetRecord(transport_message.goods_id);
                // A missing goods record returns here and skips the last_ship_id sync and the
                // lines that follow.
                if (record == null) return;
                GoodDetail(record, carry_reward_item_style1, grid_awards_style1, lb_reward_item_name);

                isOnTransport = false;

                FreshRedDot();

                SetShipData(0);
            }
            else if (first_have && !second_have)
            {
                ship_ = Ship.Normal;
                CarryingShipEvent();
                SetShipData(1);
            }
            else if (!first_have && second_have)
            {
                ship_ = Ship.VIP;
                CarryingShipEvent();
                SetShipData(3);
            }
            else if (first_have && second_have)
            {
                // Both ships carry, so the current selection is kept.
                CarryingShipEvent();

                if (ship_ == Ship.Normal)
                {
                    SetShipData(1);
                }
                else
                {
                    SetShipData(3);
                }

                // The VIP ship's state label shows finished when its expire_time is 0 or less, and
                // carrying otherwise.
                if (CarryInfo(1).expire_time <= 0)
                {
                    lb_ship_states[3].text = string.Format(Locale.Text.transport_ship_state[2]);
                }
                else
                {
                    lb_ship_states[3].text = string.Format(Locale.Text.transport_ship_state[1]);
                }
            }

            // Syncs the selection guard, so clicking the ship that is already shown sends no
            // request.
            last_ship_id = (int)ship_;

            // Hides the rob page whenever the carry page is redrawn.
            style_type[2].gameObject.SetActive(false);
            var info = CarryInfo((int)ship_);
            // The battle record button shows only when the selected ship has been robbed.
            battle_record.gameObject.SetActive(info != null && info.has_robbed);
        }

        /// <summary>
        /// Fills the carrying page for the selected ship. Callers check ShipInfo first, because its
        /// goods_id is read directly.
        /// </summary>
        void CarryingShipEvent()
        {
            isOnTransport = true;
            TransportGoodsRecord record = TableManager.Instance.transport_goods_.GetRecord(ShipInfo.goods_id);
            if (record == null) return;

            FreshRedDot();
            GoodDetail(record, carry_reward_item_style2, grid_awards_style2, lb_reward_item_name_style2);

            ShowHeroCombatPower((int)ship_);

            lb_carry_start_good_name.text = Table.StringTable.getValue(record.name);
            if (record.level < ColorConst.font_outline_color.Length)
            {
                lb_carry_start_good_name.color = ColorConst.font_color[record.level];
                lb_carry_start_good_name.effectColor = ColorConst.font_outline_color[record.level];
            }
            else
            {
                lb_carry_start_good_name.color = ColorConst.font_color[0];
                lb_carry_start_good_name.effectColor = ColorConst.font_outline_color[0];
            }

            // StopAllCoroutines ends any earlier countdown, so only one RefreshTime runs at a
            // time.
            if (ShipInfo != null)
            {
                StopAllCoroutines();
                StartCoroutine(RefreshTime());
            }
        }

        /// <summary>
        /// Shows the sum of combat_power over the ship's lineup heroes and the ship's hp bonus.
        /// Nothing is written when the entry or its hero list is missing.
        /// </summary>
        void ShowHeroCombatPower(int ship_id)
        {
            int hero_num = 0;
            int total_combat = 0;
            if (CarryInfo(ship_id) == null) { return; }
            var lineup_info = CarryInfo(ship_id).lineup.heros;
            if (lineup_info == null) { return; }
            for (int i = 0; i < lineup_info.Count; ++i)
            {
                total_combat += lineup_info[i].combat_power;
                hero_num++;
            }

            lb_hero_combat.text = total_combat.ToString();
            lb_add_hp_on_transport.text = CarryInfo(ship_id).hp_add.ToString();
        }

        /// <summary>
        /// Builds up to ROB_SHIP_NUM rob entries. Entries that do not have a positive guid get
        /// generated names, entries with a positive guid are placed first, and the remaining slots
        /// are filled from the others in random order. A non-zero good_level keeps only goods_level
        /// good_level - 1.
        /// </summary>
        private void InitRobShip(int good_level = 0)
        {
            if (TransportManager.Instance.RobTimes >= TableManager.Instance.GetGlobalInt("G_TR_MAX_ROB_TIMES"))
            {
                return;
            }

            // The poplist or a caller can pass a negative level. It is logged and nothing is
            // drawn.
            if (good_level < 0)
            {
                Debug.Log("level error");
                return;
            }

            for (int i = 0; i < rob_list.Count; ++i)
            {
                if (rob_list[i].lineup == null)
                {
                    continue;
                }
                // Entries without a positive guid get a name from the names table.
                if (rob_list[i].guid <= 0)
                {
                    bool another = false;
                    System.Random r = new System.Random();
                    // Next(0, 5) gives 0 to 4. For i = 2, goods_level 1 and offset 3 the seed is
                    // 6. The seed is even, so a male first name is used.
                    int offset = r.Next(0, 5);
                    int seed = i + rob_list[i].goods_level + offset;
                    do
                    {
                        rob_list[i].name = RandName(seed);
                        another = false;
                        for (int j = 0; j < rob_list.Count; ++j)
                        {
                            if (i != j && rob_list[i].name.Equals(rob_list[j].name))
                            {
                                another = true;
                                break;
                            }
                        }
                        // On a clash with any other entry's name, the seed moves up by 50 and the
                        // name is drawn again until it is unique in the list.
                        seed += 50;
                    } while (another);
                }
            }

            // Keys are indexes into rob_list and serve as each element's bound key.
            Dictionary<int, proto.TransportRobInfo> npc = new Dictionary<int, proto.TransportRobInfo>();
            Dictionary<int, proto.TransportRobInfo> player = new Dictionary<int, proto.TransportRobInfo>();
            ship_scroll_view.HideAll();
            for (int i = 0; i < rob_list.Count; ++i)
            {
                // Entries with a positive guid go into npc. All others go into player.
                if (rob_list[i].guid > 0)
                {
                    if (rob_list[i].name != null || rob_list[i].name != string.Empty)
                    {
                        npc.Add(i, rob_list[i]);
                        continue;
                    }
                }
                player.Add(i, rob_list[i]);

            }
            int num = 0;
            foreach (var item in npc)
            {
                // Stops once all ROB_SHIP_NUM slots are used.
                if (num > ROB_SHIP_NUM - 1) { break; }

                if (good_level != 0)
                {
                    if (item.Value.goods_level != good_level - 1)
                    {
                        continue;
                    }
                }
                // Elements are keyed "0", "1" and so on by slot, so redraws reuse them instead of
                // creating new ones.
                var element = ship_scroll_view.GetElement<BlackIronCarPlayerItem>(num.ToString());
                if (element == null)
                {
                    element = ship_scroll_view.NewElement<BlackIronCarPlayerItem>(num.ToString());
                }
                element.BindData(item.Key);
                element.ShowData(item.Value);
                element.BtnShipClick = ShowDetailOfShipClick;
                int name_offset = new System.Random().Next(0, rob_list.Count);
                // Gives the element's GameObject a random "slot" name with five padded digits,
                // drawn from 0 to 499.
                element.name = string.Format("slot{0:D5}", new System.Random(item.Key + name_offset).Next(0, 500));

                num += 1;
            }

            // Fills only the slots the first pass left empty.
            if (num < ROB_SHIP_NUM)
            {
                int[] random_list = new int[player.Keys.Count];
                player.Keys.CopyTo(random_list, 0);
                System.Random r = new System.Random();
                // Walks down the index array and swaps each position i with a random earlier
                // position j, which is always below i.
                for (int i = random_list.Length - 1; i > 0; --i)
                {
                    int j = r.Next(0, i);
                    int tmp = random_list[i];
                    random_list[i] = random_list[j];
                    random_list[j] = tmp;
                }
                for (int i = 0; i < random_list.Length; ++i)
                {
                    if (num > (ROB_SHIP_NUM - 1)) { break; }

                    if (good_level != 0)
                    {
                        if (player[random_list[i]].goods_level != good_level - 1)
                        {
                            continue;
                        }
                    }
                    var element = ship_scroll_view.GetElement<BlackIronCarPlayerItem>(num.ToString());
                    if (element == null)
                    {
                        element = ship_scroll_view.NewElement<BlackIronCarPlayerItem>(num.ToString());
                    }
                    element.BindData(random_list[i]);
                    element.ShowData(player[random_list[i]]);
                    element.BtnShipClick = ShowDetailOfShipClick;
                    element.name = string.Format("slot{0:D5}", new System.Random(random_list[i]).Next(0, 500));
                    num += 1;
                }
            }
            // Lays out the elements again after the set has changed.
            ship_scroll_view.Reposition();
        }

        /// <summary>
        /// Opens the lineup of the tapped convoy. The element's Key is its rob_list index, set by
        /// BindData in InitRobShip.
        /// </summary>
        private void ShowDetailOfShipClick(GameObject go)
        {
            BlackIronCarPlayerItem item = go.transform.GetComponent<BlackIronCarPlayerItem>();
            if (item != null)
            {
                UIManager.Instance.StartCoroutine(UIManager.Instance.AsyncGetPanel<BlackIronCarLineUpPanel>((Panel p) =>
                {
                    (p as BlackIronCarLineUpPanel).Open(rob_list[item.Key], item.Key);
                }));
            }
        }

        /// <summary>
        /// Lights the one ship effect at index and sets which name and state labels show. If only
        /// one ship carries, its pair of state labels replaces its names. If both carry, all four
        /// states show.
        /// </summary>
        void SetShipData(int index)
        {
            for (int i = 0; i < effect_ship_state.Length; i++)
            {
                effect_ship_state[i].gameObject.SetActive(false);
            }
            effect_ship_state[index].gameObject.SetActive(true);

            var first_info = ShipInfo;
            var second_info = CarryInfo(1 - (int)ship_);

            for (int i = 0; i < lb_ship_names_.Length; ++i)
            {
                lb_ship_names_[i].gameObject.SetActive(true);
                lb_ship_states[i].gameObject.SetActive(false);
            }

            if (first_info == null && second_info == null)
            {
            }
            else if (first_info != null && second_info == null)
            {
                ActivateShipName(first_info);
                SetShipState(first_info);
            }
            else if (first_info == null && second_info != null)
            {
                ActivateShipName(second_info);
                SetShipState(second_info);
            }
            else if (first_info != null && second_info != null)
            {
                // Both ships carry, so every name label hides and every state label shows.
                for (int i = 0; i < lb_ship_names_.Length; ++i)
                {
                    lb_ship_names_[i].gameObject.SetActive(false);
                    lb_ship_states[i].gameObject.SetActive(true);
                }

                SetShipState(first_info);
                SetShipState(second_info);
            }
        }

        void ActivateShipName(proto.TransportCarryInfo info)
        {
            if (info == null)
            {
                return;
            }
            // A VIP entry (id above 0) uses state labels 2 and 3, and a normal entry uses labels 0
            // and 1. The other ship's name labels stay visible.
            if (info.id > 0)
            {
                for (int i = 0; i < lb_ship_names_.Length; ++i)
                {
                    lb_ship_names_[i].gameObject.SetActive(i < 2);
                    lb_ship_states[i].gameObject.SetActive(i >= 2);
                }
            }
            else
            {
                for (int i = 0; i < lb_ship_names_.Length; ++i)
                {
                    lb_ship_names_[i].gameObject.SetActive(i >= 2);
                    lb_ship_states[i].gameObject.SetActive(i < 2);
                }
            }
        }

        void SetShipState(proto.TransportCarryInfo info)
        {
            if (info == null)
            {
                return;
            }
            // An id below 1 means the normal ship, whose state labels are 0 and 1. Finished
            // (expire_time 0 or less) replaces the carrying text.
            if (info.id < 1)
            {
                lb_ship_states[1].text = string.Format(Locale.Text.transport_ship_state[1]);
                lb_ship_states[0].text = string.Format(Locale.Text.transport_ship_state[1]);

                if (info.expire_time <= 0)
                {
                    lb_ship_states[0].text = string.Format(Locale.Text.transport_ship_state[2]);
                    lb_ship_states[1].text = string.Format(Locale.Text.transport_ship_state[2]);
                }
            }
            else
            {
                lb_ship_states[3].text = string.Format(Locale.Text.transport_ship_state[1]);
                lb_ship_states[2].text = string.Format(Locale.Text.transport_ship_state[1]);

                if (info.expire_time <= 0)
                {
                    lb_ship_states[3].text = string.Format(Locale.Text.transport_ship_state[2]);
                    lb_ship_states[2].text = string.Format(Locale.Text.transport_ship_state[2]);
                }
            }
        }

        /// <summary>
        /// Records the last row with a non-empty last name, male first name and female first name.
        /// RandName draws below these bounds.
        /// </summary>
        private void InitNameTable()
        {
            male_first_name_end_index = -1;
            female_first_name_end_index = -1;
            last_name_end_index = -1;
            for (int i = 0; i < TableManager.Instance.user_names_.RecordList.Count; ++i)
            {
                var record = TableManager.Instance.user_names_.RecordList[i];
                if (record != null)
                {
                    if (record.LastName() != string.Empty)
                    {
                        last_name_end_index = i;
                    }

                    if (record.MaleFirstName() != string.Empty)
                    {
                        male_first_name_end_index = i;
                    }

                    if (record.FemaleFirstName() != string.Empty)
                    {
                        female_first_name_end_index = i;
                    }
                }
            }

            // An error is logged if any name kind is missing entirely. RandName would then get a
            // bad range.
            if (male_first_name_end_index < 0 || last_name_end_index < 0 || female_first_name_end_index < 0)
            {
                Debug.LogError(string.Format("invalid rand names {0} {1} {2}", last_name_end_index, male_first_name_end_index, female_first_name_end_index));
            }
        }

        /// <summary>
        /// Deterministic: the same seed always gives the same name. Next's upper bound is
        /// exclusive, so the index drawn is at least 0 and below the stored end index.
        /// </summary>
        private string RandName(int seed)
        {
            System.Random r = new System.Random(seed);
            string ret = TableManager.Instance.user_names_.GetRecord(r.Next(0, last_name_end_index)).LastName();
            // Seed parity picks the gender: even seeds add a male first name and odd seeds a
            // female one.
            if (seed % 2 == 0)
            {
                ret += TableManager.Instance.user_names_.GetRecord(r.Next(0, male_first_name_end_index)).MaleFirstName();
            }
            else
            {
                ret += TableManager.Instance.user_names_.GetRecord(r.Next(0, female_first_name_end_index)).FemaleFirstName();
            }

            return ret;
        }

        /// <summary>
        /// Sets the chest icon for the goods and works out the next upgrade cost from
        /// temp_level_record.goods, which is indexed by goods level. It also switches the change
        /// button between its enabled and top-level states.
        /// </summary>
        private void FreshDiamondConsume(int good_id, bool is_open = false)
        {
            diamond_consume = 20;
            var record = TableManager.Instance.transport_goods_.GetRecord(good_id);
            if (record == null) { return; }
            var goods_icon = record.good_icon;

            sp_baoxiang.spriteName = goods_icon;
            if (temp_level_record != null)
            {
                for (int i = 0; i < temp_level_record.goods.Count; ++i)
                {
                    if (record.level == i)
                    {
                        // At the last level there is no upgrade: the disabled button and the top
                        // text show and the cost is hidden.
                        if (i >= temp_level_record.goods.Count - 1)
                        {
                            btn_change_good.gameObject.SetActive(false);
                            btn_change_good_disable.gameObject.SetActive(true);
                            obj_need_diamond.gameObject.SetActive(false);
                            lb_change_good_desc.text = Locale.Text.transport_change_good_top;
                        }
                        else
                        {
                            btn_change_good.gameObject.SetActive(true);
                            btn_change_good_disable.gameObject.SetActive(false);
                            obj_need_diamond.gameObject.SetActive(true);
                            // The cost comes from the next level. With goods of 4 levels and
                            // record.level 1, it reads goods[2].cost.
                            diamond_consume = temp_level_record.goods[i + 1].cost;
                            if (is_open)
                            {
                                lb_diamond_count.text = UICommon.FormatClipValueString(UserManager.Instance.DynamicInfo.diamond) + "/" + diamond_consume;
                            }
                            lb_change_good_desc.text = Locale.Text.transport_change_good_level_up;
                        }
                        break;
                    }
                }
            }
        }

        private void UpdateDiamond()
        {
            // Called by the diamond notifier. It writes "owned/needed" with the clipped diamond
            // count and the last cost.
            lb_diamond_count.text = UICommon.FormatClipValueString(UserManager.Instance.DynamicInfo.diamond) + "/" + diamond_consume;
        }

        /// <summary>
        /// Picks the level record for the player's level. The list must be non-empty and sorted by
        /// rising level.
        /// </summary>
        private void SetUserTransportLevel()
        {
            var level_list = TableManager.Instance.transport_level_.RecordList;
            // With record levels 10, 20 and 30, a player at level 5 gets 10 and a player at level
            // 35 gets 30.
            if (UserManager.Instance.DynamicInfo.level <= level_list[0].level)
            {
                temp_level_record = level_list[0];
            }
            else if (UserManager.Instance.DynamicInfo.level > level_list[level_list.Count - 1].level)
            {
                temp_level_record = level_list[level_list.Count - 1];
            }
            else
            {
                // A level in (list[i].level, list[i+1].level] takes record i+1, so a player at
                // level 15 or 20 gets the record for 20.
                for (int i = 0; i < level_list.Count; ++i)
                {
                    if (i < level_list.Count - 1 && UserManager.Instance.DynamicInfo.level > level_list[i].level
                        && UserManager.Instance.DynamicInfo.level <= level_list[i + 1].level)
                    {
                        temp_level_record = level_list[i + 1];
                        break;
                    }
                }
            }
        }

        /// <summary>
        /// Shows exactly one style_type page. Page 2 is the rob list.
        /// </summary>
        private void ShowStyleType(int page)
        {
            for (int i = 0; i < style_type.Length; ++i)
            {
                style_type[i].gameObject.SetActive(false);
            }
            style_type[page].gameObject.SetActive(true);
        }

        void FreshRedDot()
        {
            // Below the VIP level for the second ship, all ship red dots stay hidden.
            if (UserManager.Instance.DynamicInfo.vip_level >= TableManager.Instance.GetGlobalInt("G_TR_OPEN_2_CARRY_VIP_LEVEL"))
            {
                for (int i = 0; i < obj_ship_red_dot_carry.Length; ++i)
                {
                    // Array index i is used as the ship id. A dot shows when that ship has an
                    // entry whose expire_time is 0 or less, meaning it can be claimed.
                    obj_ship_red_dot_carry[i].gameObject.SetActive(CarryInfo(i) != null && !(CarryInfo(i).expire_time > 0));
                    obj_ship_red_dot_not_carry[i].gameObject.SetActive(CarryInfo(i) != null && !(CarryInfo(i).expire_time > 0));
                }
            }
            else
            {
                for (int i = 0; i < obj_ship_red_dot_carry.Length; ++i)
                {
                    obj_ship_red_dot_carry[i].gameObject.SetActive(false);
                    obj_ship_red_dot_not_carry[i].gameObject.SetActive(false);
                }
            }
        }
    }
}
