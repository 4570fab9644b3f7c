/*
 * Receives the result of the resource request made in waitForWorld_103 and reports to __return. An
 * error message becomes a new Result.Error. On success the returned array is not passed on, and
 * Nothing.Success is sent instead.
 */
using System;
using haxe.lang;
namespace controller.gamemode{
	[System.Serializable]
	public class WorldMapGameMode_waitForWorld_118__Fun : global::haxe.lang.Function{
		public    WorldMapGameMode_waitForWorld_118__Fun(global::haxe.lang.Function __return) : base(1, 0){
			this.__return = __return;
			
		}
		
		
		public override object __hx_invoke1_o(double __fn_float1, object __fn_dyn1){
			global::model.Result result = ((global::model.Result) (global::haxe.lang.Runtime.undefined == __fn_dyn1 ? ((global::haxe.lang.Runtime.undefined == null ? default(global::model.Result) : ((object) __fn_float1))) : ((global::model.Result) (__fn_dyn1))) );
			global::model.Result _g = result;
			switch (_g.index){
				case 0:
				{
					string _g1 = global::haxe.lang.Runtime.toString(_g.@params[0]);
					// The error text is forwarded unchanged, inside a new Result.Error.
					this.__return.__hx_invoke1_o(((double) (0) ), ((object) (global::model.Result.Error(_g1))) );
					break;
				}
				
				
				case 1:
				{
					global::haxe.root.Array<object> _g1 = ((global::haxe.root.Array<object>) (global::haxe.root.Array<object>.__hx_cast<object>(((global::haxe.root.Array) (_g.@params[0]) ))) );
					
					// The caller learns only that the resources arrived, not which ones.
					this.__return.__hx_invoke1_o(((double) (0) ), global::model.Nothing.Success );
					break;
				}
				
				
			}
			
			return default(object);
		}
		
		
		public   global::haxe.lang.Function __return;
		
	}
}
