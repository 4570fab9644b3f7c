namespace controller.gamemode
{
	public sealed partial class CombatGameMode
	{
		/// <summary>
		/// The combat's gestures: taps (deploy, skills), drags and pinches (the camera) and long
		/// presses, and the finger lifted (the end of a long press).
		/// </summary>
		public void registerInput()
		{
			global::controller.gamemode.GameModeInput.register(this, this.onTap, this.onDrag, this.onPinch, this.onLongPress, this.onFingerUp);
		}
	}
}
