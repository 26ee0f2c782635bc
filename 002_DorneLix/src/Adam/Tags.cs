namespace DorneLix.Adam
{
	/// <summary>
	/// The GameObject tags battle objects carry.
	/// </summary>
	public static class Tags
	{
		public const string player = "Player";
		public const string otherPlayer = "OtherPlayer";
		public const string asst = "Asst";
		public const string monster = "Monster";
	}
}
