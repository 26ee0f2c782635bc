/*
 * Drives one stage node on the explore map from its ExploreStage data. The data comes from Init or
 * the StageData setter. RefreshShow is a coroutine that chooses between the unfinished look
 * (grayed, or colored with a continue effect and an optional unlock animation) and the finished
 * look (earned stars, optionally popped in and flown to the map panel's star target). In both
 * cases it then clears the IsFirstOpen and IsStarChanged flags so those animations play only once.
 * IsVisible, IsNeedShowOnStepPath and IsNeedShowStepAnimation report the same flags to the caller
 * that builds the step path. Clicking the node either sends a challenge at once for encounter
 * stages or opens the stage detail panel. Init should run before RefreshShow, because the star
 * flight, the slider refresh and the box-star step all need the ExploreMapPanel reference that
 * Init captures.
 */
using UnityEngine;
using System.Collections;

namespace DorneLix.UI.Explore
{
	public class ExploreStagePoint : StagePoint
	{
        public GameObject obj_unfinished;
        public GameObject obj_finished;
        public GameObject obj_unused;
		public UISprite[] tg_stage_stars;
        public GameObject[] obj_stage_stars;
        public Animation anim_first_open;
        public EffectPoint ep_first_open;
        public UISprite sp_output_tips_icon;
        public UISprite sp_output_bg;
        public EffectPoint ep_continue;
        //特效飞向的位置参考
        private GameObject get_star_to_position;
        private ExploreMapPanel explore_map_panel = null;
		
		// 该据点对应的地图数据
		private ExploreMap map_data_ = null;
		// 该地图对应的关卡数据
		private ExploreStage stage_data_ = null;

		private void Awake()
		{
            // Both state roots start hidden, so nothing shows until RefreshShow picks one.
            obj_unfinished.gameObject.SetActive(false);
            obj_finished.gameObject.SetActive(false);
			// The click handler is attached once here, not in Init, so it stays registered for the
			// whole life of the node.
			UIEventListener.Get(gameObject).onClick += OnStageIconClick;
		}

        /// <summary>
        /// 初始化
        /// </summary>
        /// <param name="map_data"></param>
        /// <param name="stage_data"></param>
        /// <param name="effect_panel">特效Panel</param>
        public void Init(ExploreMap map_data, ExploreStage stage_data, UIPanel effect_panel)
        {
            // Both effect points are told to render their particles in the given effect panel.
            ep_first_open.SetParticalPanel(effect_panel);
            ep_continue.SetParticalPanel(effect_panel);
            this.stage_data_ = stage_data;
            this.map_data_ = map_data;
            // The map panel and its star target are captured only while that panel is visible.
            // Otherwise the fields keep their earlier values, which are null on the first Init. In
            // that case PlayStarPlay does nothing and the slider and box-star steps are skipped.
            if (UIManager.Instance.IsPanelVisible<ExploreMapPanel>())
            {
                explore_map_panel = UIManager.Instance.GetPanel<ExploreMapPanel>();
                if (explore_map_panel != null)
                {
                    this.get_star_to_position = explore_map_panel.get_star_to_position;
                }
            }
        }

        public ExploreStage StageData
        {
            get { return this.stage_data_; }
            set 
            {
                this.stage_data_ = value;
            }
        }

        /// <summary>
        /// Missing or deleted data hides the node. Otherwise an open stage shows normally and a
        /// locked one shows gray.
        /// </summary>
        public override VisableState IsVisible()
        {
            if (this.stage_data_ == null || this.stage_data_.IsDelete)
            {
                return VisableState.Hide;
            }

            if (stage_data_.IsOpen)
            {
                return VisableState.Open;
            }
            else
            {
                return VisableState.Gray;
            }            
        }

        /// <summary>
        /// A node takes part in the step path only when it was just unlocked or its star count
        /// changed. These are the two cases RefreshShow animates when show_on_step is true.
        /// </summary>
        public override bool IsNeedShowOnStepPath()
        {
            if (stage_data_ == null)
            {
                return false;
            }

            return stage_data_.IsFirstOpen || stage_data_.IsStarChanged;
        }

        /// <summary>
        /// Only a first unlock plays the step animation. A star change is handled inside
        /// RefreshShow instead.
        /// </summary>
        public override bool IsNeedShowStepAnimation()
        {
            if (stage_data_ == null)
            {
                return false;
            }

            return stage_data_.IsFirstOpen;
        }
		
		// Refresh
		public override IEnumerator RefreshShow(bool show_on_step)
		{
			// hide first
            this.gameObject.SetActive(false);
			
			// With no data or deleted data the node stays inactive, and the coroutine ends without
			// touching any child objects.
			if (this.stage_data_ == null || this.stage_data_.IsDelete)
			{
				yield break;
			}

            this.gameObject.SetActive(true);
			BoxCollider collider = this.GetComponent<BoxCollider>();
			// The collider is re-enabled on every refresh, because the branches below may switch
			// it off.
			collider.enabled = true;

			// unfinished
            if (this.stage_data_.Finish == false)
            {
                this.obj_unfinished.gameObject.SetActive(true);
                this.obj_finished.gameObject.SetActive(false);
                if (this.obj_unused != null)
                {
                    obj_unused.SetActive(false);
                }
                sp_output_bg.gameObject.SetActive(false);
                // unopenned
                if (this.stage_data_.IsOpen == false || (this.stage_data_.IsFirstOpen && show_on_step == false))
                {
                    // This branch covers a locked stage, or a newly unlocked one shown outside the
                    // step path, which keeps looking locked until its unlock animation plays. Its
                    // icons are tinted gray, child animations are stopped, the continue effect is
                    // hidden and clicks are blocked.
                    UISprite[] icon_list = this.obj_unfinished.transform.GetComponentsInChildren<UISprite>();
                    if (icon_list != null)
                    {
                        for (int i = 0; i < icon_list.Length; ++i)
                        {
                            icon_list[i].color = UICommon.GrayPicColor;
                        }
                    }

                    Animation[] animation_list = this.obj_unfinished.transform.GetComponentsInChildren<Animation>();
                    if (animation_list != null)
                    {
                        for (int i = 0; i < animation_list.Length; ++i)
                        {
                            animation_list[i].enabled = false;
                        }
                    }

                    this.ep_continue.gameObject.SetActive(false);
                    collider.enabled = false;
                }
                // openned
                else
                {
                    // An open stage gets its normal colors back, restarts its child animations,
                    // shows the continue effect and becomes clickable again.
                    UISprite[] icon_list = this.obj_unfinished.transform.GetComponentsInChildren<UISprite>();
                    if (icon_list != null)
                    {
                        for (int i = 0; i < icon_list.Length; ++i)
                        {
                            icon_list[i].color = UICommon.ColorPicColor;
                        }
                    }

                    Animation[] animation_list = this.obj_unfinished.transform.GetComponentsInChildren<Animation>();
                    if (animation_list != null)
                    {
                        for (int i = 0; i < animation_list.Length; ++i)
                        {
                            animation_list[i].enabled = true;
                        }
                    }
                    // 关卡继续特效
                    ep_continue.SetEffectName("effect_UI@guanqiatubiaochixu");
                    ep_continue.gameObject.SetActive(true);
                    collider.enabled = true;
                 }
                // 第一次解锁需要播放动画
                if (show_on_step && this.stage_data_.IsFirstOpen)
                {
                    // IsFirstOpen is cleared as soon as the unlock animation starts, so no later
                    // refresh repeats it. The coroutine then yields one frame at a time until the
                    // animation stops.
                    anim_first_open.Play();
                    ep_first_open.gameObject.SetActive(true);
                    stage_data_.IsFirstOpen = false;
                    while (anim_first_open.isPlaying)
                    {
                        yield return null;
                    }
                }
                else
                {
                    ep_first_open.gameObject.SetActive(false);
                }
            }
            // finished with stars
            else
            {
                this.obj_unfinished.gameObject.SetActive(false);
                this.obj_finished.gameObject.SetActive(true);
                if (this.obj_unused != null)
                {
                    obj_unused.SetActive(false);
                }
                ep_continue.gameObject.SetActive(false);
                // Each star sprite is active only if the star count covers it, and all start
                // transparent. For example, StarNum 2 with three sprites activates sprites 0 and 1
                // and deactivates sprite 2. Their alpha is raised later, either by
                // PlayStarAnimation or by the loop in the else branch.
                int star = stage_data_.StarNum;
                for (int i = 0; i < tg_stage_stars.Length; i++)
                {
                    tg_stage_stars[i].alpha = 0f;
                    if (star >= i + 1)
                    {
                        tg_stage_stars[i].gameObject.SetActive(true);
                    }
                    else
                    {
                        tg_stage_stars[i].gameObject.SetActive(false);
                    }
                }
                if (show_on_step && stage_data_.IsStarChanged)
                {
                    // The star pop-in finishes before IsStarChanged is cleared and before any
                    // flight, slider or box step runs.
                    yield return StartCoroutine(PlayStarAnimation());
                    // IsStarChanged变成false 下次再进入时不在播放文字动画
                    stage_data_.IsStarChanged = false;
                    //剿匪据点播放收星动画
                    if (StageData.StageForm == proto.ExploreStageForm.ExploreStageNormal && obj_unused != null)
                    {
                        // A normal-form stage that has an obj_unused object flies its stars to the
                        // map target and then swaps to the used-up art. Its collider is disabled,
                        // so the finished stage can no longer be clicked.
                        yield return StartCoroutine(PlayStarPlay());
                        obj_finished.SetActive(false);
                        obj_unused.SetActive(true);
                        BoxCollider box = GetComponent<BoxCollider>();
                        if (box != null)
                        {
                            box.enabled = false;
                        }
                        
                    }

                    if (explore_map_panel!=null)
                    {
                        // The award slider is refreshed only after the star animations, so the new
                        // total appears once the stars have landed.
                        explore_map_panel.ShowAwardSliderProgress(map_data_);
                    }

                    if (PreciousBoxManager.Instance.needPlayExpStar && StageData.MapType == (int)proto.ExploreMapType.EXPLORE_MAP_NORMAL)
                    {
                        // The box-star flight reads the first system entry of the award box info.
                        // It runs only when the manager requests it on a normal map type, and
                        // never for encounter stages.
                        proto.AwardBoxFullData boxData = PreciousBoxManager.Instance.awardBoxInfo.systems[0];
                        if (boxData != null && explore_map_panel != null && StageData.StageForm != proto.ExploreStageForm.ExploreEncounterStage)
                        {
                            yield return StartCoroutine(explore_map_panel.PreciousBoxStarsPlay(this.transform));
                        }
                    }
                    
                }
                else
                {
                    // Without the star-change animation, earned stars are made fully visible at
                    // once.
                    for (int i = 0; i < tg_stage_stars.Length; i++)
                    {
                        if (star >= i + 1)
                        {
                            tg_stage_stars[i].alpha = 1f;
                        }
                    }
                    //剿匪据点显示旧资源
                    if (StageData.StageForm == proto.ExploreStageForm.ExploreStageNormal && obj_unused != null )
                    {
                        obj_finished.SetActive(false);
                        obj_unused.SetActive(true);
                        BoxCollider box = GetComponent<BoxCollider>();
                        if (box != null)
                        {
                            box.enabled = false;
                        }

                    }
                }
            }          
            // Output tips are shown only outside the step path, only for open stages, and not
            // while the node shows its used-up art. During step-path playback both flags are
            // cleared instead.
            if (show_on_step==false)
            {
                sp_output_bg.gameObject.SetActive(false);
                if (obj_unused == null || obj_unused.activeSelf==false)
                {
                    if (stage_data_.IsOpen)
                    {
                        string bg_path = null;
                        // GetStageOutputTipsIcon returns the icon name and fills bg_path by
                        // reference. A null icon leaves the tip hidden. A null or empty bg_path
                        // keeps the tip object active but disables its background sprite, so only
                        // the icon shows.
                        string output_tips_icon = stage_data_.Stage.GetStageOutputTipsIcon(ref bg_path);
                        if (output_tips_icon != null)
                        {
                            sp_output_bg.gameObject.SetActive(true);
                            sp_output_tips_icon.spriteName = output_tips_icon;
                            sp_output_tips_icon.MakePixelPerfect();
                            if (bg_path != null && bg_path != string.Empty)
                            {
                                sp_output_bg.enabled = true;
                                sp_output_bg.spriteName = bg_path;
                                sp_output_bg.MakePixelPerfect();
                            }
                            else
                            {
                                sp_output_bg.enabled = false;
                            }
                        }
                    }
                }
            }
            else
            {
				// Clearing both flags here means a node refreshed on the step path is not queued
				// for animation again.
				stage_data_.IsFirstOpen = false;
				stage_data_.IsStarChanged = false;
            }
		}
		
		/// <summary>
		/// Returns false for a locked stage and for a finished normal-form stage. Otherwise it
		/// starts the asynchronous panel load and returns true at once, before the panel has
		/// opened.
		/// </summary>
		public bool OpenDetailPanel()
		{
			// check open
			if (this.stage_data_.IsOpen == false)
			{
				return false;
			}
            //剿匪检查是否完成
            if (this.stage_data_.StageForm == proto.ExploreStageForm.ExploreStageNormal && this.stage_data_.Finish == true)
            {
                return false;
            }
			UIManager.Instance.StartCoroutine(UIManager.Instance.AsyncGetPanel<StageDetailPanel>((Panel p) =>
			{				
				StageDetailPanel ui = p as StageDetailPanel;
                if (ui)
                {
                    // The material-jump flag is reset before opening, so the detail panel treats
                    // this as an ordinary entry from the map.
                    StageManager.Instance.IsMaterialHyperJumpToStageDetailPanel = false;
                    ui.Open(stage_data_, proto.LineUpType.LINE_UP_NORMAL_STAGE);
                }
				
			}, false));

			return true;
        }

        /// <summary>
        /// Encounter stages skip the detail panel. The battle cache is filled with the map type,
        /// section and stage first, and then the challenge message is sent with 0 as its last
        /// argument.
        /// </summary>
        public void OnStageIconClick(GameObject go)
        {
            //恩情笔录跳过详细界面 直接打
            if (stage_data_.StageForm == proto.ExploreStageForm.ExploreEncounterStage)
            {
                ExploreManager.Instance.BattleCache.Init((proto.ExploreMapType)stage_data_.MapType, stage_data_.SectionIndex, stage_data_.StageIndex);
                ExploreManager.Instance.Send_MSG_CS_ExploreChallenge(stage_data_.SectionIndex, stage_data_.MapType, stage_data_.StageIndex, 0);
            }
            else
            {
                OpenDetailPanel();
            }

        }

        /// <summary>
        /// All stars are hidden first, then the earned ones are revealed one by one. Each star's
        /// own Animation must finish before the next starts, so three earned stars play in
        /// sequence.
        /// </summary>
        private IEnumerator PlayStarAnimation()
        {
            for (int i = 0; i < tg_stage_stars.Length; i++)
            {
                tg_stage_stars[i].alpha = 0f;
            }
            int star = stage_data_.StarNum;
            for (int i = 0; i < tg_stage_stars.Length; i++)
            {
                if (star >= i + 1)
                {
                    tg_stage_stars[i].alpha = 1f;
                    Animation anim = tg_stage_stars[i].gameObject.GetComponent<Animation>();
                    anim.Play();
                    while (anim.isPlaying)
                    {
                        yield return null;
                    }
                }
            }
           
        }

        /// <summary>
        /// This does nothing unless Init captured a star target. When a target exists, it waits 0.2
        /// seconds and then sends each earned star toward that target.
        /// </summary>
        private IEnumerator PlayStarPlay()
        {
            if (this.get_star_to_position != null)
            {
                int star_num = stage_data_.StarNum;
                yield return new WaitForSeconds(0.2f);
                for (int i = 0; i < tg_stage_stars.Length; i++)
                {
                    if (star_num >= i + 1)
                    {       
                         // Each earned star gets a new TweenPosition. Its end point takes the
                         // star's local position, maps it through the target's transform into
                         // world space, and converts that back into the star's own local space.
                         // Each tween runs for 0.3 seconds, and the next one starts 0.1 seconds
                         // later.
                         TweenPosition tween_position = tg_stage_stars[i].gameObject.AddComponent<TweenPosition>();                          
                         if (tween_position != null)
                         {
                             tween_position.from = tween_position.transform.localPosition;
                             Vector3 v3 = get_star_to_position.transform.TransformPoint(tween_position.transform.localPosition);
                             tween_position.to = tween_position.transform.InverseTransformPoint(v3);
                             tween_position.style = UITweener.Style.Once;
                             tween_position.duration = 0.3f;
                             tween_position.PlayForward();
                             yield return new WaitForSeconds(0.1f);
                         }
                    }
                }
                //判断最后一个星星动画是否播完
                if (star_num > 0 && tg_stage_stars.Length >= star_num)
                {
                    TweenPosition tween_position = tg_stage_stars[star_num - 1].gameObject.GetComponent<TweenPosition>();
                    if (tween_position != null)
                    {
                        while (tween_position.enabled)
                        {
                            yield return null;
                        }
                    }
                }
                // Once the flight ends, every star sprite is hidden and the map panel's star
                // effect plays in their place.
                for (int i = 0; i < tg_stage_stars.Length; i++)
                {
                    tg_stage_stars[i].gameObject.SetActive(false);
                }
                
                explore_map_panel.star_effect.gameObject.SetActive(true);
                explore_map_panel.star_effect.Play();
            }
            yield return null;
        }
	}
}
