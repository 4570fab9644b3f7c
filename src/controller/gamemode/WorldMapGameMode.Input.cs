namespace controller.gamemode
{
	public sealed partial class WorldMapGameMode
	{
		/// <summary>
		/// Drags turn the globe (onDrag).
		/// </summary>
		public void registerInput()
		{
			global::controller.gamemode.GameModeInput.register(this, null, this.onDrag, null, null);
		}
	}
}
