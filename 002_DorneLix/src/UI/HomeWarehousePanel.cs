/*
 * Shows a home warehouse: its name and level, stored resource against capacity, fill percentage,
 * gather rate per minute and time until full. Its buttons collect on the player's own home or rob
 * on another's. Open stores the building index and calls RefreshData, which reads the warehouse
 * proxy from HomeManager and fills every label. The UpdateHomewareHouseMsg event also triggers
 * RefreshData: OnEventSetup subscribes to it and OnDestroy unsubscribes. The upSpeed button opens
 * a popup with two fixed texts.
 */
using System;
using DorneLix.Table;
using DorneLix.Adam;
using proto;
using System.Text;
namespace DorneLix.UI
{
	public class HomeWarehousePanel : Panel
	{
		public UILabel houseName;
		public UIGrid itemGrid;

		public UnityEngine.GameObject canRobRoot;//可掠夺
		public UILabel canRotNum;
		public UnityEngine.GameObject robTipsRoot;//掠夺提示
		public UILabel robTips;

		public UISlider slider;
		public UILabel[] resourseName;
		public UILabel[] detailsNums;
		public UnityEngine.GameObject upSpeed;

		public BtnYellow getBtn;

		public BtnYellow getBtnGray;

		public UILabel tips;

		int buildIndex;
		public HomeWarehousePanel()
		{
			
		}
		protected override void OnEventSetup(){
			getBtn.BtnClick = GetBtnClick;
			UIEventListener.Get(upSpeed).onClick = (go) => {

				UIManager.Instance.StartCoroutine(UIManager.Instance.AsyncGetPanel<HomePopularityPanel>(p => 
				{
					((HomePopularityPanel)p).Open(StringTable.getValue("D_HOME_WAREHOUSE_TISHI01"), StringTable.getValue("D_HOME_WAREHOUSE_TISHI02"));
				}));
			};

			GameEvent.Subscribe (GameEvent.UpdateHomewareHouseMsg, RefreshData);
		}

		protected override void OnDestroy ()
		{
			GameEvent.Unsubscribe (GameEvent.UpdateHomewareHouseMsg, RefreshData);
		}

		/// <summary>
		/// Adapts the event signature and ignores its arguments.
		/// </summary>
		void RefreshData (int e, object[] p)
		{
			RefreshData ();
		}
		
		private void GetBtnClick(UnityEngine.GameObject go)
		{
			// The same button collects on the player's own home and robs anywhere else, passing -1
			// as the parameter.
			if (HomeManager.Instance.isMyHome) {
				HomeManager.Instance.Send_MSG_CS_HomeBuildingOper(buildIndex,HomeBuildingOperType.HomeBuildingOper_Get_Resource,-1);
			} else {
				HomeManager.Instance.Send_MSG_CS_HomeBuildingOper(buildIndex,HomeBuildingOperType.HomeBuildingOper_Rob_Resource,-1);
			}
		}
		
		/// <summary>
		/// 传入获取资源建筑
		/// </summary>
		public void Open(int build_index)
		{
			buildIndex = build_index;
			RefreshData();
			Show = true;

			UISound.Play(10067);
		}
		
		void RefreshData()
		{
			// With no warehouse at this index the method returns early, so the labels keep their
			// previous contents.
			HomeWareHouseProxy data = HomeManager.Instance.GetWareHouseDataByPos(buildIndex);

			if (data == null)
				return;

			StringBuilder str = new StringBuilder();
			str.Append(data.BuildName).Append("Lv.").Append(data.BuildLevel);
			houseName.text = str.ToString();
			resourseName[0].text = string.Format(StringTable.getValue("D_HOME_WAREHOUSE_COLLECT_COUNT"), data.ResourseName);
			resourseName[1].text = string.Format(StringTable.getValue("D_HOME_WAREHOUSE_COLLECT_SPEED"), data.ResourseName);

			uint currentNum = data.GetResourseValue();
			int speed = data.ResourseGetSpeed();
			int maxCapacity = data.BuildCapacity;

			StringBuilder str1 = new StringBuilder();
			str1.Append(currentNum).Append("/").Append(maxCapacity);
			detailsNums[0].text = str1.ToString();
			// The two 0.01 factors cancel out, so 250 of 1000 gives 0.25.
			slider.value = (float)currentNum * 0.01f / (maxCapacity * 0.01f);
			StringBuilder str2 = new StringBuilder();
			// Integer division truncates the percentage, so 999 of 1000 shows 99%.
			str2.Append((long)(currentNum * 100) / maxCapacity).Append("%");
			detailsNums[1].text =  str2.ToString();
			StringBuilder str3 = new StringBuilder();
			// Speed is multiplied by 60 and divided by 10000, then floored. A speed of 5000 shows
			// 30 per minute.
			str3.Append(Math.Floor((float)(speed * 60) / 10000F)).Append("/").Append(StringTable.getValue("D_MAIN_TIME_MINUTE"));
			detailsNums[2].text = str3.ToString();

			if(speed > 0)
			{
				int needResourse = maxCapacity - (int)currentNum;
				// Seconds to fill is the missing amount times 10000 divided by speed, rounded up.
				// With 750 missing at speed 5000, that gives 1500 seconds, shown as 25 minutes.
				// Zero speed takes the other branch instead of dividing.
				int second = (int)Math.Ceiling((needResourse * 10000M) / speed);
				detailsNums[3].text = NeedTime(second);
			}
			else
				detailsNums[3].text = StringTable.getValue("D_HOME_WAREHOUSE_COLLECT_SPEED_0");

			if(HomeManager.Instance.isMyHome)
			{
				canRobRoot.gameObject.SetActive(false);
				robTipsRoot.gameObject.SetActive(true);

				// Global parameters 6 and 7 fill the rob tip shown on the player's own home.
				// Parameter 16 is used below as a count limit.
				robTips.text = string.Format(StringTable.getValue("D_HOME_WAREHOUSE_TIPS5"), TableManager.Instance.GetGlobalInt("G_HOME_CONST_PARAMS",6), TableManager.Instance.GetGlobalInt("G_HOME_CONST_PARAMS",7));

				getBtn.gameObject.SetActive(true);
				getBtn.script_name.text = StringTable.getValue("D_HOME_WAREHOUSE_COLLECT");
				getBtnGray.gameObject.SetActive(false);
				
				tips.gameObject.SetActive(true);
				int time = TableManager.Instance.GetGlobalInt("G_HOME_CONST_PARAMS",16);
				tips.text = string.Format(StringTable.getValue("D_HOME_WAREHOUSE_TIPS4"),HomeManager.Instance.RobbedTimes,time);
			}
			else
			{
				canRobRoot.gameObject.SetActive(true);
				// The robbable amount is capacity times global parameter 7 divided by 100. So 1000
				// capacity with parameter 20 shows 200.
				canRotNum.text = (maxCapacity * TableManager.Instance.GetGlobalInt("G_HOME_CONST_PARAMS",7) / 100).ToString();
				robTipsRoot.gameObject.SetActive(false);

				// When robbing is not allowed, the active button is swapped for the gray one,
				// which shows the same text.
				bool canBeRob = data.ValueEnoughCanBeRobResourse();
				getBtn.gameObject.SetActive(canBeRob);
				getBtn.script_name.text = StringTable.getValue("D_HOME_WAREHOUSE_ROB");
				getBtnGray.gameObject.SetActive(!canBeRob);
				getBtnGray.script_name.text = StringTable.getValue("D_HOME_WAREHOUSE_ROB");
				
				tips.gameObject.SetActive(true);
				
				if(!canBeRob)
				{
					tips.text = string.Format(StringTable.getValue("D_HOME_WAREHOUSE_TIPS2"),TableManager.Instance.GetGlobalInt("G_HOME_CONST_PARAMS",6));
				}
				else
				{
					int get_per_home = TableManager.Instance.GetGlobalInt("G_HOME_CONST_PARAMS",15);
					int repeat = TableManager.Instance.GetGlobalInt("G_HOME_CONST_PARAMS",16);
					// Each counter is colored red ("ff0000") once it reaches its global limit
					// (parameters 15 and 16), and white otherwise.
					tips.text = string.Format(StringTable.getValue("D_HOME_WAREHOUSE_TIPS3"),HomeManager.Instance.GetHomeInfo().robother_times >= get_per_home ? "ff0000" : "ffffff", HomeManager.Instance.GetHomeInfo().robother_times, get_per_home, HomeManager.Instance.RobbedTimes >= repeat ? "ff0000" : "ffffff", HomeManager.Instance.RobbedTimes, repeat);
				}
			}

			// repositionNow is set, and then Reposition also lays out the grid right away.
			itemGrid.repositionNow = true;
			itemGrid.Reposition ();
		}

		/// <summary>
		/// Only non-zero units are joined, so 3661 seconds gives 1 hour, 1 minute and 1 second, and
		/// 3600 gives just 1 hour. An empty result, such as 0 seconds, becomes "0" plus the second
		/// unit.
		/// </summary>
		string NeedTime(int second)
		{
			StringBuilder data = new StringBuilder();
			TimeSpan ts = TimeSpan.FromSeconds (second);

			if(ts.Days >0)
				data.Append(ts.Days.ToString()+ string.Format(StringTable.getValue("D_MAIN_TIME_DAY")));
			if(ts.Hours>0)
				data.Append(ts.Hours.ToString() + string.Format(StringTable.getValue("D_MAIN_TIME_HOUR")));
			if(ts.Minutes>0)
				data.Append(ts.Minutes.ToString() + string.Format(StringTable.getValue("D_MAIN_TIME_MINUTE")));
			if(ts.Seconds>0)
				data.Append(ts.Seconds.ToString() + string.Format(StringTable.getValue("D_MAIN_TIME_SECOND")));

			if (data.ToString () == string.Empty)
				data.Append ("0").Append (string.Format(StringTable.getValue ("D_MAIN_TIME_SECOND")));
			return data.ToString ();
		}

	}
} // namespace DorneLix.UI
