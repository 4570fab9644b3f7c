/*
 * Enum of a button's toggle kind: the shared NoToggle has index 0 and no params, and each
 * Tab(group) call makes a new value with index 1 holding group.
 */
namespace ngui {
    public class ButtonToggleType : global::haxe.lang.ParamEnum {
        public ButtonToggleType(int index, object[] @params) : base(index, @params) {
        }
        
        
        public static readonly string[] __hx_constructs = new string[]{"NoToggle", "Tab"};
        
        public static readonly global::ngui.ButtonToggleType NoToggle = new global::ngui.ButtonToggleType(0, null);
        
        public static global::ngui.ButtonToggleType Tab(int group) {
            unchecked {
                return new global::ngui.ButtonToggleType(1, new object[]{group});
            }
        }
        
        
        public override string getTag() {
            // The index picks the name from __hx_constructs, so the array must keep construction
            // order; Tab(2).getTag() gives "Tab".
            return global::ngui.ButtonToggleType.__hx_constructs[this.index];
        }
        
    }
}
