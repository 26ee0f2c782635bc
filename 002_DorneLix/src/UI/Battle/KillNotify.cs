/*
 * Fills in one kill notice from a KillObject. Init stores the object, then fills the killer and
 * victim frames with icon, camp-colored name, quality frame and camp outrim. It then picks the
 * main text: the plain entry for monster or tower kills, otherwise the event's own entry plus
 * serial-kill text. Each Dict entry supplies a string-table key, a text color and an optional
 * outline color. Dispose hides the rampage mark, serial text and effects, so the same instance can
 * be filled again by another Init call.
 */
using UnityEngine;
using System.Collections.Generic;
using static DorneLix.Adam.SceneWidgets.ConflictZone2;
using DorneLix.Table;
using static DorneLix.Atlas;

namespace DorneLix.UI.Battle
{
	public class KillNotify : MonoBehaviour, System.IDisposable {
		[System.Serializable]
		public class HeroFrame {
			public UITexture headIcon;
			public UILabel nameLabel;
			public UISprite frame;
			public UISprite frameLight;
			public UISprite fillLight;
			public UISprite outrim;
		}

		[System.Serializable]
		public class Dict {
			public string dict;
			public string color;
			public string outline;
		}

		[System.Serializable]
		public class TextConfig {
			public Dict firstblood;
			public List<Dict> combo;
			public Dict terminate;
			public Dict plain;
			public List<string> serial;
		}

		public HeroFrame killerFrame;
		public HeroFrame victimFrame;
		public GameObject rampageMark;
		public UILabel killText;
		public GameObject[] killTextVfx;
		public UILabel serialKillText;
		public TextConfig textConfig;
		/// <summary>
		/// A comboKill at or above this value shows rampageMark.
		/// </summary>
		public int rampageKillNum = 4;

		/// <summary>
		/// createTime and allocIndex are not set in this class.
		/// </summary>
		[System.NonSerialized]
		public float createTime;
		[System.NonSerialized]
		public int allocIndex;

		private KillObject mKillObject;

		public void Init(KillObject killObj) {
			mKillObject = killObj;
			SetKillerFrame(killerFrame);
			SetVictimFrame(victimFrame);
			var eventList = killObj.killEventList;
			// With no events, the frames are filled but killText and the serial text keep their
			// previous contents.
			if (eventList.Count <= 0)
				return;

			var killEvent = eventList[0];
			if (killEvent == KillEvent.MonsterKill) {
				SetText(killText, textConfig.plain);
			} else if(killEvent == KillEvent.DefenseTowerKill) {
				SetText(killText, textConfig.plain);
			} else {
				SetKillText(killEvent, killObj.comboKill);
				SetSerialKillText(ColoredCamp(killObj.killerCamp, killObj.killerName), killObj.serialKill);
			}
		}

		private void SetKillerFrame(HeroFrame frame) {
			SetFrame(frame, true);
		}

		private void SetVictimFrame(HeroFrame frame) {
			SetFrame(frame, false);
		}

		private void SetFrame(HeroFrame frame, bool isKiller) {
			var camp = isKiller ? mKillObject.killerCamp : mKillObject.targetCamp;
			var name = isKiller ? mKillObject.killerName : mKillObject.targetName;
			var quality = isKiller ? mKillObject.killerQuality : mKillObject.targetQuality;

			frame.headIcon.mainTexture = BattleHeadIconCache.Get(isKiller ? mKillObject.killerIcon : mKillObject.targetIcon);
			frame.nameLabel.text = ColoredCamp(camp, name);
			// The quality value indexes three parallel tables, so it must be a valid index in
			// each.
			frame.frame.spriteName = Atlas.Sprite.quality_to_color_string[quality];
			frame.fillLight.color = ColorConst.new_light_color[quality];
			frame.frameLight.color = ColorConst.new_kuang_color[quality];
			// Outrim uses one color for the local player's camp and another for any other camp.
			if (camp == BattlefieldManager.Instance.player.mine.camp) {
				frame.outrim.color = ColorExt.FromHex("00c7f2");
			} else {
				frame.outrim.color = ColorExt.FromHex("ff0000");
			}
		}

		private string ColoredCamp(int characterCamp, string CharacterName) {
			if (characterCamp == BattlefieldManager.Instance.player.mine.camp)
				return string.Format("[86f3fe]{0}[-]", CharacterName);
			else
				return string.Format("[ff001e]{0}[-]", CharacterName);
		}

		internal void SetKillText(KillEvent killEvent, int comboKill) {
			rampageMark.SetActive(comboKill >= rampageKillNum);
			if (killEvent == KillEvent.FirstBlood) {
				SetText(killText, textConfig.firstblood);
			} else if (killEvent == KillEvent.Combo) {
				// Same clamping as in the kill feed: comboKill 2 gives entry 0; killTextVfx uses
				// the same index, so it needs at least combo.Count entries.
				var index = Mathf.Clamp(comboKill - 2, 0, textConfig.combo.Count - 1);
				SetText(killText, textConfig.combo[index]);
				killTextVfx[index].SetActive(true);
			} else if (killEvent == KillEvent.Terminate) {
				SetText(killText, textConfig.terminate);
			} else {
				SetText(killText, textConfig.plain);
			}
		}

		internal void SetSerialKillText(string playerName, int serialKill) {
			var index = Mathf.Clamp(serialKill - 1, 0, textConfig.serial.Count - 1);
			var template = StringTable.getUiValue(textConfig.serial[index]);
			// An empty template hides the serial label instead of showing an empty line.
			if (string.IsNullOrEmpty(template)) {
				serialKillText.gameObject.SetActive(false);
			} else {
				serialKillText.gameObject.SetActive(true);
				serialKillText.text = string.Format(template, playerName);
			}
		}

		private void SetText(UILabel label, Dict dict, string fmtText = null) {
			// When fmtText is given, it replaces the string-table lookup; the Dict still sets the
			// colors.
			label.text = fmtText != null ? fmtText : StringTable.getUiValue(dict.dict);
			label.color = ColorExt.FromHex(dict.color);
			// No outline color removes any outline left from an earlier use.
			if (string.IsNullOrEmpty(dict.outline)) {
				label.effectStyle = UILabel.Effect.None;
			} else {
				label.effectStyle = UILabel.Effect.Outline;
				label.effectColor = ColorExt.FromHex(dict.outline);
			}
		}

		public void Dispose() {
			// killText and the frames are left as they are, because Init overwrites them.
			rampageMark.SetActive(false);
			serialKillText.gameObject.SetActive(false);
			for (int i = 0; i < killTextVfx.Length; i++) {
				killTextVfx[i].gameObject.SetActive(false);
			}
		}
	}
}
