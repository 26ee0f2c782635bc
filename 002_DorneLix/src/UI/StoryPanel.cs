/*
 * Plays a scripted story as a series of steps, each a record looked up by story id and step number
 * from a table file picked by id range. For each step, ShowStory sets up clicks, the scene, sound
 * and the auto-advance timer, and OnBeginPlay starts the background, dialogue frame, portrait,
 * emotion face and text tweens with summed delays. HideStory plays them out in the reverse order
 * and advances the step; CheckHideFinished then shows the next step. Five finished flags shared by
 * the Play coroutines gate both clicks and the Update timer. A missing record ends the story
 * through Close, and FinishStoryDelegateParam must be set before OpenByCoroutine starts.
 */
using System;
using System.Collections.Generic;
using System.Collections;
using UnityEngine;
using DorneLix.Table;
using DorneLix.TableMetaInfo;
using DorneLix.Locale;
using DorneLix.Network;
using table;

namespace DorneLix.UI
{
	/// <summary>
	/// Input to a story run: OpenByCoroutine reads story_id from it, and Close passes the same
	/// object back to FinishStoryDelegate.
	/// </summary>
	public class StoryDelegateParam
	{
		public int story_id; 
	}
	
	internal class StoryPanel : Panel
	{
		/// <summary>
		/// Story records are split across files by id range, so ids 2000 to 2999 load file index 2
		/// (2345 / 1000 = 2 in integer division).
		/// </summary>
		private const int StorySplitSize = 1000;

		public GameObject tips;
		public GameObject scene_position;
		public GameObject _end_btn;
		public GameObject bg_position;
		public TweenPosition frame;
		public GameObject frame_bg_for_text;
		public TweenAlpha text;

		public GameObject people1;
		public GameObject people2;
		public Transform avatarAnchor1;
		public Transform avatarAnchor2;
		public TweenAlpha peopleFace1;
		public TweenAlpha peopleFace2;
		public TweenScale peopleFace1_Scale;
		public TweenScale peopleFace2_Scale;
		public List<GameObject> faces_animation_1;
		public List<GameObject> faces_animation_2;

		public GameObject hand;

		private delegate void OnTimeCountFinished();

		/// <summary>
		/// Only End is checked here: after a step with type End has played out, the pushed
		/// background music is popped.
		/// </summary>
		public enum BgMusicType
		{
			Invalid =-1,
			Start = 0,
			End = 1
		};

		public StoryDelegate FinishStoryDelegate { private get; set; }
		public StoryDelegateParam FinishStoryDelegateParam { private get; set; }
		
		/// <summary>
		/// Alpha tween of the loaded background's animated child, assigned in OnBgLoad; stays null
		/// until a background with that child has loaded.
		/// </summary>
		private TweenAlpha bg = null;
		
		/// <summary>
		/// Main hero model and exclusive weapon cached in OnEventSetup; OnPeopleLoad uses them when
		/// a record's model is -2.
		/// </summary>
		private int main_hero_model;
		private int main_hero_weapon_id;

		private ProtoBufMap<Story, StoryRecord, int> stories_;

		/// <summary>
		/// Id of the sound effect started by the current step, or -1 when none; it is stopped
		/// before the next step and on Close.
		/// </summary>
		private int curr_sound_effect = -1;
		private bool is_play_sound_bg = false;

		/// <summary>
		/// True from the start of a show or hide until the show animations of the next step finish;
		/// while true, clicks are ignored.
		/// </summary>
		private bool is_show = false;
		/// <summary>
		/// Set only by OnInvisible; OpenByCoroutine keeps yielding until it becomes true.
		/// </summary>
		private bool is_finished = false;
		
		public UILabel _text;
		public UILabel _name1;
		public UILabel _name2;
		
		/// <summary>
		/// step is the zero-based index combined with _story_id to form the record key; HideStory
		/// increments it after each played-out step.
		/// </summary>
		private int _story_id = -1;
		private int step = 0;
		private StoryRecord _record = null;
		private UIPanel scene_animation_panel = null;

		/// <summary>
		/// Seconds left before auto-advance; any negative value turns the countdown in Update off.
		/// </summary>
		private float auto_time = -1f;

		public delegate void StoryDelegate(StoryDelegateParam param);

		protected override void OnLoadRes()
		{
			stories_ = new ProtoBufMap<Story, StoryRecord, int>();
		}
		
		/// <summary>
		/// Drops the story table, and releases memory except when the scene state is battle.
		/// </summary>
		protected override void OnUnLoadRes()
		{
			stories_ = null;
			base.OnUnLoadRes();
			
			if(GlobalVars.Instance.sceneState != eSceneState.kBattle)
			{
				MainRoot.Instance.ReleaseMem(false);
			}
		}
		
		/// <summary>
		/// Hooks the frame, text background and end button clicks, and caches the panel that scene
		/// effects render into.
		/// </summary>
		protected override void OnEventSetup()
		{
			UIEventListener.Get(frame.gameObject).onClick += OnClickFrame;
			UIEventListener.Get(frame_bg_for_text.gameObject).onClick += OnClickFrame;
			UIEventListener.Get(_end_btn.gameObject).onClick += OnEndClick;

			scene_animation_panel = scene_position.GetComponent<UIPanel>();

			// Without dynamic user info the hero model and weapon stay at 0, so a record with
			// model -2 would load model 0.
			if (null == UserManager.Instance.DynamicInfo)
			{
				return;
			}
				
			var hero = UserManager.Instance.GetMainHero();
			// The default model comes from the hero default table keyed by the hero's occupation
			// and the player's gender.
			var hero_default_rec = TableManager.Instance.hero_default_.GetRecord(HeroDefaultMeta.get_map_key(
				hero.heroRecord.occupation,UserManager.Instance.DynamicInfo.gender));
			this.main_hero_model = hero_default_rec.model;
			this.main_hero_weapon_id = hero.ExclusiveWeapon;
		}
		
		/// <summary>
		/// CancelInvoke drops a pending delayed ShowCloseBtn; setting is_finished lets
		/// OpenByCoroutine complete.
		/// </summary>
		protected override void OnInvisible()
		{
			CancelInvoke();
			
			is_finished = true;
		}

		/// <summary>
		/// Rewinds the frame tween and snaps both portraits to their tween start (off-screen)
		/// positions before closing.
		/// </summary>
		private void AllToBeginning()
		{
			frame.ResetToBeginning();
			
			people1.transform.localPosition = people1.GetComponent<TweenPosition>().from;
			
			people2.transform.localPosition = people2.GetComponent<TweenPosition>().from;
		}

		/// <summary>
		/// True only when all five animation groups report finished; click handlers use it to
		/// ignore input mid-animation.
		/// </summary>
		public bool IsAllPlayEnd()
		{
			if (tipsIsFinished == true && 
				frameIsFinished == true &&
				peopleIsFinished == true && 
				faceIsFinisheds == true &&
				bgIsFinished == true)
				return true;
			return false;
		}

		#region play effects

		#region bg

		private bool bgIsFinished = true;

		/// <summary>
		/// Each Play coroutine follows one pattern: clear its flag, set the tween delay, play
		/// forward to show or reverse to hide, wait while the tween component stays enabled, then
		/// set the flag.
		/// </summary>
		private IEnumerator PlayBg(bool _in, float _delay)
		{
			bgIsFinished = false;
			bg.delay = _delay;
			
			if (_in == true)
			{
				bg.PlayForward();
			}
			else
			{
				bg.PlayReverse();
			}
			// The loop also ends if the tween object is destroyed, so the flag cannot stay false
			// on a removed background.
			while (bg != null && bg.enabled)
			{
				yield return null;
			}
			
			bgIsFinished = true;
		}
		#endregion
		#region Frame

		private bool frameIsFinished = true;
		private float bgTime = 1f;
		private float frameTime = 0.25f;
		
		private IEnumerator PlayFrame(bool _in, float _delay)
		{
			// When hiding, the frame waits for the portrait to finish leaving, so the box never
			// vanishes while a portrait is still on it.
			if (_in == false)
			{
				while (peopleIsFinished == false) yield return null;
			}
			
			frameIsFinished = false;
			frame.delay = _delay;
			
			// Forces the frame sprite opaque before each play so that a previous fade cannot leave
			// it hidden.
			frame.GetComponent<UISprite>().alpha=1;
			
			if (_in == true)
			{
				frame.PlayForward();
			}
			
			else if (_in == false)
			{
				frame.PlayReverse();
			}
			while (frame != null && frame.enabled)
			{
				yield return null;
			}
			
			frameIsFinished = true;
		}
		#endregion
		#region People

		private bool peopleIsFinished = true;
		private float peopleTime = 0.15f;
		
		private int people_model = -1;
		
		/// <summary>
		/// Slides a portrait with _in or _out and fades its name label and avatar material with
		/// _alpha. With both slide flags false the portrait is snapped to its on-screen position
		/// and only fades.
		/// </summary>
		private IEnumerator PlayPeople(GameObject people, GameObject avatar, bool _in, bool _out, bool _alpha, float _delay)
		{
			peopleIsFinished = false;
			
			var postion = people.GetComponent<TweenPosition>();
			TweenAlpha alpha;
			// Each portrait has its own name label; people1 pairs with _name1 and any other object
			// with _name2.
			if (people == people1)
				alpha = _name1.GetComponent<TweenAlpha>();
			else
				alpha = _name2.GetComponent<TweenAlpha>();
			
			postion.delay = _delay;
			alpha.delay = _delay;
			
			if (_in == true)
			{
				postion.PlayForward(); 
			}
			
			if (_out == true)
			{
				postion.PlayReverse();
			}

			// Without ChangeAvatarMaterial on the avatar, the name fade is skipped and the flag is
			// set at once, even though a slide may still be running.
			var change_avatar = avatar.GetComponent<ChangeAvatarMaterial>();

			if (change_avatar != null)
			{
				// Keeps the avatar material fade in step with the name label fade.
				change_avatar.duration = alpha.duration;

				if (_alpha == true)
				{
					if(_in == false && _out == false)
					{
						people.transform.localPosition = postion.to;
					}
					alpha.PlayForward();
					change_avatar.PlayForward();
				}
				else
				{
					if(_in == false && _out == false)
					{
						people.transform.localPosition = postion.to;
					}
					alpha.PlayReverse();
			
					change_avatar.PlayReverse();
				}
				
				// Waits for both the material fade and the slide, whichever lasts longer.
				while ((change_avatar != null && change_avatar.enabled == true) ||
					(postion != null && postion.enabled == true))
				{
					yield return null;
				}
			}
			
			peopleIsFinished = true;

			yield return null;
		}

		#endregion
		#region face

		private bool faceIsFinisheds = true;
		private float faceTime = 0.25f;
		
		private IEnumerator PlayFace(TweenAlpha face, TweenScale face_scale, bool _alpha, float _delay)
		{
			faceIsFinisheds = false;

			face.delay = _delay;
			face_scale.delay = _delay;
			
			if (_alpha == true)
			{
				face.PlayForward();
				face_scale.PlayForward();
			}
			else
			{
				face.PlayReverse();
				face_scale.PlayReverse();
			}

			while ((face_scale != null && face_scale.enabled == true) ||
				(face != null && face.enabled == true))
			{
				yield return null;
			}

			faceIsFinisheds = true;
		}

		#endregion
		#region text

		private bool tipsIsFinished = true;
		private float textTime = 0.05f;
		
		/// <summary>
		/// Text fade with an explicit duration: showing uses 0.01 seconds so text appears almost at
		/// once, hiding uses textTime.
		/// </summary>
		private IEnumerator PlayText(bool _alpha, float _delay, float _duration)
		{
			tipsIsFinished = false;
			
			text.delay = _delay;
			text.duration = _duration;
			
			if (_alpha == true)
			{
				text.PlayForward();
			}
			else
			{
				text.PlayReverse();
			}
			while (text != null && text.enabled)
			{
				yield return null;
			}
			
			tipsIsFinished = true;
		}

		#endregion
		#endregion

		#region Open Close Func

		/// <summary>
		/// Starts a story run and yields until the panel turns invisible. The story id comes from
		/// FinishStoryDelegateParam, so that must be set first; step, sound state and the finished
		/// flag are reset so the panel can be reopened.
		/// </summary>
		public IEnumerator OpenByCoroutine()
		{
			Show = true;
			step = 0;
			curr_sound_effect = -1;
			is_play_sound_bg = false;
			is_finished = false;
			
			this._story_id = FinishStoryDelegateParam.story_id;
			
			// Picks the file holding this id's range; the record map is reloaded on each open.
			string story_dat_name = string.Format(Text.split_format_string, "story", _story_id/StorySplitSize);
			stories_.LoadFromFile(story_dat_name);
			
			// ShowStory drives the steps from here on through coroutines and Update; this
			// coroutine only waits.
			ShowStory();
			
			while (is_finished == false) 
			{
				yield return null;
			}
		}

		/// <summary>
		/// Ends the story: stops background music and the effect, fades to black if a background is
		/// shown, runs FinishStoryDelegate, reports the story id to GuideManager, hides the panel,
		/// then fades back.
		/// </summary>
		public IEnumerator Close()
		{
			if (is_play_sound_bg) 
			{
				BGM.Pop();
				is_play_sound_bg = false;
			}
			if (curr_sound_effect != -1) 
			{
				UISound.Stop(curr_sound_effect, true);
				curr_sound_effect = -1;
			}
			
			if (bg_position.transform.childCount > 0)
				yield return UIManager.Instance.screenFader.Fade(ScreenFader.Flag.Clear_Black,0f);

			if (FinishStoryDelegate != null)
				FinishStoryDelegate.Invoke(FinishStoryDelegateParam);
			
			var guideComplete = new List<int>();
			guideComplete.Add(_story_id);	
			GuideManager.Instance.GuideResumeCheck(GetType().Name, guideComplete);
			
			Show = false;
			
			if (bg_position.transform.childCount > 0)
				UIManager.Instance.screenFader.Fade(ScreenFader.Flag.Black_Clear,0f);
				
		}

		/// <summary>
		/// Frame click advances only for click_type 0 and 1, and only after all show animations
		/// have finished.
		/// </summary>
		private void OnClickFrame(GameObject go)
		{
			if (is_show == true)
				return;
			
			if (IsAllPlayEnd() == false) 
				return;
			
			if (_record == null) 
				return;
			
			if (_record.click_type == 0 || _record.click_type == 1)
			{
				HideStory();
			}
		}

		/// <summary>
		/// Skips the rest of the story at any step; AllToBeginning resets positions so the next
		/// open starts from off-screen.
		/// </summary>
		private void OnEndClick(GameObject go)
		{
			AllToBeginning();
			
			StartCoroutine(Close());
		}

		/// <summary>
		/// Advances click_type 2 steps when the loaded scene object is clicked; unlike the frame
		/// click it does not check IsAllPlayEnd.
		/// </summary>
		private void OnClickScenes(GameObject go)
		{
			if (is_show == true)
				return;
			
			if (_record.click_type == 2)
			{
				HideStory();
			}
		}
		
		/// <summary>
		/// Public entry for the text's next-step action; advances only click_type 1 steps.
		/// </summary>
		public void OnClickLabelNextStep()
		{
			if (is_show == true)
				return;
			
			if (IsAllPlayEnd() == false) 
				return;
			
			if (_record == null) 
				return;
			
			if (_record.click_type == 1)
			{
				HideStory();
			}
		}

		#endregion
		
		#region Play The Story

		private void OnPlay()
		{
			StartCoroutine(OnBeginPlay());
		}

		/// <summary>
		/// Shows one step. Later elements wait for the sum of the earlier elements' times, and an
		/// element that is absent has its time set to 0. Example: no background, message with
		/// msg_in 0, a left portrait with head_in 0, and an emotion give delays of frame 0,
		/// portrait 0.25, face 0.5, text 0.75.
		/// </summary>
		private IEnumerator OnBeginPlay()
		{
			// All flags start false so clicks and the auto-advance stay blocked until every branch
			// below has either started its tween or marked its group done.
			tipsIsFinished = false;
			frameIsFinished = false;
			bgIsFinished = false;
			peopleIsFinished = false;
			faceIsFinisheds = false;
			
			bgTime = 1f;
			frameTime = 0.25f;
			// Times are reset here because the previous step's branches may have set them to 0.
			peopleTime = 0.25f;
			faceTime = 0.25f;
			textTime = 0.1f;

			if (_record.bg != null && _record.bg != string.Empty) 
			{
				GameObject go = null;
				if (bg_position.transform.childCount > 0)
					go = bg_position.transform.GetChild(0).gameObject;
				
				// The old background is swapped while the screen is faded to black; the next fade
				// back is not awaited.
				yield return UIManager.Instance.screenFader.Fade(ScreenFader.Flag.Clear_Black,0f);
				
				if (go != null)
					Destroy(go);
				
				yield return StartCoroutine(OnBgLoad());
				
				bgIsFinished = true;
				
				UIManager.Instance.screenFader.Fade(ScreenFader.Flag.Black_Clear,0f);
			}
			else
			{
				bgIsFinished = true;
				bgTime = 0f;
			}

			if (_record.msg != null && _record.msg != string.Empty) 
			{
				// msg_in other than 0 shows the text with no frame animation.
				if (_record.msg_in == 0)
				{
					StartCoroutine(PlayFrame(true, bgTime));
				}
				else
				{
					frameIsFinished = true;
					frameTime = 0f;
				}
			}
			else
			{
				frameIsFinished = true;
				// Clears the previous step's text when this step has no message.
				_text.text = string.Empty;
				frameTime = 0f;
				textTime = 0f;
			}

			// model -1 means no portrait; -2 means the main hero with the player's name; head_pos
			// 0 uses the left anchor and head_pos 1 the right one.
			if (_record.model != -1) 
			{
				if (_record.head_pos == 0) 
				{
					if (_record.model == -2) 
					{
						// Loading is awaited so the avatar exists under the anchor before it is
						// animated.
						yield return StartCoroutine(OnPeopleLoad(true, avatarAnchor1));
						
						//设置名字
						_name1.text = UserManager.Instance.DynamicInfo.name;
					}
					else 
					{
						yield return StartCoroutine(OnPeopleLoad(false, avatarAnchor1));
						
						//设置保存人物的model
						people_model = _record.model;
						
						//设置名字
						_name1.text = _record.head_name;
					}
					
					// head_in 0 slides the portrait in and fades it; 1 fades it in place; any
					// other value leaves it without animation.
					if (_record.head_in == 0) 
					{
						if (avatarAnchor1.childCount > 0) 
						{
							StartCoroutine(PlayPeople(people1, avatarAnchor1.GetChild(0).gameObject, true, false, true, bgTime + frameTime));
						}
						
						else 
						{
							peopleIsFinished = true;
							peopleTime = 0f;
						}
					}
					
					else if (_record.head_in == 1) 
					{
						if (avatarAnchor1.childCount > 0) 
						{
							StartCoroutine(PlayPeople(people1, avatarAnchor1.GetChild(0).gameObject, false, false, true, bgTime + frameTime));
						}
						
						else 
						{
							peopleIsFinished = true;
							peopleTime = 0f;
						}
					}
					else 
					{
						peopleIsFinished = true;
						peopleTime = 0f;
					}
					
					if (_record.emotion != null && _record.emotion != string.Empty) 
					{
						peopleFace1_Scale.gameObject.SetActive(true);
						
						// Only the face child whose name matches the record's emotion stays
						// active.
						for (int i = 0; i < faces_animation_1.Count; ++i) 
						{
							faces_animation_1[i].SetActive(0 == string.Compare(faces_animation_1[i].name, _record.emotion));
						}
						
						StartCoroutine(PlayFace(peopleFace1, peopleFace1_Scale, true, bgTime + frameTime + peopleTime));
					}
					else 
					{
						faceIsFinisheds = true;
						peopleFace1_Scale.gameObject.SetActive(false);
						faceTime = 0f;
					}
				}
				else if (_record.head_pos == 1) 
				{
					if (_record.model == -2) 
					{
						yield return StartCoroutine(OnPeopleLoad(true, avatarAnchor2));
						
						//设置名字
						_name2.text = UserManager.Instance.DynamicInfo.name;
					}
					else 
					{
						yield return StartCoroutine(OnPeopleLoad(false, avatarAnchor2));
						
						//设置名字
						_name2.text = _record.head_name;
					}
					if (_record.head_in == 0) 
					{
						if (avatarAnchor2.childCount > 0) 
						{
							StartCoroutine(PlayPeople(people2, avatarAnchor2.GetChild(0).gameObject, true, false, true, bgTime + frameTime));
						}
						else 
						{
							peopleIsFinished = true;
							peopleTime = 0f;
						}
					}
					else if (_record.head_in == 1) 
					{
						if (avatarAnchor2.childCount > 0) 
						{
							StartCoroutine(PlayPeople(people2, avatarAnchor2.GetChild(0).gameObject, false, false, true, bgTime + frameTime));
						}
						else 
						{
							peopleIsFinished = true;
							peopleTime = 0f;
						}
					}
					else 
					{
						peopleIsFinished = true;
						peopleTime = 0f;
					}
					
					if (_record.emotion != null && _record.emotion != string.Empty) 
					{
						peopleFace2_Scale.gameObject.SetActive(true);
						
						for (int i = 0; i < faces_animation_2.Count; ++i) 
						{
							faces_animation_2[i].SetActive(0 == string.Compare(faces_animation_2[i].name, _record.emotion));
						}
						
						StartCoroutine(PlayFace(peopleFace2, peopleFace2_Scale, true, bgTime + frameTime + peopleTime));
					}
					else 
					{
						faceIsFinisheds = true;
						peopleFace2_Scale.gameObject.SetActive(false);
						faceTime = 0f;
					}
				}
				else 
				{
					// A head_pos other than 0 or 1 hides both portraits by moving them to their
					// start positions.
					peopleIsFinished = true;
					faceIsFinisheds = true;
					
					people1.transform.localPosition = people1.GetComponent<TweenPosition>().from;
					people2.transform.localPosition = people2.GetComponent<TweenPosition>().from;
					peopleTime = 0f;
					faceTime = 0f;
				}
			}
			else 
			{
				peopleIsFinished = true;
				faceIsFinisheds = true;
				
				people1.transform.localPosition = people1.GetComponent<TweenPosition>().from;
				people2.transform.localPosition = people2.GetComponent<TweenPosition>().from;
				peopleTime = 0f;
				faceTime = 0f;
			}

			if (_record.msg != null && _record.msg != string.Empty) 
			{
				// The player flag is replaced by the player's name wrapped in a url markup tag
				// built from the network Guid and that name.
				if (_record.msg.Contains(Text.story_me_flag))
				{
					_text.text = _record.msg.Replace(Text.story_me_flag, "[url=3:1:" + NetworkManager.Instance.Guid 
						+ ":" + UserManager.Instance.DynamicInfo.name + "]" + UserManager.Instance.DynamicInfo.name + "[/url]");
				}
				else
				{
					_text.text = _record.msg;
				}
				StartCoroutine(PlayText(true, bgTime + frameTime + peopleTime + faceTime, 0.01f));
			}
			else 
			{
				tipsIsFinished = true;
			}

			yield return null;
		}

		/// <summary>
		/// Called by name through Invoke in ShowStory, so renaming it breaks the delayed close
		/// button.
		/// </summary>
		private void ShowCloseBtn()
		{
			_end_btn.gameObject.SetActive(true);
		}

		/// <summary>
		/// Loads the record for the current step and sets it up, or closes the story when no record
		/// exists, which ends every story after its last step.
		/// </summary>
		private void ShowStory()
		{
			is_show = true;
			auto_time = -1f;

			this._record = stories_.GetRecord(StoryMeta.get_map_key(_story_id, step));

			// On the first step, story_gate 0 shows the skip button at once; any other value shows
			// it after 5 seconds.
			if (step == 0 && _record != null)
			{
				if (this._record.story_gate == 0)
				{
					_end_btn.gameObject.SetActive(true);
				}
				else
				{
					_end_btn.gameObject.SetActive(false);
					Invoke("ShowCloseBtn", 5f);
				}
			}
			
			if (this._record != null) 
			{
				hand.gameObject.SetActive(false);
				// 震动
				if (_record.shock_screen == 1)
				{
					UIManager.Instance.cameraShake.Shake();
				}
				
				// A negative auto_time in the record leaves auto-advance off for this step.
				auto_time = _record.auto_time;
					
				// Click mode: 0 makes the frame clickable, 1 makes the text background clickable
				// and shows the tip, 2 and 3 leave all three colliders off (scene click or timer
				// advance instead). Colliders are only changed when the text has a BoxCollider.
				if (_text.GetComponent<BoxCollider>() != null)
				{
					if (_record.click_type == 0)
					{
						tips.SetActive(false);
							
						frame.GetComponent<BoxCollider>().enabled = true;
						frame_bg_for_text.GetComponent<BoxCollider>().enabled = false;
						_text.GetComponent<BoxCollider>().enabled = false;
					}
					else if (_record.click_type == 1)
					{
						tips.SetActive(true);
								
						frame.GetComponent<BoxCollider>().enabled = false;
						frame_bg_for_text.GetComponent<BoxCollider>().enabled = true;
						_text.GetComponent<BoxCollider>().enabled = false;
								
					}
					else if (_record.click_type == 2 || _record.click_type == 3)
					{
						tips.SetActive(false);
							
						frame.GetComponent<BoxCollider>().enabled = false;
						frame_bg_for_text.GetComponent<BoxCollider>().enabled = false;
						_text.GetComponent<BoxCollider>().enabled = false;
					}
				}
					
				// Only the first child is removed, so the previous step's scene is replaced and
				// not stacked.
				if (scene_position.transform.childCount > 0)
					Destroy(scene_position.transform.GetChild(0).gameObject);
					
				if (_record.scene != null && _record.scene != string.Empty)
				{
					StartCoroutine(OnSceneLoad(_record.scene));
				}
				if (_record.effect_music >= 0)
				{
					curr_sound_effect = _record.effect_music;
					UISound.Play(_record.effect_music);
				}

				OnPlay();
				
				StartCoroutine(CheckShowFinished());
			}
			else
			{
				StartCoroutine(Close());
			}
		}

		/// <summary>
		/// Clears is_show once the show animations finish, which opens the step to clicks.
		/// </summary>
		private IEnumerator CheckShowFinished()
		{
			while(tipsIsFinished == false || 
				frameIsFinished == false ||
				peopleIsFinished == false ||
				faceIsFinisheds == false ||
				bgIsFinished == false)
			{
				yield return null;
			}
			
			is_show = false;
		}

		private IEnumerator OnSceneLoad(string scene_name)
		{
			// This scene name opens a separate panel whose main child advances the story through
			// OnClickScenes; the scene is not placed under scene_position.
			if (scene_name == "story_wudachui_join_in_panel") 
			{
				UIManager.Instance.StartCoroutine(UIManager.Instance.AsyncGetPanel<WudachuiJoinInPanel>(delegate(Panel p){
					((WudachuiJoinInPanel)p).Open();
					UIEventListener.Get(((WudachuiJoinInPanel)p).gameObject.transform.FindChild("main").gameObject).onClick += OnClickScenes;
				}));
			}
			else 
			{
				GameObject scene = null;
				
				ResourceManager.LoadAssetSync(scene_name, ResourceManager.AssetType.UI, delegate(string path, UnityEngine.Object retObj){
					
					scene = UICommon.InstantiatePrefabGameObject(retObj as GameObject,
						scene_position.transform);
												
					UIEventListener.Get(scene.gameObject).onClick += OnClickScenes;


				}, "Story", "GroupStoryPoint", true);
									
				// scene is non-null here only if the load callback has already run during
				// LoadAssetSync.
				if (scene != null) {
					EffectPoint[] effect_list = scene.GetComponentsInChildren<EffectPoint>();
					for( int i = 0; i < effect_list.Length; ++i )
					{
						// Scene effects render into the scene panel so they sort with the scene
						// and not with the dialogue.
						effect_list[i].SetParticalPanel( scene_animation_panel );
					}
				}	
			}
			
			yield return null;
		}

		private IEnumerator OnBgLoad()
		{
			// Places the background prefab under bg_position; its animated alpha tween is kept in
			// the field bg, which the lambda's local of the same name shadows.
			ResourceManager.LoadAssetSync(_record.bg, ResourceManager.AssetType.UI, delegate(string path, UnityEngine.Object retObj){
				GameObject bg = UICommon.InstantiatePrefabGameObject(retObj as GameObject,bg_position.transform);
					
				if (null != bg)
				{
					GameObject animation_bg = bg.transform.FindChild("animation_story_point").gameObject;
					if (animation_bg != null && animation_bg.transform.childCount > 0)
					{
						this.bg = animation_bg.transform.GetChild(0).GetComponent<TweenAlpha>();
					}
					EffectPoint[] effect_list = bg.GetComponentsInChildren<EffectPoint>();
					for( int i = 0; i < effect_list.Length; ++i )
					{
						effect_list[i].SetParticalPanel(PanelObj);
					}
				}
			}, "Story", "GroupStoryPoint", true);
			
			yield return null;
		}

		/// <summary>
		/// Puts the step's avatar under anchor. When the model equals the one last loaded, the
		/// existing avatar is moved from the other anchor and not rebuilt; otherwise every avatar
		/// owned by this panel is removed and a new one is created and awaited.
		/// </summary>
		private IEnumerator OnPeopleLoad(bool is_main, Transform anchor)
		{
			int model = _record.model;
			int weapon_id = -1;
			
			if (is_main == true)
			{
				model = main_hero_model;
				weapon_id = main_hero_weapon_id;
			}
			
			// people_model starts at -1, so the first portrait is always created.
			if (model == people_model)
			{
				GameObject avatar = null;
				
				// Only the first anchor with a child is checked; if that child is already under
				// the target anchor, nothing moves.
				if (avatarAnchor1.transform.childCount > 0)
				{
					if (avatarAnchor1 != anchor && avatarAnchor1.childCount > 0)
					{
						avatar = avatarAnchor1.GetChild(0).gameObject;
						
						var avatar_model_particle = avatar.GetComponent<PutParticleAtFront>();
						
						if (avatar_model_particle != null)
						{
							avatar_model_particle.panel = PanelObj;
						}
					}
				}
				else if (avatarAnchor2.transform.childCount > 0)
				{
					if (avatarAnchor2 != anchor && avatarAnchor2.childCount > 0)
					{
						avatar = avatarAnchor2.GetChild(0).gameObject;

						var avatar_model_particle = avatar.GetComponent<PutParticleAtFront>();
						
						if (avatar_model_particle != null)
						{
							avatar_model_particle.panel = PanelObj;
						}
					}
				}
				
				if (avatar != null)
				{
					avatar.transform.parent = anchor;
					avatar.transform.localPosition = Vector3.zero;
				}
			}
			else
			{
				UIManager.Instance.Avatar.RemoveByOwner(PanelObj,true);

				int depth = 10;
			
				// Model -1 only clears the avatars; failure to create is only logged, and callers
				// then skip the portrait because the anchor stays empty.
				if (model != -1)
				{
					yield return StartCoroutine(AvatarModel.CreateWait(anchor, PanelObj, model, weapon_id,null, depth, true));
				
					if( anchor.transform.childCount <= 0 )
					{
						Debug.LogWarning("load hero model " + model + "failed");
					}
				}
			}
			
			people_model = model;
		}

		/// <summary>
		/// Plays the current step out in the reverse of the show order: text first, then face,
		/// portrait and frame. With all present, the text fades in 0.1, the face starts at 0.1, the
		/// portrait at 0.35 and the frame at 0.6. It then increments step and waits before showing
		/// the next.
		/// </summary>
		private void HideStory()
		{
			tipsIsFinished = false;
			frameIsFinished = false;
			peopleIsFinished = false;
			faceIsFinisheds = false;
			
			// Resetting auto_time stops Update from calling HideStory again for this step.
			auto_time = -1f;
			
			is_show = true;

			// step has not been incremented yet, so this is the record that is on screen.
			_record = stories_.GetRecord(StoryMeta.get_map_key(_story_id, step));
			
			if (_record != null) 
			{
				bgTime = 1f;
				frameTime = 0.25f;
				peopleTime = 0.25f;
				faceTime = 0.25f;
				textTime = 0.1f;
				
				if (_record.msg != null && _record.msg != string.Empty) 
				{
					StartCoroutine(PlayText(false, 0f, textTime));
				}
				else 
				{
					tipsIsFinished = true;
					textTime = 0f;
				}

				if (_record.model != -1) 
				{
					if (_record.head_pos == 0) 
					{
						if (_record.emotion != null && _record.emotion != string.Empty) 
						{
							StartCoroutine(PlayFace(peopleFace1, peopleFace1_Scale, false, textTime));
						}
						else 
						{
							faceIsFinisheds = true;
							faceTime = 0f;
						}
						
						// head_out 0 slides the portrait out and fades it; 1 fades it in place;
						// any other value leaves it.
						if (_record.head_out == 0) 
						{
							if (avatarAnchor1.childCount > 0) 
							{
								StartCoroutine(PlayPeople(people1, avatarAnchor1.GetChild(0).gameObject, false, true, false, textTime + faceTime));
							}
							else 
							{
								peopleIsFinished = true;
								peopleTime = 0f;
							}
						}
						else if (_record.head_out == 1) 
						{
							if (avatarAnchor1.childCount > 0) 
							{
								StartCoroutine(PlayPeople(people1, avatarAnchor1.GetChild(0).gameObject, false, false, false, textTime + faceTime));
							}
							else 
							{
								peopleIsFinished = true;
								peopleTime = 0f;
							}
						}
						else 
						{
							peopleIsFinished = true;
							peopleTime = 0f;
						}
					}
					else if (_record.head_pos == 1) 
					{
						if (_record.emotion != null && _record.emotion != string.Empty) 
						{
							StartCoroutine(PlayFace(peopleFace2, peopleFace2_Scale, false, textTime));
						}
						else 
						{
							faceIsFinisheds = true;
							faceTime = 0f;
						}
						
						if (_record.head_out == 0) 
						{
							if (avatarAnchor2.childCount > 0) 
							{
								StartCoroutine(PlayPeople(people2, avatarAnchor2.GetChild(0).gameObject, false, true, false, textTime + faceTime));
							}
							else 
							{
								peopleIsFinished = true;
								peopleTime = 0f;
							}
						}
						else if (_record.head_out == 1) 
						{
							if (avatarAnchor2.childCount > 0) 
							{
								StartCoroutine(PlayPeople(people2, avatarAnchor2.GetChild(0).gameObject, false, false, false, textTime + faceTime));
							}
							else 
							{
								peopleIsFinished = true;
								peopleTime = 0f;
							}
						}
						else 
						{
							peopleIsFinished = true;
							peopleTime = 0f;
						}
					}
					else 
					{
						faceIsFinisheds = true;
						peopleIsFinished = true;
						
						peopleTime = 0f;
						faceTime = 0f;
					}
				}
				else 
				{
					faceIsFinisheds = true;
					peopleIsFinished = true;
					
					peopleTime = 0f;
					faceTime = 0f;
				}

				if (_record.msg != null && _record.msg != string.Empty) 
				{
					// msg_out other than 0 leaves the frame on screen for the next step.
					if (_record.msg_out == 0)
						StartCoroutine(PlayFrame(false, textTime + faceTime + peopleTime));
					else
					{
						frameIsFinished = true;
						frameTime = 0f;
					}
				}
				else 
				{
					frameIsFinished = true;
					frameTime = 0f;
					textTime = 0f;
				}

				step++;
				
				StartCoroutine(CheckHideFinished());
			}
			else
			{
				StartCoroutine(Close());
			}
		}

		/// <summary>
		/// Waits for the hide animations, ends step-bound music and sound, then shows the next
		/// step.
		/// </summary>
		private IEnumerator CheckHideFinished()
		{
			while(tipsIsFinished == false || 
				frameIsFinished == false ||
				peopleIsFinished == false ||
				faceIsFinisheds == false ||
				bgIsFinished == false)
			{
				yield return null;
			}
			
			if (_record.bg_music_type == (int)BgMusicType.End && is_play_sound_bg == true)
			{
				BGM.Pop();
				is_play_sound_bg = false;
			}
			if (curr_sound_effect != -1) 
			{
				UISound.Stop(curr_sound_effect, true);
				curr_sound_effect = -1;
			}
			
			ShowStory();
		}
			

		/// <summary>
		/// Counts the auto-advance delay in real time, clamped at 0, and once all animations have
		/// finished advances click_type 0 and 3 steps.
		/// </summary>
		private void Update()
		{
			if (auto_time >= 0f)
			{
				auto_time -= RealTime.deltaTime;
				
				auto_time = auto_time < 0f ? 0f : auto_time;
				
				if (auto_time <= 0f && 
					tipsIsFinished == true && 
					frameIsFinished == true &&
					peopleIsFinished == true && 
					faceIsFinisheds == true &&
					bgIsFinished == true)
				{
					if (_record.click_type == 0 || _record.click_type == 3)
					{
						HideStory();
					}
				}
			}
		}

		/// <summary>
		/// Calls cb after time seconds of real time, checked at the end of each frame; a time of 0
		/// or less calls it at once.
		/// </summary>
		private IEnumerator CountTime(float time, OnTimeCountFinished cb)
		{
			while (time > 0f)
			{
				yield return new WaitForEndOfFrame();
				
				time -= RealTime.deltaTime;
			}
			
			cb();
		}
		#endregion
	}
}
