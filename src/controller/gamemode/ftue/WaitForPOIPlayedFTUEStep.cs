#pragma warning disable 109, 114, 219, 429, 168, 162
namespace controller.gamemode.ftue
{
	/// <summary>
	/// FTUE step that waits until the player has played a mission of one POI (m_poiTemplateID):
	/// the server's PlayerLocationCompleted for that POI ends the step and the FTUE moves on.
	/// While the step runs, update is called as it starts and each time a game mode has entered;
	/// subclasses add their own checks to it.
	/// </summary>
	public class WaitForPOIPlayedFTUEStep : global::controller.gamemode.ftue.MetaFTUEStep
	{
		public WaitForPOIPlayedFTUEStep(global::haxe.lang.EmptyObject empty) : base(global::haxe.lang.EmptyObject.EMPTY)
		{
		}
		
		
		public WaitForPOIPlayedFTUEStep(string poiTemplateID) : base(global::haxe.lang.EmptyObject.EMPTY)
		{
			global::controller.gamemode.ftue.WaitForPOIPlayedFTUEStep.__hx_ctor_controller_gamemode_ftue_WaitForPOIPlayedFTUEStep(this, poiTemplateID);
		}
		
		
		public static void __hx_ctor_controller_gamemode_ftue_WaitForPOIPlayedFTUEStep(global::controller.gamemode.ftue.WaitForPOIPlayedFTUEStep __temp_me, string poiTemplateID)
		{
			global::controller.gamemode.ftue.MetaFTUEStep.__hx_ctor_controller_gamemode_ftue_MetaFTUEStep(__temp_me);
			__temp_me.m_poiTemplateID = poiTemplateID;
			__temp_me.m_running = false;
			__temp_me.m_done = false;
		}
		
		
		public static new object __hx_createEmpty()
		{
			return new global::controller.gamemode.ftue.WaitForPOIPlayedFTUEStep(global::haxe.lang.EmptyObject.EMPTY);
		}
		
		
		public static new object __hx_create(global::haxe.root.Array arr)
		{
			return new global::controller.gamemode.ftue.WaitForPOIPlayedFTUEStep(global::haxe.lang.Runtime.toString(arr[0]));
		}
		
		
		public string m_poiTemplateID;
		
		public bool m_running;
		
		public bool m_done;
		
		
		public override global::model.Result start()
		{
			global::model.Result res = base.start();
			if (( res.index == 0 ))
			{
				return res;
			}
			
			this.m_running = true;
			this.m_done = false;
			global::model.system.PlayerSystem.instance.signaler.bind(new global::haxe.lang.Closure(this, "onPlayerEvent", 1603111450));
			global::controller.gamemode.GameModeController.s_instance.signaler.bind(new global::haxe.lang.Closure(this, "onGameModeEvent", 644907718));
			return this.update();
		}
		
		
		public override global::model.Result end()
		{
			this.m_running = false;
			global::model.system.PlayerSystem.instance.signaler.unbind(new global::haxe.lang.Closure(this, "onPlayerEvent", 1603111450));
			global::controller.gamemode.GameModeController.s_instance.signaler.unbind(new global::haxe.lang.Closure(this, "onGameModeEvent", 644907718));
			return base.end();
		}
		
		
		/// <summary>
		/// A game mode entered (AfterEnter) runs update again.
		/// </summary>
		public virtual void onGameModeEvent(global::controller.gamemode.GameModeEvent @event)
		{
			if (( this.m_running && ( @event.index == 1 ) ))
			{
				global::controller.gamemode.ErrorGameMode.onResult(this.update());
			}
			
		}
		
		
		/// <summary>
		/// Runs as the step starts and each time a game mode has entered.
		/// </summary>
		public virtual global::model.Result update()
		{
			return global::model.Nothing.Success;
		}
		
		
		/// <summary>
		/// Whether a completion of the POI ends this step (any completion does).
		/// </summary>
		public virtual bool isDone(int completions)
		{
			return ( completions > 0 );
		}
		
		
		public virtual void onPlayerEvent(global::model.system.@event.PlayerEvent @event)
		{
			if (( !(this.m_running) || this.m_done || ( @event.index != 7 ) ))
			{
				return;
			}
			
			if (( string.Equals(global::haxe.lang.Runtime.toString(@event.@params[0]), this.m_poiTemplateID) && this.isDone(global::haxe.lang.Runtime.toInt(@event.@params[1])) ))
			{
				this.m_done = true;
				this.advanceFTUE();
			}
			
		}
		
	}
}

