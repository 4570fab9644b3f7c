#pragma warning disable 109, 114, 219, 429, 168, 162
namespace controller.gamemode.ftue
{
	/// <summary>
	/// FTUE step after the first upgrade: the player fights the next of the first tutorial's
	/// missions at poi_seattle (the tutorial stays in Seattle until the hero is received, see
	/// CombatGameMode.m_outOfSeattle). It runs as FirstFTUEStep does, whose handlers it keeps: the
	/// world map opens the tutorial's mission screen (ngui.FTUE, which offers the mission after the
	/// player's wins there), and each fight won is counted; the step ends once the player has won
	/// m_winsNeeded times at poi_seattle.
	/// </summary>
	public class PostFirstUpgradeFTUEStep : global::controller.gamemode.ftue.FirstFTUEStep
	{
		public PostFirstUpgradeFTUEStep(global::haxe.lang.EmptyObject empty) : base(global::haxe.lang.EmptyObject.EMPTY)
		{
		}
		
		
		public PostFirstUpgradeFTUEStep() : base(global::haxe.lang.EmptyObject.EMPTY)
		{
			global::controller.gamemode.ftue.PostFirstUpgradeFTUEStep.__hx_ctor_controller_gamemode_ftue_PostFirstUpgradeFTUEStep(this, 2);
		}
		
		
		public static void __hx_ctor_controller_gamemode_ftue_PostFirstUpgradeFTUEStep(global::controller.gamemode.ftue.PostFirstUpgradeFTUEStep __temp_me, int winsNeeded)
		{
			global::controller.gamemode.ftue.FirstFTUEStep.__hx_ctor_controller_gamemode_ftue_FirstFTUEStep(__temp_me);
			__temp_me.m_winsNeeded = winsNeeded;
		}
		
		
		public static new object __hx_createEmpty()
		{
			return new global::controller.gamemode.ftue.PostFirstUpgradeFTUEStep(global::haxe.lang.EmptyObject.EMPTY);
		}
		
		
		public static new object __hx_create(global::haxe.root.Array arr)
		{
			return new global::controller.gamemode.ftue.PostFirstUpgradeFTUEStep();
		}
		
		
		/// <summary>
		/// The wins at poi_seattle (Normal campaign) that end the step: 2 after the first upgrade,
		/// the second mission won.
		/// </summary>
		public int m_winsNeeded;
		
		
		/// <summary>
		/// Advances the tutorial once the player has m_winsNeeded wins at poi_seattle.
		/// </summary>
		public override global::model.Result update()
		{
			global::model.Result playerResult = ((global::model.service.session.ISessionService) (global::model.service.ServiceLocator.getService<object>(typeof(global::model.service.session.ISessionService))) ).getPlayer();
			if (( playerResult.index == 0 ))
			{
				return playerResult;
			}
			
			global::model.entity.ModelEntity player = ((global::model.entity.ModelEntity) (playerResult.@params[0]) );
			global::model.component.player.PlayerProgressionStatsComponent stats = ((global::model.component.player.PlayerProgressionStatsComponent) (player.getComponent_<object>(typeof(global::model.component.player.PlayerProgressionStatsComponent))) );
			global::model.Result winsResult = stats.getWins("poi_seattle", global::model.SoloCampaignType.Normal);
			if (( winsResult.index == 0 ))
			{
				return winsResult;
			}
			
			if (( global::haxe.lang.Runtime.toInt(winsResult.@params[0]) >= this.m_winsNeeded ))
			{
				this.advanceFTUE();
			}
			
			return global::model.Nothing.Success;
		}
		
	}
}
