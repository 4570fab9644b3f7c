namespace model.component.ui {
	/// <summary>
	/// A tooltip's shift from its place around the target, in UI units.
	/// </summary>
	public class TooltipOffset : global::haxe.lang.HxObject {
		public TooltipOffset(global::haxe.lang.EmptyObject empty) {
		}

		public TooltipOffset(double x, double y) {
			this.x = x;
			this.y = y;
		}

		public static object __hx_createEmpty() {
			return new global::model.component.ui.TooltipOffset(global::haxe.lang.EmptyObject.EMPTY);
		}

		public static object __hx_create(global::haxe.root.Array arr) {
			return new global::model.component.ui.TooltipOffset(global::haxe.lang.Runtime.toDouble(arr[0]), global::haxe.lang.Runtime.toDouble(arr[1]));
		}

		public double x;
		public double y;
	}
}
