/*
 * Shows the hero won during the tutorial. Open fills the name, element and occupation labels from
 * the hero table and starts ShowAvatar. ShowAvatar loads the model into a render texture, reveals
 * the name animation, plays the star animation from the star_control prefab, and finally sets
 * has_played. Clicks on the close box are ignored until then. After that a click frees the
 * renderer, sets has_close and hides the panel.
 */
using UnityEngine;
using System.Collections;
using DorneLix.Table;
using DorneLix;

namespace DorneLix.UI
{
	public class GuideHeroJoinPanel : Panel 
	{
		public GameObject upper_root;              //面板上层集合
		public Animation name_animation;           //职业名动画
		public EffectPoint name_effect;            //特效
		public UILabel lb_name;                     //英雄名字
		public UISprite element;                   //元素图标
		public UILabel aptitude;                    //名字下面的职业 
		public GameObject obj_box_to_close;
		public Transform avatarAnchor;
		public GameObject obj_get_hero;
		public GameObject obj_hero_join;
		public UITexture avatarTexture;
		public AvatarRotator avatarRotator;
		
		GameObject star_control_obj;   //星级控制
		StarControl starControl;

		/// <summary>
		/// The hero whose UserHero and model AvatarWatcher loads.
		/// </summary>
		int heroid = -1;

		AvatarRenderer mAvatarRenderer;

		/// <summary>
		/// Reset by Open and set only by a close click after the reveal has finished.
		/// </summary>
		[HideInInspector]
        public bool has_close = false;

		/// <summary>
		/// Stays false until ShowAvatar's whole sequence has run, which gates OnCloseClick.
		/// </summary>
		bool has_played = false;


		protected override void OnLoadRes()
		{
			//获取星级控制资源路径
			AddLoadRes("Prefabs_UI/Tweens/star_control",ResourceManager.AssetType.UI);
		}		

		protected override void OnEventSetup()
		{ 
			// The key must match the path registered in OnLoadRes.
			star_control_obj = GetLoadRes("Prefabs_UI/Tweens/star_control") as GameObject;			
			GameObject go = UICommon.InstantiatePrefabToHolder(star_control_obj, base.transform);
			starControl = go.GetComponent<StarControl>();
			if(starControl != null)
			{
				starControl.PreLoadRes();
			}
			
			UIEventListener.Get(obj_box_to_close).onClick += OnCloseClick;
		}

		/// <summary>
		/// 显示
		/// </summary>
		public void Open(int id)
		{			
			Show = true;
			has_close = false;
			has_played = false;
			heroid = id;
			upper_root.gameObject.SetActive(false);
			GuideManager.Instance.GuideResumeCheck(this.GetType().Name, new System.Collections.Generic.List<int>(), false);

			table.HeroRecord record = TableManager.Instance.hero_.GetRecord(id);
			if (record != null) {
				lb_name.text = StringTable.getValue(record.name);
				UICommon.SetHeroNameAddColor(lb_name, record, 0);
				element.spriteName = Atlas.Sprite.elemet_type_icon[record.element_type];
				element.MakePixelPerfect ();
				aptitude.text = Locale.Text.occupation_string[record.occupation];
				// The renderer is created once and reused by later opens until OnCloseClick
				// deletes it through ref. After that, the next Open makes a new one.
				if(null == mAvatarRenderer)
				{
					mAvatarRenderer = AvatarRendererManager.Instance.New(-1);
					avatarRotator.SetAvatarRenderer(mAvatarRenderer);
					avatarTexture.mainTexture = mAvatarRenderer.renderTexture;
				}
				StartCoroutine(ShowAvatar(record.id, record.star_initial));
			}
			obj_hero_join.SetActive(false);
			obj_get_hero.SetActive(true);
		}

		/// <summary>
		/// Timeline after the avatar has loaded: 0.4 s, then the name animation and effect; 0.5 s,
		/// then the stars; 2 s after the star animation, has_played is set. These waits use scaled
		/// time.
		/// </summary>
		IEnumerator ShowAvatar(int model, int starNum)
		{
			yield return StartCoroutine(AvatarWatcher());

			yield return new WaitForSeconds(0.4f);

			upper_root.gameObject.SetActive(true);
			name_animation.Play();
			name_effect.Play();	
		
			yield return new WaitForSeconds(0.5f);		
			if(starControl)
			{
				starControl.grid.transform.localPosition = new Vector3(-65,235,0);

				starControl.StarNum(starNum);
			}
			
			yield return StartCoroutine(starControl.Open());

			yield return new WaitForSeconds(2f);

			has_played = true;
		}

		IEnumerator AvatarWatcher(){
			// If the player owns no hero with heroid, no model is loaded and the coroutine ends at
			// once.
			UserHero hero = HeroManager.Instance.GetUserHeroByID(heroid);

			if(hero!=null){			
				yield return mAvatarRenderer.Load(new AvatarLoader(heroid,
				                                                  hero.ExclusiveWeapon)
				                                  {
												  });
			}
		}

		/// <summary>
		/// Clicks that arrive before has_played are ignored, so the reveal cannot be cut short.
		/// </summary>
		void OnCloseClick(GameObject go)
		{
			
			if(has_played)
			{
				has_close = true;
				AvatarRendererManager.Instance.Delete(ref mAvatarRenderer);
				Show = false;
			}
		}
	}
}
