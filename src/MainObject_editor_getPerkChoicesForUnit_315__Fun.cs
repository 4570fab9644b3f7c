/// <summary>
/// Comparator that converts both arguments to int and returns first minus second as a double; 3
/// then 5 gives -2, an ascending order.
/// </summary>
public class MainObject_editor_getPerkChoicesForUnit_315__Fun : global::haxe.lang.Function {
	public static global::MainObject_editor_getPerkChoicesForUnit_315__Fun __hx_current;
	public MainObject_editor_getPerkChoicesForUnit_315__Fun() : base(2, 1) {
	}
	public override double __hx_invoke2_f(double __fn_float1, object __fn_dyn1, double __fn_float2, object __fn_dyn2) {
		// An undefined dynamic slot means the value arrived in the float slot.
		int a = __fn_dyn2 == global::haxe.lang.Runtime.undefined ? ((int) (__fn_float2) ) : global::haxe.lang.Runtime.toInt(__fn_dyn2);
		int b = __fn_dyn1 == global::haxe.lang.Runtime.undefined ? ((int) (__fn_float1) ) : global::haxe.lang.Runtime.toInt(__fn_dyn1);
		return ((double) ((b - a)) );
	}
}
