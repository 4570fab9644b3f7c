#pragma warning disable 109, 114, 219, 429, 168, 162
namespace controller.gamemode.ftue
{
	/// <summary>
	/// FTUE step after the second upgrade: as PostFirstUpgradeFTUEStep, the player fights the last
	/// of the first tutorial's missions at poi_seattle (its end shows ngui.FTUEEnd and its reward,
	/// the hero); the step ends with the third win there.
	/// </summary>
	public class PostSecondUpgradeFTUEStep : global::controller.gamemode.ftue.PostFirstUpgradeFTUEStep
	{
		public PostSecondUpgradeFTUEStep(global::haxe.lang.EmptyObject empty) : base(global::haxe.lang.EmptyObject.EMPTY)
		{
		}
		
		
		public PostSecondUpgradeFTUEStep() : base(global::haxe.lang.EmptyObject.EMPTY)
		{
			global::controller.gamemode.ftue.PostFirstUpgradeFTUEStep.__hx_ctor_controller_gamemode_ftue_PostFirstUpgradeFTUEStep(this, 3);
		}
		
		
		public static new object __hx_createEmpty()
		{
			return new global::controller.gamemode.ftue.PostSecondUpgradeFTUEStep(global::haxe.lang.EmptyObject.EMPTY);
		}
		
		
		public static new object __hx_create(global::haxe.root.Array arr)
		{
			return new global::controller.gamemode.ftue.PostSecondUpgradeFTUEStep();
		}
	}
}
