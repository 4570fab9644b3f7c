/*
 * Completion callback for the selected animation that setSelected plays directly when selecting;
 * it decides whether onPostSelected runs.
 */
namespace ngui.hud {
	public class SlotBase_setSelected_83__Fun : haxe.lang.Function {
		public int stamp;
		public bool selected;
		public SlotBase _g;

		public SlotBase_setSelected_83__Fun (int stamp, bool selected, SlotBase _g):base(1, 0) {
			this.stamp = stamp;
			this.selected = selected;
			this._g = _g;
		}

		public override object __hx_invoke1_o (double __fn_float1, object __fn_dyn1) {
			model.Result g = __fn_dyn1 == haxe.lang.Runtime.undefined ? (model.Result) ((object) (__fn_float1)) : (model.Result) (__fn_dyn1);
			bool r = false;
			switch (g.index) {
			case 1:
				r = haxe.lang.Runtime.toBool(g.@params[0]);
				break;
			}
			// Example: selecting takes stamp 1, and deselecting before this fires takes stamp 2,
			// so this callback's 1 no longer matches and onPostSelected is skipped.
			if (r && stamp == _g.m_selectionStamp) {
				_g.onPostSelected(selected);
			}
			return null;
		}
	}
}
