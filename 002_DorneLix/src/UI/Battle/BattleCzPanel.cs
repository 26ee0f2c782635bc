/*
 * Drives the conflict-zone battle panel: per-side score bars, zone icon colours, and tips for
 * captures and kills. Init runs on events 1203 and 1204. It binds the mine and rival slots to the
 * scene's ConflictZoneScore by camp and subscribes once to each zone's capture event and each
 * hero's kill event. Captures are queued and shown at most one per tweenLength seconds from
 * Update, while kills produce a tip immediately. ShowPanel, on event 1206, shifts BattlePanel's
 * upper widgets once and then shows this panel.
 */
using System;
using System.Collections.Generic;
using DorneLix.Adam;
using DorneLix.Adam.SceneWidgets;
using DorneLix.Table;
using UnityEngine;
using proto;
using BattlePlayer = DorneLix.Adam.BattlePlayer;

namespace DorneLix.UI.Battle {
	public class BattleCzPanel : Panel {
		private const int		BattleCzNotifyEvent			= 1203;
		private const int		BattleQueueSetEvent			= 1204;
		private const int		BattleGoShowEvent			= 1206;

		/// <summary>
		/// Wraps the BattleCzNotice on a widget returned by captureTips.Add.
		/// </summary>
		private struct CaptureTip {
			public BattleCzNotice	notice;

			public CaptureTip(UIWidget widget) {
				this.notice = widget.GetComponent<BattleCzNotice>();
			}
		}
		
		/// <summary>
		/// Wraps the label on a widget returned by killTips.Add.
		/// </summary>
		private struct KillTip {
			public UILabel		label;

			public KillTip(UIWidget widget) {
				this.label = widget.GetComponent<UILabel>();
			}
		}

		/// <summary>
		/// One side's score display. When no score exists for that side, factionScore is null and
		/// its gameObject is hidden.
		/// </summary>
		[Serializable]
		public class Faction {
			public GameObject	gameObject;
			public UISprite		sigil;
			public UIProgressBar	progress;

			[NonSerialized]
			public ConflictZoneScore.FactionScore	factionScore;
			private int			mTargetScore;
			private int			mScore;

			public void Init(ConflictZoneScore.FactionScore factionScore, int targetScore) {
				this.factionScore = factionScore;
				this.mTargetScore = targetScore;
				
				gameObject.SetActive(null != factionScore);
			}

			public void Update() {
				// The bar is rewritten only when the score changes. The float cast avoids integer
				// division, so score 300 with target 1000 gives 0.3 rather than 0.
				if (null != factionScore && mScore != factionScore.score) {
					mScore = factionScore.score;
					progress.value = (float)mScore / mTargetScore;
				}
			}
		}

		/// <summary>
		/// duration is each tip's lifetime, tweenLength is the minimum gap between capture tips,
		/// and colorSpeed scales the icon colour lerp.
		/// </summary>
		public float		duration					= 6.0f;
		public float		tweenLength					= 0.5f;
		public float		colorSpeed					= 15.0f;

		public Faction						mine;
		public Faction						rival;
		public UIWidget						upperArea;
		public Transform					captureIconGrid;
		public UISprite[]					captureIcons;
		public UIProgressBar				captureProgress;
		public BattleTips					captureTips;
		public BattleTips					killTips;

		/// <summary>
		/// Keeps the BattlePanel layout shift in ShowPanel to a single application.
		/// </summary>
		private bool				mMovedBattlePanelUpperArea;
		/// <summary>
		/// Init can run on two events and more than once, so this prevents duplicate capture and
		/// kill subscriptions.
		/// </summary>
		private	bool				mSubscribeEvents;
		private float						mCaptureTipTimer;
		/// <summary>
		/// Captures waiting their turn. UpdateCaptureTips drains it one entry per interval.
		/// </summary>
		private Queue<CaptureTipReq>		mCaptureTipReqs					= new Queue<CaptureTipReq>();

		private struct CaptureTipReq {
			public int		seq;
			public bool		byOurSide;

			public CaptureTipReq(int seq, bool byOurSide) {
				this.seq = seq;
				this.byOurSide = byOurSide;
			}
		}
		
		private BattlefieldManager		battlefield		{
			get { return BattlefieldManager.Instance; }
		}

		protected override void OnEventSetup() {
			GameEvent.Subscribe(BattleCzNotifyEvent, Init);
			GameEvent.Subscribe(BattleQueueSetEvent, Init);
			GameEvent.Subscribe(BattleGoShowEvent, ShowPanel);
		}

		protected override void OnDestroy() {
			GameEvent.Unsubscribe(BattleCzNotifyEvent, Init);
			GameEvent.Unsubscribe(BattleQueueSetEvent, Init);
			GameEvent.Unsubscribe(BattleGoShowEvent, ShowPanel);
			
			base.OnDestroy();
		}

		void Update() {
			mine.Update();
			rival.Update();
			
			UpdateCaptureTips();
			UpdateCaptureIcons();
		}		

		private void Init(int e, object[] p) {
			ConflictZoneScore conflictZoneScore = SceneWidgetManager.Instance.root.FindWidget<ConflictZoneScore>(null);
			
			int camp = battlefield.player.mine.camp;
			// For camp 0 the icon grid is mirrored by an x scale of -1, which reverses the
			// on-screen order of the icons.
			if (camp != 0) {
				captureIconGrid.localScale = Vector3.one;
			} else {
				captureIconGrid.localScale = new Vector3(-1, 1, 1);
			}
			
			ConflictZoneScore.FactionScore mineScore = null;
			ConflictZoneScore.FactionScore rivalScore = null;
			// A score whose camp matches goes to mine and every other score goes to rival. If
			// several match either case, the last one in the list wins.
			for (int i = 0; i < conflictZoneScore.factionScores.Count; ++i) {
				ConflictZoneScore.FactionScore factionScore = conflictZoneScore.factionScores[i];
				if (factionScore.camp == camp) {
					mineScore = factionScore;
				} else {
					rivalScore = factionScore;
				}
			}
			
			mine.Init(mineScore, conflictZoneScore.targetScore);
			rival.Init(rivalScore, conflictZoneScore.targetScore);
			
			if (!mSubscribeEvents) {
				List<ConflictZone> conflictZones = SceneWidgetManager.Instance.root.FindWidgets<ConflictZone>(null);
				for (int i = 0; i < conflictZones.Count; ++i) {
					conflictZones[i].rig.InternalSubscribe(Rig.Event.OnCZCaptured, OnCZCaptured, -1);
				}
				
				foreach (BattlePlayer battlePlayer in battlefield.player.battlePlayers) {
					battlePlayer.heros.ForEach(delegate(Character hero) {
                        // Each handler keeps its own hero, so OnKill receives that hero as the
                        // attacker.
                        Character theHero = hero;
						hero.events.Subscribe(CharacterEvents.Event.OnKill, (target, parameters) => { OnKill(theHero, target.character); }, -1);
					});
				}
				
				mSubscribeEvents = true;
			}
		}
		
		private void ShowPanel(int e, object[] p) {
			// Repeated 1206 events only set Show, without shifting the layout again.
			if (!mMovedBattlePanelUpperArea) {
				BattlePanel battlePanel = UIManager.Instance.GetPanel<BattlePanel>(null);
				if (null != battlePanel) {
					for (int i = 0; i < battlePanel.upperLeft.Count; ++i) {
						Vector3 position = battlePanel.upperLeft[i].localPosition;
						// Upper-left widgets move down by upperArea's height to make room for this
						// panel.
						position.y -= upperArea.height;
						battlePanel.upperLeft[i].localPosition = position;
					}
					
					// The minimap frame is the minimap texture's parent, and it is hidden.
					Transform minimapFrameTransform = battlePanel.minimapTexture.transform.parent;					
					UIWidget minimapFrameWidget = minimapFrameTransform.GetComponent<UIWidget>();
					minimapFrameWidget.gameObject.SetActive(false);

					// Upper-right widgets move up into the freed space. For example, with a frame
					// height of 200 and an upperArea height of 60, they rise 200 - 60 - 12 = 128.
					float upward = minimapFrameWidget.height - upperArea.height - 12;					
					for (int i = 0; i < battlePanel.upperRight.Count; ++i) {
						Transform panelTransform = battlePanel.upperRight[i];
						Vector3 position = panelTransform.localPosition;
						position.y += upward;
						panelTransform.localPosition = position;
					}
				}

				mMovedBattlePanelUpperArea = true;
			}
			
			Show = true;
		}

		private void UpdateCaptureTips() {
			// The timer keeps counting down even when the queue is empty. It is reset to
			// tweenLength whenever it expires, so a new request can wait up to tweenLength before
			// showing.
			mCaptureTipTimer -= Time.deltaTime;
			
			if (mCaptureTipTimer <= 0) {
				if (mCaptureTipReqs.Count > 0) {
					CaptureTipReq req = mCaptureTipReqs.Dequeue();
					
					CaptureTip	newTip = new CaptureTip(captureTips.Add(duration));
					newTip.notice.Play(req.seq, req.byOurSide);
				}
				
				mCaptureTipTimer = tweenLength;
			}
		}
		
		private void UpdateCaptureIcons() {
			for (int i = 0; i < captureIcons.Length; ++i) {
				UISprite icon = captureIcons[i];
				
				Color color = Color.white;
				// Mine is checked first, so if both sides list the same seq, mine's colour wins.
				// An icon owned by neither side fades to white.
				if (null != mine.factionScore && mine.factionScore.czSeqs.Contains(i)) {
					color = ConflictZone.CampColor(mine.factionScore.camp);
				} else if (null != rival.factionScore && rival.factionScore.czSeqs.Contains(i)) {
					color = ConflictZone.CampColor(rival.factionScore.camp);
				}
				
				icon.color = Color.Lerp(icon.color, color, colorSpeed * Time.deltaTime);
			}
		}

		private void OnCZCaptured(Rig sourceRig, Rig.Event e, params object[] p) {
			// Index 0 of the event data is read as the zone sequence and index 2 as the capturing
			// camp.
			int seq = (int)p[0];
			int camp = (int)p[2];
			int mineCamp = battlefield.player.mine.camp;

			mCaptureTipReqs.Enqueue(new CaptureTipReq(seq, camp == mineCamp));
		}
		
		private void OnKill(Character attacker, Character target) {
			BattlePlayer attackerPlayer = battlefield.player.GetPlayer(attacker);
			BattlePlayer targetPlayer = battlefield.player.GetPlayer(target);
			// Kills where either character has no owning battle player produce no tip.
			if ((null == attackerPlayer) || (null == targetPlayer)) {
				return;
			}

			// Wraps the name in NGUI colour markup, [hex]text[-], using the camp's colour.
			string attackerName = string.Format("[{0}]{1}[-]",
			                                    ConflictZone.CampColor(attackerPlayer.camp).ToHex(false),
			                                    attackerPlayer.playerName);
			string targetName = string.Format("[{0}]{1}[-]",
			                                  ConflictZone.CampColor(targetPlayer.camp).ToHex(false),
			                                  targetPlayer.playerName);
			KillTip	newTip = new KillTip(killTips.Add(duration));
			// The localized format receives the attacker's name as {0} and the target's as {1}.
			newTip.label.text = string.Format(StringTable.getUiValue("D_UI_BATTLE_CZ_PANEL_1"),
				                                  attackerName, targetName);
		}
	}
}
