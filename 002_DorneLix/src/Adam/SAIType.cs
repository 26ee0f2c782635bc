namespace DorneLix.Adam
{
	/// <summary>
	/// The AI slots (PlayerAI) a controller runs on a hero: the auto-battle AI, the reserve heroes'
	/// AI, the PvP AI, and the assistant-training AI.
	/// </summary>
	public static class SAIType
	{
		public const int NORMAL = (int)PlayerAI.Delegate;
		public const int MASK_SUB = (int)PlayerAI.Asst;
		public const int MASK_EXT = (int)PlayerAI.Pvp;
		public const int MASK_EXT_ASST_TRAIN = (int)PlayerAI.CallOut;
	}

	/// <summary>
	/// Gives a battle player's heroes their controllers (ControllerInitializer.New picks one per
	/// battle type).
	/// </summary>
	public interface IControllerInitializer
	{
		void Init(BattlePlayer player);
	}
}
