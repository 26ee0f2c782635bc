/*
 * Displays one entry in the friends list: the hero icon, name, level, power, and either an online
 * flag or the time since the friend went offline. Each row offers one action, claiming a red
 * packet or worship. CloneHeroMain has to run before BindData, because BindData writes to the
 * cloned icon and points its click at a request to view that friend. The owner supplies the button
 * handlers through the setter properties.
 */
using UnityEngine;
using proto;
using DorneLix.UI;
using System;
using System.Collections.Generic;

namespace DorneLix.UI
{
class SlotFriendsItem : SlotTypeBase {
		public UILabel _name;    //名称
		public UILabel risk_level;//等级
		public UILabel  force;    //战力
		public  GameObject  online_flag;  //在线状态
		public UILabel off_line_time;  //离线时间
		public  GameObject worship_btn;  //膜拜按钮
		public UISprite worship_btn_red_point;  //是否需要有膜拜按钮提示
		public  GameObject get_red_package_btn ;//领取红包按钮
		public UILabel already_worship;  //已膜拜	
		public Transform holder_script_grid_main_hero;   //英雄图标框
		[HideInInspector]
		public GridMainHeroSquare script_grid_main_hero;	//英雄图标配置组件
	


	public UIEventListener.VoidDelegate  OnWorshipBtnClick{
		set{
			UIEventListener.Get(worship_btn).onClick=value;
		}
	}
	public UIEventListener.VoidDelegate  OnGetRedPackageBtnClick{
		set{
			UIEventListener.Get(get_red_package_btn).onClick=value;
		}
	}
	public UIEventListener.VoidDelegate  OnAlreadyWorshipClick{
		set{
			UIEventListener.Get(already_worship.gameObject).onClick=value;
		}
	}
		public FriendInfo   friendInfo{
					get{
						return GridData as FriendInfo;
					}
		}
	public override UIWidget ElementBG {
		get {
			return base.GetComponent<UIWidget>();
		}
	}
		/// <summary>
		/// Clones only when no icon exists yet, and adds UIDragScrollView so that dragging the icon
		/// scrolls the list.
		/// </summary>
		public void CloneHeroMain(GameObject objTemplate){
						if(script_grid_main_hero==null){	
								script_grid_main_hero=UICommon.InstantiatePrefabToHolder(objTemplate,holder_script_grid_main_hero).GetComponent<GridMainHeroSquare>();
							if(script_grid_main_hero.GetComponent<UIDragScrollView>()==null){
								script_grid_main_hero.gameObject.AddComponent<UIDragScrollView>();
								
						}
				}
				
		}
		public override bool BindData(object data){

			GridData = data;
				if(friendInfo!=null){
			// The icon click is rebound on each bind. IconClick reads friendInfo when clicked, so
			// it uses whichever friend is currently bound.
			script_grid_main_hero.IconClick = this.IconClick;
						ShowDate();
						return true;
				}
						return false;
		}
	void IconClick(GameObject go)
	{
		if (null == friendInfo) {
			return ;
		}
		
		OtherUserManager.Instance.Send_MSG_CS_OtherUserViewInfo(this.friendInfo.guid,true);
	}
		void ShowDate(){
		BasicUserInfo _basicUserInfo = BasicUserManager.Instance.GetBasicUser (BasicUserInfoType.BUT_ZIPPED,this.friendInfo.guid);
		if(_basicUserInfo == null)
		{
			gameObject.SetActive(false);
			return;
		}
		//显示玩家头像
		script_grid_main_hero.BindData (_basicUserInfo);
			gameObject.SetActive(true);
		_name.text=_basicUserInfo.name;  //用户名
		risk_level.text=string.Format("Lv.{0}",_basicUserInfo.level);     //风险等级
		force.text=_basicUserInfo.combat_power.ToString();            //战力
		online_flag.SetActive(friendInfo.online);
		off_line_time.gameObject.SetActive(!friendInfo.online); //离线时间
		// Offline text uses TimeSpan components, not totals, and picks the first non-zero one. 3
		// days 4 hours shows 3 days, 10 days is capped at 7, and under a minute shows 1 minute. If
		// every component is zero, nothing is appended.
		TimeSpan length = GameClock.now - GameClock.ToDateTime(_basicUserInfo.last_offline_time);
		int day =length.Days;
		int hours = length.Hours;
		int minutes = length.Minutes;
		int seconds = length.Seconds;
		off_line_time.text = Locale.Text.out_line_time;
		if (day>0) {
			if(day>=7)
			{
				//提示最多离线七天
				off_line_time.text = off_line_time.text +Locale.Text.out_off+7+Locale.Text.day;

			}else{
				off_line_time.text = off_line_time.text +day.ToString()+Locale.Text.day;
			}
		} else if(hours>0)
		{
			off_line_time.text = off_line_time.text +hours.ToString()+Locale.Text.hours;
		}else if(minutes>0){
			off_line_time.text = off_line_time.text +minutes.ToString()+Locale.Text.minutes_2;
		}else if(seconds>0){
			off_line_time.text = off_line_time.text + 1.ToString()+Locale.Text.minutes_2;
		}

			

			
			// The red packet button is hidden first, so a row reused from a friend who had a
			// packet does not keep showing it.
			get_red_package_btn.SetActive(false);
		//是否有红包可以领取
		//领取数量<可领数量&&好友可发
		if(RedPackageManager.Instance.valid_get_guid_cnt < RedPackageManager.Instance.redPackageInfo.max_redpackets
		&& friendInfo.first_red_packet.red_packet_guid != DorneLix.Util.Guid.InvalidGuid)
		{
			// Reached when the claimed count is below the packet limit and this friend has a valid
			// first packet guid. Only the claim button is shown, and the worship checks are
			// skipped.
			get_red_package_btn.SetActive(true);
			worship_btn.SetActive(false);
			already_worship.gameObject.SetActive(false);
			return ;
		}
		
		//是否有膜拜按钮
		//膜拜界面等级
		table.FunctionConfigRecord f_record =TableManager.Instance.function_config_.GetRecord ((int)proto.FunctionType.FT_RESPECT);
		int t_level_open= f_record.open_level;
		
		// At or above the function's open level, the worship button shows unless this friend's
		// guid is in respect_guids, which swaps it for the already-worshipped label. Below that
		// level, unopened_show decides whether the button appears anyway.
		if(UserManager.Instance.DynamicInfo.level >= t_level_open){
			
			List<ulong> guids = AchievementManager.Instance.achieveInfo.respect_guids;
			worship_btn.SetActive(true);
			// The red point follows whether the respect function is still flagged as newly opened
			// for the user.
			worship_btn_red_point.gameObject.SetActive(UserManager.Instance.IsNewFunctionOpen((uint)proto.FunctionType.FT_RESPECT));
			already_worship.gameObject.SetActive(false);
			for(int i=0;i<guids.Count;i++)
			{
				if(guids[i] == friendInfo.guid)
				{
					worship_btn.SetActive(false);
					already_worship.gameObject.SetActive(true);
					break;
				}
			}
		}else{
			if(f_record.unopened_show == 0) //设置不展示
			{
				worship_btn.SetActive(false);
				already_worship.gameObject.SetActive(false);
			}else{
				worship_btn.SetActive(true);
				already_worship.gameObject.SetActive(false);
			}
		}
	}
}
}
