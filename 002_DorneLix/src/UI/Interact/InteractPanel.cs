/*
 * Drives the main screen of the interaction scene: a large frame for the selected line-up hero, a
 * grid of partner frames for the rest, room and head-count labels, chat, a minimap and a world
 * boss pane. OnEventSetup must run before OnVisible, because it loads the hero frame prefab and
 * the line-up list that the frame builders read. Clicking a partner frame asks the scene manager
 * and player manager to switch heroes, and the HeroSwitch event then brings the main frame and the
 * grid up to date. Subscriptions made in setup are removed in OnDestroy, and both methods reset
 * the scene manager's selected index to 0.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using UnityEngine;
using DorneLix.Adam;
using DorneLix.Table;
using DorneLix.Network;
using DorneLix.Interact;
using DorneLix.Tutorial;
using SimpleModel;
using table;
using proto;

namespace DorneLix.UI.Interact
{
	public class InteractPanel : Panel
	{
		/// <summary>
		/// Highest index of the placeholder loop in InitPartner; the grid ends with slotCount + 1
		/// children when there are at most that many heroes.
		/// </summary>
		public int slotCount = 3;

		public Transform mainHeroAnchor;
		public UILabel lbRoomId;
		public UILabel lbRoomNum;
		public GameObject objRoomList;
		public GameObject objClose;
		public UITexture minimapTexture;

		public GameObject nullFramePrefab;
		public UIGrid partnerGrid;

		public MainChatPart chatPart;

		public InteractWorldBossPane worldBossPane;

		List<InteractHeroFrame> mFrames;
		InteractHeroFrame mMainHero;
		/// <summary>
		/// One countdown per line-up slot; a positive value blocks clicks on that frame. All values
		/// are zero after InitPartner.
		/// </summary>
		int[] mCountdown;

        UserLineUpProxy mLineUpProxy;
        List<LineUpPos> mPosInfo;
        
        GameObject heroFramePrefab;

		int mCurrentIndex;

		protected override void OnLoadRes()
		{
            AddLoadRes("Prefabs_UI/Common/new_grid_interact_hero", ResourceManager.AssetType.UI);
		}

		protected override void OnEventSetup()
		{
			GameEvent.Subscribe(GameEvent.InteractUpdateInfo, UpdateInfo);
			GameEvent.Subscribe (GameEvent.UpdateChatInfo, UpdateChatInfo);
			GameEvent.Subscribe(GameEvent.HeroSwitch, SwitchHero);
			GameEvent.Subscribe(GameEvent.WorldBossFresh, UpdatePane);
			GameEvent.Subscribe(GameEvent.HandleRankListMsg, OpenRankList);

			// The prefab was queued in OnLoadRes, so it is read only after the resource step has
			// loaded it.
			heroFramePrefab = (GameObject)GetLoadRes("Prefabs_UI/Common/new_grid_interact_hero");

            mLineUpProxy = InterActSceneManager.Instance.lineUpProxy;
            // The line-up list is fetched once here and reused for every later frame build and
            // switch.
            mPosInfo = mLineUpProxy.ListUpHeroList();
            
			chatPart.Init (false);
			worldBossPane.Init (this);

			UIEventListener.Get (objClose).onClick = (GameObject go) =>
			{
				BackToMain ();
			};
			UIEventListener.Get (objRoomList).onClick = (GameObject go) =>
			{
				ShowRoomList ();
			};
			minimapTexture.mainTexture = InterActSceneManager.Instance.miniMap.mapCamera.targetTexture;

			InterActSceneManager.Instance.CurrentSelectIndex = 0;
		}

		protected override void OnVisible ()
		{
			base.OnVisible ();

			// The main frame is built only once, because InitMainHero checks for null, and partner
			// frames are built only on the first visible. Showing the panel again therefore does
			// not duplicate them.
			InitMainHero ();
			if (mFrames == null)
			{
				InitHeroFrames ();
				InitPartner ();
			}

			chatPart.RefreshChat ();
			chatPart.RefreshSocialContactRed ();

			JudgeAdapter ();
		}

		protected override void OnDestroy()
		{
			GameEvent.Unsubscribe(GameEvent.InteractUpdateInfo, UpdateInfo);
			GameEvent.Unsubscribe (GameEvent.UpdateChatInfo, UpdateChatInfo);
			GameEvent.Unsubscribe(GameEvent.HeroSwitch, SwitchHero);
			GameEvent.Unsubscribe(GameEvent.WorldBossFresh, UpdatePane);
			GameEvent.Unsubscribe(GameEvent.HandleRankListMsg, OpenRankList);

			InterActSceneManager.Instance.CurrentSelectIndex = 0;
		}

		void InitHeroFrames()
		{
			mFrames = new List<InteractHeroFrame>();
			// Slots with no hero are skipped, so mFrames can be shorter than mPosInfo.
			for ( int i = 0, len = mPosInfo.Count; i < len; i++)
			{
                UserHero hero = mPosInfo[i].Hero;
                if (hero == null)
				{
					continue;
				}
				
				GameObject frame = (GameObject)Instantiate(heroFramePrefab);
				// Frames are parented to the panel for now; InitPartner moves them into
				// partnerGrid.
				frame.transform.parent = transform;
				frame.transform.Reset();
                frame.SetActive(true);

                InteractHeroFrame interactFrame = frame.GetComponent<InteractHeroFrame>();
                interactFrame.Init(hero);
                mFrames.Add (interactFrame);
			}
		}

		void OpenRankList(int e, object[] p)
		{
			MSG_SC_RankList msg = p [0] as MSG_SC_RankList;

			UIManager.Instance.StartCoroutine(UIManager.Instance.AsyncGetPanel<WorldBossRankListPanel>((Panel panel) =>
			{
				((WorldBossRankListPanel)panel).Open(msg);
			}, false, false));
		}

		void JudgeAdapter()
		{
			var adapter = InterActSceneManager.Instance.currentAdapter;
			if (adapter == null)
			{
				Debug.Log (this.GetType().Name + " JudgeAdapter(): interactAdapter is null");
				return;
			}

			// Only world boss scenes show the pane and send its request; NORMAL does nothing
			// extra.
			switch(adapter.GetInteractType())
			{
			case InteractSceneType.NORMAL:
				break;
			case InteractSceneType.WORLD_BOSS:
				worldBossPane.gameObject.SetActive (true);

				var worldBoss = adapter as WorldBoss;
				if (worldBoss != null)
				{
					worldBoss.SendMsg ();
				}
				break;
			}
		}

		#region main hero
		void InitMainHero()
		{
            if (null == mMainHero && mPosInfo.Count > 0 && mPosInfo[0].Hero != null)
			{
				GameObject frame = (GameObject)Instantiate(heroFramePrefab);
				frame.transform.parent = mainHeroAnchor;
				frame.transform.Reset();
                frame.SetActive(true);
                
                mMainHero = frame.GetComponent<InteractHeroFrame>();
                mMainHero.Init(mPosInfo[0].Hero);

                mCurrentIndex = 0;
			}
		}

		protected void BackToMain()
		{
			InterActSceneManager.Instance.Leave();
		}

		protected void ShowRoomList()
		{
			MSG_CS_GetRoomList msg = new MSG_CS_GetRoomList ();
			NetworkManager.Instance.SendMessage (msg, true);
		}

		#endregion

		void UpdateInfo(int e, object[] p)
		{
			if (p.Length > 0)
			{
				int roomId = (int)p[0];
				// Room ids arrive zero-based and are shown one-based, so id 0 is shown as 1.
				lbRoomId.text = (roomId + 1).ToString();
			}

			if (p.Length > 1)
			{
				int roomNum = (int)p[1];
				// The capacity in this label is the fixed value 30.
				lbRoomNum.text = string.Format("{0}/{1}", roomNum, 30);
			}
		}
		void UpdateChatInfo(int e, object[] p)
		{
			chatPart.RefreshChat ();
			chatPart.RefreshSocialContactRed ();
		}

		void UpdatePane(int e, object[] p)
		{
			worldBossPane.UpdateInfo (false);
		}

		void SwitchHero(int e, object[] p)
		{
			int heroId = -1;
			// The main frame is re-initialised with the hero at mCurrentIndex, which
			// OnFrameClicked set before the switch started.
			if (mCurrentIndex >= 0 && mCurrentIndex < mPosInfo.Count)
			{
                LineUpPos posInfo = mPosInfo[mCurrentIndex];
				if (posInfo.Hero != null)
				{
                    mMainHero.Init(mPosInfo[mCurrentIndex].Hero);
                    heroId = posInfo.Hero.heroRecord.id;
				}
			}

			// If no hero was found, the first line-up hero's id is used, which requires slot 0 to
			// hold a hero.
			if (heroId < 0)
			{
				UnityEngine.Debug.LogError ("Cannot Find the Hero , reset to the first hero");
                heroId = mPosInfo[0].Hero.heroRecord.id;
            }	
			PlayerManager.Instance.UpdateLocalPlayer (heroId);	

			// Refreshing the grid hides the partner frame of the new main hero and shows the rest.
			UpdateGrid ();
		}

		void InitPartner()
		{
            int i = 0;
            for (; i < mFrames.Count; i++)
            {
                mFrames[i].transform.parent = partnerGrid.transform;
                mFrames[i].transform.Reset();

                // A copy of i is captured so each click handler keeps its own index rather than
                // the loop's final value.
                int index = i;
                UIEventListener.Get(mFrames[i].gameObject).onClick = (GameObject go) =>
                {
                    OnFrameClicked(index);
                };
            }
			// Placeholders fill from the frame count up to slotCount inclusive; with two frames
			// and slotCount 3, this adds two, at indices 2 and 3.
			for (; i <= slotCount; i++)
			{
				GameObject nullFrame = (GameObject)Instantiate(nullFramePrefab);
				nullFrame.transform.parent = partnerGrid.transform;
				nullFrame.transform.Reset();
                nullFrame.SetActive(true);
			}

			mCountdown = new int[mPosInfo.Count];
			for (int j = 0; j < mCountdown.Length; j++)
			{
				mCountdown[j] = 0;
			}

			UpdateGrid ();
		}

		void UpdateGrid()
		{
			for (int i = 0; i < mFrames.Count; i++)
			{
				// The frame whose index matches the main hero is hidden so that hero does not
				// appear twice.
				mFrames[i].gameObject.SetActive (i != mCurrentIndex);
			}

			partnerGrid.repositionNow = true;
			partnerGrid.Reposition ();
		}

		void OnFrameClicked(int index)
		{
			// Clicks on a slot that is still counting down are ignored; an index outside the array
			// skips this check.
			if (index >= 0 && index < mCountdown.Length)
			{
				int countdown = mCountdown[index];
				if (countdown > 0)
				{
					return;
				}
			}

			// A click while a hero or room switch is running is ignored. Setting playSwitchType
			// below blocks further clicks until it returns to None.
			if (InterActSceneManager.Instance.playSwitchType != PlaySwitchType.None)
			{
				return;
			}

			mCurrentIndex = index;
			InterActSceneManager.Instance.ChangeHero (index);
            InterActSceneManager.Instance.playSwitchType = PlaySwitchType.ChangeHero;
			PlayerManager.Instance.Switch (mCurrentIndex);
		}
	}
}
