#pragma warning disable 109, 114, 219, 429, 168, 162
namespace controller.gamemode.ftue
{
	/// <summary>
	/// FTUE step that waits until the player has played a mission of one POI (m_poiTemplateID):
	/// the server's PlayerLocationCompleted for that POI ends the step and the FTUE moves on.
	/// While the step runs, update is called once a frame; subclasses add their own checks to it.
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
			this.scheduleUpdate();
			return global::model.Nothing.Success;
		}
		
		
		public override global::model.Result end()
		{
			this.m_running = false;
			global::model.system.PlayerSystem.instance.signaler.unbind(new global::haxe.lang.Closure(this, "onPlayerEvent", 1603111450));
			return base.end();
		}
		
		
		public virtual void scheduleUpdate()
		{
			global::haxe.root.MainObject.instance.addUpdateCallback(new global::controller.gamemode.ftue.WaitForPOIPlayedFTUEStep_scheduleUpdate__Fun(this));
		}
		
		
		/// <summary>
		/// Runs once a frame while the step runs.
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


namespace controller.gamemode.ftue
{
	/// <summary>
	/// The step's per-frame update: runs update, reports its Result and comes again next frame
	/// while the step runs.
	/// </summary>
	public class WaitForPOIPlayedFTUEStep_scheduleUpdate__Fun : global::haxe.lang.Function
	{
		public WaitForPOIPlayedFTUEStep_scheduleUpdate__Fun(global::controller.gamemode.ftue.WaitForPOIPlayedFTUEStep _g) : base(0, 0)
		{
			this._g = _g;
		}
		
		
		public override object __hx_invoke0_o()
		{
			if (this._g.m_running)
			{
				global::controller.gamemode.ErrorGameMode.onResult(this._g.update());
				if (this._g.m_running)
				{
					this._g.scheduleUpdate();
				}
				
			}
			
			return null;
		}
		
		
		public global::controller.gamemode.ftue.WaitForPOIPlayedFTUEStep _g;
		
	}
}
