/*
 * Deferred step that setSelected queues behind the running selected animation; it replays that
 * animation in the captured direction and chains the post-selection callback.
 */
namespace ngui.hud {
	public class SlotBase_setSelected_76__Fun : haxe.lang.Function {
		public int stamp;
		public bool selected;
		public SlotBase _g;

		public SlotBase_setSelected_76__Fun (int stamp, bool selected, SlotBase _g):base(1, 0) {
			this.stamp = stamp;
			this.selected = selected;
			this._g = _g;
		}

		public override object __hx_invoke1_o (double __fn_float1, object __fn_dyn1) {
			// A later setSelected call bumps the stamp, so a stale request, or one for a slot
			// disabled meanwhile, does nothing.
			if (stamp == _g.m_selectionStamp && _g.isEnabled) {
				_g.m_selectedAnim.m_reverse = !selected;
				_g.m_selectedAnim.play( new haxe.lang.Null<double>(selected ? 1.0 : 5.0, true), new SlotBase_setSelected_83__Fun_0 (stamp, selected, _g));
			}
			return null;
		}
	}
}
