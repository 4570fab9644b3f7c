#pragma warning disable 109, 114, 219, 429, 168, 162
namespace controller.gamemode.ftue
{
	/// <summary>
	/// FTUE step that waits until the player has completed one POI (m_poiTemplateID): it ends
	/// when the server reports the POI completed, and at once when it already was by the time the
	/// step starts (the count the server last reported for the POI is kept across steps).
	/// </summary>
	public class WaitForPOICompleteFTUEStep : global::controller.gamemode.ftue.WaitForPOIPlayedFTUEStep
	{
		public WaitForPOICompleteFTUEStep(global::haxe.lang.EmptyObject empty) : base(global::haxe.lang.EmptyObject.EMPTY)
		{
		}
		
		
		public WaitForPOICompleteFTUEStep(string poiTemplateID) : base(global::haxe.lang.EmptyObject.EMPTY)
		{
			global::controller.gamemode.ftue.WaitForPOICompleteFTUEStep.__hx_ctor_controller_gamemode_ftue_WaitForPOICompleteFTUEStep(this, poiTemplateID);
		}
		
		
		public static void __hx_ctor_controller_gamemode_ftue_WaitForPOICompleteFTUEStep(global::controller.gamemode.ftue.WaitForPOICompleteFTUEStep __temp_me, string poiTemplateID)
		{
			global::controller.gamemode.ftue.WaitForPOIPlayedFTUEStep.__hx_ctor_controller_gamemode_ftue_WaitForPOIPlayedFTUEStep(__temp_me, poiTemplateID);
		}
		
		
		public static new object __hx_createEmpty()
		{
			return new global::controller.gamemode.ftue.WaitForPOICompleteFTUEStep(global::haxe.lang.EmptyObject.EMPTY);
		}
		
		
		public static new object __hx_create(global::haxe.root.Array arr)
		{
			return new global::controller.gamemode.ftue.WaitForPOICompleteFTUEStep(global::haxe.lang.Runtime.toString(arr[0]));
		}
		
		
		/// <summary>
		/// Completions the server reported per POI template, for the steps that start later.
		/// </summary>
		public static global::haxe.ds.StringMap<int> s_completions = new global::haxe.ds.StringMap<int>();
		
		
		public override global::model.Result start()
		{
			global::model.Result res = base.start();
			if (( res.index == 0 ))
			{
				return res;
			}
			
			if (( global::controller.gamemode.ftue.WaitForPOICompleteFTUEStep.s_completions.exists(this.m_poiTemplateID) && this.isDone(global::controller.gamemode.ftue.WaitForPOICompleteFTUEStep.s_completions.@get(this.m_poiTemplateID).@value) ))
			{
				this.m_done = true;
				this.advanceFTUE();
			}
			
			return global::model.Nothing.Success;
		}
		
		
		public override void onPlayerEvent(global::model.system.@event.PlayerEvent @event)
		{
			if (( @event.index == 7 ))
			{
				global::controller.gamemode.ftue.WaitForPOICompleteFTUEStep.s_completions.@set(global::haxe.lang.Runtime.toString(@event.@params[0]), global::haxe.lang.Runtime.toInt(@event.@params[1]));
			}
			
			base.onPlayerEvent(@event);
		}
		
	}
}
