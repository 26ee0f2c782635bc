/*
 * Displays the home's main warehouse: its level, the gold stored against capacity, the fill
 * percent, the gain per minute and the time until full, plus rob limits and tips. Open stores the
 * building index and calls RefreshData, which reads all values from HomeManager's
 * homeMainBuildingProxy. The same refresh also runs each time the UpdateMainBuildingMsg event
 * fires. HomeManager.isMyHome decides what is shown and what the button sends: the owner collects,
 * while a visitor robs only when the proxy reports enough stock and otherwise sees the gray
 * button.
 */
using UnityEngine;
using proto;
using DorneLix.Adam;
using System.Text;
using System;
using DorneLix.Table;

namespace DorneLix.UI
{
	public class HomeMainPanel:Panel
	{
		public UILabel houseName;
		public UIGrid itemGrid;
		public GameObject canRobRoot;
		public UILabel canRotNum;
		public GameObject robTipsRoot;
		public UILabel robTips;
		public UISlider slider;
		public UILabel[] resourseName;
		/// <summary>
		/// 储量、储量、速度、倒计时
		/// </summary>
		public UILabel[] detailsNums;
		public GameObject upSpeed;
		public BtnYellow getBtn;
		public BtnYellow getBtnGray;
		/// <summary>
		/// 战斗、复仇
		/// </summary>
		public UILabel tips;
		
		/// <summary>
		/// Set by Open and sent back with every building operation from GetBtnClick.
		/// </summary>
		private int buildIndex;

		#region UI
		public HomeMainPanel()
		{
		}
		
		protected override void OnEventSetup()
		{
			getBtn.BtnClick = GetBtnClick;
			UIEventListener.Get(upSpeed).onClick = (GameObject go)=>
			{
				UIManager.Instance.StartCoroutine(UIManager.Instance.AsyncGetPanel<HomePopularityPanel>((Panel p)=>
				     {
					     HomePopularityPanel hpp = (HomePopularityPanel)p;
					     hpp.Open(StringTable.getValue("D_HOME_MAIN_TISHI01"), StringTable.getValue("D_HOME_MAIN_TISHI02"));
				     },false,false));
			};
			// Paired with the Unsubscribe in OnDestroy, so a destroyed panel no longer receives
			// refresh callbacks.
			GameEvent.Subscribe(GameEvent.UpdateMainBuildingMsg,
			                    RefreshData);
		}

		protected override void OnDestroy ()
		{
			GameEvent.Unsubscribe(GameEvent.UpdateMainBuildingMsg,
			                    RefreshData);
		}

		/// <summary>
		/// Adapts the event callback signature; the event arguments are ignored because the refresh
		/// reads the proxy directly.
		/// </summary>
		void RefreshData (int e, object[] p)
		{
			RefreshData();
		}

		private void GetBtnClick(GameObject go)
		{
			// The same button collects in your own home and robs in someone else's.
			if(HomeManager.Instance.isMyHome)
			{
				HomeManager.Instance.Send_MSG_CS_HomeBuildingOper(buildIndex,
				                                                  HomeBuildingOperType.EHOT_WAREHOUSE_PICK_RESOURSE,
				                                                  -1);
			}
			else 
			{
				HomeManager.Instance.Send_MSG_CS_HomeBuildingOper(buildIndex,
				                                                  HomeBuildingOperType.EHOT_WAREHOUSE_ROB_RESOURSE,
				                                                  -1);
			}
		}
		#endregion 
		
		#region Logic
		public void Open(int build_index)
		{
			buildIndex = build_index;
			// Labels are filled before the panel becomes visible. If the proxy is missing, the
			// panel is still shown with whatever text it had before.
			RefreshData();
			Show = true;
		}

		private void RefreshData ()
		{
			HomeMainBuildingProxy proxy = HomeManager.Instance.homeMainBuildingProxy;
			if(proxy == null)
			{
				return;
			}
			StringBuilder stName = new StringBuilder();
			stName.Append(StringTable.getValue("D_HOME_MAIN_TISHI03")).Append("Lv.").Append(proxy.BuildLevel);
			houseName.text = stName.ToString();
			
			resourseName[0].text = string.Format(StringTable.getValue("D_HOME_WAREHOUSE_COLLECT_COUNT"),StringTable.getValue("D_MONEY_NAME_GOLD"));
			resourseName[1].text = string.Format(StringTable.getValue("D_HOME_WAREHOUSE_COLLECT_SPEED"),StringTable.getValue("D_MONEY_NAME_GOLD"));
			uint resourse_value = proxy.GetResourseValue();
			int resourse_speed = proxy.ResourseGetSpeed();
			int capacity = proxy.BuildCapacity;
			//储量
			StringBuilder stResourse = new StringBuilder();
			stResourse.Append(resourse_value).Append("/").Append(capacity);
			detailsNums[0].text  = stResourse.ToString();
			// Fill ratio for the slider, e.g. 250 of 1000 gives 0.25.
			slider.value = resourse_value*0.01f/(capacity * 0.01f);
			//储量进度
			StringBuilder stResoursePercent = new StringBuilder();
			// Integer division truncates, e.g. 333 of 1000 shows 33%.
			stResoursePercent.Append((resourse_value)*100u/capacity)
				.Append("%");
			detailsNums[1].text  = stResoursePercent.ToString();

			//速度
			StringBuilder stSpeed = new StringBuilder();
			// The code treats speed as an amount per 10000 seconds, e.g. a speed of 5000 gives
			// floor(5000*60/10000) = 30 per minute.
			stSpeed.Append(Math.Floor(resourse_speed*60/10000f)).Append("/")
				.Append(StringTable.getValue("D_MAIN_TIME_MINUTE"));
			detailsNums[2].text = stSpeed.ToString();
			if(resourse_speed > 0)
			{
				int dis = capacity - (int)resourse_value;
				// Seconds until full, rounded up, e.g. capacity 1000, stored 400, speed 5000:
				// 600*10000/5000 = 1200 seconds, shown by NeedTime as 20 minutes. The decimal cast
				// keeps dis*10000 from overflowing int.
				int time = (int)Math.Ceiling((decimal)dis * 10000 / resourse_speed);
				detailsNums[3].text = NeedTime(time);
			}
			else
			{
				detailsNums[3].text = StringTable.getValue("D_HOME_WAREHOUSE_COLLECT_SPEED_0");
			}



			if(HomeManager.Instance.isMyHome)
			{
				canRobRoot.gameObject.SetActive(false);
				robTipsRoot.gameObject.SetActive(true);
				robTips.text = string.Format(StringTable.getValue("D_HOME_WAREHOUSE_TIPS5"),
				                             TableManager.Instance.GetGlobalInt("G_HOME_CONST_PARAMS", 6),
				                             TableManager.Instance.GetGlobalInt("G_HOME_CONST_PARAMS", 7));

				getBtn.gameObject.SetActive(true);
				getBtn.script_name.text = StringTable.getValue("D_HOME_WAREHOUSE_COLLECT");
				getBtnGray.gameObject.SetActive(false);

				tips.gameObject.SetActive(true);
				int robbedTimesMax = TableManager.Instance.GetGlobalInt("G_HOME_CONST_PARAMS", 16);
				tips.text = string.Format(StringTable.getValue("D_HOME_WAREHOUSE_TIPS4"),HomeManager.Instance.RobbedTimes,robbedTimesMax);
			}
			else
			{
				//可抢
				canRobRoot.gameObject.SetActive(true);
				// The global value is applied as a percentage of capacity with integer division,
				// e.g. capacity 1000 and 20 gives 200.
				canRotNum.text = (capacity * TableManager.Instance.GetGlobalInt("G_HOME_CONST_PARAMS", 7)/100).ToString();

				robTipsRoot.gameObject.SetActive(false);

				// Shows either the active or the gray button, never both; only the active getBtn
				// has a click handler.
				bool canRob = proxy.ValueEnoughCanBeRobResourse();
				getBtn.gameObject.SetActive(canRob);
				getBtn.script_name.text = StringTable.getValue("D_HOME_WAREHOUSE_ROB");
				getBtnGray.gameObject.SetActive(!canRob);
				getBtnGray.script_name.text = StringTable.getValue("D_HOME_WAREHOUSE_ROB");

				tips.gameObject.SetActive(true);
				if(!canRob)
				{
					tips.text = string.Format(StringTable.getValue("D_HOME_WAREHOUSE_TIPS2"),TableManager.Instance.GetGlobalInt("G_HOME_CONST_PARAMS", 6));
				}
				else
				{
					int robOtherMax = TableManager.Instance.GetGlobalInt("G_HOME_CONST_PARAMS", 15);
					int robbedTimesMax = TableManager.Instance.GetGlobalInt("G_HOME_CONST_PARAMS", 16);
					// Each count is colored ff0000 once it reaches its maximum and ffffff below
					// it.
					tips.text = string.Format(StringTable.getValue("D_HOME_WAREHOUSE_TIPS3"),
					                          HomeManager.Instance.GetHomeInfo().robother_times >= robOtherMax?"ff0000":"ffffff",
					                          HomeManager.Instance.GetHomeInfo().robother_times,
					                          robOtherMax,
					                          HomeManager.Instance.RobbedTimes >= robbedTimesMax?"ff0000":"ffffff",
					                          HomeManager.Instance.RobbedTimes,
					                          robbedTimesMax);
				}

			}

			// Re-lays out the grid after the SetActive calls above changed which objects are
			// visible.
			itemGrid.repositionNow = true;
			itemGrid.Reposition();

		}
		
		/// <summary>
		/// 蓄力时间
		/// </summary>
		/// <returns>string</returns>
		/// <param name="second">输入值为：秒为单位</param>
		private string NeedTime (int second)
		{
			StringBuilder stb = new StringBuilder ();
			// Only non-zero units are appended, e.g. 3605 seconds gives hours and seconds with no
			// minutes.
			TimeSpan ts = TimeSpan.FromSeconds (second);
			if (ts.Days > 0) {
				stb.Append (ts.Days + (string.Format(StringTable.getValue("D_MAIN_TIME_DAY"))));
			}
			if (ts.Hours > 0) {
				stb.Append (ts.Hours + (string.Format(StringTable.getValue("D_MAIN_TIME_HOUR"))));
			}
			if (ts.Minutes > 0) {
				stb.Append (ts.Minutes + (string.Format(StringTable.getValue("D_MAIN_TIME_MINUTE"))));
			}
			if (ts.Seconds > 0) {
				stb.Append (ts.Seconds + (string.Format(StringTable.getValue("D_MAIN_TIME_SECOND"))));
			}
			// Zero or negative input, such as stock already above capacity in RefreshData, leaves
			// every unit empty, so "0" seconds is shown instead of an empty label.
			if(stb.ToString() == string.Empty)
			{
				stb.Append("0").Append(string.Format(StringTable.getValue("D_MAIN_TIME_SECOND")));
			}
			return stb.ToString();
		}
		#endregion
	}
}
