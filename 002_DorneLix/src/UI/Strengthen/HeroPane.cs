/*
 * Shows a hero's name, voice-actor line, stars, element icon, rarity badge and a rotatable 3D
 * avatar drawn into a render texture. UpdateContent sets the labels at once but only queues the
 * avatar in mAvatarToLoad. The AvatarWatcher coroutine, started in OnEnable, loads it on a later
 * frame once it differs from mCurrentAvatar. OnDisable stops the watcher, releases the renderer
 * and clears both avatar fields; OnEnable rebuilds the renderer through Open and queues the
 * current hero again.
 */
using DorneLix.TableMetaInfo;
using DorneLix.Table;
using UnityEngine;

namespace DorneLix.UI.Strengthen
{
	public class HeroPane : MonoBehaviour
	{
		public UILabel heroName;
		public OverheadStars stars;
		public UITexture avatarTexture;
		public AvatarRotator avatarRotator;
		public UILabel cv;
		
		public UIPanel panel;
		public UISprite sp_herorarity;
		public bool IsResetRarityPos;

		/// <summary>
		/// Read only when Open creates the renderer; if set by then, clicking the avatar replays
		/// its entering clips.
		/// </summary>
		[HideInInspector]
		public bool playEnteringClips = false;
		private UserHero mHero = null;
		private AvatarRenderer mAvatarRenderer = null;
		private bool showEnteringClips = false;
		private bool mShowPlaySound = false;
		private UserHero mAvatarToLoad = null;
		private UserHero mCurrentAvatar = null;
		private bool mEffectName = true;
		
		private UIEventListener.VoidDelegate TextureClick
		{
			set{UIEventListener.Get(avatarTexture.gameObject).onClick = value;}
		}
		
		/// <summary>
		/// Creates the renderer once per enable cycle; OnDisable deletes it by ref, so the next
		/// Open makes a new one.
		/// </summary>
		public void Open()
		{
			if(null == mAvatarRenderer)
			{
				mAvatarRenderer = AvatarRendererManager.Instance.New();
				avatarRotator.SetAvatarRenderer(mAvatarRenderer);
				avatarTexture.mainTexture = mAvatarRenderer.renderTexture;
				if(playEnteringClips)
				{
					this.TextureClick = HeroClick;
				}
			}
		}
		
		private void HeroClick(GameObject go)
		{
			PlayEnteringClips();
		}
		
		/// <summary>
		/// The flags are stored on every call and used by the next avatar load. Passing null
		/// deactivates the pane, which triggers OnDisable. Labels refresh on every call, even for
		/// the same hero, but the avatar is queued again only when the hero changes.
		/// </summary>
		public void UpdateContent(UserHero hero,bool showEnteringClips_ =true,bool showPlaySound =true,bool isEffectName =true)
		{
			mEffectName = isEffectName;
			showEnteringClips = showEnteringClips_;
			mShowPlaySound = showPlaySound;
			bool active = null != hero;
			if(mHero != hero)
			{
				mHero = hero;				
				if(this.gameObject.activeSelf != active)
				{
					this.gameObject.SetActive(active);
					if(active)
					{
						Open();
					}
				}
				if(active)
				{
					mAvatarToLoad = hero;
				}
			}
			
			if(active)
			{
				UpdateHeroName(mHero);
				if(null != stars)
				{
					stars.UpdateStars(mHero.Star);
				}
				UpdateElement(mHero.HeroElementType);

                if (sp_herorarity != null)
                {
                    int rarity = hero.GetHeroRarity();
                    // A rarity outside the sprite table hides the badge; with IsResetRarityPos
                    // set, the badge is placed at x = half the name's width + 5.
                    if (rarity >= 0 && rarity < Atlas.Sprite.rarity_spritename.Length)
                    {
                        sp_herorarity.gameObject.SetActive(true);
                        sp_herorarity.spriteName =Atlas.Sprite.rarity_spritename[rarity];
                        sp_herorarity.MakePixelPerfect();
                        if (IsResetRarityPos)
                        {
                            sp_herorarity.transform.localPosition = new Vector3(heroName.width / 2f + 5f, 0, 0);
                        }
                    }
                    else
                    {
                        sp_herorarity.gameObject.SetActive(false);
                    }
                }
			}
		}
		
		/// <summary>
		/// Name and CV are set only when a talent row exists for the hero's talent id and level;
		/// mEffectName chooses the record's styled name over the plain text.
		/// </summary>
		private void UpdateHeroName(UserHero hero)
		{
			int key = HeroTalentNewMeta.get_map_key(hero.heroRecord.talent_id,hero.RawInfo.talent_level);
			table.HeroTalentNewRecord record = TableManager.Instance.hero_talent_new_.GetRecord(key);
			if(null != record)
			{
				if(mEffectName)
				{
					record.SetHeroName(hero.Name,heroName);
				}
				else
				{
					heroName.text = hero.Name;
				}
				if(null != cv)
				{
				    string voice = StringTable.getValue(hero.heroRecord.cv);
					// A missing or empty voice string clears the label instead of showing a bare
					// "CV:".
					cv.text = (null != voice && voice != string.Empty) ? "CV:" + voice : string.Empty;
				}
			}
		}
		
		private void UpdateElement(int ele)
		{
			if(null != stars)
			{
				// An element index outside the icon table clears the sprite.
				if(ele>=0 && ele<Atlas.Sprite.elemet_type_icon.Length)
				{
					stars.element.spriteName = Atlas.Sprite.elemet_type_icon[ele];
				}
				else
				{
					stars.element.spriteName = null;
				}
			}
		}

		private void OnEnable()
		{
			if(null != mHero)
			{
				Open();
				mAvatarToLoad = mHero;
			}

            StartCoroutine(AvatarWatcher());
		}

		private void OnDisable()
        {
            StopAllCoroutines();

			AvatarRendererManager.Instance.Delete(ref mAvatarRenderer);

			avatarTexture.mainTexture = null;

			mAvatarToLoad = null;
			mCurrentAvatar = null;
		}

		private System.Collections.IEnumerator AvatarWatcher()
		{
			while(true)
			{
				// Loads only when the request differs from what is loaded, so each hero loads
				// once. mCurrentAvatar is cleared first, so a null request leaves no avatar marked
				// as loaded.
				if(mCurrentAvatar != mAvatarToLoad)
				{
					mCurrentAvatar = null;

					if(null != mAvatarToLoad)
					{
						int modelId = mAvatarToLoad.heroRecord.id;
						int weaponId = mAvatarToLoad.ExclusiveWeapon;

						mAvatarRenderer.Load(new AvatarLoader(modelId, weaponId, showEnteringClips, mShowPlaySound));
						mCurrentAvatar = mAvatarToLoad;
					}
				}

				yield return null;
			}
		}

		public void PlayEnteringClips()
		{
		    // Does nothing unless the renderer exists and its loader is an AvatarLoader.
		    if (null != mAvatarRenderer && mAvatarRenderer.loader is AvatarLoader)
		    {
		        (mAvatarRenderer.loader as AvatarLoader).PlayEnteringClips();
		    }
		}
	}
}
