#pragma warning disable 109, 114, 219, 429, 168, 162
namespace controller.gamemode.ftue
{
	/// <summary>
	/// FTUE step after an upgrade tutorial: it takes the player back to the world map and ends
	/// once the world map has been entered.
	/// </summary>
	public class PostSecondUpgradeFTUEStep : global::controller.gamemode.ftue.MetaFTUEStep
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
		
		
		public bool m_done;
		
		
		public override global::model.Result start()
		{
			global::model.Result res = base.start();
			if (( res.index == 0 ))
			{
				return res;
			}
			
			this.m_done = false;
			if (( global::controller.gamemode.GameModeController.s_instance == null ))
			{
				global::controller.gamemode.GameModeController.s_instance = new global::controller.gamemode.GameModeController();
			}
			
			global::controller.gamemode.GameModeController.s_instance.signaler.bind(new global::haxe.lang.Closure(this, "onGameModeEvent", 644907718));
			if (( global::controller.gamemode.GameModeController.s_instance.getCurrentModeOfType<object>(typeof(global::controller.gamemode.WorldMapGameMode)) != null ))
			{
				this.finish();
			}
			
			return global::model.Nothing.Success;
		}
		
		
		public override global::model.Result end()
		{
			if (( global::controller.gamemode.GameModeController.s_instance != null ))
			{
				global::controller.gamemode.GameModeController.s_instance.signaler.unbind(new global::haxe.lang.Closure(this, "onGameModeEvent", 644907718));
			}
			
			return base.end();
		}
		
		
		public virtual void onGameModeEvent(global::controller.gamemode.GameModeEvent @event)
		{
			if (( ( @event.index == 1 ) && ( @event.@params[0] is global::controller.gamemode.WorldMapGameMode ) ))
			{
				this.finish();
			}
			
		}
		
		
		void finish()
		{
			if (this.m_done)
			{
				return;
			}
			
			this.m_done = true;
			this.advanceFTUE();
		}
		
	}
}
