/*
 * Shows one friend in the delete-friends list with a selection toggle. SetupPrefabGameObject must
 * clone the hero icon before BindData runs. BindData looks the friend up in the basic user cache
 * and fills the name, level, power and time since last login. It then restores the toggle from the
 * panel's selected guid set, so a row reused for another friend shows that friend's choice.
 */
using UnityEngine;
using proto;
using DorneLix.UI;
using System;

namespace DorneLix.UI
{
class SlotFriendsDelete : SlotTypeBase {
	public FriendsDeletePanel delete_panel;  //好友面板
	public UILabel hero_name;                //玩家名
	public UILabel risk_level;               //玩家等级
	public UILabel  force;                   //战力
	public UILabel off_line_time;            //离线时间
	public UIToggle  select_toggle;          //选择开关
	/// <summary>
	/// Copied from the bound friend in ShowDate, so it is set only once cached user info exists.
	/// </summary>
	public  ulong guid;                      //好友Guid
	public Transform script_grid_main_hero_holder;   //英雄图标框

	[HideInInspector]
	public GridMainHeroSquare script_grid_main_hero;	//英雄图标配置组件

	public FriendInfo   friendInfo{
		get{
			return GridData as FriendInfo;
		}
	}

	public UIEventListener.VoidDelegate OnToggleClick{
		set{
			UIEventListener.Get(select_toggle.gameObject).onClick=value;
		}
	}
	public override UIWidget ElementBG {
			get {
			return base.GetComponent<UIWidget>();
			}
	}

	public void SetupPrefabGameObject(GameObject objTemplate){
				if(script_grid_main_hero==null){	
						script_grid_main_hero=UICommon.InstantiatePrefabToHolder(objTemplate,script_grid_main_hero_holder).GetComponent<GridMainHeroSquare>();
						if(script_grid_main_hero.GetComponent<UIDragScrollView>()==null){
							script_grid_main_hero.gameObject.AddComponent<UIDragScrollView>();
						}
				}
				
	}

		public override bool BindData(object grid_data){
				GridData = grid_data;
				if(friendInfo!=null){
				ShowDate();
				return true;
			}
			return false;
		}

	void ShowDate(){
		BasicUserInfo _basicUserInfo = BasicUserManager.Instance.GetBasicUser (BasicUserInfoType.BUT_ZIPPED,this.friendInfo.guid);
		// With no cached user info the method returns early, leaving the row's previous contents
		// and active state as they were.
		if(_basicUserInfo == null)
		{
			return;
		}
		//显示玩家头像
		script_grid_main_hero.BindData (_basicUserInfo);
			gameObject.SetActive(true);
		guid=friendInfo.guid;
		hero_name.text=_basicUserInfo.name;  //用户名
		table.HeroRecord hero_record_ = TableManager.Instance.hero_.GetRecord(_basicUserInfo.show_hero.id);
		if(null == hero_record_)
		{
			return;
		}
		risk_level.text=string.Format("Lv.{0}",_basicUserInfo.level);     //风险等级
		force.text=_basicUserInfo.combat_power.ToString();            //战力
		off_line_time.gameObject.SetActive(!friendInfo.online); //离线时间
		// Day, hour, minute and second are TimeSpan components, not totals, and only the first
		// non-zero one is shown. For 2 days 5 hours only the days appear. For 9 days the text is
		// capped at 7. For 40 seconds it shows 1 minute.
		TimeSpan length = GameClock.now - GameClock.ToDateTime(_basicUserInfo.last_login_time);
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
		select_toggle.value = delete_panel.select_frineds_guid.Contains(friendInfo.guid);
	}
}
}
