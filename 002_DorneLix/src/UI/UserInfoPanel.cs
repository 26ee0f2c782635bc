/*
 * Shows the player's profile: avatar hero, a random level-based speech line, name, UID, level,
 * experience, stamina with recovery countdowns, and achievement and praise counts. UpdateInfo is a
 * coroutine that fills these labels each time the panel becomes visible or UpdatePanel is called.
 * It waits on ShowHeroDialongle before filling the rest. The buttons open the avatar-change panel,
 * request the player's own profile view, or start a rename, which first checks the cooldown, then
 * a rename item in the bag, then a quick buy.
 */
using UnityEngine;
using System.Collections;
using System.Collections.Generic;
using proto;
using DorneLix.Locale;
using DorneLix.Table;
using DorneLix.Util;
using table;
using System;
using AlleRio.DynamicUI;
using Object = UnityEngine.Object;
using DorneLix;
using DorneLix.Network;

namespace DorneLix.UI
{
	
	sealed class UserInfoPanel: Panel
	{
		
		public UILabel levelLabel= null;
		public UISlider expSlider = null;
		public UILabel expLabel = null;
		
		public UILabel achievementNum = null;
		public UILabel praises_num = null;
		
		public UISlider staminaSlider = null;
		public UILabel staminaLabel = null;
		public UILabel nameBoardLabel = null ;
		public UILabel recoverTimeLabel = null;

        public UILabel allRecoverTimeLabel = null;
		public GameObject paoPaoAlpha = null;
		public UILabel dialogueLabel_one_line = null ;
		
		public CreateOneHero oneHero = null;
		public UILabel guid = null;
		
		public GameObject btn_change_name = null;
		public GameObject btn_change_hero = null;
        public GameObject btn_personal_info = null;
		
		protected override void OnEventSetup()
		{
			UIEventListener.Get(btn_change_name).onClick += ChangeNameClick;
			UIEventListener.Get(btn_change_hero).onClick += ChangeHeroClick;
            UIEventListener.Get(btn_personal_info).onClick += PersonalInfoClick;
		}
		protected override void OnVisible()
		{
			StartCoroutine(UpdateInfo());
		}
        /// <summary>
        /// Stops any UpdateInfo still running, so two refreshes do not write the labels over each
        /// other. This also stops every other coroutine on this component.
        /// </summary>
        public void UpdatePanel()
        {
            StopAllCoroutines();
            StartCoroutine(UpdateInfo());
        }

        /// <summary>
        /// Stops the voice of the shown hero when the panel hides.
        /// </summary>
        protected override void OnInvisible()
        {
            var hero = UserManager.Instance.GetMainShowHero();
            if (hero != null)
            {
                HeroManager.Instance.StopHeroSound(hero.heroRecord.id);
            }
        }
        
		/// <summary>
		/// Uses the first user_dialog record whose level_min..level_max range contains the player's
		/// level. Random.Range with ints excludes the maximum, and the index is applied to the
		/// whole content list, so only its first dialog_num entries can be chosen.
		/// </summary>
		public IEnumerator ShowHeroDialongle()
		{
			dialogueLabel_one_line.text = string.Empty;
			var paopaoAlphas = paoPaoAlpha.GetComponents<TweenAlpha>();
			foreach(var paopaoAlpha in paopaoAlphas)
			{
				paopaoAlpha.PlayForward();
			}
			var user_dialogs = TableManager.Instance.user_dialog_.RecordList;
			for(int i = 0; i <user_dialogs.Count; i++)
			{
				if (UserManager.Instance.DynamicInfo.level>=user_dialogs[i].level_min&& UserManager.Instance.DynamicInfo.level<=user_dialogs[i].level_max)
				{
					int dialog_num = 0;
					for(int j = 0 ;j<user_dialogs[i].content.Count;j++)
					{
						if(user_dialogs[i].content[j] != null&&user_dialogs[i].content[j] != string.Empty)
						{
							dialog_num++;
						}
					}
					
					int index = UnityEngine.Random.Range(0,dialog_num);
		
					string dialog = StringTable.getValue(user_dialogs[i].content[index]);
					dialogueLabel_one_line.text = dialog;
					
					break;
				}
			}
			yield return null; 
		}
		
		/// <summary>
		/// When the current level has no user_level record, nothing is updated.
		/// </summary>
		public IEnumerator UpdateInfo(int line_up_index=0)
		{
			var info = UserManager.Instance.DynamicInfo;
			
			table.UserLevelRecord levelData = TableManager.Instance.user_level_.GetRecord(UserManager.Instance.DynamicInfo.level);
			
			if (levelData != null)
			{
				
				// update power
                string recoverTime = string.Empty;
                string allRecoverTime = string.Empty;

                // Recovery times come from the server as numbers converted by GameClock. A time
                // already past is clamped to now, so the countdown shows zeros instead of a
                // negative span. Example: 90 seconds left gives "01", minutes, "30", seconds.
                uint energyTime = info.next_energy_recover_time;
                DateTime dt = GameClock.ToDateTime((double)energyTime);
                if (dt < GameClock.now)
                {
                    dt = GameClock.now;
                }
                TimeSpan ts = dt - GameClock.now;
                recoverTime = string.Format("{0:D2}{1}{2:D2}{3}", ts.Minutes, DorneLix.Locale.Text.minutes, ts.Seconds, DorneLix.Locale.Text.seconds);

				
                energyTime = info.next_energy_all_recover_time;
                DateTime dt1 = GameClock.ToDateTime((double)energyTime);
                if (dt1 < GameClock.now)
                {
                    dt1 = GameClock.now;
                }
                TimeSpan ts1 = dt1 - GameClock.now;
                allRecoverTime = string.Format("{0:D2}{1}{2:D2}{3}", ts1.Hours, DorneLix.Locale.Text.hours, ts1.Minutes, DorneLix.Locale.Text.minutes);
        
			
				var mainHero = UserManager.Instance.GetMainShowHero();
				
				if(mainHero != null)
				{
					var tb_hero = TableManager.Instance.hero_.GetRecord(mainHero.RawInfo.id);
					if (tb_hero!=null)
					{
						oneHero.ShowAvatar(mainHero);

					}
				}
				// The other labels are filled only after the speech line coroutine finishes.
				yield return StartCoroutine(ShowHeroDialongle());

				nameBoardLabel.text = info.name;
				guid.text = "UID:"+ NetworkManager.Instance.Guid;
				levelLabel.text = info.level.ToString();
				


				// A zero max_exp would divide by zero, so the bar is shown full. Example: 150 of
				// 600 exp gives a value of 0.25.
				if (levelData.max_exp >0)
				{
					expLabel.text = string.Format("{0}/{1}", info.exp, levelData.max_exp);
					expSlider.value = info.exp / (float)levelData.max_exp;
				}
				else
				{
					expLabel.text = string.Format("{0}/{1}", info.exp,levelData.max_exp);
					expSlider.value = 1;
				}
				achievementNum.text = AchievementManager.Instance.GetAllMondelAchievementNum().ToString();
                praises_num.text = AchievementManager.Instance.achieveInfo.praised_total_times.ToString();
				
				if (levelData.max_energey > 0)
				{
					staminaLabel.text = string.Format("{0}/{1}", info.energy, levelData.max_energey);
					staminaSlider.value = info.energy/(float)levelData.max_energey;
				}
				else
				{
					staminaLabel.text = string.Format("{0}/{1}", info.energy, levelData.max_energey);
					staminaSlider.value = 1;
				}
				recoverTimeLabel.text = recoverTime;
                allRecoverTimeLabel.text = allRecoverTime;
			}
			yield return null;
		}
		
		private void ChangeHeroClick(GameObject go)
		{
			// The panel is fetched asynchronously, and Open rebuilds its hero grid every time.
			UIManager.Instance.StartCoroutine(UIManager.Instance.AsyncGetPanel<UserChangeImagePanel>(
				delegate(Panel p)
				{
					((UserChangeImagePanel)p).Open();
			},false,false));
		}

        private void PersonalInfoClick(GameObject go)
        {
            OtherUserManager.Instance.Send_MSG_CS_OtherUserViewInfo(NetworkManager.Instance.Guid,true);
        }
		
		/// <summary>
		/// The rename cooldown comes first. While next_rename_time is in the future, only a notice
		/// with the hours and minutes left is shown.
		/// </summary>
		private void ChangeNameClick(GameObject go)
		{
            DateTime dt = GameClock.ToDateTime((double)UserManager.Instance.DynamicInfo.next_rename_time);
            if (dt > GameClock.now)
            {
                TimeSpan ts = dt - GameClock.now;
                string timestr = string.Format(Text.time_hour_min, ts.Hours, ts.Minutes);
                UIManager.Instance.Notice(string.Format(Text.rename_limit, timestr));
                return;
            }
            // Looks for a valid, non-removed bag item whose record id equals the global rename
            // item id. If several match, the last one found is used.
            var globalitemid = TableManager.Instance.GetGlobalInt("G_ITEM_ID_RENAME_CHAR");
            PropItemAdapter pia = null;
            foreach (var item in ItemManager.Instance.Props)
            {
                if (item.Value != null && item.Value.Valid && !item.Value.Info.remove_flag)
                {
                    if (item.Value.Record.id == globalitemid)
                    {
                        pia = item.Value;
                    }
                }
            }
            if (pia != null)
            {
                UIManager.Instance.StartCoroutine(UIManager.Instance.AsyncGetPanel<ChangePlayerName>(delegate(Panel p)
                {
                    ((ChangePlayerName)p).Show = true;
                }, false, false));
            }
            else
            {
                var itemrec = TableManager.Instance.store_items_.GetRecord(globalitemid);
                var info = BuyManager.Instance.GetStoreItemInfo(globalitemid);
                if (itemrec != null && info != null)
                {
                    // Quick-buys one item while the purchase count is below the store's total
                    // limit, or when that total is -1. Otherwise a buy-limit notice is shown.
                    if (info.buy_times < BuyManager.Instance.GetStoreItemTotalBuyTimes(itemrec) || 
                            BuyManager.Instance.GetStoreItemTotalBuyTimes(itemrec) == - 1)
                    {
                        BuyManager.Instance.Send_MSG_CS_ClientQuickBuy_Item(globalitemid,1);
                    }
                    else
                    {
                        UIManager.Instance.Notice(Text.buy_limit_);
                    }
                }
                else
                {
                    UIManager.Instance.Notice(StringTable.getValue("D_NEED_CHANGE_NAME_PROP"));
                }
            }
		}

	}
}
