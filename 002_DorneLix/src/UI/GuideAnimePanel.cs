/*
 * Plays tutorial overlays over the battle and map screens. Each flow loads a guide prefab through
 * ResourceManager into one of the holder objects and activates it. Several flows then end in
 * NextStep, which hides the panel and moves GuideManager to the next guide step. The charge flow
 * works in two stages: ShowChargeGuide must finish first, because it fills obj_press, obj_charge
 * and obj_cast_charge and hooks bc_collider to ChargePress. ChargePress then starts or stops
 * ChargeGuide, which polls the hero's charge timer. Waits use real time so they still run while
 * the game's time scale is changed.
 */
using UnityEngine;
using System.Collections;
using System.Collections.Generic;
using static HyperlinkSystem;
using DorneLix.Adam;
using DorneLix.Adam.Motion;
using ChargeTimer = DorneLix.Adam.ChargeTimer;
using DorneLix.Collections;
using DorneLix;

namespace DorneLix.UI{
	public class GuideAnimePanel : Panel{
		//引导动画
		public GameObject obj_long_press;  //长按动画
		public GameObject obj_scroll;//摇摇棒动画
		public GameObject obj_roll_des;//摇摇棒动画文字
		public GameObject obj_map_bg;//小地图引导
		public GameObject obj_prestige_mission_type;//威望类型
		public GameObject obj_prestige_mission_state;//威望状态
		public GameObject obj_get_skill;//技能到手
		public GameObject obj_icon_drag;//拖拽
        public GameObject obj_weak_occupation;// 对方克制我职业引导提示
        public BoxCollider bc_collider;
		public GameObject obj_cast_skill;   //演示施放技能
		public Animation ani_skill_hit;
		public GameObject obj_hit_effect;  //能量块击打粒子特效
		public GameObject obj_crash_effect; //技能碎片碰撞特效
		public GameObject obj_skill_pos;
		public GameObject obj_cast_anim;//放技能能量块动画
		public GameObject obj_finish_3v3;  //3v3教程结束按钮
		public GameObject obj_btn_finish_3v3_guide;  //3v3教程结束按钮摇摇杆的碰撞区
        /// <summary>
        /// Set true by ChargeGuide once the charge is full; ChargePress reads it on release to
        /// choose between cancelling the charge and closing the panel.
        /// </summary>
        private bool finish;

		/// <summary>
		/// Filled only by ShowChargeGuide's load callbacks, so these three fields stay null until
		/// that coroutine has run.
		/// </summary>
		GameObject obj_press;
		GameObject obj_charge;
		GameObject obj_cast_charge;
		
		protected override void OnEventSetup(){}

		/// <summary>
		/// Hides the listed holders and disables the collider, so each flow starts from an empty
		/// overlay and turns on only what it needs.
		/// </summary>
		protected override void OnVisible(){
			base.OnVisible ();
			bc_collider.enabled = false;
			obj_scroll.SetActive(false);
			obj_roll_des.SetActive(false);
			obj_long_press.SetActive(false);
			obj_map_bg.SetActive(false);
			obj_prestige_mission_type.SetActive(false);
			obj_prestige_mission_state.SetActive(false);
			obj_get_skill.SetActive(false);
			obj_icon_drag.SetActive(false);
			obj_cast_skill.SetActive(false);
			obj_crash_effect.SetActive(false);
			obj_hit_effect.SetActive(false);
		}

		#region 技能解锁引导
		public void UnlockSkill(){
			Show = true;
			StartCoroutine(UnlockSkillAnim());
		}
		
		/// <summary>
		/// Each yield waits for the nested coroutine, so both effects are attached under their
		/// holders before GetSkill activates them. The last AddEffect argument is the particle
		/// depth, here 10 and 0.
		/// </summary>
		IEnumerator UnlockSkillAnim(){
			DorneLix.UI.Battle.BattlePanel panel =  UIManager.Instance.GetPanel<DorneLix.UI.Battle.BattlePanel>();
			Transform anchor = panel.skillBtn.anchor;

            //特效方式
			//加载碎片碰撞特效
			yield return StartCoroutine( AddEffect("animation_xinshouyindao_jinengjiesuo_particle",obj_crash_effect,10));
            //加载能量块击打特效
			yield return StartCoroutine( AddEffect("animation_xinshouyindao_jinengjiesuo_particle2",obj_hit_effect,0));
            //加载技能到手动画
			yield return StartCoroutine( GetSkill(anchor));
		}
		#endregion

		#region 特殊引导
		public  void Open(GuideOp.TypeDefine type){
			Show = true;
			StartCoroutine(GuideAnime(type));
		}
		
		/// <summary>
		/// Each handled case loads a prefab under its holder, shows it, and then hands off to a
		/// coroutine that ends in NextStep. G_PLAY_GET_SEC_SKILL and any unhandled value leave the
		/// panel shown without advancing the guide.
		/// </summary>
		IEnumerator GuideAnime(GuideOp.TypeDefine type){
			switch(type){
			case GuideOp.TypeDefine.G_PLAY_DRAG_ANIM:
				yield return StartCoroutine( 
				                            ResourceManager.LoadAsset("animation_jingjichangzhiyin", ResourceManager.AssetType.UI,
				                                                      (string path, Object retObj)=>{                                  
					UICommon.InstantiatePrefabToHolder(retObj as GameObject,obj_icon_drag.transform);
				},"Story") );
				obj_icon_drag.SetActive(true);	
				// The drag hint stays up for 3 s of real time before the guide advances.
				yield return StartCoroutine(DelayClose(3f));
				break;
			case GuideOp.TypeDefine.G_PLAY_PRESTIGE_MISSION_TYPE:
				yield return StartCoroutine( 
				                            ResourceManager.LoadAsset("animation_xinshouyindao_limingyihui_01", ResourceManager.AssetType.UI,
				                                                      (string path, Object retObj)=>{                                  
					UICommon.InstantiatePrefabToHolder(retObj as GameObject,obj_prestige_mission_type.transform);
				},"Story") );
				obj_prestige_mission_type.SetActive(true);
				yield return StartCoroutine(PrestigeMissionGuide(3f,obj_prestige_mission_type));
				break;
			case GuideOp.TypeDefine.G_PLAY_PRESTIGE_MISSION_STATE:
				yield return StartCoroutine( 
				                            ResourceManager.LoadAsset("animation_xinshouyindao_limingyihui_02", ResourceManager.AssetType.UI,
				                                                      (string path, Object retObj)=>{                                  
					UICommon.InstantiatePrefabToHolder(retObj as GameObject,obj_prestige_mission_state.transform);
				},"Story") );
				obj_prestige_mission_state.SetActive(true);					                       
				yield return StartCoroutine(PrestigeMissionGuide(3f,obj_prestige_mission_state));
				break;
			case GuideOp.TypeDefine.G_PLAY_GET_SEC_SKILL://副职技能启用动画
				break;
			}
		}

		#endregion
		#region  长按蓄力引导
		/// <summary>
		/// ChargeGuide is started by name so that StopCoroutine("ChargeGuide") can stop it on
		/// release. Releasing before the charge is full cancels the hero's motion and brings back
		/// the press prompt. Releasing after it is full hides the panel.
		/// </summary>
		void ChargePress(GameObject obj,bool press){
			if(press){
                finish = false;
				StartCoroutine("ChargeGuide");
			}else{
                if (!finish)
                {
                    BattlefieldManager.Instance.player.mine.hero.motion.CancelMotion();
                    StopCoroutine("ChargeGuide");
                    obj_press.SetActive(true);
                    obj_charge.SetActive(false);
                    obj_cast_charge.SetActive(false);
                }else
                {
                    Show = false;
                }               
			}
		}

        void Guide3v3Click(GameObject go)
        {
            Show = false;
        }

		/// <summary>
		/// Orders the hero to charge, then checks the skill charge timer once per frame and swaps
		/// the charging hint for the cast hint when the timer reaches 1.
		/// </summary>
		IEnumerator ChargeGuide(){
			obj_press.SetActive(false);
			obj_charge.SetActive(true);	
            BattlefieldManager.Instance.player.mine.hero.action.Act(MotionType.Charge);
			ChargeTimer hero_charge_timer = BattlefieldManager.Instance.player.mine.hero.skill.chargeTimer;
			// If the percentage never reaches 1, this loop runs until a release stops the
			// coroutine.
			while(hero_charge_timer.percentage<1){
				yield return null;
			}
            finish = true;
			obj_charge.SetActive(false);
			obj_cast_charge.SetActive(true);
		}
		#endregion
		#region  世界地图引导
		/// <summary>
		/// Shows the map hint and leaves it up. Nothing in this method closes the panel.
		/// </summary>
		public IEnumerator ShowMapGuide(){
			Show = true;
			yield return StartCoroutine(
			                            ResourceManager.LoadAsset("animation_xinshouyindao_xiaoditu", ResourceManager.AssetType.UI, 
			                                                      (string path,Object retObj)=>{
				UICommon.InstantiatePrefabToHolder(retObj as GameObject,obj_map_bg.transform);
			}	,"Story")
			                            );
			obj_map_bg.SetActive(true);
		}
		#endregion
		#region  3V3世界地图引导
		/// <summary>
		/// Uses the same holder as ShowMapGuide, but also enables the collider so that a click
		/// hides the panel.
		/// </summary>
		public IEnumerator Show3v3MapGuide(){
			Show = true;
			
			yield return StartCoroutine(
				ResourceManager.LoadAsset("animation_xinshouyindao_3v3_xiaoditu", ResourceManager.AssetType.UI, 
				                          (string path,Object retObj)=>{
				UICommon.InstantiatePrefabToHolder(retObj as GameObject,obj_map_bg.transform);
				
			}	,"Story"));
			
			obj_map_bg.SetActive(true);
			bc_collider.enabled = true;
			// Assigning onClick replaces any handler set by an earlier call.
			UIEventListener.Get(bc_collider.gameObject).onClick = (go) => Guide3v3Click(go);
		}

		public IEnumerator Finish3v3Guide(){
			yield return null;
		}
		
		
		#endregion
		#region  蓄力技能指引
		/// <summary>
		/// The three loads run one after another, and each callback stores its instance in the
		/// field that ChargePress and ChargeGuide toggle.
		/// </summary>
		public IEnumerator ShowChargeGuide(){
			Show = true;		
			yield return StartCoroutine(
			                            ResourceManager.LoadAsset("animation_xinshouyindao_xulijineng_01", ResourceManager.AssetType.UI, 
			                                                      (string path,Object retObj)=>{
				obj_press = UICommon.InstantiatePrefabToHolder(retObj as GameObject,obj_long_press.transform);
			},"Story"));
			yield return StartCoroutine(
			                            ResourceManager.LoadAsset("animation_xinshouyindao_xulijineng_02", ResourceManager.AssetType.UI, 
			                                                      (string path,Object retObj)=>{
				obj_charge = UICommon.InstantiatePrefabToHolder(retObj as GameObject,obj_long_press.transform);
			},"Story"));
			yield return StartCoroutine(
			                            ResourceManager.LoadAsset("animation_xinshouyindao_xulijineng_03", ResourceManager.AssetType.UI, 
			                                                      (string path,Object retObj)=>{
				obj_cast_charge = UICommon.InstantiatePrefabToHolder(retObj as GameObject,obj_long_press.transform);
			},"Story"));
			obj_long_press.SetActive(true);
			bc_collider.enabled = true;
			// The handler is hooked up only after all three loads, so a press cannot arrive while
			// obj_press, obj_charge or obj_cast_charge is still null.
			UIEventListener.Get(bc_collider.gameObject).onPress = ChargePress;
			obj_press.SetActive(true);
			obj_charge.SetActive(false);	
			obj_cast_charge.SetActive(false);
		}
		#endregion
		#region 3v3玩家击杀引导
		public void Show3v3sKill(){
			Show = true;
		}
		#endregion
		#region 战斗界面摇杆引导
		public void DemoBattleShowSkill(){ 
			Show = true;
			StartCoroutine(ShowSkill());
		}

		public void DemoBattleScroll(bool showDes = true){ 
			Show = true;
			// The method does not wait for this load: obj_roll_des is set at once, while
			// obj_scroll turns on later inside the callback.
			StartCoroutine(ResourceManager.LoadAsset("animation_xinshouyindao_fangun", ResourceManager.AssetType.UI,
			                                         (string path, Object retObj)=>
			{                                  
				UICommon.InstantiatePrefabToHolder(retObj as GameObject,obj_scroll.transform, 1f, 108, -128);
				obj_scroll.SetActive(true);
			}, "Story", "GroupGuideTouch"));
			obj_roll_des.SetActive(showDes);	
		}
		#endregion
		#region AnnouncementSchedule
		
		//--------------------------------------------
		// 其他函数
		//--------------------------------------------
		
		IEnumerator RepeatSound(int id, float interval){
			// Plays the sound, then waits interval seconds of unscaled time. The loop repeats
			// until the coroutine is stopped.
			while(true){
				UISound.Play(id);
				float time = Time.unscaledTime;
				while(Time.unscaledTime - time < interval)
					yield return null;
			}
		}
		
		#endregion
		//------------------------------------------------
		//--- 演示施放绝技
		//------------------------------------------------
		IEnumerator ShowSkill(){
			// Places the cast demo over the skill button and shows the notify effect. After 0.5 s
			// of real time it shows the skill point and the cast animation. It then subscribes so
			// the demo hides when the hero's Skill motion starts.
			DorneLix.UI.Battle.BattlePanel panel =  UIManager.Instance.GetPanel<DorneLix.UI.Battle.BattlePanel>();
			DorneLix.UI.Battle.SkillBtn btn = panel.skillBtn;
			GameObject skillPoint = panel.WidgetObject("skill_point");
			GameObject powerfulNotifyFx = panel.WidgetObject("powerful_notify");
			obj_cast_skill.transform.position = btn.anchor.position;
			obj_cast_skill.SetActive(true);
			powerfulNotifyFx.SetActive(true);
			obj_cast_anim.SetActive(false);
			yield return StartCoroutine(WaitForSecondsIgnoreTimeScale(0.5f));
			skillPoint.SetActive(true);
			obj_cast_anim.SetActive(true);
			BattlefieldManager.Instance.player.mine.hero.motion.Subscribe(MotionType.Skill, MotionStage.Start, DeactiveGuideCastSkill, 1);
		}
		
		/// <summary>
		/// Runs as the Skill/Start motion callback subscribed in ShowSkill.
		/// </summary>
		void DeactiveGuideCastSkill(MotionNode node)
		{
			obj_cast_skill.SetActive(false);
		}
		
		// ---------------
		// 获取到新的技能
		// ---------------
		
		IEnumerator GetSkill(Transform btn){
			
			// Loads the prefab and shows it with the crash effect. After 0.5 s it reveals the
			// button and grants SP. The button is then held in the hit animation for 2 s, the
			// tween moves, and the hit effect plays for 1 s. Finally the button is put back and
			// the guide advances.
			yield return StartCoroutine( 
			                            ResourceManager.LoadAsset("animation_xinshouyindao_jinengjiesuo",
			                                                      ResourceManager.AssetType.UI,
			                                                      (string path, Object retObj)=>{                   
				UICommon.InstantiatePrefabToHolder(retObj as GameObject,obj_get_skill.transform);
			},"Story"));            
			
			UISound.Play(10037);
			obj_get_skill.SetActive(true);
			obj_crash_effect.SetActive(true);

            yield return StartCoroutine(WaitForSecondsIgnoreTimeScale(0.5f));
            btn.gameObject.SetActive(true);
			Character hero = BattlefieldManager.Instance.player.mine.hero;
            // Adds the hero's Mana attribute value to its SP.
            hero.status.IncSp(hero.attr.GetAttr(Attr.Mana));
			
			Transform parentCache = btn.parent;
			btn.parent = ani_skill_hit.transform;
			// This is read after reparenting, so it is the button's old spot in ani_skill_hit's
			// space, with z dropped to 0. SKillAnime tweens obj_skill_pos from zero to it.
			Vector3 positionCache = new Vector3(btn.localPosition.x,btn.localPosition.y);

			btn.localPosition = Vector3.zero;
			// Sets the hit animation root to twice its size on x and y.
			ani_skill_hit.transform.localScale = new Vector3(2,2,0);
			yield return StartCoroutine(WaitForSecondsIgnoreTimeScale(2f));
			float time = SKillAnime(positionCache); //播放技能移动动画
            // Waits exactly the tween's duration so the hit effect starts when the move ends.
            yield return StartCoroutine(WaitForSecondsIgnoreTimeScale(time));


			obj_hit_effect.SetActive(true);	//播放击打技能按钮特效
			
			yield return StartCoroutine(WaitForSecondsIgnoreTimeScale(1f));

			// Restores the button's cached parent. The local position set at 303 is not restored
			// here.
			btn.transform.parent = parentCache;

			// A zero delay means the guide advances right away.
			yield return StartCoroutine(DelayClose(0));
		}



        /// <summary>
        /// 技能按钮移动
        /// </summary>
        /// <returns>返回移动时间</returns>
		float SKillAnime(Vector3 v){
			// ResetToBeginning before PlayForward restarts the tween from `from` even if it ran
			// earlier. ignoreTimeScale keeps it in step with the real-time waits.
			TweenPosition tween = obj_skill_pos.GetComponent<TweenPosition>();
			tween.from = Vector3.zero;
			tween.to = v;
			tween.ignoreTimeScale = true;
			tween.ResetToBeginning();
			tween.PlayForward();
			ani_skill_hit.Play();
			return tween.duration;
		}
		
		// ---------------------
		// 添加技能到手特效
		// ---------------------
		
		IEnumerator AddEffect(string str,GameObject obj,int depth){			
			// The asset path is "Prefabs_Effect/" plus str. Every call adds another
			// PutParticleAtFront to obj, bound to this panel's UIPanel and given the depth passed
			// in.
			yield return StartCoroutine(
			                            ResourceManager.LoadAsset("Prefabs_Effect" + "/" + str, 
			                                                      ResourceManager.AssetType.Effect,
			                                                      (string modelName, Object resObj)=>{		                         
				UICommon.InstantiatePrefabToHolder(resObj as GameObject,obj.transform);		
				PutParticleAtFront p = obj.AddComponent<PutParticleAtFront>();
				p.SetPanel(PanelObj);
				p.depth = depth;
				}));
		}

		
		// -----------------------------
		// 显示威望任务界面显示类型
		// -----------------------------
		
		IEnumerator PrestigeMissionGuide(float time,GameObject obj){
			// Takes the first Animation under obj and plays its two clips 3 s apart. This wait
			// uses scaled time, unlike the real-time waits elsewhere here.
			Animation ani =  obj.transform.GetComponentInChildren<Animation>();		
			ani.Play("animation_xinshouyindao_limingyihui_01");		
			yield return new WaitForSeconds(time);
			ani.Play("animation_xinshouyindao_limingyihui_02");
			yield return StartCoroutine(DelayClose(0.5f));
		}
		
		/// <summary>
		/// Waits time seconds of real time, then advances the guide.
		/// </summary>
		IEnumerator DelayClose(float time){
			yield return StartCoroutine(WaitForSecondsIgnoreTimeScale(time));
			NextStep();
		}
		
		/// <summary>
		/// Hides this panel. Only when GuidePanel is visible does it advance StepID. It then
		/// reopens GuidePanel for the next step if the current step's record exists and has
		/// close_guide NONE; otherwise it hides GuidePanel.
		/// </summary>
		void NextStep(){
			Show = false;
			if(UIManager.Instance.IsPanelVisible<GuidePanel>()){
				table.GuideRecord record = TableManager.Instance.guide_.GetRecord(DorneLix.TableMetaInfo.GuideMeta.get_map_key(GuideManager.Instance.GuideID,GuideManager.Instance.StepID));
				if(record != null && record.close_guide == (int)table.GuideRecord.eCloseGuide.NONE){
					++GuideManager.Instance.StepID;
					UIManager.Instance.GetPanel<GuidePanel>().Open(false);			
				}else{
					++GuideManager.Instance.StepID;
					UIManager.Instance.GetPanel<GuidePanel>().Show = false;
				}
			}
		}

        /// <summary>
        /// Polls realtimeSinceStartup each frame. A timeout of 0 or less ends the loop without
        /// waiting.
        /// </summary>
        IEnumerator WaitForSecondsIgnoreTimeScale(float timeout)
        {
            float time = Time.realtimeSinceStartup;
            while (Time.realtimeSinceStartup - time < timeout)
            {
                yield return null;
            }
        }
	}
}
