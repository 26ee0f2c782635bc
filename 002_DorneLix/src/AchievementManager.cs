/*
 * Keeps the client's copy of achievement progress, respect (worship) and praise state, and works
 * out achievement points and whether any achievement reward is waiting to be claimed. parse folds
 * server MSG_SC_AchieveInfo messages into the shared achieveInfo, either replacing or merging by
 * id. The point and red-dot queries read that state together with the achievement and
 * achievement-module tables. Achievement table rows are keyed by (achievement id, level) and
 * module rows by (module id, level), and each query walks levels upward from 0 until a row is
 * missing. The Send_ methods only build a request and hand it to NetworkManager; any result comes
 * back through a later parse.
 */
using System;
using UnityEngine;
using System.Collections.Generic;
using DorneLix.Network;
using DorneLix.UI;


using DorneLix.Util;
using proto;
using table;
using DorneLix.TableMetaInfo;

namespace DorneLix
{
    public class AchievementManager
    {
        public int max_worship_other_times = 10;
        public int max_be_worship_times = 10;
        public int max_praise_times = 10;
        /// <summary>
        /// Reset to 0 by CleanUp.
        /// </summary>
        public ulong praise_guid_now = 0;
        public bool has_reward_can_get = false;
        //本地保存可以播放动画的成就数据
        public Queue<DorneLix.UI.AchievementsStruct> achieves = new Queue<DorneLix.UI.AchievementsStruct>();
        /// <summary>
        /// OpenStageAchievement clears this flag whenever the achieves queue exists.
        /// </summary>
        public bool     has_achievement_to_play = false;

        /// <summary>
        /// Created once with the class, so Instance never returns null and every caller shares the
        /// same state.
        /// </summary>
        private static AchievementManager   s_instance = new AchievementManager();
        public static AchievementManager    Instance
        {
            get { return s_instance; }
        }

        /// <summary>
        /// parse edits the lists inside this message in place rather than replacing it, so it must
        /// already hold a message (CleanUp assigns an empty one) before the first parse.
        /// </summary>
        public MSG_SC_AchieveInfo achieveInfo
        {
            get; set;
        }

        /// <summary>
        /// Drops all achievement, award, respect and praise data so a following incremental parse
        /// starts from empty lists; the play queue and its flag are left as they are.
        /// </summary>
        public void CleanUp()
        {
            achieveInfo = new MSG_SC_AchieveInfo();
            praise_guid_now = 0;
        }
		//获取单个模块功能的成就加成点数
		public int GetSingleMondelAchievementNum(int module_id,ref int achievement_ok_num)
		{
            // Sums the points of every level reached by the player's achievements in one module
            // and writes how many levels were reached into achievement_ok_num. It reads the shared
            // singleton state, which is the same object as this instance.
            int top_num = 0;
            int ok_num = 0;
			List<AchieveInfo> achieve_list = AchievementManager.Instance.achieveInfo.achieves;
            for (int index = 0; index < achieve_list.Count; index++)
            {
                // Level 0 of an achievement carries its module id, so one lookup decides whether
                // the whole achievement counts for this module.
                AchievementRecord record = TableManager.Instance.achieve_.GetRecord(AchievementMeta.get_map_key((int)achieve_list[index].id,0));
                if (record == null)
                    continue;
                if (record.module_id != module_id)
                    continue;

                // Walks levels 0, 1, 2... until a row is missing or a level is not met. Example:
                // levels needing 10, 20 and 30 worth 5, 5 and 10 points, order 0, with cnt 25:
                // levels 0 and 1 pass, level 2 stops the walk, adding 10 points and 2 levels.
                int i = -1;
                while (true)
                {
                    i++;
                    AchievementRecord now_achive = TableManager.Instance.achieve_.GetRecord(AchievementMeta.get_map_key((int)achieve_list[index].id, i));
                    if (now_achive != null)
                    {
                        // Order 0 is a reach-at-least goal: the player's count must be at or above
                        // the level's cnt.
                        if (now_achive.order == 0)
                        {
                            if ((int)achieve_list[index].cnt >= now_achive.cnt)
                            {
                                top_num += now_achive.point;
                                ok_num++;
                            }
                            else
                            {
                                break;
                            }
                        }
                        else if (now_achive.order == 1)
                        {
                            // Order 1 is a stay-at-or-below goal, for example a rank: the count
                            // must be non-zero and at most the level's cnt, so a count of 0 never
                            // passes.
                            if ((int)achieve_list[index].cnt <= now_achive.cnt&&achieve_list[index].cnt!=0)
                            {
                                top_num += now_achive.point;
                                ok_num++;
                            }
                            else
                            {
                                break;
                            }
                        }
                        else
                        {
                            // Any other order value ends the walk for this achievement without
                            // adding points.
                            break;
                        }
                    }
                    else
                    {
                        break;
                    }
                }


            }
            // A total across all achievements of the module, not of one achievement.
            achievement_ok_num = ok_num;
            return top_num;
		}
		//获取全部的成就点数
		public int GetAllMondelAchievementNum()
		{
			List<AchievementModulesRecord> module_record_list = TableManager.Instance.achieve_modules_.RecordList;
			// With an empty module table this stays -1, the loop below does not run, and the
			// result is 0.
			int module_max_id = -1;
			for (int i = 0; i < module_record_list.Count; i ++)
			{
				if (module_record_list[i].id > module_max_id)
				{
					module_max_id = module_record_list[i].id;
				}
			}
			int all_num = 0;
			// Queries every id from 0 up to the highest one, including ids with no module row.
			// With module ids {1, 3}, ids 0, 1, 2 and 3 are summed.
			for (int i = 0; i < module_max_id + 1; i ++)
			{
				int temp_num = 0;
				all_num += GetSingleMondelAchievementNum(i,ref temp_num);
			}

			return all_num;
		}
        public void parse(MSG_SC_AchieveInfo message)
        {
            // Achievement and award lists change only when the message says whether it is full;
            // when it does not, both stay untouched.
            if (message.is_fullSpecified)
            {
                if (message.is_full)
                {
                    // A full message replaces the contents but keeps the existing list objects, so
                    // any holder of a reference to them sees the new data.
                    achieveInfo.achieves.Clear();
                    for (int i = 0; i < message.achieves.Count; i++)
                    {
                        achieveInfo.achieves.Add(message.achieves[i]);
                    }
                    achieveInfo.achieve_awards.Clear();
                    for (int i = 0; i < message.achieve_awards.Count; i++)
                    {
                        achieveInfo.achieve_awards.Add(message.achieve_awards[i]);
                    }
                }
                else
                {
                    // A partial message updates entries with matching ids field by field and
                    // appends any ids not yet held; entries absent from the message are kept.
                    for (int i = 0; i < message.achieves.Count; i++)
                    {
                        bool mark = false;
                        for (int j = 0; j < achieveInfo.achieves.Count; j++)
                        {
                            if (achieveInfo.achieves[j].id == message.achieves[i].id)
                            {
                                achieveInfo.achieves[j].cnt = message.achieves[i].cnt;
                                achieveInfo.achieves[j].cnt_ext = message.achieves[i].cnt_ext;
                                achieveInfo.achieves[j].sub_award_flags = message.achieves[i].sub_award_flags;
                                mark = true;
                                break;
                            }

                        }
                        if (!mark)
                        {
                            // Instance is this same object, so this appends to the list that was
                            // just searched.
                            Instance.achieveInfo.achieves.Add(message.achieves[i]);
                        }
                    }
                    for (int i = 0; i < message.achieve_awards.Count; i++)
                    {
                        bool mark = false;
                        for (int j = 0; j < achieveInfo.achieve_awards.Count; j++)
                        {
                            if (achieveInfo.achieve_awards[j].id == message.achieve_awards[i].id)
                            {
                                achieveInfo.achieve_awards[j].award_flags = message.achieve_awards[i].award_flags;
                                achieveInfo.achieve_awards[j].award_pkg_flags = message.achieve_awards[i].award_pkg_flags;
                                mark = true;
                                break;
                            }
                        }
                        if (!mark)
                        {
                            Instance.achieveInfo.achieve_awards.Add(message.achieve_awards[i]);
                        }
                    }
                }
            }
            // Respect data is only taken as a full snapshot.
            if (message.is_respect_fullSpecified)
            {
                if (message.is_respect_full)
                {
                    Instance.achieveInfo.respect_guids.Clear();
                    for (int i = 0; i < message.respect_guids.Count; i++)
                    {
                        // InvalidGuid entries are dropped, so respect_guids holds only real
                        // targets.
                        if (message.respect_guids[i] != DorneLix.Util.Guid.InvalidGuid)
                        {
                            Instance.achieveInfo.respect_guids.Add(message.respect_guids[i]);
                        }
                    }
                    Instance.achieveInfo.respect_total_times = message.respect_total_times;
                    Instance.achieveInfo.respected_times = message.respected_times;
                    Instance.achieveInfo.respected_total_timesSpecified = message.respected_total_timesSpecified;
                    Instance.achieveInfo.respected_award_flag = message.respected_award_flag;
                }
                else
                {
                    // A partial respect update is logged and otherwise ignored, leaving the
                    // previous respect data in place.
                    UnityEngine.Debug.LogError("MSG_SC_AchieveInfo respect data mast be full");
                }
            }
            // Each praise counter is copied only when the message marks it as specified, so
            // counters missing from a message keep their old values.
            if (message.praise_timesSpecified)
            {
                Instance.achieveInfo.praise_times = message.praise_times;
            }
            if (message.praised_timesSpecified)
            {
                Instance.achieveInfo.praised_times = message.praised_times;
            }
            if (message.praised_total_timesSpecified)
            {
                Instance.achieveInfo.praised_total_times = message.praised_total_times;
            }
        }
        public void OpenStageAchievement()
        {
            if (achieves != null)
            {
                if(has_achievement_to_play)
                {
                    if(achieves.Count > 0)
                    {
                    }
                }
                // The flag is cleared whenever the queue exists; the queue itself is not emptied.
                has_achievement_to_play = false;
            }
        }
		//一个子成就返回的红点状态
		public eGetAwardType achievementOneSmallModeleHasRed(AchieveInfo achieve_info)
		{
			
			// Counts the achievement's levels by probing level 0, 1, 2... until a row is missing.
			int achieve_total_level = 0;
			int cur_get_award_level = -1;
			while (true)
			{
				AchievementRecord temp_achieve_record = TableManager.Instance.achieve_.GetRecord(AchievementMeta.get_map_key((int)(achieve_info.id), achieve_total_level));
				if (temp_achieve_record == null)
				{
					break;
				}
				achieve_total_level += 1;
				
			}
			// Turns the count into the index of the last level; with three levels this is 2, and
			// with no levels it is -1.
			achieve_total_level -= 1;

			BitFlagSetProxy achieve_proxy = new BitFlagSetProxy();
            achieve_proxy.Init(achieve_info.sub_award_flags);
			
			// Finds the longest run of claimed sub-award flags starting at index 0;
			// cur_get_award_level ends as its last index, or -1 if level 0 is unclaimed.
			for (int i = 0; i < (achieve_total_level + 1); i ++)
			{
				bool temp_get_result = achieve_proxy.GetFlagByIndex((uint)i);
				if (temp_get_result)
				{
					cur_get_award_level = i;

				}
				else
				{
					break;
				}
			}

			// Picks the next unclaimed level, or the last level once every level is claimed.
			// Example: three levels with flags 0 and 1 set gives cur 1 and total 2, so level 2 is
			// checked; with all three set, cur equals total and level 2 is looked up again.
			AchievementRecord to_reward_achieve_record = TableManager.Instance.achieve_.GetRecord(AchievementMeta.get_map_key((int)(achieve_info.id), (
			                                                                                    cur_get_award_level == achieve_total_level) ? cur_get_award_level : cur_get_award_level+1));
			if (to_reward_achieve_record == null)
			{
				return eGetAwardType.invalid;
			}
			else
			{
				// When every level is claimed this branch is skipped and the result is get_all.
				if (cur_get_award_level < achieve_total_level)
				{
					if (to_reward_achieve_record.order == 0)
					{
						if ((int)(achieve_info.cnt) >= to_reward_achieve_record.cnt)
						{
							return eGetAwardType.can_get;
						}
						else
						{
							return eGetAwardType.can_not_get;
						}
					}
					else if (to_reward_achieve_record.order == 1)
					{
						// Uses the same order 0 and order 1 rules as
						// GetSingleMondelAchievementNum, applied to the one next level.
						if ((int)(achieve_info.cnt) <= to_reward_achieve_record.cnt && achieve_info.cnt != 0)
						{
							return eGetAwardType.can_get;
						}
						else
						{
							return eGetAwardType.can_not_get;
						}
					}
				}
				else
				{
					return eGetAwardType.get_all;
				}
			}
			// Reached only when the next level's order is neither 0 nor 1.
			return eGetAwardType.invalid;
		}
        //某个小模块是否有红点
        public bool achievementOneModuleHasRed(int module_id)
        {
            // True as soon as any held achievement of this module has a sub-award level that can
            // be claimed now.
            List<AchieveInfo> achieve_info_list = AchievementManager.Instance.achieveInfo.achieves;
            List<AchievementRecord> achieve_record_list = TableManager.Instance.achieve_.RecordList;
            if(achieve_info_list != null)
            {
                for (int i = 0; i < achieve_info_list.Count; i ++)
                {
                    for (int j = 0; j < achieve_record_list.Count; j ++)
                    {
                        
                        // The achievement table holds one row per level, so an achievement is
                        // tested again for each of its rows that has this module id.
                        if (achieve_record_list[j].id == achieve_info_list[i].id)
                        {
                            
                            if (achieve_record_list[j].module_id == module_id)
                            {
                  
                                if (achievementOneSmallModeleHasRed(achieve_info_list[i]) == eGetAwardType.can_get)
                                {
                                    return true;
                                }
                                
                            }
                        }
                    }
                }
            }
           
            return false;
        }
        //成就中有红点状态
		public bool AchievementHasRewardCanGet()
		{
            // True if any module has an unclaimed package award, an unclaimed level award or a
            // claimable achievement sub-award; it checks in that order and returns on the first
            // hit.
            int all_num = 0;
			List<AchievementModulesRecord> module_record_list = TableManager.Instance.achieve_modules_.RecordList;
			// Module rows repeat per level, so their ids are reduced to a distinct list first.
			List<int> module_id_list = new List<int>();
			for (int i = 0; i < module_record_list.Count; i ++)
			{
				if (!module_id_list.Contains(module_record_list[i].id))
				{
					module_id_list.Add(module_record_list[i].id);
				}
			}
			for (int i = 0; i < module_id_list.Count; i ++)
			{
				int ok_num = 0;
				// The module's earned points; both award passes compare them against each module
				// level's point threshold.
				all_num = Instance.GetSingleMondelAchievementNum(module_id_list[i],ref ok_num);
				int cur_level = -1;
				// Leaves cur_level as the last consecutive module level present from 0, or -1 if
				// the module has no level 0 row.
				while (true)
				{
					
					AchievementModulesRecord module_record = TableManager.Instance.achieve_modules_.GetRecord(AchievementModulesMeta.get_map_key(module_id_list[i], cur_level + 1));
					if (module_record == null)
					{
						break;
					}
					else
					{
						cur_level++;
					}
				}
				List<AchieveAwardInfo> package_info = Instance.achieveInfo.achieve_awards;
				BitFlagSetProxy achieve_award_flag_proxy = new BitFlagSetProxy();
				// First pass: a reached level whose package flag is unset and which has a package
				// (package_id is not -1) makes the result true.
				for (int j = 0; j < (cur_level+1); j ++)
				{
					AchievementModulesRecord now_record = TableManager.Instance.achieve_modules_.GetRecord(AchievementModulesMeta.get_map_key(module_id_list[i], j));
					if (now_record == null)
					{
						break;
					}
					if (all_num >= now_record.point)
					{
						for (int k = 0; k < package_info.Count; k ++)
						{
							if (package_info[k].id == module_id_list[i])
							{
								// The flag value is turned into bytes in the machine's byte order
								// so the proxy can read the flag at index j, one flag per module
								// level.
								byte[] award_flags_array = BitConverter.GetBytes(package_info[k].award_pkg_flags);
								achieve_award_flag_proxy.Init(award_flags_array);
								bool has_get_result = achieve_award_flag_proxy.GetFlagByIndex((uint)j);
								if (!has_get_result)
								{
									if (now_record.package_id != -1)
									{
										return true;
									}
								}
							}
						}

					}
				}
				// Second pass: the same walk over award_flags, true for a reached level that is
				// unclaimed and lists at least one award.
				for (int j = 0; j < (cur_level+1); j ++)
				{
					AchievementModulesRecord now_record = TableManager.Instance.achieve_modules_.GetRecord(AchievementModulesMeta.get_map_key(module_id_list[i], j));
					if (now_record == null)
					{
						break;
					}
					if (all_num >= now_record.point)
					{
						for (int k = 0; k < package_info.Count; k ++)
						{
							if (package_info[k].id == module_id_list[i])
							{
								byte[] award_flags_array = BitConverter.GetBytes(package_info[k].award_flags);
								achieve_award_flag_proxy.Init(award_flags_array);
								bool has_get_result = achieve_award_flag_proxy.GetFlagByIndex((uint)j);
								if (!has_get_result)
								{
									if (now_record.award.Count > 0)
									{
										return true;
									}
								}
							}
						}
						
					}
				}
                // Reached only when neither module-level pass found anything, so achievement
                // sub-awards are checked last.
                if (achievementOneModuleHasRed(module_id_list[i]))
                {
                    return true;
                }

			}
			 
			return false;
		}
		public void Send_MSG_CS_AchieveAward(UInt32 id, UInt32 level,int red_packet_type)
		{
			// Claims a module award level; id goes out as module_id and level as award_level.
			MSG_CS_AchieveAward m = new MSG_CS_AchieveAward();
			m.module_id = id;
			m.award_level = level;
            m.red_packet_type = red_packet_type;
			NetworkManager.Instance.SendMessage(m);
		}
		public void Send_MSG_CS_AchieveRespect(UInt64 guid)
		{
			// Asks to respect (worship) the player with this guid.
			MSG_CS_AchieveRespect m = new MSG_CS_AchieveRespect();
			m.guid = guid;
			NetworkManager.Instance.SendMessage(m);
		}
		public void Send_MSG_CS_AchieveRespectedAward()
		{
			MSG_CS_AchieveRespectedAward m = new MSG_CS_AchieveRespectedAward();
			NetworkManager.Instance.SendMessage(m);
		}
        public void Send_MSG_CS_Praise(proto.PraiseType type, uint id, ulong praise_target_guid, ulong guild_guid)
        {
            // Praise request; the guild guid is sent alongside the target guid and id.
            MSG_CS_Praise send_msg = new MSG_CS_Praise();
            send_msg.type = type;
            send_msg.id = id;
            send_msg.praise_target_guid = praise_target_guid;
            send_msg.guild_guid = guild_guid;
            NetworkManager.Instance.SendMessage(send_msg);
        }
        public void Send_MSG_CS_PraiseOnkey(proto.PraiseType type)
        {
            MSG_CS_PraiseOnekey send_msg = new MSG_CS_PraiseOnekey();
            send_msg.type = type;
            NetworkManager.Instance.SendMessage(send_msg);
        }
        public void Send_MSG_CS_AchieveSubAward(uint achieve_id, uint achieve_sub_id)
        {
            // Claims one sub-award level (achieve_sub_id) of an achievement.
            MSG_CS_AchieveSubAward send_msg = new MSG_CS_AchieveSubAward();
            send_msg.achieve_id = achieve_id;
            send_msg.achieve_sub_id = achieve_sub_id;
            NetworkManager.Instance.SendMessage(send_msg);
        }

        public void Send_MSG_CS_AchieveRespectOnekey()
        {
            MSG_CS_AchieveRespectOnekey send_msg = new MSG_CS_AchieveRespectOnekey();
            NetworkManager.Instance.SendMessage(send_msg);
        }
    }




}
