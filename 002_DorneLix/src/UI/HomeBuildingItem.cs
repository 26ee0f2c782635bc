/*
 * Drives one building slot on the home screen. ShowData loads the slot's building from HomeManager
 * and its row from the home_pos table, then picks LOCK, BEING_BUILT, NULL or FREE.
 * UpdateBulidingView switches the child objects and effects to match that state. BUpdate adds
 * Time.deltaTime, so its owner calls it once per frame to run the countdown. Each Update*Tips
 * method shows or hides a bubble sprite, and they all end in ResFreshBubble. The warehouse, main
 * building and pub share warehouse_tips_sprite, and the bar and totem share
 * expedition_tips_sprite.
 */
using UnityEngine;
using System.Collections;
using System.Collections.Generic;
using DorneLix.Table;
using proto;
using DorneLix.Network;
using table;

namespace DorneLix.UI
{

	public class HomeBuildingItem: MonoBehaviour {

		public UILabel buildingNameText;
		public UILabel buildingLevel;
		public UILabel remainingTimeText;
		public GameObject upgradeTip;
		public UISprite help_tips_sprite;
		public UISprite warehouse_tips_sprite;
		public UISprite expedition_tips_sprite;
		public UITable tips_table;

		public EffectPoint building_effect_01;
		public EffectPoint building_effect_02;
		public EffectPoint building_effect_03;
		public Animation clock;

		public TexturePoint building_icon;
		public GameObject null_data;
		public GameObject build_data;
		public GameObject _lock;
		
		/// <summary>
		/// Timer for the ticking sound in BUpdate. Starting at 1 makes the first tick play at once,
		/// and ShowData sets it back to 1 whenever a build starts.
		/// </summary>
		private float time_interval = 1.0f;
		/// <summary>
		/// Seconds left on the current build. ShowData seeds it from Data truncated to whole
		/// seconds, and BUpdate refreshes it while Data still reports time.
		/// </summary>
		private double remainingTime;
		private BuildingState building_state;
		
		private int index;

		/// <summary>
		/// Free speed-up threshold in seconds, read as minutes from the table and multiplied by 60.
		/// For example, a table value of 5 gives 300.
		/// </summary>
		private int cost_free;
		private int building_max_helped_times;
		private int max_help_times;
		private int max_be_helped_times;

		private HomePosRecord homePosRecord ; //建筑的数据
		private Building building;

		//动画过程中的变量表示状态
		bool isRemove  = false;
		/// <summary>
		/// Flags that carry one state change to the next view update. isBuilding makes a later FREE
		/// play the finish effect and pop the upgrade panel. isRemove makes a later NULL play the
		/// removal effect. BindPosInfo with isFull clears both.
		/// </summary>
		bool isBuilding  = false;
		/// <summary>
		/// Bubble count from the last ResFreshBubble call. The table is laid out again only when
		/// this count changes.
		/// </summary>
		int mChildrenCount = 0;
		public GameObject free_Btn;
		private HomeGetResourceAnimation homeGetResorceAnimation;
		//建筑等级锁的等级索引
		public int BuildLevelLimit {
			get {
				// Returns 0 when the slot has no table row, so the level check cannot lock the
				// slot while the main building level is zero or more.
				return homePosRecord == null ? 0: homePosRecord.level_limit;
			}
		}

		public BuildingState BuildState {
			get {
				return building_state;
			}
		}

		/**
		 * 返回建筑的ID，userhome or homeBuilding表里的Id
		 */ 
		public int BuildIngId{
			get{
				return Data == null ? 0 : Data.Id;
			}
		}
		/**
		 *返回坑位的index
		 */ 
		public int BuildPosIndex{
			get{
				return index;
			}
		}
		public HomeBuildingProxy Data{
			get {
				// Null whenever HomeManager has no building for this slot. Most methods check this
				// before reading building fields.
				return building == null ? null : building.home_build_data;
			}
		}
		void Awake(){

			// Fixed home settings from the global table. r_int[0] is minutes, and entries 2 to 4
			// are help limits that IsCanHelp uses.
			GlobalRecord global= TableManager.Instance.global_.GetRecord("G_HOME_CONST_PARAMS");
			cost_free=global.r_int[0]*60;
			building_max_helped_times=global.r_int[2];
			max_help_times=global.r_int[3];
			max_be_helped_times=global.r_int[4];
			
			UIEventListener.Get(free_Btn).onClick = OnFreeSpeedUpBtnClick;

		}
		
		public void BUpdate(){
			// Does nothing outside BEING_BUILT. The label shows the value from before this call's
			// refresh from Data, so the display runs one call behind.
			if (building_state == BuildingState.BEING_BUILT) {
				remainingTimeText.gameObject.SetActive (true);
				if (remainingTime > 0) {
					// Splits whole seconds into h:m:s. For example, 3725 gives 1, 2 and 5, shown
					// as 01:02:05.
					int hours = (int)remainingTime / 3600;
					int minutes = (int)remainingTime % 3600 / 60;
					int seconds = (int)remainingTime % 60;
					remainingTimeText.text = string.Format ("{0:00}:{1:00}:{2:00}", hours, minutes, seconds);
					if (Data != null && Data.UpgradRemainingTime > 0) {
						remainingTime = Data.UpgradRemainingTime;
					}
					// Uses exact equality, so this shows the button only on a call where the
					// truncated time is exactly cost_free. ShowData covers the range below it
					// through IsCanFreeSpeed.
					if ((int)remainingTime == cost_free && HomeManager.Instance.isMyHome) {
						free_Btn.SetActive (true);
						ResFreshBubble ();
					}
					// When the timer reaches 1 it plays the tick sound and subtracts 1, keeping
					// any extra time. This gives about one tick per second.
					if (time_interval >= 1.0f) {
						time_interval--;
						UISound.Play (10066);
					}
					time_interval += Time.deltaTime;
				} else {
					remainingTimeText.gameObject.SetActive (false);
				}
			}
		}
		
		/**
		 *通过BindPosInfo绑定坑位信息
		 *@para2:bool 本身的状态,default:false
		 */
		public void BindPosInfo(int index = -1, bool isFull = false){
			// The default of -1 keeps the current index, so calling with no arguments just
			// refreshes the same slot.
			if (index >= 0) {
				this.index = index;
			}
			// Turns every effect off before ShowData, so only the effects for the new state come
			// back on.
			building_effect_02.ShowEffect = false;
			building_effect_01.ShowEffect = false;
			building_effect_03.ShowEffect = false;
			// Clears the state-change flags so that rebinding a slot does not replay the finish or
			// removal effect.
			if (isFull) {			
				isRemove = false;
				isBuilding = false;
			} 
			ShowData ();
		}
		private void ShowData(){
			building = HomeManager.Instance.GetBuilding (BuildPosIndex);	
			// Looks up the table row by slot index, and BuildLevelLimit reads the level lock from
			// that row.
			homePosRecord =TableManager.Instance.home_pos_.GetRecord(index);
			if (building != null) {
				UIEventListener.Get (gameObject).onClick = building.OnBuildingClick;
			}

			if (building == null || Data == null) {
				#region 建筑数据为空
				InitBuildingItem ();
				#endregion
			} else {
				#region 建筑数据不为空

				// State order: the level lock comes first, then a running build, then level 0 or
				// below (NULL), then FREE. A locked slot shows as locked even while a build is
				// running.
				remainingTime = (int)Data.UpgradRemainingTime;
				

				//初始化两个状态：BuildingState 与 HomeState
				if (BuildLevelLimit > HomeManager.Instance.GetMainBuildLevel ()) {
					building_state = BuildingState.LOCK;
				} else if (remainingTime > 0) {
					time_interval = 1.0f;
					building_state = BuildingState.BEING_BUILT;
					
				}else if (Data.Level <= 0) {
					building_state = BuildingState.NULL;
				} else {
					building_state = BuildingState.FREE;
				}
				// UpdateBulidingView sets the name label to a default text, so the branches below
				// must set the real name after this call.
				UpdateBulidingView (building_state);
				if (building_state == BuildingState.FREE) {
					buildingLevel.text = Data.Level.ToString ();
					buildingNameText.text = Data.BuildName;
					remainingTimeText.gameObject.SetActive (false);
					UpdateUpgradTip ();
				}else if (building_state == BuildingState.BEING_BUILT) {
					buildingNameText.text = Data.BuildName;
					buildingLevel.text = Data.Level.ToString ();
					// Stops coroutines started on this component, such as a running resource
					// pickup animation.
					StopAllCoroutines ();
					UpdateUpgradTip ();
				}
				
				//更新免费加速的按钮状态
				free_Btn.SetActive (IsCanFreeSpeed ());
				// Hides every bubble before the updaters run, and each updater then shows only its
				// own. UpdateExpeditionBubbleTips must run before UpdateTotemTips, because it
				// hides the shared sprite for any building that is not a bar.
				help_tips_sprite.gameObject.SetActive (false);
				warehouse_tips_sprite.gameObject.SetActive (false);
				expedition_tips_sprite.gameObject.SetActive (false);
				UpdateBuildingHelpTip ();
				UpdateWareHouseBubbleTips ();
				UpdateExpeditionBubbleTips ();
				UpdateTotemTips();
				UpdateMainBuildingBubbleTips ();
				UpdatePubBubbleTips ();
				ResFreshBubble();
				#endregion
			}
		}
		
		/// <summary>
		/// Shows the clock for one second, then offers the upgrade panel for the main building
		/// instead of this slot's building.
		/// </summary>
		public IEnumerator PlayUnlockAnimation() {
			clock.gameObject.SetActive(true);
			if (clock != null) {
				clock.Play();
			}
			yield return new WaitForSeconds(1f);
			clock.gameObject.SetActive(false);
			PopUpgradCommonPanle(HomeManager.Instance.GetMainBuild());
		}
		
		/**
		 * 初始化
		 */
		private void InitBuildingItem(){
			// Handles a slot with no building data. It is LOCK when the level limit is above the
			// main building level, and NULL otherwise.
			if (BuildLevelLimit > HomeManager.Instance.GetMainBuildLevel ()) {
				building_state = BuildingState.LOCK;
			} else {
				building_state = BuildingState.NULL;
			}
			//所以不管是否设计给默认建筑，空白\锁定状态
			UpdateBulidingView (building_state);
		}
		/// <summary>
		/// 更新建筑物显示样式
		/// </summary>
		public void UpdateBulidingView(BuildingState state){
			
			// Exactly one of the three containers is active for each state. BEING_BUILT and FREE
			// share build_data.
			_lock.gameObject.SetActive (state == BuildingState.LOCK);
			null_data.gameObject.SetActive (state == BuildingState.NULL);
			build_data.gameObject.SetActive (state == BuildingState.BEING_BUILT || state == BuildingState.FREE);

			if (Data == null) {
				building_icon.gameObject.SetActive(false);
			} else {
				building_icon.gameObject.SetActive(true);
				building_icon.SetIcon(Data.BuildIcon, true, true);
			}
			
			// Greys out the icon of a locked slot that has a building. Every other case resets the
			// tint to white.
			if (Data != null && state ==  BuildingState.LOCK) {
				building_icon.color = new Color32 (90, 90, 90, 255);
			} else {
				building_icon.color = Color.white;
			}
			buildingNameText.text = StringTable.getValue("D_HOME_BUILDING_ITEM_01");
			// Stores the state here as well, because callers can pass a state directly without
			// going through ShowData.
			building_state = state;
			
			if (state == BuildingState.BEING_BUILT) {
				building_effect_01.SetEffectName (Prefabs.Effects.home_building_ [0]);
				building_effect_01.ShowEffect = true;
				building_effect_02.SetEffectName (Prefabs.Effects.home_building_ [3]);
				building_effect_02.ShowEffect = true;
				building_effect_02.Play();
				isBuilding  = true;
			} else if (state == BuildingState.FREE) {
				if (HomeManager.Instance.isMyHome) {
					isRemove = true;
				}
				// FREE after BEING_BUILT means a build has just finished. In the player's own home
				// it pops the upgrade panel, but for the hall building only when IsLockSpaceArea
				// returns false for its new level.
				if (isBuilding) {
					isBuilding = false;
					building_effect_01.SetEffectName (Prefabs.Effects.home_building_ [2]);
					building_effect_01.ShowEffect = true;
					if (HomeManager.Instance.isMyHome) {
						if (Data.BuildType != (int)HomeBuildingType.HallBuilding) {
							PopUpgradCommonPanle ();
						}else if(!HomeManager.Instance.IsLockSpaceArea(Data.Level)) {
							PopUpgradCommonPanle ();
						}
					}
				}
			} else if (state == BuildingState.LOCK) {
				buildingNameText.text = string.Format(StringTable.getValue ("D_HOME_BUILDING_SQUARE"), BuildLevelLimit);
			} else if (state == BuildingState.NULL && HomeManager.Instance.isMyHome && isRemove) {
				isRemove = false;
				building_effect_01.SetEffectName (Prefabs.Effects.home_building_ [1]);
				UISound.Play(10065);
				building_effect_01.ShowEffect = true;
			}
			RefreshBuildEffect();
		}
		/// <summary>
		/// 刷新建筑物特效
		/// </summary>
		public void RefreshBuildEffect(){
			// Turns effect 03 off first, so it stays off unless one building type below turns it
			// on again.
			building_effect_03.ShowEffect = false;
			if (building != null && building.home_build_data != null) {
				switch ((HomeBuildingType)building.home_build_data.BuildType) {
				case HomeBuildingType.HallBuilding:
					
					break;
				case HomeBuildingType.StorageBuilding:
					// The warehouse effect shows only to visitors who can rob it. CommonParam[0]
					// picks the effect: 0 uses entry 5 and 1 uses entry 4.
					if (!HomeManager.Instance.isMyHome) {
						var temp = building as WarehouseBuilding;
						if (temp != null) {
							if(temp.wareHouseAdapter == null){
								return;
							}
							if (temp.wareHouseAdapter.CanRobResourse () && temp.wareHouseAdapter.CommonParam.Count > 0) {
								if (temp.wareHouseAdapter.CommonParam[0] == 0) {
									building_effect_03.SetEffectName (Prefabs.Effects.home_building_[5]);
								} else if (temp.wareHouseAdapter.CommonParam[0] == 1) {
									building_effect_03.SetEffectName (Prefabs.Effects.home_building_[4]);
								}
								building_effect_03.ShowEffect = true;
							}
						}
					}
					break;
				case HomeBuildingType.FriendBuilding:
					
					break;
				case HomeBuildingType.TotemBuilding:
					// A totem with an active buff gets effect entry 8. The bubble is also
					// refreshed, unless the proxy is missing and the early return skips it.
					var temp3 = building as TotemBuilding;
					if (temp3 != null) {
						if(temp3.totemProxy == null){
							return;
						}
						if(temp3.totemProxy.HasActive()){
							building_effect_03.SetEffectName (Prefabs.Effects.home_building_[8]);
							building_effect_03.ShowEffect = true;
						}
					}
					UpdateTotemTips();
					break;
				case HomeBuildingType.Bar:
					
					break;
				case HomeBuildingType.PubBuilding:
					var temp2 = building as PubBuilding;
					if (temp2 != null) {
						if(temp2.homePubProxy == null || temp2.homePubProxy.homePubData == null){
							return;
						}
						// Only activity ids of 0 or more show the effect. Id 0 uses entry 6 and id
						// 1 uses entry 7.
						if(temp2.homePubProxy.homePubData.activity_id >= 0){
							if(temp2.homePubProxy.homePubData.activity_id == 0){
								building_effect_03.SetEffectName (Prefabs.Effects.home_building_[6]);
							}else if(temp2.homePubProxy.homePubData.activity_id == 1){
								building_effect_03.SetEffectName (Prefabs.Effects.home_building_[7]);
							}
							building_effect_03.ShowEffect = true;
						}
					}
					break;
				}
			}
		}
		/// <summary>
		/// 刷新探险提示泡泡
		/// </summary>
		public void UpdateExpeditionBubbleTips(){
			// The bubble shows only in the player's own home, on a bar with an expedition proxy,
			// while no expedition is running. Clicking it calls the building's JumpFunction.
			if (HomeManager.Instance.isMyHome && building != null && building.home_build_data != null &&building.home_build_data.BuildType == (int)HomeBuildingType.Bar) {
				var temp = building as ExpeditionTeamBuilding;
				if (temp != null && temp.homeExpeditionProxy != null) {
					expedition_tips_sprite.gameObject.SetActive (!temp.homeExpeditionProxy.ExpeditionActiving ());
					expedition_tips_sprite.spriteName =  Atlas.Sprite.home_building_tips[6];
					expedition_tips_sprite.MakePixelPerfect ();
					UIEventListener.Get (expedition_tips_sprite.gameObject).onClick = delegate(GameObject go_) {
						building.JumpFunction();
					};
					ResFreshBubble();
					return;
				}
			}
			// Runs for every building that is not a bar, which is why the totem updater has to run
			// after this one.
			expedition_tips_sprite.gameObject.SetActive (false);
			ResFreshBubble();
		}
		/// <summary>
		/// 刷新图腾提示泡泡
		/// </summary>
		public void UpdateTotemTips(){
			// The totem uses the expedition sprite. The bubble shows while no totem buff is
			// active.
			if (HomeManager.Instance.isMyHome && building != null && building.home_build_data != null &&building.home_build_data.BuildType == (int)HomeBuildingType.TotemBuilding) {
				var temp = building as TotemBuilding;
				if (temp != null && temp.totemProxy != null) {
					expedition_tips_sprite.gameObject.SetActive (!temp.totemProxy.HasActive ());
					expedition_tips_sprite.spriteName =  Atlas.Sprite.home_building_tips[7];
					UIEventListener.Get (expedition_tips_sprite.gameObject).onClick = delegate(GameObject go_) {
						building.JumpFunction();
					};
					expedition_tips_sprite.MakePixelPerfect ();
					ResFreshBubble();
					return;
				}
			}
			// Hides the shared sprite only for a missing building or a totem, so a bar's
			// expedition bubble stays visible.
			if (building == null || building.home_build_data == null || building.home_build_data.BuildType == (int)HomeBuildingType.TotemBuilding) {
				expedition_tips_sprite.gameObject.SetActive (false);
			}
			ResFreshBubble();
		}
		public bool IsCanExpedition(){
			// Same test as the expedition bubble, returned as a bool instead of shown.
			if (HomeManager.Instance.isMyHome && building != null && building.home_build_data != null &&building.home_build_data.BuildType == (int)HomeBuildingType.Bar) {
				var temp = building as ExpeditionTeamBuilding;
				if (temp != null && temp.homeExpeditionProxy != null) {
					return !temp.homeExpeditionProxy.ExpeditionActiving ();
				}
			}
			return false;
		}
		/// <summary>
		/// 更新仓库泡泡提示
		/// </summary>
		public void UpdateWareHouseBubbleTips(){
			if (building != null && building.home_build_data != null &&building.home_build_data.BuildType == (int)HomeBuildingType.StorageBuilding) {
				var temp = building as WarehouseBuilding;
				if (temp != null && temp.wareHouseAdapter != null) {
					if(HomeManager.Instance.isMyHome){
						// In the player's own home this is a collect bubble. CommonParam[0] picks
						// sprite 1 or 2, and any other value keeps the sprite name already set.
						if (temp.wareHouseAdapter.CanShowPaoPao () && temp.wareHouseAdapter.CommonParam.Count > 0) {
							
							if(temp.wareHouseAdapter.CommonParam[0] == 0){
								warehouse_tips_sprite.spriteName = Atlas.Sprite.home_building_tips[1];
							}else if(temp.wareHouseAdapter.CommonParam[0] == 1){
								warehouse_tips_sprite.spriteName = Atlas.Sprite.home_building_tips[2];
							}
							warehouse_tips_sprite.MakePixelPerfect ();
							UIEventListener.Get (warehouse_tips_sprite.gameObject).onClick = CollectResourceOnClick;
							warehouse_tips_sprite.gameObject.SetActive (true);
							ResFreshBubble();
							return;
						}
					}else{
						// Visitors get a rob bubble that opens HomeWarehousePanel for this slot.
						if (temp.wareHouseAdapter.CanRobResourse ()){
							
							warehouse_tips_sprite.spriteName = Atlas.Sprite.home_building_tips[3];
							warehouse_tips_sprite.MakePixelPerfect ();
							UIEventListener.Get (warehouse_tips_sprite.gameObject).onClick = delegate(GameObject go_) {
								UIManager.Instance.StartCoroutine(UIManager.Instance.AsyncGetPanel<HomeWarehousePanel>(delegate(Panel p) {
									((HomeWarehousePanel)p).Open(BuildPosIndex);
								}
								));
							};
							warehouse_tips_sprite.gameObject.SetActive (true);
							ResFreshBubble();
							return;
						}
					}
				}
				// Hides the shared sprite only for warehouses, so the main building and pub
				// updaters keep control of it for their own types.
				warehouse_tips_sprite.gameObject.SetActive (false);
			}
			ResFreshBubble();
		}
		/// <summary>
		/// 更新领主居所泡泡提示
		/// </summary>
		public void UpdateMainBuildingBubbleTips(){
			if (building != null && building.home_build_data != null &&building.home_build_data.BuildType == (int)HomeBuildingType.HallBuilding) {
				var temp = building as MainBuilding;
				if (temp != null && temp.mainBuildingAdapter != null) {
					if(HomeManager.Instance.isMyHome){
						// In the player's own home, the hall shows a gold collect bubble whenever
						// the adapter allows it and has at least one parameter.
						if(temp.mainBuildingAdapter.CanShowPaoPao () && temp.mainBuildingAdapter.CommonParam.Count > 0){
							warehouse_tips_sprite.spriteName = Atlas.Sprite.home_building_tips[4];
							warehouse_tips_sprite.MakePixelPerfect ();
							UIEventListener.Get (warehouse_tips_sprite.gameObject).onClick = CollectGoldOnClick;
							warehouse_tips_sprite.gameObject.SetActive (true);
							ResFreshBubble();
							return;
						}
					}else{
						// Visitors who can rob the hall get the rob bubble, which opens
						// HomeMainPanel for this slot.
						if (temp.mainBuildingAdapter.CanRobResourse ()){
							
							warehouse_tips_sprite.spriteName = Atlas.Sprite.home_building_tips[3];
							warehouse_tips_sprite.MakePixelPerfect ();
							UIEventListener.Get (warehouse_tips_sprite.gameObject).onClick = delegate(GameObject go_) {
								UIManager.Instance.StartCoroutine(UIManager.Instance.AsyncGetPanel<HomeMainPanel>(delegate(Panel p) {
									((HomeMainPanel)p).Open(BuildPosIndex);
								}
								));
							};
							warehouse_tips_sprite.gameObject.SetActive (true);
							ResFreshBubble();
							return;
						}
					}
				}
				warehouse_tips_sprite.gameObject.SetActive (false);
			}
			ResFreshBubble();
		}
		/// <summary>
		/// 更新酒馆泡泡提示
		/// </summary>
		public void UpdatePubBubbleTips(){
			if (building != null && building.home_build_data != null &&building.home_build_data.BuildType == (int)HomeBuildingType.PubBuilding) {
				var temp = building as PubBuilding;
				// The pub bubble appears only for visitors, and only when CanInPub is true.
				// Clicking it does the same as clicking the building.
				if(temp != null && temp.homePubProxy != null && !HomeManager.Instance.isMyHome && temp.homePubProxy.CanInPub()){
					warehouse_tips_sprite.spriteName =  Atlas.Sprite.home_building_tips[5];
					warehouse_tips_sprite.MakePixelPerfect ();
					UIEventListener.Get (warehouse_tips_sprite.gameObject).onClick = delegate(GameObject go_) {
						temp.OnBuildingClick(gameObject);
					};
					warehouse_tips_sprite.gameObject.SetActive (true);
					ResFreshBubble();
					return;
				}
				warehouse_tips_sprite.gameObject.SetActive (false);
			}
			ResFreshBubble();
		}
		/// <summary>
		/// 更新帮助泡泡
		/// </summary>
		private void UpdateBuildingHelpTip(){
			// The help bubble appears only while visiting a building under construction, and only
			// when IsCanHelp allows it.
			if (!HomeManager.Instance.isMyHome) {
				if (building_state == BuildingState.BEING_BUILT) {
					help_tips_sprite.spriteName =  Atlas.Sprite.home_building_tips[0];
					help_tips_sprite.MakePixelPerfect ();
					UIEventListener.Get (help_tips_sprite.gameObject).onClick = HelpOnClick;
					help_tips_sprite.gameObject.SetActive (IsCanHelp());
				} else {
					help_tips_sprite.gameObject.SetActive (false);
				}
			} else {
				help_tips_sprite.gameObject.SetActive (false);
			}
			ResFreshBubble();
		}
		/// <summary>
		/// 更新升级泡泡
		/// </summary>
		public void UpdateUpgradTip(){
			// Shows the upgrade hint only when every check in IsCanUpgrad passes.
			upgradeTip.SetActive (IsCanUpgrad());
		}
		
		/// <summary>
		/// 播放获取动画
		/// </summary>
		public void PlayGetResourceAnimation(HomeGetResourceAnimation animation,Transform playTo){

			// Creates one copy of the given prefab the first time and then reuses it, so later
			// calls ignore the animation argument.
			if(homeGetResorceAnimation == null){
				homeGetResorceAnimation = UICommon.InstantiatePrefabToHolder (animation.gameObject,transform,1,0,0).GetComponent<HomeGetResourceAnimation>();
			}
			if (homeGetResorceAnimation != null) {
				homeGetResorceAnimation.gameObject.SetActive(true);
				// Picks the sprite the same way the collect bubbles do. Building types without a
				// sprite pass an empty name.
				string atlas_name = string.Empty;
				if (building != null && building.home_build_data != null) {
					if (building.home_build_data.BuildType == (int)HomeBuildingType.StorageBuilding) {
						var temp = building as WarehouseBuilding;
						if (temp != null && temp.wareHouseAdapter != null && temp.wareHouseAdapter.CommonParam.Count > 0) {
							if (temp.wareHouseAdapter.CommonParam [0] == 0) {
								atlas_name = Atlas.Sprite.home_building_tips [1];
							} else if (temp.wareHouseAdapter.CommonParam [0] == 1) {
								atlas_name = Atlas.Sprite.home_building_tips [2];
							}
						}
					} else if (building.home_build_data.BuildType == (int)HomeBuildingType.HallBuilding) {
						atlas_name = Atlas.Sprite.home_building_tips [4];
					}
				}
				StartCoroutine (homeGetResorceAnimation.PlayAnimation (atlas_name, playTo, transform));
			}
		}


		#region 按钮回调
		void CollectResourceOnClick(GameObject go){
			//发送请求收集资源
			HomeManager.Instance.Send_MSG_CS_HomeBuildingOper (index,HomeBuildingOperType.HOME_BUILDING_COLLECT_RESOURCE);
			// Picks the sound from the sprite currently shown, which UpdateWareHouseBubbleTips set
			// from CommonParam[0].
			if (warehouse_tips_sprite.spriteName == Atlas.Sprite.home_building_tips [1]) {
				UISound.Play (10073);
			} else if (warehouse_tips_sprite.spriteName == Atlas.Sprite.home_building_tips [2]) {
				UISound.Play (10074);
			}
		}
		void CollectGoldOnClick(GameObject go){
			// Sends the collect operation in the player's own home and the collect-by-other
			// operation when visiting.
			if(HomeManager.Instance.isMyHome){
				UISound.Play(10072);
				HomeManager.Instance.Send_MSG_CS_HomeBuildingOper (index,HomeBuildingOperType.HOME_BUILDING_COLLECT_MAIN_GOLD);
			}else{
				HomeManager.Instance.Send_MSG_CS_HomeBuildingOper (index,HomeBuildingOperType.HOME_BUILDING_COLLECT_MAIN_GOLD_BY_OTHER);
			}
		}
		void HelpOnClick(GameObject go){
			// Hides the bubble and records the local guid and help count right away. This lets
			// IsCanHelp refuse a second help from this player before the server sends new data.
			help_tips_sprite.gameObject.SetActive (false);
			HomeManager.Instance.Send_MSG_CS_HomeBuildingOper (index,HomeBuildingOperType.HOME_BUILDING_HELP,BuildIngId);
			//帮助添加已经帮助过建筑的id
			HomeWorkerData hwd = HomeManager.Instance.GetHomeWorkDataByPos (BuildPosIndex);
			if (hwd != null) {
				HomeManager.Instance.helpedOtherTimes++;
				hwd.help_guids.Add(NetworkManager.Instance.Guid);
			}

		}
		
		/// <summary>
		/// 调用building类的按钮回调函数
		/// </summary>
		public void OnBuildingClick () {
			// Passes the click to building, which is not checked for null here.
			building.OnBuildingClick(gameObject);
		}
		
		
		#endregion
		
		
		#region 判断条件
		// 判断是否可以升级
		private bool IsCanUpgrad () {
			// Upgrades need a FREE building in the player's own home and at least one free build
			// queue slot. For example, a queue of 2 with 2 in use leaves 0 and returns false.
			if (building_state == BuildingState.FREE && HomeManager.Instance.isMyHome) {
				int bulding_queue_count = HomeManager.Instance.BuildingQueueCount - HomeManager.Instance.GetUseBuildingQueueNum ();
				if (Data == null || Data.UpgradNeedResource == null || bulding_queue_count <= 0) {
					return false ;
				}
				// A building other than the hall must stay below the main building level. The hall
				// itself must stay below the player's level.
				if (Data.Level >= HomeManager.Instance.GetMainBuildLevel() && Data.BuildType != (int)HomeBuildingType.HallBuilding) {
					return false;
				}
				if (Data.BuildType == (int)HomeBuildingType.HallBuilding && Data.Level >= UserManager.Instance.DynamicInfo.level) {
					return false;
				}
				// Returns false as soon as any one needed resource is above what HomeManager
				// reports for it.
				for (int i = 0; i < Data.UpgradNeedResource.Count; i ++) {
					if (Data.UpgradNeedResource[i].cnt > HomeManager.Instance.GetResourceNumByType ((HomeResourceType)Data.UpgradNeedResource[i].id, Data.UpgradNeedResource[i].type)) {
						return false;
					}
				}
				return true;
			}
			return false;
		}
		//判断建筑是否可以提示帮助他人
		private bool IsCanHelp(){
			// Helping is offered only in a friend's home, within the limits read in Awake, and
			// only if this player's guid is not already in the building's help list.
			if (!HomeManager.Instance.isMyFriendHome) {
				return false;
			}

			HomeWorkerData hwd = HomeManager.Instance.GetHomeWorkDataByPos (BuildPosIndex);

			//如果找不到该坑位对应的建筑 不显示帮助图标
			if (hwd == null) {
				return false;
			}
			

			//被帮助次数或帮助他人次数已达上限，则不显示
			if (HomeManager.Instance.BeHelpedTimes >= max_be_helped_times||HomeManager.Instance.helpedOtherTimes >= max_help_times  ) {
				return false;
			}
			//建筑被帮助次数已满 则不显示帮助图标
			if ( hwd.help_times >= building_max_helped_times) {
				return false;
			}

			ulong user_Id = NetworkManager.Instance.Guid;

			for(int i = 0; i < hwd.help_guids.Count; i++) {
				if(hwd.help_guids[i] == user_Id) {
					return false;
				}
			}
			return true;	
		}

		/// <summary>
		/// 是否能使用免费加速按钮
		/// </summary>
		public bool IsCanFreeSpeed(){
			
			
			// Uses at-or-below, unlike the exact check in BUpdate. For example, with cost_free at
			// 300, a build showing 299 seconds when ShowData runs gets the button.
			if (remainingTime <= cost_free && HomeManager.Instance.isMyHome && building_state==BuildingState.BEING_BUILT) {
				return true;
			}
			return false;
			
		}
		
		/// <summary>
		/// 刷新气泡显示
		/// </summary>
		private void ResFreshBubble(){
			// Counts the visible bubbles plus the free button. Swapping one bubble for another
			// leaves the count the same, so no layout runs.
			int count = 0;
			if (help_tips_sprite.gameObject.activeSelf) {
				count++;
			}
			if (warehouse_tips_sprite.gameObject.activeSelf) {
				count++;
			}
			if (expedition_tips_sprite.gameObject.activeSelf) {
				count++;
			}
			if (free_Btn.gameObject.activeSelf) {
				count++;
			}
			if (mChildrenCount != count) {
				mChildrenCount = count;
				tips_table.repositionNow = true;
				tips_table.Reposition ();
			}
		}
		/// <summary>
		/// Does nothing outside the player's own home. When HomeAccessPanel or SocialContactPanel
		/// is open, it adds the slot index to HomeManager's notify list once instead of opening the
		/// panel.
		/// </summary>
		private void PopUpgradCommonPanle(HomeBuildingProxy building_data = null){
			if (!HomeManager.Instance.isMyHome) {
				return;
			}
			if (UIManager.Instance.IsPanelVisible<HomeAccessPanel> () ||
				UIManager.Instance.IsPanelVisible<SocialContactPanel> ()) {
				List<int> indexs = HomeManager.Instance.GetNotyfyIndexs ();
				if (!indexs.Contains (BuildPosIndex)) {
					indexs.Add (BuildPosIndex);
				}
				return;
			}
			List<HomeBuildingProxy> data_list = new List<HomeBuildingProxy> ();
			// A null argument means this slot's own building. PlayUnlockAnimation passes the main
			// building instead.
			if (building_data == null) {
				data_list.Add (Data);
			} else {
				data_list.Add (building_data);
			}
			UIManager.Instance.StartCoroutine(UIManager.Instance.AsyncGetPanel<BuildingUpgradCommonPanel>(delegate(Panel p) {
				((BuildingUpgradCommonPanel)p).Open(data_list);
			}
			));
		}
		private void OnFreeSpeedUpBtnClick(GameObject go){
			// Hides the button before sending the free speed-up, so a second click cannot send it
			// again, and then updates the bubble layout.
			free_Btn.SetActive (false);
			HomeManager.Instance.Send_MSG_CS_HomeBuildingOper (BuildPosIndex,HomeBuildingOperType.HOME_BUILDING_FREE_SPEED_UP,BuildIngId );
			ResFreshBubble();
		}
		#endregion
	}
}
