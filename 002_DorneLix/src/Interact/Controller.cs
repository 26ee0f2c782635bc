/*
 * Turns touch input or navmesh navigation into one InputFrame per call for a Player's body. Update
 * clears a single reused frame and hands it to the IMode object chosen by mode. Touch reads the
 * touch recognizer, Goto follows drags or else runs along a path to the adapter's target, and
 * AimlessWander runs to spawn positions with random pauses. Path corners and pathIndex live on the
 * Controller, are shared by all modes, and are refilled through CalculatePath when used up. Update
 * does nothing before Init or after Clear, and with mode None there is no mode object, so the
 * frame stays cleared.
 */
using UnityEngine;
using DorneLix.Adam;
using DorneLix.Adam.XInput;
using DorneLix.Adam.Motion;

namespace DorneLix.Interact
{
	public class Controller
	{
		public enum Mode
		{
			None = 0,
			Touch,
			Goto,
			AimlessWander,
			Count
		}

		/// <summary>
		/// One mode object exists per Mode value; the Controller constructor sets its controller
		/// back-reference, which every method here dereferences.
		/// </summary>
		public abstract class IMode
		{
			public Controller controller;

			public abstract void Update(InputFrame inputFrame, proto.MSG_CSC_SyncPlayer message);

			public MotionType cacheMotion = MotionType.Num;

			public virtual bool interupt { set { } }

			/// <summary>
			/// A new path is computed only when none exists or every corner has been passed, so
			/// position matters only on those calls. Corners are flattened to the body's height and
			/// skipped once within 0.2, or 0.8 for the final corner. Example: with the body at the
			/// origin and corners (0,5,0.1) and (3,0,0), the first flattens to distance 0.1 and is
			/// skipped, and the second gives direction (1,0,0). It returns false when all corners
			/// are reached, leaving pathIndex at the end so the next call replans.
			/// </summary>
			protected bool MovingToPosition(Vector3 position, out Vector3 direction)
			{
				direction = Vector3.zero;
				if (null == controller.path ||
					controller.pathIndex >= controller.path.Length)
				{
					if (false == controller.CalculatePath(position) ||
						(controller.pathStatus != NavMeshPathStatus.PathComplete &&
						controller.pathStatus != NavMeshPathStatus.PathPartial))
					{
						return false;
					}
				}

				int next = controller.pathIndex;
				Vector3[] path = controller.path;
				for (; next < path.Length; ++next)
				{
					Vector3 to = controller.path[next];
					to.y = controller.transform.position.y;
					float dist = Vector3.Distance(controller.transform.position, to);
					float d = next == path.Length - 1 ? 0.8f : 0.2f;
					if (dist <= d) continue;
					direction = (to - controller.transform.position).normalized;
					break;
				}
				controller.pathIndex = next;
				return next < path.Length;
			}
		}

		public class Touch : IMode
		{
			public override void Update(InputFrame inputFrame, proto.MSG_CSC_SyncPlayer message)
			{
				if (InputSystem.enabled)
				{
					// A selected controller index produces a single SwitchOut motion and is reset
					// to -1, so it fires once per selection.
					if (controller.selectControllerIndex >= 0)
					{
						cacheMotion = MotionType.SwitchOut;
						controller.selectControllerIndex = -1;
					}
					// A cached motion overrides the recognizer for exactly one frame and is then
					// reset to Num.
					if (cacheMotion != MotionType.Num)
					{
						inputFrame.motion = cacheMotion;
						cacheMotion = MotionType.Num;
					}
					else
					{
						inputFrame.motion = recognizer.motion;
					}

					if (recognizer.dragging || recognizer.hasSwiped)
					{
						if (null != Camera.main)
						{
							// The swipe angle rotates the camera's right vector about world up.
							// For example, an upward swipe (0,1) gives angle 90, which turns right
							// a quarter turn to point away from the camera.
							Vector2 direction = recognizer.direction;
							float angle = Mathf.Atan2(direction.y, direction.x) * Mathf.Rad2Deg;
							Vector3 right = Quaternion.AngleAxis(-angle, Vector3.up) * Camera.main.transform.right;
							inputFrame.direction = right.normalized;
						}
					}
				}
			}

			private DorneLix.Adam.TouchRecognizer recognizer
			{
				get { return DorneLix.Adam.TouchRecognizer.Instance; }
			}
		}

		public class Goto : IMode
		{
			/// <summary>
			/// Setting true hands control back to Touch mode; false is ignored.
			/// </summary>
			public override bool interupt
			{
				set 
				{ 
					if (value && controller.mode != Mode.Touch)
					{
						controller.mode = Mode.Touch;
					}
				}
			}

			public override void Update(InputFrame inputFrame, proto.MSG_CSC_SyncPlayer message)
			{
				if (!InputSystem.enabled) return;

				// A manual drag or swipe takes priority over navigation and returns early, but
				// only when a main camera exists; otherwise it falls through to path following.
				if (recognizer.dragging || recognizer.hasSwiped)
				{
					if (null != Camera.main)
					{
						inputFrame.motion = recognizer.motion;
						Vector2 direction = recognizer.direction;
						float angle = Mathf.Atan2(direction.y, direction.x) * Mathf.Rad2Deg;
						Vector3 right = Quaternion.AngleAxis(-angle, Vector3.up) * Camera.main.transform.right;
						inputFrame.direction = right.normalized;
						return;
					}
				}

				Vector3 toPosition = InterActSceneManager.Instance.currentAdapter.targetPosition;
				Vector3 moveToPosition;
				// It steers only if nothing has set a motion on the frame yet.
				if (inputFrame.motion == DorneLix.Adam.Motion.MotionType.Num && MovingToPosition(toPosition, out moveToPosition))
				{
					inputFrame.motion = MotionType.Run;
					inputFrame.direction = moveToPosition;
				}
			}

			private DorneLix.Adam.TouchRecognizer recognizer
			{
				get { return DorneLix.Adam.TouchRecognizer.Instance; }
			}
		}

		public class AimlessWander : IMode
		{
			public override void Update(InputFrame inputFrame, proto.MSG_CSC_SyncPlayer message)
			{
				// It stays idle until the pause ends; a failed or finished path starts a new pause
				// of 1 to 5 seconds.
				if (Time.time < mTimeout) return;

				Vector3 moveToPosition;
				if (MovingToPosition(InterActSceneManager.Instance.randomBornPosition, out moveToPosition))
				{
					inputFrame.motion = MotionType.Run;
					inputFrame.direction = moveToPosition;
				}
				else
				{
					mTimeout = Time.time + Random.Range(1.0f, 5.0f);
				}
			}

			private float mTimeout = 0;
		}

		public Mode mode { get; set; }
		public Transform transform { get; private set; }
		public NavMeshAgent navAgent { get; private set; }
		public Player player { get; private set; }
		/// <summary>
		/// This indexes by mode, so mode None yields the empty slot 0 and Update skips the call.
		/// </summary>
		public IMode current { get { return mModes[(int)mode]; } }

		public int pathIndex { get; set; }
		public Vector3[] path { get { return mPath.corners; } }
		public NavMeshPathStatus pathStatus { get { return mPath.status; } }

		
		public int selectControllerIndex
		{
			get
			{
				return mSelectControllerIndex;
			}
			set
			{
				mSelectControllerIndex = value;
			}
		}

		public Controller()
		{
			mModes[(int)Mode.Touch] = new Touch();
			mModes[(int)Mode.Goto] = new Goto();
			mModes[(int)Mode.AimlessWander] = new AimlessWander();

			// Only the three mode objects created above are non-null; slots None and Count stay
			// empty.
			for (int i = 0; i < mModes.Length; ++i)
			{
				if (null != mModes[i])
				{
					mModes[i].controller = this;
				}
			}
		}

		public void Init(Player player)
		{
			this.player = player;
			// transform is the player's body, and Update is gated on it being set.
			transform = player.body;
			navAgent = player.body.GetComponent<NavMeshAgent>();
		}

		public void Clear()
		{
			transform = null;
			navAgent = null;
		}

		public void MoveTo(Vector2 position)
		{
		}

		/// <summary>
		/// The corners and index are reset before the calculation, so on failure or with no agent
		/// the path is empty and MovingToPosition gets zero corners. The agent is enabled only for
		/// the duration of the query and left disabled afterwards.
		/// </summary>
		public bool CalculatePath(Vector3 position)
		{
			pathIndex = 0;
			mPath.ClearCorners();
			bool found = false;
			if (null != navAgent)
			{
				navAgent.enabled = true;
				found = navAgent.CalculatePath(position, mPath);
				navAgent.enabled = false;
			}
			return found;
		}

		public InputFrame Update(proto.MSG_CSC_SyncPlayer message = null)
		{
			// The same InputFrame instance is cleared and returned on every call, so callers must
			// read it before the next Update.
			mInputFrame.Clear();
			if (null != transform && current != null)
			{
				current.Update(mInputFrame, message);
			}
			return mInputFrame;
		}

		private InputFrame mInputFrame = new InputFrame();
		private IMode[] mModes = new IMode[(int)Mode.Count];
		private NavMeshPath mPath = new NavMeshPath();

		private int mSelectControllerIndex = -1;
		private float clipTime;
		private float maxClipTime = 1.767f;

	}
}
