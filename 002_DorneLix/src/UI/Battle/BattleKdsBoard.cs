/*
 * Shows kill, death and score counts for conflict-zone players. Kds mirrors one player's counters
 * into labels and replays an effect whenever a value changes. The board builds one BattlePlayerKds
 * row per teammate and rival on its first Init, and Toggle slides its clipped panel between the
 * collapsed height and full screen height. Rows refresh only while the board is shown, while the
 * panel's own Kds is driven by BattleCzPanel2.
 */
using DorneLix.Adam.SceneWidgets;
using DorneLix.UI.Battle;
using System.Collections;
using System.Collections.Generic;
using UnityEngine;

namespace DorneLix.UI.Battle
{
	public class BattleKdsBoard : MonoBehaviour
	{
		[System.Serializable]
		public class Kds
		{
			public UILabel killLabel;
			public GameObject killFx;
			public UILabel deathLabel;
			public GameObject deathFx;
			public UILabel scoreLabel;
			public GameObject scoreFx;
			
			private ConflictZone2.Player mPlayer;
			private int mKill;
			private int mDeath;
			private int mScore;
			
			/// <summary>
			/// Copies the current values without playing any effect, so only later changes flash.
			/// </summary>
			public void Init(ConflictZone2.Player player)
			{
				mPlayer = player;
				mKill = mPlayer.kill;
				killLabel.text = mKill.ToString();
				mDeath = mPlayer.death;
				deathLabel.text = mDeath.ToString();
				mScore = mPlayer.totalPts;
				scoreLabel.text = mScore.ToString();
			}
			
			public void Update()
			{
				if (null != mPlayer)
				{
					UpdateKDS(ref mKill, mPlayer.kill, killLabel, killFx);
					UpdateKDS(ref mDeath, mPlayer.death, deathLabel, deathFx);
					UpdateKDS(ref mScore, mPlayer.totalPts, scoreLabel, scoreFx);
				}
			}
			
			private void UpdateKDS(ref int value, int target, UILabel label, GameObject fx)
			{
				if (value != target)
				{
					value = target;
					label.text = value.ToString();
					// Deactivating and then reactivating the effect restarts it even if it is
					// still playing.
					fx.SetActive(false);
					fx.SetActive(true);
				}
			}
		}
		
		public UIPanel panel;
		public UISprite background;
		public GameObject kdsBoardBtn;
		public UIGrid teammatesGrid;
		public UIGrid rivalsGrid;
		public GameObject playerkdsInfo;
		public GameObject block;
		public float speed = 15f;
		
		/// <summary>
		/// Set after the first Init; later calls, such as after a reconnect, neither rebuild the
		/// rows nor change the stored zone and player.
		/// </summary>
		private bool mInitialized;
		private bool mIsShow;
		private float mHeight;
		private ConflictZone2 mConflictZone;
		private ConflictZone2.Player mLocalPlayer;
		private List<BattlePlayerKds> mPlayerKds = new List<BattlePlayerKds>();
		
		private Coroutine mTransitionRoutine;
		
		public void Init(ConflictZone2 conflictZone, ConflictZone2.Player player)
		{
			if (!mInitialized)
			{
				// The clip height at first Init is taken as the collapsed height that Transition
				// returns to.
				mHeight = panel.baseClipRegion.w;
				mConflictZone = conflictZone;
				mLocalPlayer = player;
				int camp = player.battlePlayer.camp;
				Init(teammatesGrid, conflictZone.teams[camp]); 
				// The rival team is (camp + 1) % 2, so camp 0 reads teams[1] and camp 1 reads
				// teams[0].
				Init(rivalsGrid, conflictZone.teams[++camp % 2]);
				
				UIEventListener.Get(block).onClick = delegate(GameObject go)
				{
					Toggle();
				};
				
				mInitialized = true;
			}
		}
		
		/// <summary>
		/// Stops any running slide so that only one coroutine drives the clip; the new slide starts
		/// from the current height.
		/// </summary>
		public void Toggle()
		{
			if (null != mTransitionRoutine)
			{
				StopCoroutine(mTransitionRoutine);
			}
			mIsShow = !mIsShow;
			mTransitionRoutine = StartCoroutine(Transition());
			kdsBoardBtn.gameObject.SetActive(!mIsShow);
		}
		
		private void Init(UIGrid grid, List<ConflictZone2.Player> players)
		{
			for (int i = 0; i < players.Count; ++i)
			{
				ConflictZone2.Player player = players[i];
				GameObject go = (GameObject)Object.Instantiate(playerkdsInfo);
				go.transform.parent = grid.transform;
				go.transform.Reset();
				go.SetActive(true);
				
				BattlePlayerKds pKds = go.GetComponent<BattlePlayerKds>(); 
				pKds.Init(player);
				mPlayerKds.Add(pKds);
			}
			
			grid.repositionNow = true;
			grid.Reposition();
		}
		
		void Update()
		{
			if (mIsShow)
			{
				for (int i = 0; i < mPlayerKds.Count; ++i)
				{
					mPlayerKds[i].kds.Update();
				}
			}
		}
		
		/// <summary>
		/// Eases toward the target each frame by Time.deltaTime * speed of the remaining gap (25%
		/// at 60 fps with speed 15), then snaps once within 0.01.
		/// </summary>
		IEnumerator Transition()
		{
			float activeHeight = UIManager.Instance.UIRoot.activeHeight;
			float targetHeight = mIsShow ? activeHeight : mHeight;
			float height = panel.baseClipRegion.w;

			while (Mathf.Abs(height - targetHeight) > 0.01f)
			{
				height = Mathf.Lerp(height, targetHeight, Time.deltaTime * speed);
				SetHeight(height);
				yield return null;
			}
			
			SetHeight(targetHeight);
			mTransitionRoutine = null;
		}
		
		private void SetHeight(float height)
		{	
			Vector4 clip = panel.baseClipRegion;
			float parentHeight = UIManager.Instance.UIRoot.activeHeight;
			// Keeps the top edge fixed at half the root height; e.g. root 720 and height 200 put
			// the centre at 260, so the top stays at 360.
			clip.y = (parentHeight - height) * .5f;
			clip.w = height;
			panel.baseClipRegion = clip;
		}
	}
}
