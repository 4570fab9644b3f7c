namespace model.component.player
{
	/// <summary>
	/// Called once every step of the walk is done: reports Nothing.Success.
	/// </summary>
	public class PlayerUpgradeComponent_replaceUnits_377__Fun : haxe.lang.Function
	{
		public PlayerUpgradeComponent_replaceUnits_377__Fun(haxe.lang.Function __return) : base(0, 0)
		{
			this.__return = __return;
		}

		public override object __hx_invoke0_o()
		{
			this.__return.__hx_invoke1_o(0.0, model.Nothing.Success);
			return null;
		}

		public haxe.lang.Function __return;
	}
}
