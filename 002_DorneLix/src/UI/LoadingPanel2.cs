/*
 * Controls the loading screen. ShowLoading runs OnShowLoading on the UI manager's loading panel
 * and fills in the default fade when none is given. Showing activates the panel and enables either
 * the multiplayer or the single loading view. It then waits for the background to load before
 * fading. Hiding fades first, then disables both views and the panel.
 */
namespace DorneLix.UI
{
	using DorneLix.Adam;
	using DorneLix.Scene;
	using DorneLix.Network;
	using UnityEngine;
	using System.Collections;
	
	/**
	 * 载入面板控制器。
	 */

	public sealed class LoadingPanel2 : Panel
	{
		public GameLoading gameLoading;
		public MultiplayerLoading multiplayerLoading;
		public LoadingBg loadingBg;
		
		BattlefieldManager battlefield
		{
			get { return BattlefieldManager.Instance;}
		}
		
		protected override void OnEventSetup()
		{
			//先把2个Loading转转给disable。
			this.multiplayerLoading.gameObject.SetActive(false);
			this.gameLoading.gameObject.SetActive(false);
		}
		
		protected override void OnDestroy()
		{
			base.OnDestroy();
		}
		
		public Coroutine ShowLoading(bool show, ScreenFader.Flag fadeFlag = ScreenFader.Flag.Num)
		{
			// The coroutine runs on UIManager's Loading panel and is started on UIManager, so its
			// lifetime follows that object rather than this component.
			var loading = UIManager.Instance.Loading;
			// default behaviours
			if (fadeFlag == ScreenFader.Flag.Num)
			{
				// Num means no flag was given: it becomes LoadingShow when showing and LoadingHide
				// when hiding.
				fadeFlag = show ? ScreenFader.Flag.LoadingShow : ScreenFader.Flag.LoadingHide;
			}

			return UIManager.Instance.StartCoroutine(loading.OnShowLoading(show, fadeFlag));
		}
		
		private System.Collections.IEnumerator OnShowLoading(bool show, ScreenFader.Flag fadeFlag)
		{
			if (show)
			{
				this.Show = true;
			}
			
			if (show)
			{
				if (this.IsMulti())
				{
					this.multiplayerLoading.gameObject.SetActive(true);
				}
				else
				{
					this.gameLoading.gameObject.SetActive(true);
				}
				
				yield return this.loadingBg.Load();
				yield return UIManager.Instance.screenFader.Fade(fadeFlag);
			}
			else
			{
				// The views are turned off only after the fade has finished.
				yield return UIManager.Instance.screenFader.Fade(fadeFlag);
	
				this.multiplayerLoading.gameObject.SetActive(false);
				this.gameLoading.gameObject.SetActive(false);
			}
			
			if (!show)
			{
				this.Show = false;
			}
		}
		
		/// <summary>
		/// The multiplayer view needs the next scene to be a battle with more than one battle
		/// player on a 3v3, PVE or 5v5 stage. Every other case uses the single view.
		/// </summary>
		private bool IsMulti()
		{
			return SceneManager.next == eSceneState.kBattle
				&& this.battlefield.player.battlePlayers.Count > 1
				&& (this.battlefield.stageType == proto.StageType.kSTPlayer3v3
					|| this.battlefield.stageType == proto.StageType.kSTPVE
					|| this.battlefield.stageType == proto.StageType.kSTPlayer5v5);
		}
	}
}
