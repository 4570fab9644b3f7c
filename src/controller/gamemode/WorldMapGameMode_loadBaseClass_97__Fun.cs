/*
 * Forwards the outcome of a load step to the stored __return callback. An error message is
 * re-wrapped in a fresh Result.Error. A success payload is dropped and replaced with
 * Nothing.Success. Each of the two handled indices calls __return once.
 */
using System;
using haxe.lang;
namespace controller.gamemode{
	[System.Serializable]
	public class WorldMapGameMode_loadBaseClass_97__Fun : global::haxe.lang.Function{
		public    WorldMapGameMode_loadBaseClass_97__Fun(global::haxe.lang.Function __return) : base(1, 0){
			this.__return = __return;
			
		}
		
		
		public override object __hx_invoke1_o(double __fn_float1, object __fn_dyn1){
			global::model.Result result = ((global::model.Result) (global::haxe.lang.Runtime.undefined == __fn_dyn1 ? ((global::haxe.lang.Runtime.undefined == null ? default(global::model.Result) : ((object) __fn_float1))) : ((global::model.Result) (__fn_dyn1))) );
			global::model.Result _g = result;
			switch (_g.index){
				case 0:
				{
					string e = global::haxe.lang.Runtime.toString(_g.@params[0]);
					// The same message text is passed on, but inside a new Result.Error object.
					this.__return.__hx_invoke1_o(((double) (0) ), ((object) (global::model.Result.Error(e))) );
					break;
				}
				
				
				case 1:
				{
					global::model.Nothing _g1 = ((global::model.Nothing) (_g.@params[0]) );
					
					global::model.Nothing e1 = _g1;
					
					// The caller learns only that loading succeeded; the payload read above is not
					// forwarded.
					this.__return.__hx_invoke1_o(((double) (0) ), global::model.Nothing.Success );
					break;
				}
				
				
			}
			
			return default(object);
		}
		
		
		public   global::haxe.lang.Function __return;
		
	}
}
