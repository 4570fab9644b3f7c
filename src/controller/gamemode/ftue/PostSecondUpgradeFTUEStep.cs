#pragma warning disable 109, 114, 219, 429, 168, 162
namespace controller.gamemode.ftue
{
	/// <summary>
	/// FTUE step after the second upgrade tutorial: the same as PostFirstUpgradeFTUEStep, it takes
	/// the player back to the world map and ends once the world map has been entered.
	/// </summary>
	public class PostSecondUpgradeFTUEStep : global::controller.gamemode.ftue.PostFirstUpgradeFTUEStep
	{
		public PostSecondUpgradeFTUEStep(global::haxe.lang.EmptyObject empty) : base(global::haxe.lang.EmptyObject.EMPTY)
		{
		}
		
		
		public PostSecondUpgradeFTUEStep() : base(global::haxe.lang.EmptyObject.EMPTY)
		{
			global::controller.gamemode.ftue.MetaFTUEStep.__hx_ctor_controller_gamemode_ftue_MetaFTUEStep(this);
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
