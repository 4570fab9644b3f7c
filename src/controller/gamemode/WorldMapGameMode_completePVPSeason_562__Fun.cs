/*
 * A callback taking no arguments that reports Nothing.Success to the stored __return;
 * completePVPSeason_560 hands it to waitForSignalFiltered as the final step.
 */
using System;
using haxe.lang;
namespace controller.gamemode{
	[System.Serializable]
	public class WorldMapGameMode_completePVPSeason_562__Fun : global::haxe.lang.Function{
		public    WorldMapGameMode_completePVPSeason_562__Fun(global::haxe.lang.Function __return) : base(0, 0){
			this.__return = __return;
		}
		
		
		public override object __hx_invoke0_o(){
			this.__return.__hx_invoke1_o(((double) (0) ), global::model.Nothing.Success );
			return default(object);
		}
		
		
		public   global::haxe.lang.Function __return;
		
	}
}
