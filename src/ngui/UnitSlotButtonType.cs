/*
 * Enum of the button a unit slot can show: NoButton carries no data, while each of the other three
 * variants carries a callback Function in params[0].
 */
namespace ngui {
    public class UnitSlotButtonType : haxe.lang.ParamEnum {
        
        public UnitSlotButtonType(int index, object[] p) : 
                base(index, p) {
        }
        
        
        /// <summary>
        /// Tag names by index. Each factory passes the index of its own name, and getTag reads from
        /// this array.
        /// </summary>
        public static readonly string[] __hx_constructs = new string[] {"NoButton", "GenericButton", "InfoButton", "RemoveButton"};
        
        /// <summary>
        /// The only variant without a payload, so a single shared instance serves every use.
        /// </summary>
        public static readonly ngui.UnitSlotButtonType NoButton = new ngui.UnitSlotButtonType(0, null);
        
        public static ngui.UnitSlotButtonType GenericButton(haxe.lang.Function callback) {
            return new ngui.UnitSlotButtonType(1, new object[]{callback});
        }
        
        public static ngui.UnitSlotButtonType InfoButton(haxe.lang.Function callback) {
            return new ngui.UnitSlotButtonType(2, new object[]{callback});
        }
        
        public static ngui.UnitSlotButtonType RemoveButton(haxe.lang.Function callback) {
            return new ngui.UnitSlotButtonType(3, new object[]{callback});
        }
        
        
        public override string getTag() {
            return ngui.UnitSlotButtonType.__hx_constructs[this.index];
        }
        
    }
    
}
