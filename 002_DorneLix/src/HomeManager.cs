/*
 * Keeps the client-side state of the home the player is viewing and turns server messages into
 * lookups for the UI and game code. Parse(MSG_SC_HomeInfo) stores the player's own home summary
 * and hero locks. Parse(HomeDetailInfo) either replaces or merges the viewed home's detail, then
 * updates resources, worker, building, warehouse, factory and totem proxies keyed by their
 * indices, and creates or re-initialises the Building objects keyed by position. After each step
 * it fires GameEvent notifications so views can refresh. The query methods mostly scan these
 * dictionaries by position index, and the Send_ methods build request messages that target the
 * home_guid of the detail info parsed last, so a detail parse must come before them.
 */
using UnityEngine;
using System;
using System.Collections.Generic;
using DorneLix.Network;
using DorneLix.Util;
using DorneLix.Table;
using table;
using DorneLix.Adam;
using proto;
using DorneLix.UI;
using System.Text;

namespace DorneLix
{
    /// <summary>
    /// Shared through the static Instance; all state lives in the dictionaries below and is reset
    /// by ClearUp.
    /// </summary>
    public class HomeManager
    {
        /// <summary>
        /// Building objects keyed by position index; filled only in the last building loop of
        /// Parse(HomeDetailInfo).
        /// </summary>
        private Dictionary<int, Building> home_building_dic = new Dictionary<int, Building>();
        /// <summary>
        /// Building proxies keyed by pos_index, refreshed in place when a known position arrives
        /// again.
        /// </summary>
        private Dictionary<int, HomeBuildingProxy> home_build_data_dic = new Dictionary<int, HomeBuildingProxy>();        //建筑
        /// <summary>
        /// Keyed by ware_house_index, not by position, so position lookups scan the values.
        /// </summary>
        private Dictionary<int, HomeWareHouseProxy> home_ware_house_data_dic = new Dictionary<int, HomeWareHouseProxy>();     //仓库
        /// <summary>
        /// Keyed by res_factory_index; GetResBuildingDataByPos and GetResBuildingDatasByOutType
        /// scan the values.
        /// </summary>
        private Dictionary<int, HomeResFactoryProxy> home_res_building_data_dic = new Dictionary<int, HomeResFactoryProxy>();   //产资源 
        /// <summary>
        /// Keyed by worker_index; an entry is dropped when the server sends it with remove_flag
        /// set.
        /// </summary>
        private Dictionary<int, HomeWorkerData> home_worker_data_dic = new Dictionary<int, HomeWorkerData>();
        /// <summary>
        /// Keyed by the integer resource type; each message entry overwrites the stored one for its
        /// type.
        /// </summary>
        private Dictionary<int, HomeResourceData> home_resources_dic = new Dictionary<int, HomeResourceData>();
        /// <summary>
        /// Keyed by totem_index; GetTotemProxyByPos finds an entry by its PosIndex.
        /// </summary>
        private Dictionary<int, HomeTotemProxy> home_totem_dic = new Dictionary<int, HomeTotemProxy>();     //图腾
        /// <summary>
        /// Keyed by grid_index; Parse(MSG_SC_HomeInfo) adds or overwrites entries but only ClearUp
        /// empties it.
        /// </summary>
        private Dictionary<int, HomeHeroLockInfo> home_hero_lock_dic = new Dictionary<int, HomeHeroLockInfo>();    //英雄加锁
        /// <summary>
        /// Rebuilt on every Parse(MSG_SC_HomeInfo) from the pub-type locks, keyed by each lock's
        /// target guid.
        /// </summary>
        private Dictionary<UInt64, HomeHeroLockInfo> home_pub_lock_dic_ = new Dictionary<UInt64, HomeHeroLockInfo>(); //家园所占酒馆英雄加锁
        private List<MSG_SC_HomeInfo.TotemKeyData> home_totem_keys = new List<MSG_SC_HomeInfo.TotemKeyData>();

        /// <summary>
        /// Position indices waiting for the common upgrade panel; GetNotyfyIndexs hands out this
        /// live list and PopCommonBuildingUpgradPanelByNotify empties it.
        /// </summary>
        private List<int> notify_indexs = new List<int>();                  ///屏蔽不需要弹发色的引导资源

        public HomePubProxy home_pub_;
        public HomeExpeditionProxy home_expedition_;
        public HomeMainBuildingProxy homeMainBuildingProxy;

        /// <summary>
        /// Detail of the home currently shown; with full=true it is replaced, otherwise only
        /// specified fields are merged into it.
        /// </summary>
        private HomeDetailInfo home_detail_info;                            ///打开详细家园信息
        /// <summary>
        /// The player's own home summary from the last MSG_SC_HomeInfo; read for notify flags,
        /// worship, praise and help lists.
        /// </summary>
        private MSG_SC_HomeInfo home_Info;
        public BasicUserInfo user_info;
        /// <summary>
        /// Recomputed from the level table each time ClearUp runs.
        /// </summary>
        public int MainBuildingMaxLevel;
        /// <summary>
        /// While true, an expedition update in Parse(HomeDetailInfo) refreshes the proxy but does
        /// not fire UpdateHomeExpeditionRefresh.
        /// </summary>
        public bool expeditionQuickEnd = false;

        /// <summary>
        /// Reports total_workers from the detail info; GetUseBuildingQueueNum gives how many of
        /// those are busy.
        /// </summary>
        public int BuildingQueueCount
        {
            get
            {
                return this.home_detail_info.total_workers;
            }
        }

        public HomeManager()
        {
           
        }
        /// <summary>
        /// Created when the class is first used; the public constructor still lets other instances
        /// be made, but Instance always returns this one.
        /// </summary>
        private static HomeManager homeManager = new HomeManager();
        public static HomeManager Instance
        {
            get
            {
                return homeManager;
            }
        }

        /// <summary>
        /// True when the viewed home's guid equals the local player's network guid.
        /// </summary>
        public bool isMyHome
        {
            get 
            {
                return this.home_detail_info.home_guid == NetworkManager.Instance.Guid; 
            }
        }
        /// <summary>
        /// A friend's home is never the player's own, so isMyHome is checked before asking
        /// FriendManager.
        /// </summary>
        public bool isMyFriendHome
        {
            get
            {
                if (isMyHome) return false;
                return FriendManager.Instance.isFriend(this.home_detail_info.home_guid);
            }
        }

        /// <summary>
        /// This and the getters below return 0 or an empty string until a detail or home info
        /// message has been parsed.
        /// </summary>
        public uint BeHelpedTimes
        {
            get
            {
                return this.home_detail_info == null ? 0 : this.home_detail_info.helped_times;
            }
        }

        public uint helpedOtherTimes 
        {
            get 
            {
                return this.home_Info == null ? 0 : this.home_Info.helpother_times;
            }
            set 
            {
                this.home_Info.helpother_times = value;
            }
        }

        public UInt64 DetailHomeGuid
        {
            get
            {
                return this.home_detail_info == null ? 0 : this.home_detail_info.home_guid;
            }
        }

        public uint RobbedTimes
        {
            get
            {
                return this.home_detail_info == null ? 0 : this.home_detail_info.robbed_times;
            }
        }

        public UInt64 PraisedTimes
        {
            get
            {
                return this.home_detail_info == null ? 0 : this.home_detail_info.praised_times;
            }
        }

        public UInt64 WorshipedTimes
        {
            get
            {
                return this.home_detail_info == null ? 0 : this.home_detail_info.worshiped_tiems;
            }
        }

        public UInt64 HomePopularity
        {
            get
            {
                return this.home_detail_info == null ? 0:home_detail_info.popularity;
            }
        }

        public string HomeOwnerName
        {
            get
            {
                return this.home_detail_info == null ? String.Empty: home_detail_info.owner_name;
            }
        }

        public Int32 HomeOwnerHeroIndex
        {
            get
            {
                return this.home_detail_info == null ? 0 : home_detail_info.owner_show_hero;
            }
        }

        public Int32 HomeOwnerLevel
        {
            get
            {
                return this.home_detail_info == null ? 0 : home_detail_info.owner_level;
            }
        }

        public int HomeLogUnreadCount 
        {
            get 
            {
                return this.home_Info == null ? 0 : this.home_Info.log_unread_count;
            }
        }

        /// <summary>
        /// Both the detail info and its pub_data may be absent, so each is checked before reading.
        /// </summary>
        public int ActivityOpenTimes
        {
            get
            {
                if (this.home_detail_info == null || this.home_detail_info.pub_data == null) return 0;
                return this.home_detail_info.pub_data.activity_open_times;
            }
        }

        /// <summary>
        /// Returns the live list; after a Parse that carries totem keys it is the message's own
        /// list.
        /// </summary>
        public List<MSG_SC_HomeInfo.TotemKeyData> HomeTotemKeyList
        {
            get
            {
                return this.home_totem_keys;
            }
        }

        /// <summary>
        /// Empties every collection and drops the proxies, but keeps home_Info, home_detail_info
        /// and user_info, so the getters above keep their last values.
        /// </summary>
        public void ClearUp()
        {
            this.home_building_dic.Clear();
            this.home_build_data_dic.Clear();
            this.home_ware_house_data_dic.Clear();
            this.home_res_building_data_dic.Clear();
            this.home_worker_data_dic.Clear();
            this.home_resources_dic.Clear();
            this.home_totem_dic.Clear();
            this.home_pub_ = null;
            this.home_expedition_ = null;
            this.home_hero_lock_dic.Clear();
            this.home_totem_keys.Clear();
            this.home_pub_lock_dic_.Clear();
            this.notify_indexs.Clear();
            this.homeMainBuildingProxy = null;
            // Reads the level table again so the cap matches the loaded tables.
            this.MainBuildingMaxLevel = GetMainBuildingMaxLevel();
            this.expeditionQuickEnd = false;
        }
        //进入家园
        public void Parse(MSG_SC_HomeInfo message)
        {
            // Stored as a reference; later calls such as helpedOtherTimes' setter write into this
            // same message object.
            this.home_Info = message;
            List<HomeHeroLockInfo> lockList = message.hero_lock_datas;
            // Locks with a negative grid_index are skipped; others add to or overwrite the entry
            // for their grid, so a lock missing from a later message stays in the dictionary.
            for (int i = 0; i < lockList.Count; i++)
            {
                int grid_index = lockList[i].grid_index;
                if (grid_index >= 0)
                {
                    if (this.home_hero_lock_dic.ContainsKey(grid_index))
                    {
                        this.home_hero_lock_dic[grid_index] = lockList[i];
                    }
                    else
                    {
                        this.home_hero_lock_dic.Add(grid_index, lockList[i]);
                    }
                }
            }
            // The pub map is built again from the whole merged lock dictionary, so it includes
            // locks kept from earlier messages. Add throws if two pub locks share the same target.
            this.home_pub_lock_dic_.Clear();
            foreach (var keyValue in this.home_hero_lock_dic)
            {
                // Only pub-type locks with a positive target are recorded; a target of 0 would not
                // identify a home.
                if (keyValue.Value.type == HomeHeroLockType.HHLT_PUB && keyValue.Value.target > 0)
                {
                    this.home_pub_lock_dic_.Add(keyValue.Value.target, keyValue.Value);
                }
            }
           
            List<MSG_SC_HomeInfo.TotemKeyData> homeTotemList = message.totem_keys;
            // A null list leaves the earlier totem keys in place; otherwise the message list
            // replaces them.
            if (homeTotemList != null)
            {
                this.home_totem_keys = homeTotemList;
            }
            GameEvent.Fire(GameEvent.UpdateHomeInfo);//进入家园数据通知
        }

        /// <summary>
        /// Wraps notify_flags and reads the bit whose index is the enum's numeric value; needs a
        /// prior Parse(MSG_SC_HomeInfo).
        /// </summary>
        public bool HomeNotifyFlagByType(HomeNotifyFlagType type)
        {
            BitFlagSetProxy flag = new BitFlagSetProxy(this.home_Info.notify_flags);
            return flag.GetFlagByIndex((UInt32)type);
        }

        /// <summary>
        /// 获取英雄锁
        /// </summary>
        public HomeHeroLockInfo GetHeroLockInfo(int grid_index)
        {
            HomeHeroLockInfo heroLock = null;
            if (this.home_hero_lock_dic.TryGetValue(grid_index, out heroLock))
            {
                return heroLock;
            }
            return null;
        }

        /// <summary>
        /// Looks up the pub lock map, which is keyed by target guid.
        /// </summary>
        public bool IsPubLockMyHero(UInt64 home_guid)
        {
            return this.home_pub_lock_dic_.ContainsKey(home_guid);
        }

        /// <summary>
        /// Every entry of the pub map was added with type HHLT_PUB, so this count equals the map's
        /// entry count.
        /// </summary>
        public int PubLockMyHeroNum()
        {
            int count = 0;
            foreach (var keyValue in this.home_pub_lock_dic_)
            {
                if (keyValue.Value.type == HomeHeroLockType.HHLT_PUB)
                {
                    count++;
                }
            }
            return count;
        }
        /// <summary>
        /// With full=true the previous home's collections are emptied and the message becomes the
        /// new detail info. Otherwise only fields flagged Specified are copied into the stored
        /// detail, and the lists in the message are treated as changes. In both modes the lists are
        /// then merged the same way: entries with remove_flag are removed, known keys are refreshed
        /// and new keys are added. Proxy dictionaries are filled before the Building objects are
        /// created or re-initialised in the final loop.
        /// </summary>
        public void Parse(HomeDetailInfo message, bool full = false)
        {
            if (full)//家园数据初次更新
            {
                // home_building_dic is emptied here, so the Init calls in the warehouse, factory,
                // totem, pub and expedition steps below find no Building on a full load. The
                // objects are created later in the building loop.
                this.home_building_dic.Clear();
                this.home_build_data_dic.Clear();
                this.home_res_building_data_dic.Clear();
                this.home_ware_house_data_dic.Clear();
                this.home_worker_data_dic.Clear();
                this.home_resources_dic.Clear();
                this.home_totem_dic.Clear();
                this.homeMainBuildingProxy = null;
                this.home_detail_info = message;
            }
            else
            {
                HomeDetailInfo home_detail = message;
                // protobuf-style Specified flags tell a field the server sent from one left at its
                // default, so zero values can still be applied.
                if (home_detail.total_workersSpecified)
                {
                    this.home_detail_info.total_workers = home_detail.total_workers;
                }
                if (home_detail.helped_timesSpecified)
                {
                    this.home_detail_info.helped_times = home_detail.helped_times;
                }
                if (home_detail.robbed_timesSpecified)
                {
                    this.home_detail_info.robbed_times = home_detail.robbed_times;
                }
                if (home_detail.praised_timesSpecified)
                {
                    this.home_detail_info.praised_times = home_detail.praised_times;
                }
                if (home_detail.worshiped_tiemsSpecified)
                {
                    this.home_detail_info.worshiped_tiems = home_detail.worshiped_tiems;
                }
                if (home_detail.popularitySpecified)
                {
                    this.home_detail_info.popularity = home_detail.popularity;
                }
                // Pub counters are merged only when both the stored and incoming detail carry
                // pub_data; otherwise they are left as they are.
                if (this.home_detail_info.pub_data != null && home_detail.pub_data != null)
                {
                    if (home_detail.pub_data.cur_award_countSpecified)
                    {
                        this.home_detail_info.pub_data.cur_award_count = home_detail.pub_data.cur_award_count;
                    }
                    if (home_detail.pub_data.max_award_countSpecified)
                    {
                        this.home_detail_info.pub_data.max_award_count = home_detail.pub_data.max_award_count;
                    }
                    if (home_detail.pub_data.activity_open_timesSpecified)
                    {
                        this.home_detail_info.pub_data.activity_open_times = home_detail.pub_data.activity_open_times;
                    }
                }

                // Only popularity and worker count changes raise HomeNotify; other merged counters
                // update silently.
                if (home_detail.popularitySpecified || home_detail.total_workersSpecified)
                {
                    GameEvent.Fire(GameEvent.HomeNotify);//家园数据改变：HomeNotify  
                }
            }
                             
            // Resource entries are overwritten per type. Types not in the message keep their old
            // values, even on a full load, because the dictionary was emptied just before.
            for (int i = 0; i < message.resources.Count; i++)
            {
                if (this.home_resources_dic.ContainsKey(message.resources[i].type))
                {
                    this.home_resources_dic[message.resources[i].type] = message.resources[i];

                }
                else
                {
                    this.home_resources_dic.Add(message.resources[i].type, message.resources[i]);
                }
            }
            if (message.resources.Count > 0)
            {
                GameEvent.Fire(GameEvent.UpdateHomeResourceMsg);//家园数据改变：资源变化  
            }
            List<HomeBuildingData> build_data_list = message.buildings;
            List<HomeWareHouseData> house_data_list = message.ware_houses;
            List<HomeResFactoryData> res_factory_data_list = message.res_buildings;
            List<HomeWorkerData> worker_data_list = message.workers;
            List<HomeTotemData> totem_data_list = message.totems;
            //需要刷新的HomeWorkerData
            int key = -1;
            // For a worker already known, the new entry replaces the old one. Its help_guids list
            // is then cleared and refilled with the local player's guid only if that guid was in
            // the old list. Example: old [A, me], new [B, C] gives [me]; old [A], new [me] gives
            // [].
            for (int i = 0; i < worker_data_list.Count; i++)
            {
                key = worker_data_list[i].worker_index;
                if (worker_data_list[i].remove_flag)
                {
                    this.home_worker_data_dic.Remove(key);
                }
                else if (this.home_worker_data_dic.ContainsKey(key))
                {
                    List<UInt64> old_help_guids = home_worker_data_dic[key].help_guids;
                    this.home_worker_data_dic[key] = worker_data_list[i];
                    this.home_worker_data_dic[key].help_guids.Clear();
                    UInt64 guid = NetworkManager.Instance.Guid;
                    for (int k = 0; k < old_help_guids.Count; k++)
                    {
                        if (old_help_guids[k] == guid)
                        {
                            this.home_worker_data_dic[key].help_guids.Add(guid);
                            break;
                        }
                    }
                }
                else
                {
                    this.home_worker_data_dic.Add(key, worker_data_list[i]);
                }
            }


            //需要刷新的HomeBuildingData
            int build_key = -1 ;
            // Data proxies are updated here. The matching Building objects are handled in the loop
            // further down, which walks the same list again.
            for (int i = 0; i < build_data_list.Count; i++)
            {
                build_key = build_data_list[i].pos_index;
                if (build_data_list[i].remove_flag)
                {
                    this.home_build_data_dic.Remove(build_key);
                }
                else if (this.home_build_data_dic.ContainsKey(build_key))
                {
                    HomeBuildingProxy proxy = this.home_build_data_dic[build_key];
                    proxy.RefreshData(build_data_list[i]);
                    this.home_build_data_dic[build_key] = proxy;
                }
                else
                {
                    this.home_build_data_dic.Add(build_key, new HomeBuildingProxy(build_data_list[i]));
                }

            }

            //需要刷新的HomeWareHouseData
            int house_key = -1;
            for (int i = 0; i < house_data_list.Count; i++)
            {
                house_key = house_data_list[i].ware_house_index;
                if (house_data_list[i].remove_flag)
                {
                    this.home_ware_house_data_dic.Remove(house_key);
                }
                else 
                {
                    if (this.home_ware_house_data_dic.ContainsKey(house_key))
                    {
                        HomeWareHouseProxy proxy = this.home_ware_house_data_dic[house_key];
                        proxy.RefreshData(house_data_list[i]);
                        this.home_ware_house_data_dic[house_key] = proxy;
                    }
                    else
                    {
                        this.home_ware_house_data_dic.Add(house_key, new HomeWareHouseProxy(house_data_list[i]));
                    }

                    // The Building at the warehouse's position is re-initialised only if it
                    // already exists.
                    if (this.home_building_dic.ContainsKey(house_data_list[i].pos_index))
                    {
                        this.home_building_dic[house_data_list[i].pos_index].Init();
                    }
                }
            }

            //需要刷新的HomeResFactoryData
            int res_factory_key = -1;
            for (int i = 0; i < res_factory_data_list.Count; i++)
            {
                res_factory_key = res_factory_data_list[i].res_factory_index;
                if (res_factory_data_list[i].remove_flag)
                {
                    this.home_res_building_data_dic.Remove(res_factory_key);
                }
                else 
                {
                    if (this.home_res_building_data_dic.ContainsKey(res_factory_key))
                    {
                        HomeResFactoryProxy proxy = this.home_res_building_data_dic[res_factory_key];
                        proxy.RefreshData(res_factory_data_list[i]);
                        this.home_res_building_data_dic[res_factory_key] = proxy;
                    }
                    else
                    {
                        this.home_res_building_data_dic.Add(res_factory_key, new HomeResFactoryProxy(res_factory_data_list[i]));
                    }

                    if (this.home_building_dic.ContainsKey(res_factory_data_list[i].pos_index))
                    {
                        this.home_building_dic[res_factory_data_list[i].pos_index].Init();
                    }
                }
            }

            //需要刷新的图腾数据HomeTotemData
            int totem_key = -1;
            for (int i = 0; i < totem_data_list.Count; i++)
            {
                totem_key = totem_data_list[i].totem_index;
                if (totem_data_list[i].remove_flag)
                {
                    this.home_totem_dic.Remove(totem_key);
                }
                else 
                {
                    if (this.home_totem_dic.ContainsKey(totem_key))
                    {
                        HomeTotemProxy proxy = this.home_totem_dic[totem_key];
                        proxy.RefreshData(totem_data_list[i]);
                        this.home_totem_dic[totem_key] = proxy;
                    }
                    else
                    {
                        home_totem_dic.Add(totem_key, new HomeTotemProxy(totem_data_list[i]));
                    }


                    if (this.home_building_dic.ContainsKey(totem_data_list[i].pos_index))
                    {
                        this.home_building_dic[totem_data_list[i].pos_index].Init();
                    }
                }
            }


            //需要刷新主城数据
            if (message.main_building_data != null)
            { 
                // The main-building proxy is created on first sight and refreshed afterwards; a
                // full load nulls it so it is built again.
                if(this.homeMainBuildingProxy == null)
                {
                    this.homeMainBuildingProxy = new HomeMainBuildingProxy(message.main_building_data);
                }
                else
                {
                    this.homeMainBuildingProxy.RefreshData(message.main_building_data);
                }
            }

            //需要刷新酒馆数据
            if (message.pub_data != null)
            { 
                if (this.home_pub_ == null) 
                {
                    this.home_pub_ = new HomePubProxy(message.pub_data);
                }
                else
                {
                    this.home_pub_.RefreshData(message.pub_data);
                }
                if (this.home_building_dic.ContainsKey(message.pub_data.pos_index))
                {
                    this.home_building_dic[message.pub_data.pos_index].Init();
                }
                GameEvent.Fire(GameEvent.UpdateHomePubDataChange);
            }

            if (message.expedition_data != null) 
            {
                if (this.home_expedition_ == null)
                {
                    this.home_expedition_ = new HomeExpeditionProxy(message.expedition_data);
                }
                else
                {
                    this.home_expedition_.RefreshData(message.expedition_data);
                }

                if (this.home_building_dic.ContainsKey(message.expedition_data.pos_index))
                {
                    this.home_building_dic[message.expedition_data.pos_index].Init();
                }

                // expeditionQuickEnd holds back the refresh event; the proxy data is still
                // updated.
                if (!expeditionQuickEnd)
                {
                    GameEvent.Fire(GameEvent.UpdateHomeExpeditionRefresh);
                }
            }

            //建筑
            for (int i = 0; i < build_data_list.Count; i++)
            {
                build_key = build_data_list[i].pos_index;
                if (build_data_list[i].remove_flag)
                {
                    if (this.home_building_dic.ContainsKey(build_key))
                    {
                        this.home_building_dic.Remove(build_key);
                    }
                }
                else
                {
                    // A missing base record leaves the position without a Building object.
                    HomeBuildingBaseRecord building_base = TableManager.Instance.home_building_base_.GetRecord(build_data_list[i].id);
                    if (building_base != null)
                    {
                        if (!this.home_building_dic.ContainsKey(build_key))
                        {
                            HomeBuildingType type = (HomeBuildingType)building_base.type;
                            switch (type)
                            {
                                case HomeBuildingType.HAMIIT_MAIN_BUILDING:
                                    this.home_building_dic[build_key] = new MainBuilding(build_key);
                                    break;
                                case HomeBuildingType.HBT_WAREHOUSE:
                                    this.home_building_dic[build_key] = new WarehouseBuilding(build_key);
                                    break;
                                case HomeBuildingType.HBT_EXPEDITION_TEAM:
                                    this.home_building_dic[build_key] = new ExpeditionTeamBuilding(build_key);
                                    break;
                                case HomeBuildingType.HBT_PUB:
                                    this.home_building_dic[build_key] = new PubBuilding(build_key);
                                    break;
                                case HomeBuildingType.HAMIIT_RCORD_ROOM:
                                    this.home_building_dic[build_key] = new TotemBuilding(build_key);
                                    break;
                                case HomeBuildingType.HAMIIT_RES_FACTORY:
                                    this.home_building_dic[build_key] = new ResourceBuilding(build_key);
                                    break;
                                default:
                                    break;
                            }
                        }
                        else
                        {
                            this.home_building_dic[build_key].Init();
                        }
                    }
                }
            }
            // Change events are sent only for incremental updates. Building changes take priority:
            // one state-change event per building position, then a single data event. Worker
            // positions are used only when no buildings arrived, and the pub event only when
            // neither did.
            if (!full)//初始为false
            {
                if (message.buildings.Count > 0)
                {
                    for (int i = 0; i < message.buildings.Count; i++)
                    {
                        GameEvent.Fire(GameEvent.HomeBuildingStateChange, message.buildings[i].pos_index);
                    }
                    GameEvent.Fire(GameEvent.UpdateHomeBuildingDataMsg);
                }
                else if (message.workers.Count > 0)
                {
                    for (int i = 0; i < message.workers.Count; i++)
                    {
                        GameEvent.Fire(GameEvent.HomeBuildingStateChange, message.workers[i].pos_index);
                    }
                }
                else if (message.pub_data != null) 
                {
                    GameEvent.Fire(GameEvent.UpdateHomePubDataChange);
                }
            }
        }

        //进入自己家园
        public void EnterMyHome()
        {
            // Uses the local player's own guid as the target home.
            this.Send_MSG_CS_Enter_Home(NetworkManager.Instance.Guid);
        }
        //离开家园
        public void LeaveHome()
        {
            MSG_CS_HomeLeave home_leave = new MSG_CS_HomeLeave();
            NetworkManager.Instance.SendMessage(home_leave, false);
        }
        //点击跳转
        public void Jump(int buliding_index)
        {
            // GetBuilding never returns null; an empty position yields a HomeNullBuilding, whose
            // JumpFunction runs instead.
            Building building = GetBuilding(buliding_index);
            if (building != null)
            {
                building.JumpFunction();
            }
        }

        //**获取指定位置的建筑
        public Building GetBuilding(int building_index)
        {
            Building building = null;
            if (this.home_building_dic.TryGetValue(building_index, out building))
            {
                return building;
            }
            return new HomeNullBuilding(building_index);
        }

        public MSG_SC_HomeInfo GetHomeInfo()
        {
            return home_Info;
        }

        //所有格子的数量
        public int BuildingCnt()
        {
            return TableManager.Instance.home_pos_.RecordList.Count;
        }
        //获取资源数值
        public int GetResourceNumByType(HomeResourceType resourceType,int type = (int)AwardType.HNUT_HOME_RES )
        {
            MSG_SC_UserInfo info = UserManager.Instance.DynamicInfo;
            switch ((AwardType)type)
            {
                case AwardType.HNUT_HOME_RES:
                    if (this.home_resources_dic.ContainsKey((int)resourceType))
                    {
                        return (int)(this.home_resources_dic[(int)resourceType].value);
                    }
                    break ;
                case AwardType.HNUT_GOLD:
                    if(info != null)
                        return info.gold;
                    break;
                case AwardType.HNUT_DIAMOND:
                    if(info != null)
                        return info.diamond;
                    break;
                case AwardType.HNUT_FIREND:
                    if(info != null)
                        return info.friend_value;
                    break;
            }
            return 0;
        }

        //获取建筑详情
        public HomeBuildingProxy GetBuildingData(int building_index)
        {
            HomeBuildingProxy building_data = null;
            if (this.home_build_data_dic.TryGetValue(building_index, out building_data))
            {
                return building_data;
            }
            return null;
        }

        /// <summary>
        /// Returns the live dictionary, so callers see later Parse updates and any changes they
        /// make affect this manager.
        /// </summary>
        public Dictionary<int, HomeBuildingProxy> GetBuildingDatas()
        {
            return this.home_build_data_dic;
        }

        /// <summary>
        /// Walks the level records of the base record with id 0, asking for levels 1, 2, 3 and so
        /// on until one is missing, and returns the last level found. Example: levels 1 to 5 exist,
        /// so the lookup of 6 fails with level at 6 and 5 is returned; if level 1 is missing the
        /// result is 0.
        /// </summary>
        private int GetMainBuildingMaxLevel()
        {
            int level = 0;
            HomeBuildingBaseRecord base_record = TableManager.Instance.home_building_base_.GetRecord(0);
            HomeBuildingLevelRecord level_record = null;
            do
            {
                int level_key = TableMetaInfo.HomeBuildingLevelMeta.get_map_key(base_record.level_id, ++level);
                level_record = TableManager.Instance.home_building_level_.GetRecord(level_key);
            } while (level_record != null);
            return level - 1;
        }


        /// <summary>
        /// 资源/货架数据类
        /// </summary>
        //通过位置pos_index获取仓库详情
        public HomeWareHouseProxy GetWareHouseDataByPos(int building_index)
        {
            foreach (var key_value in this.home_ware_house_data_dic)
            {
                if (key_value.Value.PosIndex == building_index)
                {
                    return key_value.Value;
                }
            }
            return null;
        }

        //通过资源类型获取仓库 位置Index
        public int GetWareHouseBuildingIndex(HomeResourceType type)
        {
            foreach (var key_value in this.home_ware_house_data_dic)
            {
                if (key_value.Value.ResourseId == (int)type)
                {
                    return key_value.Value.PosIndex;
                }
            }
            return -1;
        }

        //通过位置pos_index获取劳动力数据
        public HomeWorkerData GetHomeWorkDataByPos(int building_index)
        {
            foreach (var key_value in this.home_worker_data_dic)
            {
                if (key_value.Value.pos_index == building_index)
                {
                    return key_value.Value;
                }
            }
            return null;
        }

        /// <summary>
        /// 产资源类
        /// </summary>
        //通过位置pos_index获取资源工厂数据
        public HomeResFactoryProxy GetResBuildingDataByPos(int building_index)
        {
            foreach (var key_value in this.home_res_building_data_dic)
            {
                if (key_value.Value.PosIndex == building_index)
                {
                    return key_value.Value;
                }
            }
            return null;
        }

        //通过输出资源类型ResourceType获取资源工厂列表
        public List<HomeResFactoryProxy> GetResBuildingDatasByOutType(HomeResourceType resourseType)
        {
            List<HomeResFactoryProxy> res_list = new List<HomeResFactoryProxy>();
            foreach (var key_value in this.home_res_building_data_dic)
            {
                if (key_value.Value.resourceType == resourseType)
                {
                    res_list.Add(key_value.Value);
                }
            }
            return res_list;
        }

        /// <summary>
        /// 图腾类
        /// </summary>
        public HomeTotemProxy GetTotemProxyByPos(int building_index)
        {
            foreach (var key_value in this.home_totem_dic)
            {
                if (key_value.Value.PosIndex == building_index)
                {
                    return key_value.Value;
                }
            }
            return null;
        }

        /// <summary>
        /// Returns the live totem dictionary, not a copy.
        /// </summary>
        public Dictionary<int, HomeTotemProxy> GetTotems()
        {
            return this.home_totem_dic;
        }

        #region ##########获取发色状态

        /// <summary>
        /// 获取运行状态类
        /// </summary>
        //通过位置pos_index获取劳动力数据
        public HomeWorkerData GetWorkerDataByPos(int building_index)
        {
            foreach (var key_value in this.home_worker_data_dic)
            {
                if (key_value.Value.pos_index == building_index)
                {
                    return key_value.Value;
                }
            }
            return null;
        }

        //获取使用建筑Queue的数量
        public int GetUseBuildingQueueNum()
        {
            int build_num = 0;
            foreach (var key_value in home_worker_data_dic)
            {
                if (key_value.Value.finish_time > 0)
                {
                    build_num += 1;
                }
            }
            return build_num;
        }
        //通过建筑ID 获取当前建筑的数量
        public int GetBuildingNumById(int building_id)
        {
            int build_num = 0;
            foreach (var key_values in this.home_build_data_dic)
            {
                if (key_values.Value.Id == building_id)
                {
                    build_num++;
                }
            }
            return build_num;
        }

        //获取最低等级的建筑Position不在运行状态
        public int GetMinLevelBulidingPos()
        {
            int min_level = -1;
            int ind = -1;

            foreach (var key_value in home_building_dic.Values)
            {
                if (key_value.home_build_data == null || key_value.home_build_data.UpgradRemainingTime > 0 )
                {
                    continue;
                }
                if (min_level == -1 || min_level > key_value.home_build_data.Level)
                {
                    min_level = key_value.home_build_data.Level;
                    ind = key_value.building_index;
                }
            }
            return ind;
        }


        //剩余时间
        public string GetRemainingTime(int sends)
        {
            int hour = sends / 3600;
            int minute = (sends % 3600) / 60;
            int second = sends % 60;
            return string.Format("{0:00}:{1:00}:{2:00}", hour, minute, second);
        }
        
        #endregion

        /// <summary>
        /// 获取主城等级
        /// </summary>
        public int GetMainBuildLevel()
        {
            foreach (var key_value in home_build_data_dic)
            {
                if (TableManager.Instance.home_building_base_.GetRecord(key_value.Value.Id).type == 0)
                {
                    return key_value.Value.Level;
                }    
            }
            return 0;
        }

        /// <summary>
        /// Same search using the proxy's BuildType; null when no proxy has type 0.
        /// </summary>
        public HomeBuildingProxy GetMainBuild()
        {
            foreach (var key_value in home_build_data_dic)
            {
                if (key_value.Value.BuildType == 0)
                {
                    return key_value.Value;
                }
            }
            return null;
        }

        /// <summary>
        /// Returns the lock type stored under the given key in the grid-keyed lock dictionary, or
        /// HOME_HERO_LOCK_NONE when none is stored.
        /// </summary>
        public HomeHeroLockType HasHeroLock(int heroId)
        {
            if (home_hero_lock_dic.ContainsKey(heroId))
            {
                return home_hero_lock_dic[heroId].type;
            }
            return HomeHeroLockType.HOME_HERO_LOCK_NONE;
        }


        //根据等级获取开启的地区Area
        public int GetSpaceAreaNumByLevel(int level)
        {
            List<HomePosRecord> list =  TableManager.Instance.home_pos_.RecordList;
            Dictionary<int,int> record_dic = new Dictionary<int, int>();
            for(int i = 0 ; i < list.Count; i++)
            {
                if (record_dic.ContainsKey(list[i].level_limit))
                {
                    record_dic[list[i].level_limit]++;
                }
                else
                {
                    record_dic.Add(list[i].level_limit, 1);
                }
            }

            int area = 0;
            foreach (var key_value in record_dic)
            {
                if (level >= key_value.Key)
                {
                    area += key_value.Value;
                }
                else
                {
                    break;
                }
            }
            return area;
        }

        //等级升级是否新格子
        public bool IsLockSpaceArea(int level)
        {
            List<HomePosRecord> list = TableManager.Instance.home_pos_.RecordList;
            for (int i = 0; i < list.Count; i++)
            {
                if (list[i].level_limit == level)
                {
                    return true;
                }
            }
            return false;
        }

        //获取限制类
        public bool IsCanWorship()
        {
            //本次接见数判断
            for (int i = 0; i < home_Info.worship_guids.Count; i++)
            {
                if (home_Info.worship_guids[i] == home_detail_info.home_guid)
                {
                    return false;
                }
            }
            return true;
        }

        /// <summary>
        /// Returns true at the first item that the filter does not exclude; false when there are no
        /// props or all are filtered out.
        /// </summary>
        public bool IsHaveHomeProp(HomePropFilter.HomePropFilterType type)
        { 
             HomePropFilter filter = new HomePropFilter();
             filter.FilterType = type;
             foreach(PropItemAdapter adapter in ItemManager.Instance.Props.Values)
             {
               if(filter.IsFilterOut(adapter))
               {
                   continue;
               }
               else
               {
                   return true;
               }
             }
             return false;
        }

        //获取限制类
        public bool IsCanPraise()
        {
            //本日点赞家园已达上限
            for (int i = 0; i < home_Info.praise_guids.Count; i++)
            {
                if ( home_Info.praise_guids[i] == home_detail_info.home_guid)
                {
                    return false;
                }
            }
            return true;
        }

        /// <summary>
        /// Checks the help list in the player's home info for the given guid.
        /// </summary>
        public bool IsHelpedHome(UInt64 home_guid)
        {
            for(int i= 0 ; i < home_Info.helpother_guids.Count ; i++)
            {
                if (home_Info.helpother_guids[i] == home_guid)
                {
                    return true;
                }
            }
            return false;
        }

        /// <summary>
        /// 弹出不需要发色的资源
        /// </summary>
        public List<int> GetNotyfyIndexs()
        {
            return this.notify_indexs;
        }
        /// <summary>
        /// Gathers building proxies for the stored indices and skips any position without data. If
        /// at least one is found, the list is cleared and the common upgrade panel is opened
        /// asynchronously with the gathered proxies. If none is found, the indices stay for a later
        /// call.
        /// </summary>
        public void PopCommonBuildingUpgradPanelByNotify()
        {
            List<HomeBuildingProxy> proxy_list = new List<HomeBuildingProxy>();
            for (int i = 0; i < this.notify_indexs.Count; i++)
            {
                HomeBuildingProxy buidingProxy = GetBuildingData(this.notify_indexs[i]);
                if (buidingProxy != null)
                {
                    proxy_list.Add(buidingProxy);
                }
            }
            if (proxy_list.Count > 0)
            {
                this.notify_indexs.Clear();
                // The panel is fetched through a coroutine on UIManager, so Open runs later with
                // proxy_list captured by the delegate.
                UIManager.Instance.StartCoroutine(UIManager.Instance.AsyncGetPanel<BuildingUpgradCommonPanel>(delegate(Panel panel)
                {
                    ((BuildingUpgradCommonPanel)panel).Open(proxy_list);
                }
                , false, false));
            }
        }
     
        #region###########消息发送接口
        //管理建筑进度
        public void Send_MSG_CS_HomeBuildingOper(int building_index, HomeBuildingOperType type, int building_id = -1)
        {
            MSG_CS_HomeBuildingOper buildinOper = new MSG_CS_HomeBuildingOper();
            buildinOper.home_guid = home_detail_info.home_guid;
            buildinOper.building_index = building_index;
            buildinOper.type = type;
            if (building_id != -1)
            {
                buildinOper.@params.Add(building_id);
            }
            NetworkManager.Instance.SendMessage(buildinOper, true);
        }

        /// <summary>
        /// Copies each value of build_params into the message in order; an empty list sends no
        /// params.
        /// </summary>
        public void Send_MSG_CS_HomeBuildingOper(int building_index, HomeBuildingOperType type, List<int> build_params)
        {
            MSG_CS_HomeBuildingOper buildinOper = new MSG_CS_HomeBuildingOper();
            buildinOper.home_guid = home_detail_info.home_guid;
            buildinOper.building_index = building_index;
            buildinOper.type = type;
            for (int i = 0; i < build_params.Count; i++)
            {
                buildinOper.@params.Add(build_params[i]);
            }
            NetworkManager.Instance.SendMessage(buildinOper, true);
        }

        /// <summary>
        /// 进入家园
        /// </summary>
        public void Send_MSG_CS_Enter_Home(UInt64 home_guid)
        {
            MSG_CS_HomeEnter enter = new MSG_CS_HomeEnter();
            enter.home_guid = home_guid;
            NetworkManager.Instance.SendMessage(enter, true);
        }

        public void Send_MSG_CS_HomeLog()
        {
            MSG_CS_HomeLog home_log = new MSG_CS_HomeLog();
            NetworkManager.Instance.SendMessage(home_log, true);
        }

        /// <summary>
        /// 通知家园插件拉取一次列表
        /// </summary>
        public void Send_MSG_CS_HomeRandList()
        {
            MSG_CS_HomeRandList HomeRandList = new MSG_CS_HomeRandList();
            NetworkManager.Instance.SendMessage(HomeRandList, true);
        }

        /// <summary>
        /// Targets the currently viewed home taken from the detail info.
        /// </summary>
        public void Send_MSG_CS_HomeOper(HomeOperType type)
        {
            MSG_CS_HomeOper HomeOper = new MSG_CS_HomeOper();

            HomeOper.type = type;
            HomeOper.home_guid = home_detail_info.home_guid;

            NetworkManager.Instance.SendMessage(HomeOper, true);
        }
        //其它家园操作请求
        public void Send_MSG_CS_HomeOper(HomeOperType type,UInt64 home_guid)
        {
            MSG_CS_HomeOper HomeOper = new MSG_CS_HomeOper();

            HomeOper.type = type;
            HomeOper.home_guid = home_guid;

            NetworkManager.Instance.SendMessage(HomeOper, true);
        }
        #endregion

        //获取图腾加成
        public string TotemHeroAdd(HomeConfigTotemRecord homeConfigTotemRecord)
        {
            StringBuilder sb = new StringBuilder(); 
            if (homeConfigTotemRecord != null&&homeConfigTotemRecord.attr_inc.Count > 0)
            {
                for (int i = 0; i < homeConfigTotemRecord.attr_inc.Count; i++)
                {
                    switch ((HeroAttrTargetType)homeConfigTotemRecord.attr_inc[i].target_type)
                    { 
                        case HeroAttrTargetType.ALL_HERO:
                            sb.Append(StringTable.getValue("D_HOME_TOTEM_ALL_HERO"));
                            break;
                        case HeroAttrTargetType.OCCUPATION_HERO:
                            sb.AppendFormat(StringTable.getValue("D_HOME_TOTEM_OCCUPATION_HERO"), Locale.Text.occupation_string[homeConfigTotemRecord.attr_inc[i].target_value]);
                            break;
                        case HeroAttrTargetType.ELEMENT_HERO:
                            sb.AppendFormat(StringTable.getValue("D_HOME_TOTEM_ELEMENT_HERO"), Locale.Text.element_type_string[homeConfigTotemRecord.attr_inc[i].target_value]);
                            break;
                        default:
                            break;
                    }

                    sb.Append(StringTable.getValue("D_" + (HeroBattleAttrType)homeConfigTotemRecord.attr_inc[i].type));
                    sb.Append(StringTable.getValue("D_HOME_TOTEM_ADD"));

                    if (homeConfigTotemRecord.attr_inc[i].value > 0)
                    {
                        sb.Append(homeConfigTotemRecord.attr_inc[i].value);
                    }
                    else
                    {
                        sb.Append(homeConfigTotemRecord.attr_inc[i].scale);
                    }
                    // Same test as above, so the percent sign goes only with the scale branch.
                    sb.Append(homeConfigTotemRecord.attr_inc[i].value > 0 ? String.Empty : "%");
                }
            }
            return sb.ToString();
        }
        
        //获取图腾加成标题
        public string GetTotemHeroArrTitle(int config_id)
        {
            HomeConfigTotemRecord base_deep_record = TableManager.Instance.home_config_totem_.GetRecord(TableMetaInfo.HomeConfigTotemMeta.get_map_key(config_id, 1));
            StringBuilder sb = new StringBuilder();
            if (base_deep_record != null && base_deep_record.attr_inc.Count > 0)
            {
                switch ((HeroAttrTargetType)base_deep_record.attr_inc[0].target_type)
                {
                    case HeroAttrTargetType.ALL_HERO:
                        sb.Append(StringTable.getValue("D_HOME_TOTEM_ALL_HERO"));
                        break;
                    case HeroAttrTargetType.OCCUPATION_HERO:
                        sb.AppendFormat(StringTable.getValue("D_HOME_TOTEM_OCCUPATION_HERO"), Locale.Text.occupation_string[base_deep_record.attr_inc[0].target_value]);
                        break;
                    case HeroAttrTargetType.ELEMENT_HERO:
                        sb.AppendFormat(StringTable.getValue("D_HOME_TOTEM_ELEMENT_HERO"), Locale.Text.element_type_string[base_deep_record.attr_inc[0].target_value]);
                        break;
                    default:
                        break;
                }
                sb.Append(StringTable.getValue("D_" + (HeroBattleAttrType)base_deep_record.attr_inc[0].type));
                sb.Append(StringTable.getValue("D_HOME_TOTEM_ADD"));  
            }
            return sb.ToString();
        }

        /// <summary>
        /// Uses only the first attribute and checks scale first: a positive scale gives "scale%",
        /// otherwise the raw value. This is the reverse of the order in TotemHeroAdd. A missing
        /// record or empty list returns "0".
        /// </summary>
        public string GetTotemHeroArrValue(HomeConfigTotemRecord homeConfigTotemRecord)
        {
            StringBuilder sb = new StringBuilder();
            if (homeConfigTotemRecord != null && homeConfigTotemRecord.attr_inc.Count > 0)
            {
                if (homeConfigTotemRecord.attr_inc[0].scale > 0)
                {
                    sb.Append(homeConfigTotemRecord.attr_inc[0].scale);
                    sb.Append("%");
                }
                else
                {
                    sb.Append(homeConfigTotemRecord.attr_inc[0].value);
                }
            }
            else
            {
                return "0";
            }
            return sb.ToString();
        }

        //获取图腾激活条件
        public string TotemActiveNeed(HomeTotemLimitRecord homeTotemLimitRecord)
        { 
            // Each limit becomes one line. Building-type limits show their localized description
            // as is, and the others fill the value into it. Newlines go between entries, not after
            // the last one, and a null record gives an empty string.
            StringBuilder sb = new StringBuilder();
            if (homeTotemLimitRecord != null)
            {
                for (int i = 0; i < homeTotemLimitRecord.limit.Count; i++)
                {
                    if (homeTotemLimitRecord.limit[i].type == (int)HomeTotemHeroLimitType.HTLT_BUILDING)
                    {
                        sb.Append(StringTable.getValue(homeTotemLimitRecord.limit[i].desc));
                    }
                    else
                    {
                        sb.AppendFormat(StringTable.getValue(homeTotemLimitRecord.limit[i].desc), homeTotemLimitRecord.limit[i].value);
                    }
                    if (homeTotemLimitRecord.limit.Count != i + 1)
                    {
                        sb.Append("\n");
                    }
                }
            }
            return sb.ToString();
        }
    }
};
