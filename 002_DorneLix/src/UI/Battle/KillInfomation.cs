/*
 * Shows a scrolling feed of kill messages in UILabels. Awake subscribes to PvpKill events and
 * OnDestroy unsubscribes. Init must run first, because it caches the local camp and fills the
 * free-label pool. Each kill adds one plain "killer / victim" line. For kills other than monster
 * and tower kills, it also adds one line per special event and a serial-kill line. Every line
 * takes a label through Dequeue, which recycles the oldest lines beyond max and replays the fade
 * tween, and the table is then re-laid out.
 */
using UnityEngine;
using System.Collections;
using System.Collections.Generic;
using DorneLix.Adam;
using static DorneLix.Adam.SceneWidgets.ConflictZone2;
using DorneLix.Adam.SceneWidgets;
using System;

namespace DorneLix.UI.Battle
{
	public class KillInfomation : MonoBehaviour {
		[Serializable]
		public class TextConfig {
			public string firstBlood;
			public List<string> combo;
			public string terminate;
			public string plain;
			public List<string> serial;
		}

		public List<UILabel> poolLabel = new List<UILabel>();

		public GameObject killInfomation;

		public GameObject parent;

		public TextConfig textConfig;

		public List<string> nameColor;

		public UITable table;

		public int max;

		public GameObject poolObj;

		public TweenAlpha ta;

		/// <summary>
		/// Cached in Init; SetSerialKillText reads the camp from the battlefield again instead.
		/// </summary>
		private int mMyCamp;

		/// <summary>
		/// prepareLabel holds hidden free labels; inUsingLabel holds shown labels, oldest first.
		/// </summary>
		private Queue<UILabel> prepareLabel = new Queue<UILabel>();
		private Queue<UILabel> inUsingLabel = new Queue<UILabel>();
		void Awake(){
			GameEvent.Subscribe(GameEvent.PvpKill, OnKillNotify);
		}

		void OnDestroy(){
			GameEvent.Unsubscribe(GameEvent.PvpKill, OnKillNotify);
		}

		public void Init(){
			mMyCamp = BattlefieldManager.Instance.player.mine.camp;
			killInfomation.gameObject.SetActive(true);
			for(int i = 0; i < poolLabel.Count; i++){
				poolLabel[i].gameObject.SetActive(false);
				poolLabel[i].transform.parent = poolObj.transform;
				prepareLabel.Enqueue(poolLabel[i]);
			}
		}

		private void OnKillNotify(int e, object[] p) {
			var killInfomation = (KillObject)p[0];
			SetKillText(killInfomation);
		}

		private void SetKillText(KillObject k){
			// Trims to max, e.g. with max 3 and 5 in use the two oldest go back to the pool; since
			// Dequeue trims again before adding, at most max + 1 lines show.
			if(inUsingLabel.Count > max){
				while(inUsingLabel.Count > max){
					var tempLabel = inUsingLabel.Dequeue();
					tempLabel.transform.parent = poolObj.transform;
					tempLabel.gameObject.SetActive(false);
					prepareLabel.Enqueue(tempLabel);
				}
			}
			SetPlainText(k);
			if (k.killEventList.Count > 0) {
				var killEvent = k.killEventList[0];
				// Monster and tower kills show only the plain line.
				if (killEvent == KillEvent.MonsterKill || killEvent == KillEvent.DefenseTowerKill) {
					table.repositionNow = true;
					return;
				}
			}
			foreach(var ke in k.killEventList){
				// Plain is skipped because SetPlainText has already written that line.
				if(ke != KillEvent.Plain){
					SetText(ke, k);
				}
			}
			SetSerialKillText(k);
			table.repositionNow = true;
		}

		private void SetPlainText(KillObject k){

			var label = Dequeue();
			// nameColor[0] is the format for the local camp and nameColor[1] for the other; each
			// wraps the name through {0}.
			var killerName = string.Format(mMyCamp == k.killerCamp ? nameColor[0] : nameColor[1], k.killerName);
			var victimName = string.Format(mMyCamp == k.targetCamp ? nameColor[0] : nameColor[1], k.targetName);

			label.text = string.Format(Table.StringTable.getValue(textConfig.plain), killerName, victimName);
		}

		private void SetText(KillEvent ke, KillObject k){
			var label = Dequeue();
			var killerName = string.Format(mMyCamp == k.killerCamp ? nameColor[0] : nameColor[1], k.killerName);

			if(ke == KillEvent.FirstBlood){
				label.text = string.Format(Table.StringTable.getValue(textConfig.firstBlood), killerName);
					
			}else if(ke == KillEvent.Combo){
				// comboKill 2 gives index 0 and 3 gives 1; higher counts reuse the last entry, and
				// lower counts use the first.
				var index = Mathf.Clamp(k.comboKill - 2, 0, textConfig.combo.Count - 1);
					
				label.text = string.Format(Table.StringTable.getValue(textConfig.combo[index]), killerName);
					
			}else if(ke == KillEvent.Terminate){
				var victimName = string.Format(mMyCamp == k.targetCamp ? nameColor[0] : nameColor[1], k.targetName);

				label.text = string.Format(Table.StringTable.getValue(textConfig.terminate), killerName, victimName);
					
			}
		}

		private void SetSerialKillText(KillObject k){
			int myCamp = BattlefieldManager.Instance.player.mine.camp;
			
			var killerName = string.Format(myCamp == k.killerCamp ? nameColor[0] : nameColor[1], k.killerName);
			
			// serialKill 1 gives index 0, clamped to the list like the combo index.
			var index = Mathf.Clamp(k.serialKill - 1, 0, textConfig.serial.Count - 1);
			var str = Table.StringTable.getValue(textConfig.serial[index]);
			// An empty string-table entry means that count shows no serial line and uses no label.
			if (!string.IsNullOrEmpty(str)) {
				var label = Dequeue();
				label.text = string.Format(str, killerName);
			}
		}

		private UILabel Dequeue(){
			if(inUsingLabel.Count > max){
				while(inUsingLabel.Count > max){
					var tempLabel = inUsingLabel.Dequeue();
					tempLabel.gameObject.SetActive(false);
					tempLabel.transform.parent = poolObj.transform;
					prepareLabel.Enqueue(tempLabel);
				}
			}
			var label = prepareLabel.Dequeue();
			inUsingLabel.Enqueue(label);
			// Parenting under the table lets repositionNow lay the line out with the others.
			label.transform.parent = table.transform;
			label.gameObject.SetActive(true);
			// One shared TweenAlpha restarts for each new line.
			ta.ResetToBeginning();
			ta.PlayForward();
			return label;
		}
	}
}
