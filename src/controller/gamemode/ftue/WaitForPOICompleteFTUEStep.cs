#pragma warning disable 109, 114, 219, 429, 168, 162
namespace controller.gamemode.ftue
{
	/// <summary>
	/// FTUE step that waits until the player has completed one POI (m_poiTemplateID): it ends
	/// when the server reports the POI completed, and at once when the player's progression holds
	/// the completion by the time the step starts (a step after an earlier wait for the same POI,
	/// or a returning player).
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
		
		
		public override global::model.Result start()
		{
			global::model.Result res = base.start();
			if (( res.index == 0 ))
			{
				return res;
			}
			global::model.Result player = ((global::model.service.session.ISessionService) (global::model.service.ServiceLocator.getService<object>(typeof(global::model.service.session.ISessionService))) ).getPlayer();
			if (( player.index == 0 ))
			{
				return player;
			}
			global::model.component.player.PlayerProgressionStatsComponent progression = ((global::model.entity.ModelEntity) (player.@params[0]) ).getComponent_<global::model.component.player.PlayerProgressionStatsComponent>(typeof(global::model.component.player.PlayerProgressionStatsComponent));
			global::model.Result completions = progression.getCompletions(this.m_poiTemplateID, global::model.SoloCampaignType.Normal);
			if (( completions.index == 0 ))
			{
				return completions;
			}
			if (this.isDone(global::haxe.lang.Runtime.toInt(completions.@params[0])))
			{
				this.m_done = true;
				this.advanceFTUE();
			}
			return global::model.Nothing.Success;
		}
	}
}
