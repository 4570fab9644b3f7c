/*
 * Continues a PVP season completion once an earlier asynchronous step reports its Result. An error
 * message goes straight back to the stored __return callback. On success it gets the shared
 * PVPSystem, creating it if needed, and passes its signaler to
 * ClientAsyncOps.waitForSignalFiltered. Two objects go with it: a filter (562__Fun_0) that shows
 * the season rewards popup using the captured league and mode, and a completion object (562__Fun)
 * that later reports success to __return.
 */
using System;
using haxe.lang;
namespace controller.gamemode{
	[System.Serializable]
	public class WorldMapGameMode_completePVPSeason_560__Fun : global::haxe.lang.Function{
		public WorldMapGameMode_completePVPSeason_560__Fun(string league, global::controller.gamemode.WorldMapGameMode _g1, global::haxe.lang.Function __return) : base(1, 0){
			this.league = league;
			this._g1 = _g1;
			this.__return = __return;
		}
		
		
		public override object __hx_invoke1_o(double __fn_float1, object __fn_dyn1){
			// The Result arrives in the dynamic slot; the float slot is consulted only when that
			// slot holds the runtime's undefined marker.
			global::model.Result _g = ((global::model.Result) (global::haxe.lang.Runtime.undefined == __fn_dyn1 ? ((global::haxe.lang.Runtime.undefined == null ? default(global::model.Result) : ((object) __fn_float1))) : ((global::model.Result) (__fn_dyn1))) );
			global::model.Result _g1 = _g;
			switch (_g1.index){
				case 0:
				{
					string _g2 = global::haxe.lang.Runtime.toString(_g1.@params[0]);
					// Index 0 carries an error message; it is re-wrapped in a new Result.Error so
					// the caller sees the same text.
					this.__return.__hx_invoke1_o(((double) (0) ), ((object) (global::model.Result.Error(_g2))) );
					break;
				}
				
				
				case 1:
				{
					global::model.Nothing _g2 = ((global::model.Nothing) (_g1.@params[0]) );
					
					global::model.Nothing success = _g2;
					
					global::model.system.PVPSystem system = default(global::model.system.PVPSystem);
					// PVPSystem is a lazily created shared instance; the first caller to reach
					// this point creates it.
					if (global::model.system.PVPSystem.m_instance == null){
						global::model.system.PVPSystem.m_instance = new global::model.system.PVPSystem();
					}
					
					system = global::model.system.PVPSystem.m_instance;
					
					// __return is not called on this path here; success is reported only when the
					// completion object runs.
					global::utils.ClientAsyncOps.waitForSignalFiltered<object>(system.signaler, new global::controller.gamemode.WorldMapGameMode_completePVPSeason_562__Fun_0(this.league, this._g1), new global::controller.gamemode.WorldMapGameMode_completePVPSeason_562__Fun(this.__return));
					break;
				}
				
				
			}
			
			return default(object);
		}
		
		
		public   string league;
		
		public   global::controller.gamemode.WorldMapGameMode _g1;
		
		public   global::haxe.lang.Function __return;
		
	}
}
