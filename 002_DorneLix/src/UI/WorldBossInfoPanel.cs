/*
 * A pre-battle info panel for the world boss. It shows the boss's name, element, remaining-HP bar,
 * the player's damage and rank, and the energy cost, along with how each hero in the current
 * lineup relates to the boss element. Open stores a callback, then ShowBasicInfo fills the element
 * and lineup rows from the cached activity message, and UpdateInfo fills the changing values from
 * the activity adapter. UpdateInfo also runs on each WorldBossFresh event, subscribed in
 * OnEventSetup and removed in OnDestroy. The challenge button runs the stored callback and hides
 * the panel.
 */
using UnityEngine;
using DorneLix.Locale;
using DorneLix.Table;
using proto;
using System.Collections.Generic;
using System;
using DorneLix.Interact;
using DorneLix.Adam;
using table;
namespace DorneLix.UI
{
	public class WorldBossInfoPanel : Panel
	{
		/// <summary>
		/// Widgets for one lineup hero row. frame is indexed by the HeroLimitRelation value, so it
		/// needs one object per relation.
		/// </summary>
		[System.Serializable]
		public class HeroInfo
		{
			public UILabel lbHeroName;
			public GameObject[] frame; 
			public UILabel lbConstrain;
			public UISprite element;
		}
		
		public UILabel lbBossName;
		public GameObject[] bossTexture;
		public UISlider slider;
		public UILabel lbBossLeftHp;
		public UILabel lbMyDamage;
		public UILabel lbMyRank;
		public UILabel lbConsume;
		public UISprite spElement;
		public UILabel lbElement;
		public HeroInfo[] heroConstrains;
		public GameObject BtnChallenge;
		UserLineUpProxy mLineUpProxy;
		List<LineUpPos> mPosInfo;
		Action mAction;
		protected override void OnEventSetup()
		{
			for (int i = 0; i < bossTexture.Length; i ++)
			{
				bossTexture[i].SetActive(false);
			}
			
			UIEventListener.Get(BtnChallenge).onClick = (go) => {
				Chanllenge();
			};
			
			// OnDestroy removes this same handler.
			GameEvent.Subscribe(GameEvent.WorldBossFresh,UpdateInfo);
			
			mLineUpProxy = InterActSceneManager.Instance.lineUpProxy;
			mPosInfo = mLineUpProxy.ListUpHeroList();
		}
		
		protected override void OnDestroy()
		{
			GameEvent.Unsubscribe(GameEvent.WorldBossFresh,UpdateInfo);
			base.OnDestroy();
		}
		
		
		public void Open(Action action)
		{
			this.Show = true;
			this.mAction = action;
			ShowBasicInfo();
			UpdateInfo();
		}
		
		
		/// <summary>
		/// Event-signature wrapper so the parameterless UpdateInfo can handle WorldBossFresh; the
		/// arguments are ignored.
		/// </summary>
		void UpdateInfo(int e, object[] p)
		{
			UpdateInfo();
		}
		
		public void ShowBasicInfo()
		{
			MSG_SC_ActivityOpen msg = WorldBossManager.Instance.cacheMsg;
			WorldBossConfigRecord world = TableManager.Instance.word_boss_config_.GetRecord(msg.world_boss_info.boss_id);
			if(world == null)
			{
				return ;
			}
			InteractSceneNpcRecord interactRecord = TableManager.Instance.interact_scene_npc.GetRecord(world.npc_id);
			if(interactRecord == null)
			{
				return ;
			}
			// The element index is checked against the name table before both the name table and
			// the icon table are read.
			if(interactRecord.element_type >= 0 && interactRecord.element_type < Text.element_type_string.Length)
			{
				this.lbElement.text = Text.element_type_string[interactRecord.element_type];
				this.spElement.spriteName = Atlas.Sprite.elemet_type_icon[interactRecord.element_type];
			}
			
			
			
			// The lineup is read again on each call, so the formation shown is the current one
			// rather than the one captured in OnEventSetup.
			mLineUpProxy = InterActSceneManager.Instance.lineUpProxy;
			mPosInfo = mLineUpProxy.ListUpHeroList();
			
			// Hides every hero name first, so rows that are not filled below stay hidden.
			for(int i = 0; i < this.heroConstrains.Length; i++)
			{
				this.heroConstrains[i].lbHeroName.gameObject.SetActive(false);
			}
			// j counts only valid heroes, so they fill rows from the top without gaps; heroes at
			// positions 0 and 2 go to rows 0 and 1.
			int j = 0;
			for(int i = 0; i < mPosInfo.Count; i ++)
			{
				if(mPosInfo[i].Hero == null || !mPosInfo[i].IsValid())
				{
					continue;
				}
				
				// Clears all relation frames, then turns on only the frame for this hero's
				// relation to the boss element.
				for(int k = 0; k < this.heroConstrains[j].frame.Length; k ++)
				{
					this.heroConstrains[j].frame[k].SetActive(false);
				}
				this.heroConstrains[j].lbHeroName.gameObject.SetActive(true);
				UserHero hero = mPosInfo[i].Hero;
				this.heroConstrains[j].element.spriteName = Atlas.Sprite.elemet_type_icon[hero.heroRecord.element_type];
				this.heroConstrains[j].lbHeroName.text = StringTable.getValue(hero.heroRecord.name);
				HeroLimitRelation r = UICommon.GetLimitRelation(hero.heroRecord.element_type, interactRecord.element_type);
				this.heroConstrains[j].frame[(int)r].SetActive(true);
				string constrain = string.Empty;
				// BELIMITED and EQUAL each have their own text, and any other relation uses the
				// third string.
				if(r == HeroLimitRelation.BELIMITED) {
					constrain = StringTable.getUiValue("D_UI_WORLD_BOSS_INFO_PANEL_08");
				}
				else if(r == HeroLimitRelation.EQUAL) {
					constrain = StringTable.getUiValue("D_UI_WORLD_BOSS_INFO_PANEL_09");
				}
				else {
					constrain = StringTable.getUiValue("D_UI_WORLD_BOSS_INFO_PANEL_11");
				}
				this.heroConstrains[j].lbConstrain.text = constrain;
				j ++;
			}
		}
		
		
		public void UpdateInfo()
		{
			// Each early return leaves the labels unchanged, so a missing activity, message or
			// table record keeps the values shown before.
			ActivityAdapterWorldBoss worldBoss = ActivityManager.Instance.GetActivity ((uint)table.ActivityIDDefine.WORLD_BOSS_ACTIVITY) as ActivityAdapterWorldBoss;
			
			if(worldBoss == null)
			{
				
				return ;
			}
			
			if(worldBoss.openMsg == null)
			{
			
				return ;
			}
			WorldBossConfigRecord world = TableManager.Instance.word_boss_config_.GetRecord(worldBoss.openMsg.world_boss_info.boss_id);
			if(world == null)
			{
			
				return ;
			}
			StageRecord stage = TableManager.Instance.stage_.GetRecord(world.stage_id);
			if(stage == null)
			{
				
				return ;
			}
			InteractSceneNpcRecord interactRecord = TableManager.Instance.interact_scene_npc.GetRecord(world.npc_id);
			if(interactRecord == null)
			{
				
				return ;
			}
			this.lbBossName.text = StringTable.getValue(interactRecord.name);
			this.lbBossLeftHp.text = InteractUtility.FormatDamage(worldBoss.openMsg.world_boss_info.left_hp).ToString();
			this.lbMyDamage.text = InteractUtility.FormatDamage(worldBoss.Info.world_boss_info.total_damage).ToString();
			// A rank of 0 shows Text.team_no_password instead of a number.
			int rank = worldBoss.openMsg.world_boss_info.rank_info.my_rank;
			lbMyRank.text = rank == 0 ? DorneLix.Locale.Text.team_no_password : rank.ToString();

			// The bar value is left HP divided by total HP as floats; 250 left of 1000 gives 0.25.
			float lefthp = Mathf.Abs((float)worldBoss.openMsg.world_boss_info.left_hp);
			float totalhp = Mathf.Abs((float)worldBoss.openMsg.world_boss_info.total_hp);
			this.slider.value = (float)lefthp / totalhp;
			StageConsumeRecord consumeRecord = TableManager.Instance.stage_consume_.GetRecord(stage.consume_id);
			if(consumeRecord == null)
			{
			
				return ;
			}
			this.lbConsume.text = string.Format("-{0}", consumeRecord.energy);
			// Shows the boss image whose index equals the element type. All images were hidden in
			// OnEventSetup.
			if(interactRecord.element_type >= 0 && interactRecord.element_type < bossTexture.Length)
			{
				this.bossTexture[interactRecord.element_type].SetActive(true);
			}
			
		}
		
		/// <summary>
		/// Runs the callback passed to Open, if there is one, and then hides the panel.
		/// </summary>
		void Chanllenge()
		{
			if(mAction != null)
			{
				mAction();
			}
			this.Show = false;
		}
	}
}
