/*
 * Square hero card that can be filled from three sources: an owned UserHero, a lineup proto entry,
 * or a bare table record for a soul. Each entry point resets the widget alpha and chooses between
 * the hero background and the empty placeholder. The first two also enable the drag components
 * only when a hero is present. All three then call the shared setters for frame, class, level,
 * head, talent and rarity. The quality values those setters use index sprite and colour tables, so
 * they must be in range.
 */
using UnityEngine;
using DorneLix.Table;
using DorneLix.TableMetaInfo;

namespace DorneLix.UI
{
	public class GridHeroSquare : MonoBehaviour
	{
		public UISprite heroBgSprite;
		public GameObject nullBg;
		public UISprite heroBgLight;
		public UISprite heroBgKuangLight;
		public UISprite heroOccupationSprite;
		public UISprite heroElementSprite;
		public UILabel heroLevel;
		public TexturePoint heroHead;

		public UISprite[] orderStars;
		public UIGrid orderStarsGrid;

		public UISprite[] heroStars;
		public UIGrid heroStarsGrid;

		public GameObject red;

		public UISprite sp_herorarity;

		public UserHero hero;
		
		public UIEventListener.VoidDelegate IconClick
		{
			// The handler goes on the whole card, not on one sprite, and replaces any earlier one.
			set { UIEventListener.Get(this.gameObject).onClick = value; }
		}

		/// <summary>
		/// Setting Alpha alone changes nothing on screen; ResetAlpha applies it to the UIWidget
		/// when the card is next shown.
		/// </summary>
		private float alpha_ = 1.0f;
		public float Alpha
		{
			get{ return alpha_; }
			set{ alpha_ = value; }
		}

		private bool show_red = false;
		public bool ShowRed
		{
			set {
				show_red = value;
				if (red != null) { 
					red.gameObject.SetActive (value);
				}
			}
		}


		/// <summary>
		/// The hero is stored even when null, so hero always reflects the last call to this method.
		/// </summary>
		public void ShowHeroData(UserHero hero)
		{
			this.hero = hero;
			ResetAlpha();
			heroBgSprite.gameObject.SetActive(hero != null);
			nullBg.gameObject.SetActive(hero == null);
			//drag item status
			
			LineUpListDragDrop listItem = 
				this.GetComponent<LineUpListDragDrop>();
			// Dragging is turned off for an empty cell so only real heroes can be moved.
			if(listItem != null)
				listItem.enabled = (hero != null);
			
			GroupDragDropItem li = 
				this.GetComponent<GroupDragDropItem>();
			if(li != null)
				li.enabled = (hero != null);

			if (hero == null)
				return;

			var rc = hero.heroRecord;

			int quality;
			int order_star;
			hero.GetTalentQuality(out quality, out order_star);

			SetFrameColor(quality);
			SetClass(rc);
			SetLevel(hero.RawInfo.level);
			SetHead(rc, hero.Star);
			SetTalent(quality, order_star);
			SetHeroRarity(hero.GetHeroRarity());
		}

		private void ResetAlpha()
		{
			UIWidget widget = GetComponent<UIWidget>();
			if (widget != null)
				widget.alpha = Alpha;
		}

		/// <summary>
		/// Mirrors ShowHeroData for a proto lineup entry but leaves hero unchanged. Quality comes
		/// from the table, and an unknown hero id falls back to the empty placeholder.
		/// </summary>
		public void ShowBasicUserLineUpHero(proto.BasicUserLineUpHeroInfo hero)
		{
			ResetAlpha();
			heroBgSprite.gameObject.SetActive(hero != null);
			nullBg.gameObject.SetActive(hero == null);
			//drag item status
			
			LineUpListDragDrop listItem = 
				this.GetComponent<LineUpListDragDrop>();
			if(listItem != null)
				listItem.enabled = (hero != null);
			
			GroupDragDropItem li = 
				this.GetComponent<GroupDragDropItem>();
			if(li != null)
				li.enabled = (hero != null);
			
			if (hero == null)
				return ;
			
			var rc = TableManager.Instance.hero_.GetRecord(hero.id);
			
			if (rc == null)
			{
				heroBgSprite.gameObject.SetActive(false);
				nullBg.gameObject.SetActive(true);
				return ;
			}
			
			int quality;
			int order_star;
			HeroTalentNewRecordExt.Quality(rc.talent_id, hero.talent_level,
			           out quality, out order_star);
			
			SetFrameColor(quality);
			SetClass(rc);
			SetLevel(hero.level);
			SetHead(rc, hero.star);
			SetTalent(quality, order_star);
			SetHeroRarity(rc.ratity);
		}

		/// <summary>
		/// Clears hero and shows the table record with quality 0 and no talent stars.
		/// </summary>
		public void ShowHeroSoulData(table.HeroRecord heroRecord)
		{
			ResetAlpha();
			this.hero = null;
			heroBgSprite.gameObject.SetActive(heroRecord != null);
			nullBg.gameObject.SetActive(heroRecord == null);
			
			if (heroRecord == null)
				return ;

			SetFrameColor(0);
			SetClass(heroRecord);
			SetLevel(0);
			// SetLevel always activates the label, so it must be hidden after that call, not
			// before.
			heroLevel.gameObject.SetActive(false);
			// A soul has no owned star count, so the record's initial star value is used.
			SetHead(heroRecord, heroRecord.star_initial);
			SetTalent(0, 0);
			SetHeroRarity(heroRecord.ratity);
		}

		public void SetFrameColor(int quality)
		{
			// One quality value indexes three tables: the frame sprite name, the light colour and
			// the frame glow colour.
			heroBgSprite.spriteName = Atlas.Sprite.quality_to_color_string[quality];
            heroBgLight.color = ColorConst.new_light_color[quality];
            heroBgKuangLight.color = ColorConst.new_kuang_color[quality];
		}

		public void SetClass(table.HeroRecord record)
		{
			heroOccupationSprite.spriteName = record.occupation_icon;
            heroElementSprite.spriteName = Atlas.Sprite.elemet_type_icon[record.element_type];
		}

		public void SetLevel(int level)
		{
			heroLevel.gameObject.SetActive(true);
			heroLevel.text = "Lv." + level;
		}

		public void SetHead(table.HeroRecord record, int star)
		{
			heroHead.SetIcon(record.icon, false);
            // Shows the first star entries; with star 2 and five sprites, indices 0 and 1 are
            // shown.
            for (int i = 0; i < heroStars.Length; i++)
            {
                heroStars[i].gameObject.SetActive(i < star);
            }
            heroStarsGrid.repositionNow = true;
            heroStarsGrid.Reposition();
		}

		public void SetTalent(int quality, int qualityLevel)
		{
			for (int i = 0; i < orderStars.Length; i++)
            {
                orderStars[i].gameObject.SetActive(i < qualityLevel);
                // Every order star, hidden or not, gets the sprite chosen by quality; qualityLevel
                // only sets how many are visible.
                orderStars[i].spriteName = Atlas.Sprite.order_star[quality];
            }
            orderStarsGrid.repositionNow = true;
            orderStarsGrid.Reposition();
		}

		public void SetHeroRarity(int quality)
		{
			if (sp_herorarity != null)
			{
				// A rarity outside the sprite table hides the marker instead of indexing past the
				// end.
				if (quality >= 0 && quality < Atlas.Sprite.rarity_spritename.Length)
				{
					// The x scale is saved before MakePixelPerfect and then reapplied to all three
					// axes.
					var scale = sp_herorarity.transform.localScale.x;

					sp_herorarity.gameObject.SetActive(true);
					sp_herorarity.spriteName = Atlas.Sprite.rarity_spritename[quality];
					sp_herorarity.MakePixelPerfect();
					sp_herorarity.transform.localScale = Vector3.one * scale;
				}
				else
				{
					sp_herorarity.gameObject.SetActive(false);
				}
			}
        }
	}
}
