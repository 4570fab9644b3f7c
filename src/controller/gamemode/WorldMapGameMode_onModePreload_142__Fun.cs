/*
 * Adapts a two-argument callback to a three-argument function f by putting the captured
 * ResourceDomain a1 first, so a call with (progress, next) becomes f(a1, progress, next).
 */
using System;
using haxe.lang;
namespace controller.gamemode{
	[System.Serializable]
	public class WorldMapGameMode_onModePreload_142__Fun : global::haxe.lang.Function{
		public    WorldMapGameMode_onModePreload_142__Fun(global::haxe.lang.Function f, global::utils.ResourceDomain a1) : base(2, 0){
			this.f = f;
			this.a1 = a1;
		}
		
		
		public override object __hx_invoke2_o(double __fn_float1, object __fn_dyn1, double __fn_float2, object __fn_dyn2){
			// The second dynamic argument is the continuation function; it is read before the
			// progress object, which does not change the order passed to f.
			global::haxe.lang.Function local1 = ((global::haxe.lang.Function) (global::haxe.lang.Runtime.undefined == __fn_dyn2 ? ((global::haxe.lang.Runtime.undefined == null ? default(global::haxe.lang.Function) : ((global::haxe.lang.Function) ((object) __fn_float2)))) : ((global::haxe.lang.Function) (__fn_dyn2))) );
			global::utils.IProgressObject bgPack_progObj = ((global::utils.IProgressObject) (global::haxe.lang.Runtime.undefined == __fn_dyn1 ? ((global::haxe.lang.Runtime.undefined == null ? default(global::utils.IProgressObject) : ((global::utils.IProgressObject) ((object) __fn_float1)))) : ((global::utils.IProgressObject) (__fn_dyn1))) );
			
			// The zero doubles fill the unused float slots, because every value here travels in
			// the dynamic slots.
			this.f.__hx_invoke3_o(((double) (0) ), this.a1, ((double) (0) ), bgPack_progObj, ((double) (0) ), local1);
			return default(object);
		}
		
		
		public   global::haxe.lang.Function f;
		
		public   global::utils.ResourceDomain a1;
		
	}
}
