/*
 * Runs a chain of version-gated player data upgrades as a one-argument callback. It checks the
 * incoming Result, bumps the component's version, then runs each step whose threshold the version
 * has not reached, stopping at the first result that is not a success. Errors go to the stored
 * continuation as Result.Error, and finishing calls it with Nothing.Success.
 */
using utils;
using haxe.ds;
using model;
using model.entity;
using haxe.lang;
namespace model.component.player
{
	public class PlayerUpgradeComponent_upgrade_90__Fun_2 : haxe.lang.Function
	{
		public global::model.component.player.PlayerUpgradeComponent _g;
		
		public haxe.lang.Function __return;
		
		public PlayerUpgradeComponent_upgrade_90__Fun_2(PlayerUpgradeComponent _g, haxe.lang.Function __return) : base(1, 0)
		{
			this._g = _g;
			this.__return = __return;
		}
		
		
		public override object __hx_invoke1_o(double __fn_float1, object __fn_dyn1)
		{
			Result a = null;
			if (__fn_dyn1 != global::haxe.lang.Runtime.undefined) a = ((Result) (__fn_dyn1) );
			if ( ! (this.proceed(a)) )
			{
				return null;
			}
			
			global::model.component.player.PlayerUpgradeComponent _gthis = this._g;
			// The version rises once before any check. For example, 4 becomes 5, so the under-5
			// step is skipped and the under-6 step runs, taking it to 6.
			_gthis.version++;
			if (((int) (_gthis.version) ) < 5)
			{
				if ( ! (this.proceed(_gthis.updateFtuePoiProgress())) )
				{
					return null;
				}
				
				_gthis.version++;
			}
			
			if (((int) (_gthis.version) ) < 6)
			{
				if ( ! (this.proceed(_gthis.updateQuestPoiProgress())) )
				{
					return null;
				}
				
				_gthis.version++;
			}
			
			if (((int) (_gthis.version) ) < 7)
			{
				// Step 7 has no work; only the version advances.
				_gthis.version += 1;
			}
			
			if (((int) (_gthis.version) ) < 8)
			{
				if ( ! (this.proceed(_gthis.cleanupOldUnitSeenFlags())) )
				{
					return null;
				}
				
				_gthis.version++;
			}
			
			if (((int) (_gthis.version) ) < 9)
			{
				if ( ! (this.proceed(_gthis.updatePVPLeague())) )
				{
					return null;
				}
				
				_gthis.version++;
			}
			
			if (((int) (_gthis.version) ) < 10)
			{
				if ( ! (this.proceed(_gthis.doublePackQuestProgress())) )
				{
					return null;
				}
				
				_gthis.version++;
			}
			
			// The time since the entity's last update decides whether the recursive entity load
			// runs. That load does not change the version.
			double v = global::utils.DateUtils.now() - ((double) (_gthis.entity.lastUpdateTime.@value) );
			if (v > global::model.component.player.PlayerUpgradeComponent.STALE_PLAYER_TIME_MS)
			{
				if ( ! (this.proceed(_gthis.playerComponent.getEntitiesRecursive())) )
				{
					return null;
				}
				
			}
			
			this.__return.__hx_invoke1_o(((double) (0) ), ((object) (Nothing.Success) ));
			return null;
		}
		
		
		/// <summary>
		/// Index 0 forwards the error text to the continuation and stops. Index 1 continues. Any
		/// other index stops without calling the continuation.
		/// </summary>
		private bool proceed(Result step)
		{
			switch (((int) (step.index) ))
			{
				case 0:
				{
					string u = global::haxe.lang.Runtime.toString(step.@params[0]);
					this.__return.__hx_invoke1_o(((double) (0) ), ((object) (Result.Error(((string) (u) ))) ));
					return false;
				}
				
				
				case 1:
				{
					return true;
				}
				
				
				default:
				{
					return false;
				}
				
			}
			
		}
		
		
	}
	
}
