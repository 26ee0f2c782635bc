/*
 * Runs the screen of an activity in which the player fills item orders for a sequence of heroes.
 * The screen switches between an intro view (initial_part) and an order view (order_part).
 * OnRefresh rebuilds whichever view is active from the activity counters in ActivityManager and
 * from static table records, while click handlers only send ActivityCommand requests. The counters
 * are the shared state: index 0 is the hero position, pairs from index 1 hold the item index and
 * status of up to three requested items, indexes 7 to 10 hold the item indexes of the four offered
 * choices, 11 is the award level and 23 is the pending award count. Two coroutines animate the
 * offered-item grid: UpdateSelectList rebinds it when its items change, and SwitchAfterPlay
 * removes it once an order is complete. The fields orderState, wrongPosition, need_play_out and
 * cacheItems carry a pick or a batch change from a click to the refresh that follows.
 */
using System;
using System.Collections.Generic;
using System.Collections;
using UnityEngine;
using proto;
using DorneLix.Locale;
using DorneLix.Table;
using DorneLix.Network;

namespace DorneLix.UI
{
    /// <summary>
    /// 国之命脉活动界面
    /// </summary>
    public class ActivityKingOrderPage : ActivityNormalCSharp
    {
        /// <summary>
        /// 获取奖励按钮
        /// </summary>
        public GameObject obj_get_awards;
        /// <summary>
        /// 获取奖励按钮的提示标签
        /// </summary>
        public UILabel lb_red_dot;
        /// <summary>
        /// 升级红点
        /// </summary>
        public GameObject upgrade_red_dot;
        /// <summary>
        /// 初始化部分
        /// </summary>
        public GameObject initial_part;
        /// <summary>
        /// 描述标签
        /// </summary>
        public UILabel lb_order_des;
        /// <summary>
        /// 奖励标签
        /// </summary>
        public UILabel lb_award_des;
        /// <summary>
        /// 协助次数标签
        /// </summary>
        public UILabel lb_help_times;
        /// <summary>
        /// 开始协助按钮
        /// </summary>
        public GameObject obj_help_btn;
        /// <summary>
        /// 英雄图像
        /// </summary>
        public TexturePoint[] hero_icons;
        /// <summary>
        /// 英雄头像背景
        /// </summary>
        public UISprite[] hero_bg;
        /// <summary>
        /// 已经完成标志
        /// </summary>
        public GameObject[] finish_flag;
        /// <summary>
        /// 订单板容器
        /// </summary>
        public GameObject order_part;
        /// <summary>
        /// 订单板的名字标签
        /// </summary>
        public UILabel lb_package_name;
        /// <summary>
        /// 说话的英雄的姓名标签
        /// </summary>
        public UILabel lb_hero_name;
        /// <summary>
        /// 英雄需求的话语标签
        /// </summary>
        public UILabel lb_hero_request;
        /// <summary>
        /// 需要的道具排列空间面板
        /// </summary>
        public UIGrid grid_request_items;
        /// <summary>
        /// 需要的道具名字标签
        /// </summary>
        public UILabel[] request_item_names;
        /// <summary>
        /// 各个需求的已完成标志
        /// </summary>
        public GameObject[] obj_finish;
        /// <summary>
        /// 道具模板
        /// </summary>
        public GameObject grid_award_template;
        /// <summary>
        /// 道具的位置
        /// </summary>
        public Transform[] request_item_pos;
        /// <summary>
        /// 各个需求的道具容器
        /// </summary>
        public GameObject[] request_items;
        /// <summary>
        /// 表情对象
        /// </summary>
        public GameObject[] emotions;
        /// <summary>
        /// 同英雄对话的容器
        /// </summary>
        public GameObject select_item_part;
        /// <summary>
        /// 协助次数标签
        /// </summary>
        public UILabel lb_help_time;
        /// <summary>
        /// 指引英雄订单标签
        /// </summary>
        public UILabel lb_aim_des;
        /// <summary>
        /// 错误的叉号图标
        /// </summary>
        public GameObject[] icon_wrong;
        /// <summary>
        /// 正确的对勾图标
        /// </summary>
        public GameObject[] icon_right;
        /// <summary>
        /// 出售道具列表
        /// </summary>
        public Transform[] select_icon_holders;
        /// <summary>
        /// 需要提示图标
        /// </summary>
        public GameObject[] right_effect;
        /// <summary>
        /// 刷新所需钻石标签
        /// </summary>
        public UILabel lb_diamond_consume;
        /// <summary>
        /// 自有钻石数标签
        /// </summary>
        public UILabel lb_diamond_own;
        /// <summary>
        /// 刷新所需的其他道具图标
        /// </summary>
        public TexturePoint consume_icon;
        /// <summary>
        /// 需要的道具个数
        /// </summary>
        public int costItemNum=1;
        /// <summary>
        /// 拥有的道具个数标签
        /// </summary>
        public UILabel lb_consume_num;
        /// <summary>
        /// 刷新按钮
        /// </summary>
        public GameObject obj_change;
        /// <summary>
        /// 道具层面板
        /// </summary>
        public UIPanel item_panel;
        /// <summary>
        /// 道具刷新动画
        /// </summary>
        public Animation in_out_animation;
        /// <summary>
        /// 动画片段的名称
        /// </summary>
        public string[] animation_clip_names;
        /// <summary>
        /// 一批订单完成的容器
        /// </summary>
        public GameObject finish_part;
        /// <summary>
        /// 返回按钮
        /// </summary>
        public GameObject obj_return;
        /// <summary>
        /// 完成所有订单的容器
        /// </summary>
        public GameObject obj_finish_all;
        /// <summary>
        /// 钻石刷新次数使用完毕的容器
        /// </summary>
        public GameObject obj_run_out;
        /// <summary>
        /// 下一批订单的容器
        /// </summary>
        public GameObject next_part;
        /// <summary>
        /// 接下来指引的英雄的名字标签
        /// </summary>
        public UILabel lb_next_hero_name;
        /// <summary>
        /// 说话的英雄的名字标签
        /// </summary>
        public UILabel lb_talk_hero;
        /// <summary>
        /// 接下来指引的英雄的图标
        /// </summary>
        public TexturePoint next_hero_icon;
        /// <summary>
        /// 下一批协助次数标签
        /// </summary>
        public UILabel lb_help_time1;
        /// <summary>
        /// 开始订单需求标签
        /// </summary>
        public UILabel lb_next_order;
        /// <summary>
        /// 开始帮助按钮
        /// </summary>
        public GameObject obj_start_help;
        /// <summary>
        /// 头像的容器
        /// </summary>
        public Transform avator_pos;
        /// <summary>
        /// 需要道具的数组
        /// </summary>
        private List<GridAward> requestItems;
        /// <summary>
        /// 供选择的道具数组
        /// </summary>
        private List<GridAward> selectItems;
        /// <summary>
        /// 选择道具的位置
        /// </summary>
        public List<Transform> select_items_pos;
        /// <summary>
        /// 英雄默认头像的id
        /// </summary>
        public int defaultAvatorId;
        /// <summary>
        /// 需求的默认颜色
        /// <remarks>[ff0000]</remarks>
        /// </summary>
        public string normalColor;
        /// <summary>
        /// 需求完成的高亮颜色
        /// <remarks>[00ff00]</remarks>
        /// </summary>
        public string successColor;
        /// <summary>
        /// 需求完成的错误颜色
        /// <remarks>[00ffff]</remarks>
        /// </summary>
        public string failedColor;
        /// <summary>
        /// 活动事件ID
        /// </summary>
        [HideInInspector]
        public int eventId;
        /// <summary>
        /// 当前订单板
        /// </summary>
        private UIPanel panel;
        /// <summary>
        /// 订单板的容器状态
        /// </summary>
        enum State
        {
            /// <summary>
            /// These numeric values matter because OnRefresh turns on emotions[i] only when i
            /// equals (int)orderState, so Normal, Right and Wrong select emotions[0], [1] and [2].
            /// </summary>
            Normal=0,
            Right,
            Wrong
        }
        /// <summary>
        /// 订单板的容器状态
        /// </summary>
        private State orderState;

        /// <summary>
        /// 缓存头像的ID
        /// </summary>
        private int cacheAwatorID=-1;
        /// <summary>
        /// 缓存刷新道具
        /// </summary>
        private List<global::table.KinglyOrderHerosStruct.Item> cacheItems=new List<table.KinglyOrderHerosStruct.Item>();
        /// <summary>
        /// 记录选错道具的位置
        /// </summary>
        private int wrongPosition = -1;
        /// <summary>
        /// 当前仍需要的道具索引
        /// </summary>
        private List<int> require_items = new List<int>();

        /// <summary>
        /// 播放退出动画
        /// </summary>
        private bool need_play_out;

        /// <summary>
        /// Builds the reusable widgets once, then asks the server to open the activity. One
        /// GridAward is cloned per select holder and one per request position, so selectItems and
        /// requestItems line up index for index with those arrays, which later loops rely on. The
        /// parent UIPanel is cached here because avatar lookups and the item_panel depth are keyed
        /// to it.
        /// </summary>
        public override void OnStart()
        {
            // Hero portraits stay hidden until OnRefresh fills only the slots for which the event
            // record has heroes.
            for (int i = 0; i < hero_icons.Length; i++)
            {
                hero_icons[i].gameObject.SetActive(false);
            }
            UIEventListener.Get(obj_help_btn).onClick = HelpClick;
            UIEventListener.Get(obj_change).onClick = ChangeBatch;
            UIEventListener.Get(obj_return).onClick = ReturnClick;
            UIEventListener.Get(obj_start_help).onClick = StartHelp;
            UIEventListener.Get(obj_get_awards).onClick = AwardPanelOpen;
            selectItems = new List<GridAward>();
            // The template is switched on only while it is being cloned, so every clone starts
            // active; it is hidden again afterwards.
            grid_award_template.SetActive(true);
            for (int i = 0; i < select_icon_holders.Length;i++ )
            {
                selectItems.Add(UICommon.InstantiatePrefabToHolder(grid_award_template, select_icon_holders[i], 1).GetComponent<GridAward>());
            }
            requestItems = new List<GridAward>();

            for (int i = 0; i < request_item_pos.Length; i++)
            {
                requestItems.Add(UICommon.InstantiatePrefabToHolder(grid_award_template, request_item_pos[i], 1).GetComponent<GridAward>());
            }
            grid_award_template.SetActive(false);
            panel = transform.parent.GetComponent<UIPanel>();
            // Records the layout positions of the offered-item slots. UpdateSelectList writes them
            // back before each use, so any offset left by a stopped in_out_animation is undone.
            temp_items_pos_cache = select_items_pos.ConvertAll(m => m.transform.localPosition);

            MSG_CS_ActivityOpen msg = new MSG_CS_ActivityOpen();
            msg.activity_id = (int)ActivityType.KING_ORDER;
            
                        NetworkManager.Instance.SendMessage(msg, true);
        }

        /// <summary>
        /// 查看奖励的面板
        /// </summary>
        /// <param name="go"></param>
        private void AwardPanelOpen(GameObject go)
        {
            // The award panel is fetched by a coroutine and opened in the callback once it is
            // available.
            StartCoroutine(UIManager.Instance.AsyncGetPanel<ActivityKingOrderAwardPanel>(p => { (p as ActivityKingOrderAwardPanel).Open(); }, false));
        }
        /// <summary>
        /// 开始帮助所做的请求
        /// </summary>
        /// <param name="go"></param>
        private void StartHelp(GameObject go)
        {
            // Resetting orderState first means the next order is shown with the neutral colour,
            // begin_word and emotions[0].
            orderState = State.Normal;
            ActivityCommand sendMsg = new ActivityCommand();
            sendMsg.cmd_id = (int)ActivityCommandDefine.KinglyOrderCmd_BeginHelp;
            ActivityManager.Instance.Send_MSG_CS_ActivityCommand((int)ActivityType.KING_ORDER, sendMsg);
        }

        /// <summary>
        /// 返回初始界面
        /// </summary>
        /// <param name="go">触发回调的GameObject</param>
        private void ReturnClick(GameObject go)
        {
            // OnRefresh fills only the part that is active, so the views are swapped before it
            // runs.
            order_part.SetActive(false);
            initial_part.SetActive(true);
            OnRefresh();
        }
        
        /// <summary>
        /// 界面跳转
        /// </summary>
        /// <param name="go">触发回调的GameObject</param>
        private void HelpClick(GameObject go)
        {
            // Shows the order view first, so whichever refresh comes next draws the order part.
            // When no request slot is active there is no order to draw yet, so a BeginHelp command
            // is sent instead of refreshing with empty data.
            order_part.SetActive(true);
            initial_part.SetActive(false);
            if (ItemInvalid())
            {
                ActivityCommand sendMsg = new ActivityCommand();
                sendMsg.cmd_id = (int)ActivityCommandDefine.KinglyOrderCmd_BeginHelp;
                ActivityManager.Instance.Send_MSG_CS_ActivityCommand((int)ActivityType.KING_ORDER, sendMsg);
            }
            else
            {
                OnRefresh();
            }
        }
        /// <summary>
        /// 是否是第一次开启国之命脉
        /// </summary>
        /// <returns></returns>
        private bool Initial()
        {
            // Returns true only when every counter is zero, which includes an empty counter list.
            // The first non-zero value returns false.
            List<int> counts= ActivityManager.Instance.Activities[(uint)ActivityType.KING_ORDER].Info.counters;
            for (int i = 0; i < counts.Count; i++)
            {
                if (counts[i]!=0)
                {
                    return false;
                }
            }
            return true;
        }
        /// <summary>
        /// 判断数据是否失效了
        /// </summary>
        /// <returns></returns>
        private bool ItemInvalid()
        {
            // Checks only the status entries of the three request slots: counters[2], [4] and [6].
            // It returns true when all three are zero, meaning no requested item is shown. Any
            // non-zero status, whether still needed or done, makes it return false. The counters
            // list must have at least seven entries.
            List<int> counts = ActivityManager.Instance.Activities[(uint)ActivityType.KING_ORDER].Info.counters;
            for (int i = 0; i < 3; i++)
            {
                int value = counts[2 + i * 2];
                if (value!=0 )
                {
                    return false;
                }
                
            }
            return true;
        }
        /// <summary>
        /// 数据更新后重置
        /// </summary>
        public void Reset()
        {
            // Public and without parameters, unlike ReturnClick, so it can be called from outside
            // the click handlers to return to the intro view.
            order_part.SetActive(false);
            initial_part.SetActive(true);
            OnRefresh();
        }
        
        /// <summary>
        /// 打开界面更新时进行的操作
        /// </summary>
        public override void OnRefresh()
        {
            // eventId is hidden in the inspector and has to be set before a refresh. An id with no
            // record hides both views and stops here.
            global::table.KinglyOrderEventsRecord record = TableManager.Instance.kingly_order_events_.GetRecord(eventId);
            if (record == null)
            {
                order_part.SetActive(false);
                initial_part.SetActive(false);
                return;
            }
            // With no active request slot the order view cannot be drawn, so the page falls back
            // to the intro view.
            if (ItemInvalid())
            {
                order_part.SetActive(false);
                initial_part.SetActive(true);
            }
            ActivityAdapter activity = ActivityManager.Instance.GetActivity((uint)ActivityType.KING_ORDER);
            if (activity == null)
            {
                return;
            }
            List<int> counters=activity.Info.counters;
            //当前英雄的顺序
            int heroIndex = counters[0];
            //当前次数
            int usedTimes = activity.Info.times;
            //最大次数
            int maxTimes = activity.Record.max_times;
            //奖励红点数量
            int getAwardCount = counters[23];
            //还可以领取奖励的数目
            lb_red_dot.gameObject.SetActive(getAwardCount > 0);
            lb_red_dot.text = getAwardCount.ToString();
            //奖励描述
            int levelIndex = counters[11];
            // Worked case: at award level 3 the record for level 4 is read. If its
            // upgrade_condition is a patrol map id of zero or more and that map is finished, the
            // upgrade dot lights. It stays off while awards are waiting, because the number badge
            // is shown instead. A negative condition or a missing next level leaves it off.
            bool downLevel = false;
            //奖励升级红点
            global::table.KinglyOrderAwardLevelRecord nextLevelRecord = TableManager.Instance.kingly_order_award_level_.GetRecord(levelIndex + 1);
            if (nextLevelRecord != null && nextLevelRecord.upgrade_condition>=0)
            {
                downLevel = ExploreManager.Instance.GetMap(global::proto.ExploreMapType.kPatrol, nextLevelRecord.upgrade_condition).IsFinish();
            }
            upgrade_red_dot.SetActive(downLevel && !(getAwardCount > 0));
            #region 初始界面
            if (initial_part.activeSelf)
            {
                
                // The avatar is rebuilt only when none exists for this panel or when a different
                // model was shown last. cacheAwatorID is shared with the order view, so switching
                // views swaps between the default avatar and the ordering hero.
                if (UIManager.Instance.Avatar.GetAvatarByOwner(panel) == null || defaultAvatorId != cacheAwatorID)
                {
                    StartCoroutine(AvatarModel.CreateWait(avator_pos, panel, defaultAvatorId, -1));
                    cacheAwatorID = defaultAvatorId;
                }
              
                //事件描述
                lb_order_des.text = StringTable.getValue(record.desc);
                //英雄列表
                for (int i = 0; i <record.hero_id.Count; i++)
                {
                    // Slots are filled by position in record.hero_id, so hero_icons, hero_bg and
                    // finish_flag need at least as many entries as the event has heroes. A hero
                    // missing from the hero table leaves its slot hidden. With counters[0] equal
                    // to 2, the first two heroes get their finished flag.
                    global::table.KinglyOrderHerosRecord orderHero = TableManager.Instance.kingly_order_heros_.GetRecord(record.hero_id[i]);
                    global::table.HeroRecord hero = TableManager.Instance.hero_.GetRecord(orderHero.hero_id);
                    if (hero == null)
                    {
                        continue;
                    }
                    hero_icons[i].SetIcon(hero.icon);
                    hero_bg[i].spriteName = UICommon.GetAwardRing((int)global::table.AwardType.HERO, orderHero.hero_id, 0);
                    hero_icons[i].gameObject.SetActive(true);
                    finish_flag[i].SetActive(i < heroIndex);
                }
                //协助次数
                lb_help_times.text = string.Format(Text.king_order_help_time, usedTimes, maxTimes);
                //奖励名字
                int level = counters[11];
                // The award text shows the current level from counters[11]. The level's quality
                // indexes both the font colour table and the outline colour table.
                global::table.KinglyOrderAwardLevelRecord awardLevel = TableManager.Instance.kingly_order_award_level_.GetRecord(level);
                if (awardLevel != null)
                {
                    lb_award_des.text = StringTable.getValue(awardLevel.show_award_desc);
                    lb_award_des.color = ColorConst.font_color[awardLevel.quality];
                    lb_award_des.effectColor = ColorConst.font_outline_color[awardLevel.quality];
                }
            }             
            #endregion
            #region 出单界面
            if (order_part.activeSelf)
            {
                // hasFinishedItem ends up true only when at least one request status is non-zero
                // and none equals 1 (still needed). Examples: statuses 2,0,2 give true; 2,1,0 give
                // false; 0,0,0 give false.
                bool hasFinishedItem = false;
                //容错 1.订单左侧英雄如果订单没有全部完成,且已经完成的订单里没有左侧，则标志左侧没有完成，改变就道具item为false(避免错误订单出来)
                for (int i = 0; i < 3; i++)
                {
                    int value = counters[2 + i * 2];
                    if (value != 0)
                    {
                        hasFinishedItem = true;
                    }
                }
                //2.英雄完成标记必须只有当前，左边，当前生效
                for (int i = 0; i < 3; i++)
                {
                    int value = counters[2 + i * 2];
                    if (value == 1)
                    {
                        hasFinishedItem = false;
                    }
                }
                // Once the order is finished, the code treats counters[0] as already pointing at
                // the next hero, so the hero just served is read at heroIndex-1. Otherwise the
                // hero at heroIndex is shown.
                global::table.KinglyOrderHerosRecord orderHero = TableManager.Instance.kingly_order_heros_.GetRecord(record.hero_id[hasFinishedItem?heroIndex-1:heroIndex]);   
                global::table.HeroRecord hero = TableManager.Instance.hero_.GetRecord(orderHero.hero_id);
                //订单批次的名
                lb_package_name.text = StringTable.getValue(orderHero.item_package_name);
                //需要用到的英雄头像
                if (UIManager.Instance.Avatar.GetAvatarByOwner(panel) == null || cacheAwatorID != hero.id)
                {
                    StartCoroutine(AvatarModel.CreateWait(avator_pos, panel, hero.id, -1));
                    cacheAwatorID = hero.id;
                }
               
                //英雄的需求
               require_items.Clear();
                // Each of the first three slots reads an item index (counters[1], [3], [5]) and a
                // status (counters[2], [4], [6]). Status 0 hides the slot. Status 1 shows it and
                // adds the index to require_items. Status 2 shows it with its finished mark. Slots
                // past three are always hidden. An item index beyond the hero's item list is
                // logged and its slot hidden, rather than being read.
                for (int i = 0; i < request_items.Length; i++)
                {
                    if (i < 3)
                    {
                        int value = counters[1 + i * 2];
                        int got = counters[2 + i * 2];
                        if (got==1)
                        {
                            require_items.Add(value);
                        }
                        request_items[i].gameObject.SetActive(got != 0);
                        obj_finish[i].gameObject.SetActive(got==2);
                        if (value>=orderHero.item.Count)
                        {
                            UnityEngine.Debug.LogError("KingOrderPage NeedItemIndex is out of range");
                            request_items[i].gameObject.SetActive(false);
                            continue;
                        }
                        int type = (int)SwitchAwardType(orderHero.item[value].type);
                        requestItems[i].BindData(new GridAward.AwardInfo(type, orderHero.item[value].id));
                        request_item_names[i].text = UICommon.GetAwardName(type, orderHero.item[value].id);
                    }
                    else
                    {
                        request_items[i].gameObject.SetActive(false);
                    }
                }
                // Lays the request slots out again after their visibility has changed.
                grid_request_items.Reposition();
                #region 状态显示
                // The name colour and the speech follow the last pick. Normal shows begin_word and
                // Wrong shows wrong_word. Right shows complete_word when the whole order is done,
                // or right_word while items are still needed. The colour strings are prefixed to
                // the text as markup.
                if ((int)orderState == (int)State.Normal)
                {
                    lb_hero_name.text = string.Format(Text.hero_order, normalColor, StringTable.getValue(hero.name));
                    lb_hero_request.text = normalColor + StringTable.getValue(orderHero.begin_word);
                }
                else if (orderState == State.Right)
                {
                    lb_hero_name.text = string.Format(Text.hero_order, successColor, StringTable.getValue(hero.name));
                    if (hasFinishedItem)
                    {
                        lb_hero_request.text = successColor + StringTable.getValue(orderHero.complete_word);
                    }
                    else
                    {
                        lb_hero_request.text = successColor + StringTable.getValue(orderHero.right_word);
                    }
                }
                else if (orderState == State.Wrong)
                {
                    lb_hero_name.text = string.Format(Text.hero_order, failedColor, StringTable.getValue(hero.name));
                    lb_hero_request.text = failedColor + StringTable.getValue(orderHero.wrong_word);
                } 
                #endregion
                //设置表情
                for (int i = 0; i < emotions.Length; i++)
                {
                    emotions[i].SetActive(i == (int)orderState);
                }
                // final turns true once counters[0] has passed the last hero, for example
                // heroIndex 3 with three heroes. run_out turns true once the used help count
                // reaches the maximum.
                bool final = record.hero_id.Count <= heroIndex;
                //总次数用完
                bool run_out = usedTimes >= maxTimes;
                //出单界面下一个订单的容器
                if (select_item_part.activeSelf && hasFinishedItem && cacheItems.Count>0)
                {
                    StartCoroutine(SwitchAfterPlay());
                    return;
                }
                #region 订单完成显示
                // Finishing every hero takes priority, so obj_run_out shows only when the run is
                // not final. The choice grid stays visible only while requested items remain
                // needed and help count remains.
                finish_part.SetActive(final || run_out);
                if (finish_part.activeSelf)
                {
                    obj_finish_all.SetActive(final);
                    obj_run_out.SetActive(run_out && !final);
                }
                select_item_part.SetActive(!hasFinishedItem && !run_out);
                #endregion
                #region 出货界面
                if (select_item_part.activeSelf)
                {
                    // Keeps the item layer drawn above the page panel.
                    item_panel.depth = panel.depth + 1;
                    //读取消耗道具
                    int consumeId=TableManager.Instance.global_.GetRecord("G_KINGLY_ORDER_COST_ITEM").r_int[0];        
                    global::table.PropItemRecord consume = TableManager.Instance.prop_item_.GetRecord(consumeId);
                    consume_icon.SetIcon(consume.icon, false);
                    UIEventListener.Get(consume_icon.gameObject).onClick = x =>
                        {
                            StartCoroutine(UIManager.Instance.AsyncGetPanel<ItemDetailPanel>(p => { (p as ItemDetailPanel).Open((uint)consumeId, ItemDetailPanelType.Drop); }, false));
                        };
                    //刷新钻石消耗
                    int diamond = TableManager.Instance.global_.GetRecord("G_KINGLY_ORDER_COST_DIAMOND_COUNT").r_int[0];
                    lb_diamond_consume.text = "[803615]"+diamond;
                    lb_diamond_own.text = UserManager.Instance.DynamicInfo.diamond.ToString();
                    //刷新其他道具
                    int propNum=ItemManager.Instance.GetPropItemCountByID(consumeId);
                    lb_consume_num.text = string.Format(Text.king_order_item_own, propNum < costItemNum ? "[EC2D21]" : "[803615]", propNum);
                    //协助次数
                    lb_help_time.text = usedTimes + "/" + maxTimes;
                    //寻求协助的英雄名
                    lb_aim_des.text = string.Format(StringTable.getValue("D_ACTIVITY_KFMISSION_TIPS06"), StringTable.getValue(hero.name), StringTable.getValue(orderHero.item_package_name));

                    // Started on every refresh. It returns early, without animating, when the
                    // offered items have not changed.
                    StartCoroutine(UpdateSelectList(orderHero));
                }
                #endregion
                #region 下一批订单界面
                //下一个订单
                next_part.SetActive(hasFinishedItem && !final && !run_out);
                if (next_part.activeSelf)
                {
                    // Here heroIndex is the upcoming hero, and !final keeps it within
                    // record.hero_id. The talk label is formatted with an empty colour argument.
                    global::table.KinglyOrderHerosRecord nextOrderHero = TableManager.Instance.kingly_order_heros_.GetRecord(record.hero_id[heroIndex]);
                    global::table.HeroRecord nextHero = TableManager.Instance.hero_.GetRecord(nextOrderHero.hero_id);
                    //下一个英雄的头像
                    next_hero_icon.SetIcon(nextHero.icon);
                    //协助次数
                    lb_help_time1.text = usedTimes + "/" + maxTimes;
                    //下一个英雄的姓名
                    lb_next_hero_name.text = StringTable.getValue(nextHero.name);
                    //召唤话语
                    lb_talk_hero.text = string.Format(Text.hero_order, "", StringTable.getValue(nextHero.name));
                    //下一批订单的话语
                    lb_next_order.text = StringTable.getValue(nextOrderHero.begin_word);
                } 
                #endregion
            }

            #endregion
        }
        /// <summary>
        /// 选择道具的初始位置缓存
        /// </summary>
        private List<Vector3> temp_items_pos_cache=new List<Vector3>();

        /// <summary>
        /// 奖励类型转换
        /// </summary>
        /// <param name="type"></param>
        /// <returns></returns>
        private table.AwardType SwitchAwardType(int type)
        {
            // Converts the type codes stored in KinglyOrderHeros items into the AwardType values
            // expected by GridAward and GetAwardName. AWARD_TYPE_ITEM maps to MATERIAL, and
            // unrecognised codes map to TYPE_INVALID.
            switch(type)
            {
                case (int)table.AwardType.AWARD_TYPE_INVALID:
                    return table.AwardType.TYPE_INVALID;
                case (int)table.AwardType.AWARD_TYPE_EQUIP:
                    return table.AwardType.EQUIP;
                case (int)table.AwardType.AWARD_TYPE_ITEM:
                    return table.AwardType.MATERIAL;
                case (int)table.AwardType.AWARD_TYPE_HERO:
                    return table.AwardType.HERO;
                default:
                    return table.AwardType.TYPE_INVALID;
            }          
        }
        /// <summary>
        /// 选择展示道具池
        /// </summary>
        /// <param name="go"></param>
        private void SelectItem(GameObject go)
        {
            // pos is the slot index (0 to 3) stored as the listener parameter by UpdateSelectList,
            // and counters[7 + pos] is that slot's item index. The sound and orderState are set
            // locally before the server answers. right_effect[pos] was lit exactly when the item
            // was in require_items, so both checks agree. wrongPosition keeps the slot so the next
            // grid update can mark it with a tick or a cross.
            int pos=(int)UIEventListener.Get(go).parameter;
            ActivityAdapter activity = ActivityManager.Instance.GetActivity((uint)ActivityType.KING_ORDER);
            if (activity == null)
            {
                return;
            }
            List<int> counters = activity.Info.counters;
            int orderIndex = counters[7 + pos];
            UISound.Play(require_items.Contains(orderIndex) ? UISound.SoundType.DecorationRight : UISound.SoundType.DecorationWrong);
            orderState = right_effect[pos].activeSelf ? State.Right : State.Wrong;
            wrongPosition = pos;
            ActivityCommand msg = new ActivityCommand();
            msg.cmd_id = (int)ActivityCommandDefine.KinglyOrderCmd_Choose;
            msg.cmd_params.Add((long)pos);
            ActivityManager.Instance.Send_MSG_CS_ActivityCommand((int)ActivityType.KING_ORDER, msg);
        }

        /// <summary>
        /// 切换一组新的订单
        /// </summary>
        /// <param name="go"></param>
        private void ChangeBatch(GameObject go)
        {
            // Clearing wrongPosition stops the next UpdateSelectList from marking a slot.
            // need_play_out lets it play the exit clip before the new batch appears.
            wrongPosition = -1;
            need_play_out = true;
            ActivityCommand msg = new ActivityCommand();
            msg.cmd_id = (int)ActivityCommandDefine.KinglyOrderCmd_ChangeItem;
            ActivityManager.Instance.Send_MSG_CS_ActivityCommand((int)ActivityType.KING_ORDER, msg);
        }
        /// <summary>
        /// 切换界面后再播放动画
        /// </summary>
        /// <returns></returns>
        IEnumerator SwitchAfterPlay()
        {
            // Disables the choice and refresh buttons while the grid is removed, so no command is
            // sent for a batch that is leaving.
            for (int i = 0; i < select_icon_holders.Length; i++)
            {
                UIEventListener.Get(selectItems[i].obj_item_).onClick = null;
            }
            UIEventListener.Get(obj_change).onClick = null;
            if (wrongPosition!=-1)
            {
                // Shows the tick on the picked slot when the pick was right, then holds it for
                // half a second.
                icon_right[wrongPosition].SetActive(orderState == State.Right);
                yield return new WaitForSeconds(0.5f);
            }

            // Clip 0 plays only if a batch was shown; the loop then waits one frame at a time
            // until the animation stops.
            if (cacheItems.Count > 0 )
            {
                in_out_animation.Play(animation_clip_names[0]);
            }
            while (in_out_animation.isPlaying)
            {
                yield return null;
            }

            // Emptying cacheItems forces the next UpdateSelectList to rebind and animate in. The
            // change button is restored before the redraw.
            cacheItems.Clear();
            UIEventListener.Get(obj_change).onClick = ChangeBatch;
            select_item_part.SetActive(false);
            OnRefresh();
        }

        /// <summary>
        /// 更新出单表格
        /// </summary>
        /// <param name="orderHeroRecord"></param>
        IEnumerator UpdateSelectList(global::table.KinglyOrderHerosRecord orderHeroRecord)
        {
            // A comparison is tried only when four items are cached. With fewer, such as on first
            // display or after SwitchAfterPlay cleared the cache, the list is always rebuilt.
            bool same = cacheItems.Count == 4;
            // Stopping the animation and restoring the saved positions happens before the early
            // exit, so every slot sits at its layout position either way.
            in_out_animation.Stop();
            for (int i = 0; i < select_items_pos.Count; i++)
            {
                select_items_pos[i].localPosition = new Vector3(temp_items_pos_cache[i].x, temp_items_pos_cache[i].y, temp_items_pos_cache[i].z);
            }
            if (same)
            {
                // Compares each cached item's type and id with the item that counters[7 + i] now
                // selects. Any difference means the offered items changed.
                for (int i = 0; i < 4; i++)
                {
                    int index = ActivityManager.Instance.Activities[(uint)ActivityType.KING_ORDER].Info.counters[7 + i];
                    if (cacheItems[i].type !=orderHeroRecord.item[index].type || cacheItems[i].id !=orderHeroRecord.item[index].id)
                    {
                        same = false;
                        break;
                    }
                }
            }
            if (same)
            {
                yield break;
            }
            for (int i = 0; i < select_icon_holders.Length; i++)
            {
                UIEventListener.Get(selectItems[i].obj_item_).onClick = null;
            }
            UIEventListener.Get(obj_change).onClick = null;
            // After a pick, the cross or tick on the picked slot is shown for half a second before
            // the grid changes.
            if (wrongPosition != -1)
            {
                icon_wrong[wrongPosition].SetActive(orderState == State.Wrong);
                icon_right[wrongPosition].SetActive(orderState == State.Right);
                yield return new WaitForSeconds(0.5f);
            }
                // The exit clip plays only after a batch change requested through ChangeBatch, and
                // only if a batch was shown before. The flag is cleared so later refreshes do not
                // replay it.
                if (cacheItems.Count > 0 && need_play_out)
                {
                    in_out_animation.Play(animation_clip_names[0]);
                    need_play_out = false;
                }
                while (in_out_animation.isPlaying)
                {
                    yield return null;
                }
            cacheItems.Clear();
            UIEventListener.Get(obj_change).onClick = ChangeBatch;
            // Slots 0 to 3 are bound from counters[7] to counters[10] and wired to SelectItem with
            // their index as the parameter. Each bound item is also cached for the next
            // comparison, and its right_effect is lit when the item is still needed. Holders past
            // four are hidden, and every slot's tick and cross are cleared.
            for (int i = 0; i < select_icon_holders.Length; i++)
            {
                if (i < 4)
                {
                    int index = ActivityManager.Instance.Activities[(uint)ActivityType.KING_ORDER].Info.counters[7 + i];
                    int awardType = (int)SwitchAwardType(orderHeroRecord.item[index].type);
                    selectItems[i].BindData(new GridAward.AwardInfo(awardType, orderHeroRecord.item[index].id));
                    var listener = UIEventListener.Get(selectItems[i].obj_item_);
                    listener.onClick = SelectItem;
                    listener.parameter = i;
                    cacheItems.Add(orderHeroRecord.item[index]);
                    right_effect[i].SetActive(require_items.Contains(index));
                }
                else
                {
                    selectItems[i].gameObject.SetActive(false);
                }
                icon_wrong[i].SetActive(false);
                icon_right[i].SetActive(false);
            }
            // Clip 1 brings the newly bound batch in.
            in_out_animation.Play(animation_clip_names[1]);
            

        }
    }
}
