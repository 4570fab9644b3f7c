namespace controller.gamemode
{
	public sealed partial class CombatGameMode
	{
		/// <summary>
		/// The combat's gestures: taps (deploy, skills), drags and pinches (the camera) and long
		/// presses.
		/// </summary>
		public void registerInput()
		{
			global::controller.gamemode.GameModeInput.register(this, this.onTap, this.onDrag, this.onPinch, this.onLongPress);
		}
	}
}
