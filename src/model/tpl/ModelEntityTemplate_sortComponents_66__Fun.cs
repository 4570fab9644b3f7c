/*
 * Comparator closure that returns priority(a) minus priority(b) from the captured priorityMap, so
 * a negative result puts a first; with a=5 and b=2 it returns 3, and b sorts ahead.
 */
#pragma warning disable 109, 114, 219, 429, 168, 162

namespace model.tpl {
	public class ModelEntityTemplate_sortComponents_66__Fun : global::haxe.lang.Function {
		public ModelEntityTemplate_sortComponents_66__Fun(global::haxe.ds.StringMap<int> priorityMap) : base(2, 1) {
			this.priorityMap = priorityMap;
		}
		
		public override double __hx_invoke2_f(double __fn_float1, object __fn_dyn1, double __fn_float2, object __fn_dyn2) {
			unchecked {
				// An argument arrives in its float slot when its dynamic slot holds
				// Runtime.undefined, so each one is converted to a string from whichever slot is
				// filled.
				string b = ( (( __fn_dyn2 == global::haxe.lang.Runtime.undefined )) ? (global::haxe.lang.Runtime.toString(__fn_float2)) : (global::haxe.lang.Runtime.toString(__fn_dyn2)) );
				string a = ( (( __fn_dyn1 == global::haxe.lang.Runtime.undefined )) ? (global::haxe.lang.Runtime.toString(__fn_float1)) : (global::haxe.lang.Runtime.toString(__fn_dyn1)) );
				return ((double) (((int) (((global::haxe.ds.StringMap<int>) (this.priorityMap) ).@get(a).value) - ((int) (((global::haxe.ds.StringMap<int>) (this.priorityMap) ).@get(b).value) )) ) );
			}
		}
		
		
		public global::haxe.ds.StringMap<int> priorityMap;
	}
}
