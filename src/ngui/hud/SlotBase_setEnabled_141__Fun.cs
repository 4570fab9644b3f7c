/*
 * Completion callback from SlotBase.setEnabled that runs the slot's onPostEnabled with the
 * captured enabled state once the animation reports true.
 */
namespace ngui.hud {
	public class SlotBase_setEnabled_141__Fun : haxe.lang.Function
	{
		public bool enabled;
		public SlotBase _g;

		public SlotBase_setEnabled_141__Fun (bool enabled, SlotBase _g):base(1, 0) {
			this.enabled = enabled;
			this._g = _g;
		}

		public override object __hx_invoke1_o (double __fn_float1, object __fn_dyn1) {
			model.Result o = __fn_dyn1 == haxe.lang.Runtime.undefined ? (model.Result) ((object) (__fn_float1)) : (model.Result) (__fn_dyn1);
			bool a = false;
			// Only a result with index 1 sets the flag, from its first parameter; any other result
			// skips the post step.
			switch (o.index) {
			case 1:
				a = haxe.lang.Runtime.toBool(o.@params[0]);
				break;
			}
			if (a) {
				_g.onPostEnabled(enabled);
			}
			return null;
		}
	}
}
