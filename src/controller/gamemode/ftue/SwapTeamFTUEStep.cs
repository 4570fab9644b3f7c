#pragma warning disable 109, 114, 219, 429, 168, 162
namespace controller.gamemode.ftue
{
	/// <summary>
	/// FTUE step of the team swap: on the team page the player puts the faction's hero unit (the
	/// one the upgrade steps grant) into the team. The step ends when the player's team changes
	/// with that unit in it.
	/// </summary>
	public class SwapTeamFTUEStep : global::controller.gamemode.ftue.MetaFTUEStep
	{
		public SwapTeamFTUEStep(global::haxe.lang.EmptyObject empty) : base(global::haxe.lang.EmptyObject.EMPTY)
		{
		}
		
		
		public SwapTeamFTUEStep() : base(global::haxe.lang.EmptyObject.EMPTY)
		{
			global::controller.gamemode.ftue.MetaFTUEStep.__hx_ctor_controller_gamemode_ftue_MetaFTUEStep(this);
		}
		
		
		public static new object __hx_createEmpty()
		{
			return new global::controller.gamemode.ftue.SwapTeamFTUEStep(global::haxe.lang.EmptyObject.EMPTY);
		}
		
		
		public static new object __hx_create(global::haxe.root.Array arr)
		{
			return new global::controller.gamemode.ftue.SwapTeamFTUEStep();
		}
		
		
		/// <summary>
		/// The template of the unit the swap needs: the faction's hero.
		/// </summary>
		public static string getRequiredUnitTemplateID(global::model.Faction faction)
		{
			return ( faction == global::model.Faction.Human ) ? "item_unit_h_boss_zeta" : "item_unit_z_boss_zombiwitz";
		}
		
		
		/// <summary>
		/// Whether the player owns the unit the swap needs.
		/// </summary>
		public static global::model.Result hasRequiredUnit()
		{
			global::model.Result factionResult = global::model.system.PlayerSystem.instance.getFaction();
			if (( factionResult.index == 0 ))
			{
				return factionResult;
			}
			
			global::model.Faction faction = ((global::model.Faction) (global::haxe.lang.Runtime.toInt(factionResult.@params[0])) );
			global::model.Result itemsResult = global::model.system.InventorySystem.getInstance().getItemsByTemplateID(global::controller.gamemode.ftue.SwapTeamFTUEStep.getRequiredUnitTemplateID(faction), null);
			if (( itemsResult.index == 0 ))
			{
				return itemsResult;
			}
			
			global::haxe.root.Array items = ((global::haxe.root.Array) (itemsResult.@params[0]) );
			return global::model.Result.Success(( ( items != null ) && ( ((int) (global::haxe.lang.Runtime.getField_f(items, "length", 520590566, true)) ) > 0 ) ));
		}
		
		
		public override global::controller.gamemode.MetaTabGameMode createTabMode(global::controller.gamemode.MetagameAction enterAction, bool returningFromMission)
		{
			return new global::controller.gamemode.TeamPageGameMode(default(global::ngui.MetaTabData));
		}
		
		
		public override global::model.Result start()
		{
			global::model.Result res = base.start();
			if (( res.index == 0 ))
			{
				return res;
			}
			
			global::model.system.PlayerSystem.instance.signaler.bind(new global::haxe.lang.Closure(this, "onPlayerEvent", 1603111450));
			return global::model.Nothing.Success;
		}
		
		
		public override global::model.Result end()
		{
			global::model.system.PlayerSystem.instance.signaler.unbind(new global::haxe.lang.Closure(this, "onPlayerEvent", 1603111450));
			return base.end();
		}
		
		
		/// <summary>
		/// A change of the team (PlayerTeamChanged) ends the step.
		/// </summary>
		public virtual void onPlayerEvent(global::model.system.@event.PlayerEvent @event)
		{
			if (( @event.index == 3 ))
			{
				this.advanceFTUE();
			}
			
		}
		
	}
}
