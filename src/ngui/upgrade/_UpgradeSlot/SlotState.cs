/*
 * Slot states are kept as an indexed enum. Locked and Empty are shared static instances with no
 * parameters, while InProgress and Completed each build a new instance that holds the unit at
 * params[0]. getTag looks up the name by index in __hx_constructs.
 */
using hx = haxe.lang;
namespace ngui.upgrade._UpgradeSlot {
	public class SlotState : global::haxe.lang.ParamEnum {
		public    SlotState(int index, object[] @params) : base(index, @params) {
		}
		
		
		public static readonly global::ngui.upgrade._UpgradeSlot.SlotState Locked = new global::ngui.upgrade._UpgradeSlot.SlotState(0, default(object[]));
		public static readonly global::ngui.upgrade._UpgradeSlot.SlotState Empty = new global::ngui.upgrade._UpgradeSlot.SlotState(1, default(object[]));
		public static global::ngui.upgrade._UpgradeSlot.SlotState InProgress(global::model.entity.ModelEntity unit) {
			return new global::ngui.upgrade._UpgradeSlot.SlotState(2, new object[]{unit});
		}
		
		
		public static global::ngui.upgrade._UpgradeSlot.SlotState Completed(global::model.entity.ModelEntity unit) {
			return new global::ngui.upgrade._UpgradeSlot.SlotState(3, new object[]{unit});
		}
		
		
		/// <summary>
		/// The order must match the indexes 0 to 3 used by the constructors above.
		/// </summary>
		public static readonly string[] __hx_constructs = new string[]{"Locked", "Empty", "InProgress", "Completed"};
		public override string getTag() { return __hx_constructs[this.index]; }
		
	}
	
}
