namespace controller.gamemode
{
	public sealed partial class TeamPageGameMode
	{
		/// <summary>
		/// Taps select a teammate and drags turn the team page (onTap, onDrag).
		/// </summary>
		public void registerInput()
		{
			global::controller.gamemode.GameModeInput.register(this, this.onTap, this.onDrag, null, null);
		}
	}
}
