/*
 * Lets a character's AI produce its input, throttled by a shared frame interval.
 */
namespace DorneLix.Adam
{

	public sealed class AIController : ControllerBase
	{
		public static int framesBetweenUpdate = 0;
		int mFrameCounter;

		public AIController(int aiIndex = 0)
			: base(aiIndex)
		{
		}

		public override void UpdateInput()
		{
			// ControllerSystem calls UpdateInput before Update, so with framesBetweenUpdate = 2
			// the counter goes 0 (AI runs), 2, 1, 0 (AI runs): one AI step every three frames, and
			// every frame when it is 0.
			if (mFrameCounter <= 0)
			{
				inputFrame.motion = Motion.MotionType.Num;
				character.ai.AIUpdate(aiIndex);			
			}
		}

		public override void Update()
		{
			if (--mFrameCounter < 0)
			{
				mFrameCounter = framesBetweenUpdate;
			}
		}

		#region base_properties
		public override Type type
		{
			get { return Type.AIController; }
		}

		public override TargetObject nextTarget
		{
			get 
			{
                return character.status.alive ? character.ai.target : null;
			}
		}
		#endregion
    }
}
