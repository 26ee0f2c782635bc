/*
 * Decides whether a combo attack chains into its follow-up motion. Start stamps the attack time,
 * sets the casting combo level attribute and remembers the target. Once a Combo motion reaches its
 * Recover phase, the decision is made a single time. If the combo is granted, the next node is
 * cached and this node is marked finished. Ending without a chained Combo fires
 * OnComboInterrupted.
 */
namespace DorneLix.Adam.Motion
{
	public sealed class Combo : MotionNode.Component {
		public delegate void ComboD();

		public float atkStartTime = 0;
		public bool pinned = false;
		public bool combo = false;

		private int mNextComboMotionIndex = -1;
		private TargetObject mCurrentTarget = null;

		public Combo() {
		}

		public void Init(int nextComboMotionIndex) {
			mNextComboMotionIndex = nextComboMotionIndex;
		}

		public override void Start() {
			atkStartTime = BattleUpdater.time;
			pinned = false;
			combo = false;
			character.attr.SetBaseAttr(Attr.CastingComboLevel, skill.level);
			mCurrentTarget = selectedTarget;
		}

		public override void Update() {
			// For AI, a lost, inactive or disabled target ends the chain by pinning with no combo.
			if (character.controller.runningAI) {
				if(null == mCurrentTarget ||
				   !mCurrentTarget.gameObject.activeInHierarchy ||
				   !mCurrentTarget.enabled) {
					pinned = true;
					combo = false;
				}
			}

			if (MotionType.Combo == motionType && (int)MotionPhase.Recover <= (int)motionPhase) {
				if (!pinned) {
					if(character.motion.hasCachedMotion) {
						combo = false;
					} else {
						float currTime = BattleUpdater.time;
						float kbHitStop = skill.skillSystem.comboTimestamp;
						// A combo is granted when the skill system's combo timestamp falls after
						// this attack started and no later than now. For example, a start of 10.0,
						// a timestamp of 10.4 and a current time of 10.6 give true.
						combo = (kbHitStop > atkStartTime && kbHitStop <= currTime);
					}
					// Pinned makes this decision once per Start.
					pinned = true;
				}

				if (combo && -1 != mNextComboMotionIndex) {
					float speedFactor = (null != skill ? skill.speedFactor : 1f);
					character.motion.CachingNode(character.motion.Node(mNextComboMotionIndex), speedFactor);
                    node.finished = true;
				}
			}
		}

		public override void End(MotionNode next) {
			// The chain counts as broken unless the next node is a Combo and a follow-up index was
			// set; no event is fired while despawning.
			if (null == next || MotionType.Combo != next.motionType || -1 == mNextComboMotionIndex ) {
				mCurrentTarget = null;
				if (!character.despawning) {
					character.events.Fire(CharacterEvents.Event.OnComboInterrupted);
				}
			}
		}
	}
}
