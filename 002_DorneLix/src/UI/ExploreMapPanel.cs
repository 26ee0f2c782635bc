/*
 * Drives the exploration map screen. It loads one map view per section on demand, caches the views
 * by map type and section, and switches between them, updating the title, the left/right arrows,
 * the difficulty tabs, the star-reward slider and the guide arrows. Open and OpenByCoroutine check
 * ExploreManager that a map is open and then run the SwithMap coroutine. SwithMap calls LoadMap,
 * plays a first-entry story, runs the guide checks and can replay the step path. map_type_ and
 * section_index_ hold the section on screen and are reset, along with the view cache, in
 * OnInvisible. Precious-box events drive the box-get animation and the star flight toward the
 * future box.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;

using proto;
using table;
using DorneLix;
using DorneLix.UI.Explore;
using DorneLix.Adam;
using DorneLix.Table;
using System.Linq;

namespace DorneLix.UI{
    sealed class ExploreMapPanel : Panel{
        /// <summary>
        /// Every non-null entry is deactivated while DoShowStory plays a story and reactivated once
        /// the story panel finishes.
        /// </summary>
        public GameObject[] obj_story_hide;    //剧情中隐藏物体列表
        /// <summary>
        /// UpdateCombatPower writes into this object's uerPowerNum label, and OnVisible asks it to
        /// refresh the user info.
        /// </summary>
        public UserHeroData heroData;   //英雄系统面板(回收功能了)
        
        /// <summary>
        /// LoadMap instantiates map views under this transform. Its UIScrollView is passed to each
        /// view's Init, and its UIPanel depth is copied onto each view. The arrow and the pointer
        /// are moved back here when the panel hides.
        /// </summary>
        public Transform tf_map_container;  //关卡控件的显示列表
        /// <summary>
        /// LoadMap moves each map view's bg_map under this transform, so backgrounds are not
        /// children of the map views.
        /// </summary>
        public Transform tf_bg_container;   //背景地图

        public GameObject obj_close_button;
        public UILabel lb_section_index;
        public UILabel lb_section_name;
        /// <summary>
        /// RefreshTitleEffect shows this only when the current section is finished and the next
        /// section of the same type is in MapCanOpen state.
        /// </summary>
        public EffectPoint section_effect;  //章节可解锁特效
        public GameObject obj_left_button;  //前一个地图按钮
        public GameObject obj_has_award_red_point;  //宝箱可领取提示
        public GameObject obj_right_button; //后一个地图按钮
        /// <summary>
        /// Parent of the future box, and the reference frame PreciousBoxStarsPlay uses to work out
        /// where the stars start.
        /// </summary>
        public Transform preciousBoxFutureHoder;
        /// <summary>
        /// PreciousBoxStarsPlay animates only the first addExpStarNum entries. It leaves the rest
        /// untouched.
        /// </summary>
        public UISprite[] preciousBoxStars;
        public Transform getBoxAnimationHoder;
        public GameObject normalMapType;
        public GameObject hardMapType;
        public GameObject equip;
        public GameObject equipRed;
        public GameObject hero;
        public GameObject heroRed;
        public GameObject precious_box_btn;
        public GameObject precious_box_btn_red;
        public EffectPoint preciousBoxBtnEffect;
        /// <summary>
        /// Shows earned stars over the maximum, e.g. "8/30" for a section with 10 main stages.
        /// </summary>
        public UILabel starGetNum;
        public UISlider sl_reward;          //宝箱奖励进度条
        public Transform tf_box_reward_;    //奖励宝箱挂点
        /// <summary>
        /// Template only. OnEventSetup clones it five times into tf_box_reward_, and those clones
        /// are what the slider shows.
        /// </summary>
        public SlotMapBox map_reward_box_;  //奖励宝箱
        /// <summary>
        /// The five clones made in OnEventSetup. ShowAwardSliderProgress uses the same index for a
        /// clone as for the reward entry in map.TBMap.start_award.
        /// </summary>
        List<SlotMapBox> slot_map_list = new List<SlotMapBox>();    //宝箱列表
        public GameObject rewardBox;
        public GameObject obj_arrow;        //地图前进箭头
        public GameObject get_star_to_position;//Gethub，星星到达进度位置
        public EffectPoint star_effect;//回收
        public GameObject obj_pointer;      //手势箭头
        /// <summary>
        /// Prefab read back in OnEventSetup and instantiated once as preciousBoxFuture.
        /// </summary>
        GameObject preciousBoxFutureTemp;
        FutureBox preciousBoxFuture;
        /// <summary>
        /// Created on the first box-get event by OnBoxAnimationLoad and reused for later events.
        /// </summary>
        GetBoxAnimation getBoxAnimation;

        /// <summary>
        /// The map view currently active. It stays null until the first SwithMap loads a view.
        /// SwithMap uses it to choose between a full-screen fade and a circle loader.
        /// </summary>
        ExploreMapView last_show_map_view = null;

        /// <summary>
        /// Invalid type and section -1 mean no section is shown. SwithMap compares against these to
        /// skip reloading the section already on screen.
        /// </summary>
        proto.ExploreMapType map_type_ = proto.ExploreMapType.ExploreMapType_Invalid;
        int section_index_ = -1;
        /// <summary>
        /// Two caches, indexed by (int)map_type and keyed by section index. LoadMap indexes this
        /// array with the enum's numeric value, so only map types whose value is 0 or 1 can be
        /// cached.
        /// </summary>
        Dictionary<int, ExploreMapView>[] dic_map_view_ = new Dictionary<int, ExploreMapView>[2];

        delegate void CBStoryFinished();
        /// <summary>
        /// LoadMap calls this with the loaded view, or with null if the map or prefab could not be
        /// obtained.
        /// </summary>
        public delegate void OnLoadMapFinished(ExploreMapView map_view);
        public delegate void OnMapOpenFinished(bool ret);
        delegate void OnSwithMapFinished(bool ret);

        #region 加载及销毁
        /// <summary>
        /// The path registered here must match the one OnEventSetup passes to GetLoadRes.
        /// </summary>
        protected override void OnLoadRes() {
            AddLoadRes("Prefabs_UI/PreciousBox/future_box");    //buff图
        }

        protected override void OnEventSetup() {
            // Instantiated once into preciousBoxFutureHoder. RefreshPreciousBoxFuture and
            // PreciousBoxStarsPlay both null-check the resulting component.
            preciousBoxFutureTemp = GetLoadRes("Prefabs_UI/PreciousBox/future_box") as GameObject;
            
            //预留星级宝箱
            preciousBoxFuture = UICommon.InstantiatePrefabToHolder(preciousBoxFutureTemp, preciousBoxFutureHoder).GetComponent<FutureBox>();
            //返回按钮
            UIEventListener.Get(obj_close_button).onClick = delegate(GameObject go) {
                Show = false;
            };
            //前一个地图按钮
            UIEventListener.Get(obj_left_button).onClick += OnLeftButtonClick;
            //后一个地图按钮
            UIEventListener.Get(obj_right_button).onClick += OnRightButtonClick;
            //章节按钮
            UIEventListener.Get(lb_section_name.gameObject).onClick += OnSectionPanelOpen;
            //普通/困难按钮
			UIEventListener.Get(normalMapType).onClick += OnDiffButtonClick;
            // Both difficulty tabs share one handler, which tells them apart by comparing the
            // clicked object with each tab.
            UIEventListener.Get(hardMapType).onClick += OnDiffButtonClick;

            //入口按钮
            UIEventListener.Get(equip).onClick += OnMainBagButtonClick;
            UIEventListener.Get(hero).onClick += OnMainHeroButtonClick;
            
            //领取宝箱
            UIEventListener.Get(rewardBox).onClick += GetAwardClick;
            //点击宝箱
            UIEventListener.Get(precious_box_btn).onClick = OnPreciousBoxClick;
            
            ChatManager.Instance.Send_MSG_CS_ChatCacheList(ChatType.ChatType_None,true);
            //获取各章地图的UI
            for (int i = 0; i < dic_map_view_.Length; i++) {
                // The dictionaries must exist before LoadMap or OnInvisible touches them.
                dic_map_view_[i] = new Dictionary<int, ExploreMapView>();
            }
            //创建宝箱显示(5个)
            for (int i = 0; i < 5; i++) {
                // Each clone stays hidden until ShowAwardSliderProgress positions it for a reward
                // threshold.
                SlotMapBox box = UICommon.InstantiatePrefabComponent<SlotMapBox>(map_reward_box_.gameObject, tf_box_reward_);
                slot_map_list.Add(box);
                box.gameObject.SetActive(false);
            }
            // Red dots are computed once here. After that they only change through the subscribed
            // events below.
            RefreshBagAddHeroBtn();
            RefreshPreciousBoxRed();

            star_effect.gameObject.SetActive(false);

            #region 订阅
            // Each Subscribe here has a matching Unsubscribe in OnDestroy. Adding one without the
            // other leaves a handler registered after the panel is gone.
            GameEvent.Subscribe(GameEvent.ItemChange, UpdateCombatPower);
            GameEvent.Subscribe(GameEvent.UpdateLineUpPower, UpdateCombatPower);
            GameEvent.Subscribe(GameEvent.HeroBind, UpdateCombatPower);
            GameEvent.Subscribe(GameEvent.HeroWakeLevelUp, UpdateCombatPower);
            GameEvent.Subscribe(GameEvent.HeroTransform, UpdateCombatPower);
            GameEvent.Subscribe(GameEvent.GemListChanged, UpdateCombatPower);
            GameEvent.Subscribe(GameEvent.GemListChanged, RefreshBtns);
            GameEvent.Subscribe(GameEvent.ItemChange, RefreshBtns);
            GameEvent.Subscribe(GameEvent.UpdateLineUpPower, RefreshBtns);
            GameEvent.Subscribe(GameEvent.SoulItemChange, RefreshBtns);
            GameEvent.Subscribe(GameEvent.PreciousBoxInfo, RefreshPreciousBoxFuture);
            GameEvent.Subscribe(GameEvent.PreciousBoxGet, PlayGetBoxAnimation);
            GameEvent.Subscribe(GameEvent.PreciousBoxRootRed, RefrshPreciousBoxRed);
            GameEvent.Subscribe(GameEvent.ExploreSectionOpenLock, RefreshUnlockSection);

            #endregion
        }

        /// <summary>
        /// Must remove exactly the event/handler pairs added in OnEventSetup.
        /// </summary>
        protected override void OnDestroy() {
            #region 退订
            GameEvent.Unsubscribe(GameEvent.ItemChange, UpdateCombatPower);
            GameEvent.Unsubscribe(GameEvent.UpdateLineUpPower, UpdateCombatPower);
            GameEvent.Unsubscribe(GameEvent.HeroBind, UpdateCombatPower);
            GameEvent.Unsubscribe(GameEvent.HeroWakeLevelUp, UpdateCombatPower);
            GameEvent.Unsubscribe(GameEvent.HeroTransform, UpdateCombatPower);
            GameEvent.Unsubscribe(GameEvent.GemListChanged, UpdateCombatPower);
            GameEvent.Unsubscribe(GameEvent.GemListChanged, RefreshBtns);
            GameEvent.Unsubscribe(GameEvent.ItemChange, RefreshBtns);
            GameEvent.Unsubscribe(GameEvent.UpdateLineUpPower, RefreshBtns);
            GameEvent.Unsubscribe(GameEvent.SoulItemChange, RefreshBtns);
            GameEvent.Unsubscribe(GameEvent.PreciousBoxInfo, RefreshPreciousBoxFuture);
            GameEvent.Unsubscribe(GameEvent.PreciousBoxGet, PlayGetBoxAnimation);
            GameEvent.Unsubscribe(GameEvent.PreciousBoxRootRed, RefrshPreciousBoxRed);
            GameEvent.Unsubscribe(GameEvent.ExploreSectionOpenLock, RefreshUnlockSection);

            #endregion
        }
        #endregion

        /// <summary>
        /// A newly unlocked section can change whether section_index_ ± 1 is open, so the
        /// left/right arrows are recomputed for the section on screen. The unlock effect is also
        /// hidden.
        /// </summary>
        void RefreshUnlockSection(int e, object[] p)
        {
            section_effect.gameObject.SetActive(false);
            RefreshPreciousBoxFuture();
            ShowLeftRightButton(map_type_, section_index_);
        }

        /// <summary>
        /// Event adapter that ignores the event id and payload.
        /// </summary>
        void UpdateCombatPower(int e, object[] p) {
            UpdateCombatPower();
        }
        public void UpdateCombatPower() {
            // Label text is the localized prefix followed directly by the current combat power
            // number.
            heroData.uerPowerNum.text = StringTable.getValue("D_HERO_POWER") + LineUpManager.Instance.GetCombatPower();
        }

        /// <summary>
        /// Skips the request while the award panel is already visible. The lambda reads map_type_
        /// and section_index_ when the panel arrives, not when the click happens.
        /// </summary>
        void GetAwardClick(GameObject go) {
            if (!UIManager.Instance.IsPanelVisible<ChapterAwardPanel>()) {
                UIManager.Instance.StartCoroutine(UIManager.Instance.AsyncGetPanel<ChapterAwardPanel>(
                (Panel p) => {
                    (p as ChapterAwardPanel).Open(map_type_, section_index_);
                }, false));
            }
        }

        /// <summary>
        /// Unlike GetAwardClick, this has no visibility guard.
        /// </summary>
        void OnPreciousBoxClick(GameObject go){ 
            UIManager.Instance.StartCoroutine(UIManager.Instance.AsyncGetPanel<PreciousBoxPanel>(
                (Panel p) => {
                    (p as PreciousBoxPanel).Open();
                }, false));
        }
        
        void OnAddPowerClick(GameObject go){
            UIManager.Instance.StartCoroutine(UIManager.Instance.AsyncGetPanel<UpgradePowerPanel>(
                    (Panel p) => {
                        (p as UpgradePowerPanel).Open();
                    }, false));
        }


        void RefreshBtns(int e,object[] p) {
            
            RefreshBagAddHeroBtn();
        }
        /// <summary>
        /// The equipment dot comes from ItemManager. The hero dot lights if any hero has an
        /// available action or any soul can be summoned.
        /// </summary>
        public void RefreshBagAddHeroBtn() {
            equipRed.gameObject.SetActive(ItemManager.Instance.UserEquipRedOn(null));
            var heroHasRed = HeroManager.Instance.HaveHeroCanDoSamething(null) || HeroManager.Instance.HaveSoulCanSummon;
            heroRed.SetActive(heroHasRed);
        }

        //刷新宝箱红点
        public void RefreshPreciousBoxRed() {
            precious_box_btn_red.gameObject.SetActive(PreciousBoxManager.Instance.BoxRootRed());
        }

        void RefrshPreciousBoxRed(int e, object[] p)
        {
            RefreshPreciousBoxRed();
        }
        /// <summary>
        /// 刷新预留宝箱显示
        /// </summary>
        void RefreshPreciousBoxFuture(int e, object[] p) { 
            
        }
        /// <summary>
        /// preciousBoxFuture is null until OnEventSetup has run, hence the check.
        /// </summary>
        public void RefreshPreciousBoxFuture()
        {
            if (preciousBoxFuture != null)
            {
                preciousBoxFuture.RefreshBoxData(AwardBoxSystemType.AwardBoxSystemType_Stage, PreciousBoxOpenType.Explore, PanelObj);
            }
        }
        /// <summary>
        /// 播放宝箱动画
        /// </summary>
        void PlayGetBoxAnimation(int e, object[] p)
        {
            // Boxes opened from any origin other than Explore are ignored here.
            if (PreciousBoxManager.Instance.GetPreciousBoxOpenType != PreciousBoxOpenType.Explore)
            {
                return;
            }
            // The payload is expected to be MSG_SC_AwardBoxGenerate in p[0]. An empty array,
            // another type, or a gem-transform box leaves the screen unchanged.
            if (p.Length > 0)
            {
                proto.MSG_SC_AwardBoxGenerate proportion = p[0] as proto.MSG_SC_AwardBoxGenerate;
                if (proportion == null)
                {
                    return;
                }
                if (proportion.system_id == (int)AwardBoxSystemType.AwardBoxSystemType_GemTransform)
                {
                    return;
                }
                // The animation object is reused once it exists. Only the first event goes through
                // the resource load.
                if (getBoxAnimation != null)
                {
                    getBoxAnimation.gameObject.SetActive(true);
                    StartCoroutine(getBoxAnimation.GetBox(AwardBoxSystemType.AwardBoxSystemType_Stage, proportion.box_id, PanelObj, precious_box_btn.transform, true, PlayPreciousBoxDelegate));
                }
                else
                {
                    //动态加载宝箱动画
                    StartCoroutine(OnBoxAnimationLoad(proportion));
                }
            }
        }
        /// <summary>
        /// Runs when the box-get animation ends. It refreshes the future box, plays the button
        /// effect, then runs the same guide check SwithMap does, with [map type, section] as data.
        /// </summary>
        void PlayPreciousBoxDelegate()
        {
            RefreshPreciousBoxFuture();
            preciousBoxBtnEffect.gameObject.SetActive(true);
            preciousBoxBtnEffect.Play();
            List<int> data = new List<int>();
            data.Add((int)map_type_);
            data.Add(section_index_);
            // A special guide trigger is checked only when no interrupted guide resumes.
            if (!GuideManager.Instance.GuideResumeCheck(this.GetType().Name, data))
            {
                GuideManager.Instance.SpecialGuideTriggerCheck(this.GetType().Name, data, true);
            }
        }
        /// <summary>
        /// The animation starts from inside the load callback. The single yield only lets this
        /// method be run as a coroutine.
        /// </summary>
        IEnumerator OnBoxAnimationLoad(proto.MSG_SC_AwardBoxGenerate message)
        {
            ResourceManager.LoadAssetSync("get_box_animation", ResourceManager.AssetType.UI, delegate(string path, Object retObj)
                    {
                        // Stored in the field so later box events skip the load.
                        getBoxAnimation = UICommon.InstantiatePrefabGameObject(retObj as GameObject, getBoxAnimationHoder.transform).GetComponent<GetBoxAnimation>();
                        if (getBoxAnimation != null)
                        {
                            getBoxAnimation.gameObject.SetActive(true);
                            StartCoroutine(getBoxAnimation.GetBox(AwardBoxSystemType.AwardBoxSystemType_Stage, message.box_id, PanelObj, precious_box_btn.transform, true, PlayPreciousBoxDelegate));
                        }
                    }, "Prefabs_UI/PreciousBox");
            yield return null;
        }

        /// <summary>
        /// Same arrow placement as at the end of SwithMap and ShowMapStepPath: the arrow sits 110
        /// units above the last open stage in its local space. The hand pointer sits on the stage
        /// itself only when ExploreMapGuide returns true.
        /// </summary>
        public void OnNormalGuideChanged() {
            var obj_stage_point = last_show_map_view == null ? null : last_show_map_view.GetLastOpenStage();
            if (obj_stage_point != null) {
                obj_arrow.transform.parent = obj_stage_point.transform;
                obj_arrow.transform.localPosition = new Vector3(0, 110, 0);
                obj_arrow.SetActive(true);

                if (GuideManager.Instance.ExploreMapGuide(map_type_, section_index_, last_show_map_view.last_open_stage_index)) {
                    //手势箭头
                    obj_pointer.transform.parent = obj_stage_point.transform;
                    obj_pointer.transform.localPosition = Vector3.zero;
                    obj_pointer.SetActive(true);
                } else {
                    obj_pointer.SetActive(false);
                }
            }
        }

        /// <summary>
        /// Gated by the FORMATION function record. Example: open_level 10 and user level 9 shows
        /// the localized locked tip formatted with 10; level 10 opens the hero panel. A missing
        /// record does nothing.
        /// </summary>
        void OnMainHeroButtonClick(GameObject go){
            var record_data = TableManager.Instance.function_config_.GetRecord((int)FunctionID.FORMATION);
            
            if (record_data == null)
            {
                return;
            }
            int open_level = record_data.open_level;
            if(UserManager.Instance.DynamicInfo.level >= open_level){
                UIManager.Instance.StartCoroutine(UIManager.Instance.AsyncGetPanel<NewUserHeroPanel>(
                (Panel p) => {
                    (p as NewUserHeroPanel).Open();
                }, false));
            }else{
                UIManager.Instance.Notice(string.Format(
                StringTable.getValue(record_data.unopend_tips), open_level), null);
            }
            
        }

        /// <summary>
        /// Same level gate as the hero button, using the TRAINING record and opening the lineup
        /// manager on Line_Hero.
        /// </summary>
        void OnMainBagButtonClick(GameObject go)
        {
            var record_data = TableManager.Instance.function_config_.GetRecord((int)FunctionID.TRAINING);

            if (record_data == null)
            {
                return;
            }
            int open_level = record_data.open_level;
            if (UserManager.Instance.DynamicInfo.level >= open_level)
            {
                UIManager.Instance.StartCoroutine(UIManager.Instance.AsyncGetPanel<NewHeroOnLineManagerPanel>(
                (Panel p) =>
                {
                    (p as NewHeroOnLineManagerPanel).Open(LineUpType.Line_Hero);
                }, false));
            }
            else
            {
                UIManager.Instance.Notice(string.Format(
                StringTable.getValue(record_data.unopend_tips), open_level), null);
            }
        }
        #region show and hide
        /// <summary>
        /// The music pushed here is popped in OnInvisible, so the two must stay paired.
        /// </summary>
        protected override void OnVisible() {
            base.OnVisible();
            heroData.UpdateUserInfo();
            RefreshPreciousBoxFuture();
            Show = true;
            BGM.Push(20006);
        }

        protected override void OnInvisible() {
            base.OnInvisible();
            CancelInvoke("RefreshEnergyTips");
            // The arrow and pointer may be children of a stage point inside a cached map view.
            // They are moved back to the container before those views are destroyed below, so they
            // are not destroyed with them.
            obj_arrow.transform.parent = tf_map_container;
            obj_arrow.SetActive(false);
            obj_pointer.transform.parent = tf_map_container;
            obj_pointer.SetActive(false);
            // Every cached view in both type caches is destroyed and the caches cleared, so the
            // next visit loads the prefabs again.
            for (int i = 0; i < dic_map_view_.Length; i++) {
                foreach (KeyValuePair<int, ExploreMapView> kv in dic_map_view_[i]) {
                    ResourceManager.DestroyResource(kv.Value.gameObject, true);
                }
                dic_map_view_[i].Clear();
            }
            // Resetting these keeps SwithMap's same-section shortcut from skipping the reload on
            // the next open.
            map_type_ = ExploreMapType.ExploreMapType_Invalid;
            section_index_ = -1;
            BGM.Pop();
            UIManager.Instance.screenFader.Fade(ScreenFader.Flag.Black_Clear, 0);
        }
        #endregion

        #region 打开面板/战场
        /// <summary>
        /// With Invalid, reopens the cached last section if it is valid, otherwise retries with
        /// Normal. With a real type, starts at the current challenge section and walks down until
        /// an Open succeeds. Example: index 3 tries 3, 2, 1, 0. It returns false with a locked
        /// notice only if none opens.
        /// </summary>
        public bool Open(ExploreMapType map_type = ExploreMapType.ExploreMapType_Invalid) {
            if (map_type == ExploreMapType.ExploreMapType_Invalid) {
                ExploreCacheParam param = ExploreManager.Instance.LastOpenCache;
                if (param.IsValidMap()) {   //缓存地图
                    return Open(param.map_type, param.section_index);
                } else {
                    return Open(proto.ExploreMapType.Normal);
                }
            } else {
                int index = ExploreManager.Instance.CurrChallengeMapIndex(map_type);
                
                //普通地图1-1没通之前不允许突破
                if (index <= 0 && map_type == ExploreMapType.Hard) {
                    UIManager.Instance.StartCoroutine(UIManager.Instance.AsyncGetPanel<ExploreSectionPanel>(
                        (Panel p) => { 
                            ExploreSectionPanel panel = p as ExploreSectionPanel;
                            if(panel){
                                panel.Open(proto.ExploreMapType.Hard);
                            }
                        },false));
                    return true;
                }

                for (; index >= 0; index--) {
                    if (Open(map_type, index)) {
                        return true;
                    }
                }
                UIManager.Instance.Notice(StringTable.getValue("D_MAP_UNLOCK_01"), null);   //未解锁
                return false;
            }
        }
        /// <summary>
        /// Returns true as soon as the switch coroutine starts, not when it finishes. The stage
        /// detail opens only after a successful switch and only for stage_index &gt;= 0.
        /// </summary>
        public bool Open(proto.ExploreMapType map_type, int section_index, int stage_index = -1) {
            if (!ExploreManager.Instance.CheckMapOpen(map_type, section_index, true, false)) {
                return false;
            }

            Show = true;
            StartCoroutine(SwithMap(map_type, section_index, true, delegate(bool swith_ret) {
                if (stage_index >= 0 && swith_ret) {
                    OpenStage(stage_index);
                }
            }));
            ShowAwardRed((int)map_type, section_index);
            return true;
        }
        /// <summary>
        /// Unlike Open, this waits for the whole switch and skips the step-path replay. The
        /// caller's callback is invoked from inside SwithMap's completion callback, after any stage
        /// opening.
        /// </summary>
        public IEnumerator OpenByCoroutine(proto.ExploreMapType map_type, int section_index, int stage_index = -1, OnMapOpenFinished cb = null) {
            if (!ExploreManager.Instance.CheckMapOpen(map_type, section_index, true, true)) {
                if (cb != null) cb(false);
                yield break;
            }

            Show = true;
            yield return StartCoroutine(SwithMap(map_type, section_index, false, delegate(bool swith_ret) {
                if (stage_index >= 0 && swith_ret) {
                    OpenStage(stage_index);
                }
                ShowAwardRed((int)map_type, section_index);
                if (cb != null) cb(true);
            }));
        }
        #endregion
        /// <summary>
        /// 预留星级箱子经验动画
        /// </summary>
        /// <param name="need_show_precious_box_star_stage_index">Need_show_precious_box_star_stage_index.</param>
        IEnumerator PlayPreciousBoxStar(int need_show_precious_box_star_stage_index){
            // Stars fly only when the stage point exists, the manager has needPlayExpStar set, the
            // stage's MapType is 0, the first box system entry is non-null, and the stage is not a
            // boss stage.
            if (need_show_precious_box_star_stage_index >= 0 && last_show_map_view != null)
            {
                ExploreStagePoint stage = last_show_map_view.GetStagePoint(need_show_precious_box_star_stage_index);
                if (stage != null && PreciousBoxManager.Instance.needPlayExpStar && stage.StageData.MapType == 0)
                {
                    var boxData = PreciousBoxManager.Instance.awardBoxInfo.systems[0];
                    if (boxData != null && stage.StageData.StageForm != ExploreStageForm.ExploreStageForm_boss)
                    {
                        //星星动画
                        yield return StartCoroutine(PreciousBoxStarsPlay(stage.transform));
                    }
                }
            }
        }

        /// <summary>
        /// 根据地图数据中的完成状态提示进度
        /// </summary>
        /// <param name="map_data"></param>
        void RefreshTitleEffect(ExploreMap map_data) {
            section_effect.gameObject.SetActive(false);
            if (map_data.IsFinish()) {
                //当前地图已完成
                ExploreMap next_map_data = ExploreManager.Instance.GetMap((proto.ExploreMapType)map_data.MapType, map_data.SectionIndex + 1);
                if (next_map_data != null && next_map_data.IsValid()) {
                    //下一个地图合法
                    section_effect.gameObject.SetActive(next_map_data.mapState == ExploreMap.MapState.MapCanOpen);
                }
            }
        }

        /// <summary>
        /// Replays the current view's step path, then the star animation when
        /// precous_box_use_stage_index is above 0, then refreshes the slider and places the arrows.
        /// Finally it tries to open a stage detail, starting from open_stage_index and moving
        /// upward until one opens.
        /// </summary>
        public IEnumerator ShowMapStepPath(int open_stage_index = -1, int precous_box_use_stage_index = -1) {
            ExploreMap map_data = ExploreManager.Instance.GetMap(map_type_, section_index_);
            if (map_data == null || !map_data.IsValid()) {
                yield break;
            }

            RefreshTitleEffect(map_data);
            obj_pointer.SetActive(false);
            if (last_show_map_view != null) {
                yield return last_show_map_view.StartCoroutine(last_show_map_view.ShowStepPath());
                if(precous_box_use_stage_index > 0){
                    yield return StartCoroutine(PlayPreciousBoxStar(precous_box_use_stage_index));
                }
                //动态更新进度条
                ShowAwardSliderProgress(map_data);
                GameObject obj_stage_point = last_show_map_view.GetLastOpenStage();
                if (obj_stage_point != null) {
                    //箭头位置及方向(最后展现的列表)
                    obj_arrow.transform.parent = obj_stage_point.transform;
                    obj_arrow.transform.localPosition = new Vector3(0, 110, 0);
                    obj_arrow.SetActive(true);
                    
                    if (GuideManager.Instance.ExploreMapGuide(map_type_, section_index_, last_show_map_view.last_open_stage_index)) {
                        //手势箭头
                        obj_pointer.transform.parent = obj_stage_point.transform;
                        obj_pointer.transform.localPosition = Vector3.zero;
                        obj_pointer.SetActive(true);
                    } else {
                        obj_pointer.SetActive(false);
                    }
                }
            }

            //最后打开的关卡
            if (open_stage_index >= 0) {
                // Example: index 2 in a 5-stage map tries 2, 3, 4 and stops at the first stage
                // whose detail panel opens.
                while (open_stage_index < map_data.GetStageNum()) {
                    if (OpenStage(open_stage_index)) {
                        break;
                    }
                    open_stage_index++;
                }
            }
        }
        /// <summary>
        /// Each arrow is shown only if the neighbouring section is open. At section 0 this checks
        /// section -1.
        /// </summary>
        void ShowLeftRightButton(proto.ExploreMapType map_type, int section_index) {
            obj_left_button.SetActive(
                ExploreManager.Instance.CheckMapOpen(map_type, section_index - 1, false));
            obj_right_button.SetActive(
                ExploreManager.Instance.CheckMapOpen(map_type, section_index + 1, false));
        }

        void ShowMapTypeTab() {
            bool hard_type_open = UserManager.Instance.IsFuncOpen(FunctionID.EXPLORE_Hard, false);
            hardMapType.SetActive(hard_type_open);
        }

        /// <summary>
        /// Lays the reward slots evenly along the slider and fills it in segments. Example: three
        /// thresholds 6, 12, 18 and 8 stars give 1/3 for the reached first threshold. Then
        /// (8-6)/(12-6) = 1/3 of the next segment adds 1/9, so the value is about 0.444. The third
        /// threshold adds nothing.
        /// </summary>
        public void ShowAwardSliderProgress(ExploreMap map) {
            sl_reward.gameObject.SetActive(true);
			
			// All five clones are hidden and recentred first, so slots beyond this map's reward
			// count stay hidden.
			for(int i=0; i<slot_map_list.Count; i++)
			{
				slot_map_list[i].gameObject.SetActive(false);
				slot_map_list[i].transform.localPosition = Vector3.zero;
			}

            sl_reward.value = 0;
            int count = 0;
            int cur_star_appro = 0;
            bool track_point_found = false;

            //迭代当前宝箱领取状态
            int cur_star = map.GetStarCount(true);
            for (int i = 0; i < map.TBMap.start_award.Count; i++) {
                // Slot i sits at width × (i+1)/N. With N = 4 on a 400-wide bar that puts the slots
                // at 100, 200, 300 and 400.
                float pos = sl_reward.foregroundWidget.width * ((1.0f / map.TBMap.start_award.Count) * (count + 1));
                if (cur_star >= map.TBMap.start_award[i].star_num) {
                    sl_reward.value = (1.0f / map.TBMap.start_award.Count) * (count + 1);
                    cur_star_appro = map.TBMap.start_award[i].star_num;
                } else if (!track_point_found) {
                    // cur_star_appro is the last reached threshold, or 0 if none is reached, so
                    // the partial fill measures progress from that threshold to this one.
                    float progress = (cur_star - cur_star_appro) * 1.0f / (map.TBMap.start_award[i].star_num - cur_star_appro) * 1.0f;
                    sl_reward.value += progress * (1.0f / map.TBMap.start_award.Count);
                    track_point_found = true;
                }
                slot_map_list[count].transform.localPosition = new Vector3(pos, 0, 0);
                slot_map_list[count].gameObject.SetActive(true);

                // Claimed rewards show has_get. Reached but unclaimed ones show can_get.
                // Everything else shows can_not_get.
                var get_anitem = eGetAward.can_not_get;
                if (map.IsAwardGet(i)) {
                    get_anitem = eGetAward.has_get;
                } else if (map.TBMap.start_award[i].star_num <= cur_star) {
                    get_anitem = eGetAward.can_get;
                }
                slot_map_list[count].BindData(get_anitem);
                count++;
            }

			// The maximum is three stars per main stage.
			starGetNum.text = string.Format("{0}/{1}", cur_star, map.TotalMainStageNum*3);
        }

        /// <summary>
        /// Hands back the cached view, or loads the prefab asynchronously, instantiates it under
        /// the map container and initializes it. Every failure reports null through cb rather than
        /// throwing.
        /// </summary>
        public IEnumerator LoadMap(proto.ExploreMapType map_type, int section_index, OnLoadMapFinished cb = null) {
            ExploreMap map = ExploreManager.Instance.GetMap(map_type, section_index);
            if (map == null) {
                if (cb != null) cb(null);
                yield break;
            }

            ExploreMapView map_view = null;
            if (!dic_map_view_[(int)map_type].TryGetValue(section_index, out map_view)) {
                Debug.Log(string.Format("map not exist, load|section={0}", section_index));

                GameObject map_prefab_object = null;
                yield return StartCoroutine(ResourceManager.LoadAsset(
                    map.TBMap.map_res,
                    ResourceManager.AssetType.UI,
                    (string path, Object retObj) => {
                        map_prefab_object = retObj as GameObject;
                    },
                    "Prefabs_UI/Explore"));

                GameObject obj_map = UICommon.InstantiatePrefabToHolder(map_prefab_object, tf_map_container);
                if (obj_map == null) {
                    if (cb != null) cb(null);
                    yield break;
                }
                map_view = obj_map.GetComponent<ExploreMapView>();

                // The background is moved out of the view into tf_bg_container. It stays reachable
                // through map_view.bg_map.
                if (map_view.bg_map != null)
                {
                    map_view.bg_map.transform.parent = tf_bg_container;
                }
                map_view.Init(map, tf_map_container.GetComponent<UIScrollView>());
                // The dictionary is checked again because another LoadMap for the same section may
                // have finished during the asynchronous load. The newer copy is destroyed and null
                // is reported.
                if (dic_map_view_[(int)map_type].ContainsKey(section_index)) {
                    ResourceManager.DestroyResource(obj_map, true);
                    Debug.LogError("map is already loaded, destory");
                    map_view = null;
                } else {
                    dic_map_view_[(int)map_type].Add(section_index, map_view);
                }
            }
            if (map_view == null) {
                if (cb != null) cb(null);
                yield break;
            }
            // Gives the view the same UIPanel depth as the container, so it draws at the
            // container's level.
            map_view.gameObject.GetComponent<UIPanel>().depth = tf_map_container.GetComponent<UIPanel>().depth;
            if (cb != null) cb(map_view);
        }
        /// <summary>
        /// Switches the screen to a section: validates it, covers the screen, updates the title,
        /// slider and tabs, loads the view, and makes it the only active view. It then records the
        /// cache, plays a first-entry story, runs the guide checks and, if asked, replays the step
        /// path. cb gets false on any failure before the view is shown.
        /// </summary>
        IEnumerator SwithMap(proto.ExploreMapType map_type, int section_index, bool show_step_path = true, OnSwithMapFinished cb = null) {
			
            if (!ExploreManager.Instance.CheckMapOpen(map_type, section_index)) {
                if (cb != null) cb(false);
                yield break;
            }

            // Asking for the section already on screen succeeds at once without reloading or
            // replaying anything.
            if (map_type == map_type_ && section_index == section_index_) {
                if (cb != null) cb(true);
                yield break;
            }

            ExploreMap map_data = ExploreManager.Instance.GetMap(map_type, section_index);
            if (map_data == null || !map_data.IsValid()) {
                if (cb != null) cb(false);
                yield break;
            }

            // The first entry fades straight to black and releases memory. Later switches use the
            // circle loader. Both are skipped while the global loading screen is up.
            if(!UIManager.Instance.Loading.isActiveAndEnabled) {
                if(last_show_map_view == null)
                {
                    UIManager.Instance.screenFader.FadeImmediate(ScreenFader.Flag.Clear_Black);
                }else{
                    UIManager.Instance.ShowCircleLoading(CirclePanel.MaskType.kLoadExploreMap);
                }
                // Waits one frame so the cover is on screen before memory release and loading
                // start.
                yield return null;
				if(last_show_map_view == null)
				{
					MainRoot.Instance.ReleaseMem(false);//首次进入卸载资源
				}
            }

            ShowLeftRightButton(map_type, section_index);
			
			// Set before the view loads. The slider, the title, the guide checks and the arrows
			// below all read these fields.
			map_type_ = map_type;
			section_index_ = section_index;
            RefreshDiffButton();

            //显示宝箱进度条
            ShowAwardSliderProgress(map_data);

            // The section record is looked up by section index alone, whatever the map type.
            var tb_section = TableManager.Instance.explore_section_.GetRecord(section_index);
            if (tb_section == null) {
                // Each failure path after the cover went up removes both the fade and the circle
                // loader before reporting false.
                if(!UIManager.Instance.Loading.isActiveAndEnabled) {
                    UIManager.Instance.screenFader.Fade(ScreenFader.Flag.Black_Clear, 0);
                }
                UIManager.Instance.HideCircleLoading(CirclePanel.MaskType.kLoadExploreMap);
                if (cb != null) cb(false);
                yield break;
            }

            //标题
            if (map_data.SectionIndex == 0) {
                lb_section_index.text = "0";
                lb_section_name.text = StringTable.getValue(tb_section.name);
            } else {
                lb_section_index.text = map_data.SectionIndex.ToString();
                lb_section_name.text = StringTable.getValue(tb_section.name);
            }

            RefreshTitleEffect(map_data);

            ExploreMapView map_view = null;
            // Run on UIManager's coroutine runner and waited on. The delegate copies the result
            // out.
            yield return UIManager.Instance.StartCoroutine(LoadMap(map_type, section_index, delegate(ExploreMapView dret) {
                map_view = dret;
            }));

            if (map_view == null) {
                if(!UIManager.Instance.Loading.isActiveAndEnabled) {
                    UIManager.Instance.screenFader.Fade(ScreenFader.Flag.Black_Clear, 0);
                }
                UIManager.Instance.HideCircleLoading(CirclePanel.MaskType.kLoadExploreMap);
                if (cb != null) cb(false);
                yield break;
            }

            // The previous view is only deactivated, not destroyed. It stays in the cache for a
            // later switch back.
            if (last_show_map_view != null) {
                last_show_map_view.gameObject.SetActive(false);
            }
            last_show_map_view = map_view;
            last_show_map_view.gameObject.SetActive(true);

            yield return StartCoroutine(map_view.RefreshShow());

            // Recorded only after the view is ready, so Open(Invalid) later returns to this
            // section.
            ExploreManager.Instance.LastOpenCache.Init(map_type_, section_index_);

            if(!UIManager.Instance.Loading.isActiveAndEnabled) {
                UIManager.Instance.screenFader.Fade(ScreenFader.Flag.Black_Clear, 0);
            }
            UIManager.Instance.HideCircleLoading(CirclePanel.MaskType.kLoadExploreMap);


            // The story plays only when the map defines one and this is the first entry. The
            // section is marked entered only after the story coroutine finishes.
            if(map_data.TBMap.story_id >= 0 && ExploreManager.Instance.IsMapFirstEnter(map_type_, section_index_)) {
                yield return StartCoroutine(DoShowStory(map_data.TBMap.story_id, delegate(){
                    ExploreManager.Instance.MarkMapEnter(map_type_, section_index_);
                }));
            }
            List<int> data = new List<int>();
            data.Add((int)map_type_);
            data.Add(section_index_);
            if (!GuideManager.Instance.GuideResumeCheck(this.GetType().Name, data))
            {
                GuideManager.Instance.SpecialGuideTriggerCheck(this.GetType().Name, data, true);
            }
            // OpenByCoroutine passes false here, so it skips the replay and arrow placement.
            if (show_step_path) {
				yield return map_view.StartCoroutine(map_view.ShowStepPath());
                ShowAwardSliderProgress(map_data);
                GameObject obj_stage_point = last_show_map_view.GetLastOpenStage();
                if (obj_stage_point != null) {
                    //箭头位置及方向(最后展现的列表)
                    obj_arrow.transform.parent = obj_stage_point.transform;
                    obj_arrow.transform.localPosition = new Vector3(0, 110, 0);
                    obj_arrow.SetActive(true);
                    if (GuideManager.Instance.ExploreMapGuide(map_type_, section_index_, last_show_map_view.last_open_stage_index)) {
                        //手势箭头
                        obj_pointer.transform.parent = obj_stage_point.transform;
                        obj_pointer.transform.localPosition = Vector3.zero;
                        obj_pointer.SetActive(true);
                    } else {
                        obj_pointer.SetActive(false);
                    }
                }
            }
            if (cb != null) cb(true);
        }
        /// <summary>
        /// Needs last_show_map_view to be set, so call it only after a switch has shown a view.
        /// Returns false when the index has no stage point, otherwise whatever the detail panel
        /// reports.
        /// </summary>
        public bool OpenStage(int stage_index) {
            ExploreStagePoint exploreStagePoint = last_show_map_view.GetStagePoint(stage_index);
            if (exploreStagePoint != null) {
                return   exploreStagePoint.OpenDetailPanel();
            }
            return false;
        }

        public void OnUpdateDynamicInfo() {
            if(last_show_map_view == null) return;
            StartCoroutine(last_show_map_view.RefreshShow());
        }
        /// <summary>
        /// Refreshes only if some synced stage belongs to the section on screen. need_move_map is
        /// cleared on the view before the refresh.
        /// </summary>
        public void OnUpdateSynInfo(List<ExploreStage> stage_syn_list) {
            if(last_show_map_view == null) return;

            bool need_refresh = false;
            for(int i = 0; i < stage_syn_list.Count; i++) {
                if(stage_syn_list[i].MapType == last_show_map_view.MapData.MapType && stage_syn_list[i].SectionIndex == last_show_map_view.MapData.SectionIndex) {
                    need_refresh = true;
                    break;
                }
            }

            if(need_refresh) {
                last_show_map_view.need_move_map = false;
                StartCoroutine(last_show_map_view.RefreshShow());
            }
        }

        /// <summary>
        /// Skips finished stages and stages without a pre-story. The story iterator is stepped by
        /// hand, so it runs within the caller's coroutine instead of a new one.
        /// </summary>
        public IEnumerator ShowPreBattleStory() {
            var stage_data = ExploreManager.Instance.GetCachedStage();
            if(stage_data == null) yield break;

            if(stage_data.Finish || stage_data.Stage.TBStage.pre_story_id < 0) yield break;

            var it = DoShowStory(stage_data.Stage.TBStage.pre_story_id);
            while(it.MoveNext()) {
                yield return it.Current;
            }
        }
        /// <summary>
        /// Unlike the pre-battle story, this plays even for a finished stage, and passes the
        /// stage's map to DoShowStory.
        /// </summary>
        public IEnumerator ShowBattleStory() {
            var stage_data = ExploreManager.Instance.GetCachedStage();
            if(stage_data == null) yield break;

            if(stage_data.Stage.TBStage.story_id < 0) yield break;

            var it = DoShowStory(stage_data.Stage.TBStage.story_id, null, stage_data.Map);
            while(it.MoveNext()) {
                yield return it.Current;
            }
        }
        #region 点击响应
        //点击章节按钮
        void OnSectionPanelOpen(GameObject go)
        {
            UIManager.Instance.StartCoroutine(UIManager.Instance.AsyncGetPanel<ExploreSectionPanel>(
            (Panel p) =>
            {
                ExploreSectionPanel panel = p as ExploreSectionPanel;
                if (panel)
                {
                    panel.Open(map_type_);
                }
            }, false));
        }
        //点击左按钮
        void OnLeftButtonClick(GameObject go)
        {
            // SwithMap itself rejects a section that is not open, so a click on a stale arrow does
            // nothing.
            StartCoroutine(SwithMap(map_type_, section_index_ - 1, true, delegate(bool swith_ret) {
            }));
        }
        //点击右按钮
        void OnRightButtonClick(GameObject go)
        {
            StartCoroutine(SwithMap(map_type_, section_index_ + 1, true, delegate(bool swith_ret) {
            }));
        }
        //刷新普通和困难的状态
        void RefreshDiffButton()
        {
            // Only the tab of the current type is visible. OnDiffButtonClick treats a click on it
            // as a request to switch to the other type.
            normalMapType.SetActive(map_type_ == proto.ExploreMapType.Normal);
            hardMapType.SetActive(map_type_ == proto.ExploreMapType.Hard);
        }
        //点击普通和困难的状态
        void OnDiffButtonClick(GameObject go)
        {
            // From Hard to Normal: start at the Normal challenge section, or the current section
            // if there is none, and walk down to the first open one. Then switch to the lower of
            // that and the current section. Example: Hard section 4 and Normal open up to 6 goes
            // to Normal 4.
            if (go == hardMapType && map_type_ == proto.ExploreMapType.Hard)
            {
                ExploreMap curr_normal_map = ExploreManager.Instance.GetCurrChallengeMap(proto.ExploreMapType.Normal);
                int cmp_section_index = (curr_normal_map == null) ? section_index_ : curr_normal_map.SectionIndex;
                for (; cmp_section_index >= 0; cmp_section_index--)
                {
                    if (ExploreManager.Instance.CheckMapOpen(proto.ExploreMapType.Normal, cmp_section_index, false)) {   //查找离最近的普通地图
                        break;
                    }
                }

                if (cmp_section_index >= 0)
                {
                    StartCoroutine(SwithMap(proto.ExploreMapType.Normal, Mathf.Min(cmp_section_index, section_index_), true, delegate(bool swith_ret) {
            }));
                }
            }
            else if (go == normalMapType && map_type_ == proto.ExploreMapType.Normal)
            {
                // Switching to Hard stops here unless the Hard function is open for the user.
                if (!UserManager.Instance.IsFuncOpen(FunctionID.EXPLORE_Hard, true)) {
                    return;
                }
                ExploreMap curr_hard_map = ExploreManager.Instance.GetCurrChallengeMap(proto.ExploreMapType.Hard);
                // Finds the closest open Hard section at or below the Hard challenge section, or
                // below the current section when there is no challenge map. The result is -1 if
                // none is open.
                int cmp_section_index = (curr_hard_map == null) ? section_index_ : curr_hard_map.SectionIndex;
                for (; cmp_section_index >= 0; cmp_section_index--)
                {
                    if (ExploreManager.Instance.CheckMapOpen(proto.ExploreMapType.Hard, cmp_section_index, false)) {   //查找离最近的困难地图
                        break;
                    }
                }

                //普通地图1-1没通之前不允许突破
                if (cmp_section_index <= 1 && !ExploreManager.Instance.IsMapSectionUnlock(proto.ExploreMapType.Hard, cmp_section_index))
                {
                    var map = new ExploreMap(proto.ExploreMapType.Hard, cmp_section_index);
                    if (map != null && map.mapState == ExploreMap.MapState.MapCanOpen) {
                        UIManager.Instance.StartCoroutine(UIManager.Instance.AsyncGetPanel<ExploreSectionPanel>(
                        (Panel p) =>
                        {
                            ExploreSectionPanel panel = p as ExploreSectionPanel;
                            if (panel)
                            {
                                panel.Open(proto.ExploreMapType.Hard);
                            }
                        }, false));
                    }
                }
                if (cmp_section_index >= 0)
                {
                    // From section 0 it goes straight to the found Hard section. Otherwise it
                    // stays at or below the current section number.
                    StartCoroutine(SwithMap(proto.ExploreMapType.Hard, section_index_ == 0 ? cmp_section_index : Mathf.Min(cmp_section_index, section_index_), true, delegate(bool swith_ret) {
                    }));
                }
                else
                {
                    // The "no hard section" notice appears only when nothing is open and the
                    // current section is 0.
                    if (section_index_ == 0) {
                        UIManager.Instance.Notice(StringTable.getValue("D_NOT_HARD_SECTION"), null);
                    }
                }
            }
        }

        //播放剧情动画演出
        IEnumerator DoShowStory(int story_id, CBStoryFinished cb = null, ExploreMap map = null) {
            // Closes the stage detail, result and guide-collider panels and hides the listed scene
            // objects while the story plays. Afterwards it restores the objects and the pointer's
            // earlier visibility, runs cb, and waits one extra frame. If the story panel cannot be
            // fetched it ends early without calling cb.
            NewStoryPanel panel = null;
            yield return UIManager.Instance.StartCoroutine(UIManager.Instance.AsyncGetPanel<NewStoryPanel>(
                (Panel p) => { panel = (NewStoryPanel)p; }, false, false
                ));
            if (panel == null) {
                yield break;
            }
            UIManager.Instance.ClosePanel<StageDetailPanel>();
            UIManager.Instance.ClosePanel<StageVictoryPanel>();
            UIManager.Instance.ClosePanel<StageFailPanel>();
            UIManager.Instance.ClosePanel<GuideColliderPanel>();
            //隐藏背后物体
            for (int i = 0; i < obj_story_hide.Length; i++) {
                if (obj_story_hide[i] == null) continue;
                obj_story_hide[i].SetActive(false);
            }

            //隐藏手势箭头
            bool softGuideOpen = obj_pointer.activeSelf;
            obj_pointer.SetActive(false);
            
            // Run on MainRoot's runner rather than this panel's.
            yield return MainRoot.Instance.StartCoroutine(panel.OpenByCoroutine(story_id));

            //恢复背后物体
            for (int i = 0; i < obj_story_hide.Length; i++) {
                if (obj_story_hide[i] == null) continue;
                obj_story_hide[i].SetActive(true);
            }
            //恢复手势箭头
            obj_pointer.SetActive(softGuideOpen);

            if (cb != null) {
                cb();
            }

            yield return null;
        }

        //显示关卡前置动画
        IEnumerator ShowStagePreStory() {
            // Plays the stage's story_id, not pre_story_id, and only for stages not yet finished.
            var stage_data = ExploreManager.Instance.GetCachedStage();
            if(stage_data == null) yield break;

            if(stage_data.Finish || stage_data.Stage.TBStage.story_id < 0) yield break;

            NewStoryPanel panel = null;
            yield return UIManager.Instance.StartCoroutine(UIManager.Instance.AsyncGetPanel<NewStoryPanel>(
                (Panel p) => { panel = (NewStoryPanel)p; }, false
                ));
            yield return panel.StartCoroutine(panel.OpenByCoroutine(stage_data.Stage.TBStage.story_id));
        }
        #endregion

        #region 顶部条
        //晶石点击响应
        public void OnGoldBgClick() {
            // Opens the mixing panel on this panel's own coroutine runner, unlike the other
            // buttons, which use UIManager's.
            StartCoroutine(UIManager.Instance.AsyncGetPanel<MixingIntoPanel>(
                (Panel p) => {
                    (p as MixingIntoPanel).Open();
                }, false));
        }
        //体力点击响应
        public void OnEnergyBgClick() {
            // Adds at most one energy item id: the first id from the global list that the user
            // holds. The quick-buy request is sent even when the list stays empty.
            List<long> itemid_list = new List<long>();
            GlobalRecord volumeItem = TableManager.Instance.global_.GetRecord("G_ENERGY_ITEM_ID");
            if (volumeItem != null) {
                for (int i = 0; i < volumeItem.r_int.Count; i++) {
                    if (ItemManager.Instance.GetPropItemCountByID(volumeItem.r_int[i]) > 0) {
                        itemid_list.Add(volumeItem.r_int[i]);
                        break;
                    }
                }
            }
            BuyManager.Instance.Send_MSG_CS_ClientQuickBuy_Value(eQBuyValueLogicType.eQBuyValueLogicType_Energy, 0, itemid_list);
        }
        //钻石+点击响应
        void OnDiamondBgClick(GameObject go) {
            UserManager.Instance.OpenChangePanel();
        }
        #endregion

        #region 章节奖励
        void ShowAwardRed(int map_type, int section_index) {
            obj_has_award_red_point.SetActive(false);
        }

        public void UpdateAwardSlider(proto.MSG_SC_ExploreMapAward award_message) {
            // Invalid maps are ignored. The slider is redrawn only when the award is for the
            // section on screen.
            if (ExploreManager.Instance.CheckMapValid((ExploreMapType)award_message.map_type, award_message.section_index)) {
                if (award_message.map_type == (int)map_type_ && award_message.section_index == section_index_) {
                    //刷新进度条
                    ShowAwardSliderProgress(ExploreManager.Instance.GetMap((ExploreMapType)award_message.map_type, award_message.section_index));
                }

                ShowAwardRed(award_message.map_type, award_message.section_index);  //更新领取标签提示
            }
        }
        #endregion
        /// <summary>
        /// Flies the first addExpStarNum stars from a start offset worked out from the stage
        /// transform to their zero local position. Several stars start 0.1 s apart; the first one
        /// starts the future-box icon tween, and the last one waits its full duration and then
        /// stops it. A single star waits its duration, plays the icon effect and waits one more
        /// second.
        /// </summary>
        public IEnumerator PreciousBoxStarsPlay(Transform stagePosition){
            Vector3 v3 = preciousBoxFutureHoder.TransformPoint(stagePosition.transform.localPosition); 
            // The start point is given as an offset in the star's local space, so the tween ends
            // exactly at the star's resting position.
            Vector3 from = Vector3.zero - stagePosition.transform.InverseTransformPoint(v3);

            uint starNum = PreciousBoxManager.Instance.addExpStarNum;
            for (int i = 0; i < preciousBoxStars.Length; i++)
            {
                // Stars at or beyond addExpStarNum keep their current state and are never tweened.
                if (i < starNum)
                {
                    preciousBoxStars[i].gameObject.SetActive(true);
                    TweenPosition twP = preciousBoxStars[i].GetComponent<TweenPosition>();
                    if (twP != null)
                    {
                        twP.from = from;
                        twP.to = Vector3.zero;
                        twP.ResetToBeginning();
                        twP.PlayForward();
                        if (starNum > 1)
                        {
                            // The last star waits its whole tween before the icon tween stops, so
                            // the future box updates only after every star has landed.
                            if (i == (starNum - 1))//最后一个星星到达
                            {
                                yield return new WaitForSeconds(twP.duration);
                                if (preciousBoxFuture != null)
                                {
                                    preciousBoxFuture.playIconTween(false);
                                }
                            }
                            else
                            {
                                yield return new WaitForSeconds(0.1f);
                            }
                            if (i == 0)//第一个星星触发进度条动画
                            {
                                if (preciousBoxFuture != null)
                                {
                                    preciousBoxFuture.playIconTween(true);
                                }
                            }
                        }
                        else
                        {
                            yield return new WaitForSeconds(twP.duration);
                            preciousBoxFuture.playIconEffect();
                            yield return new WaitForSeconds(1);
                        }
                    }
                    preciousBoxStars[i].gameObject.SetActive(false);
                }
            }
            // The flag is cleared here, so PlayPreciousBoxStar skips the flight until the manager
            // sets it again.
            PreciousBoxManager.Instance.needPlayExpStar = false;
            RefreshPreciousBoxFuture();
            yield return null;
        }
    }
}
