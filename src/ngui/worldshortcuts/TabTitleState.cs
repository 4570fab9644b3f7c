namespace ngui.worldshortcuts
{
	/// <summary>
	/// Indexes of a shortcut's title labels (the order in which the shortcut adds them with
	/// addTitle); the shortcut shows the one label of its current state.
	/// </summary>
	public static class TabTitleState
	{
		public const int Selected = 0;
		
		public const int Unlocked = 1;
		
		public const int Disabled = 2;
		
		public const int CollectRewards = 3;
		
		public const int StartRaid = 4;
		
	}
}
