/// <summary>
/// Parameterless function object that returns null when invoked and does nothing else; __hx_current
/// is a static slot of this type.
/// </summary>
public class GameMapController_handleEvent_163__Fun : haxe.lang.Function {
	public static  GameMapController_handleEvent_163__Fun __hx_current;
	
	public  GameMapController_handleEvent_163__Fun() : base(0, 0) {
	}
	
	
	public override object __hx_invoke0_o() {
		unchecked {
			#line 686 "C:/HaxeToolkit/haxe/ds/StringMap.hx"
			return null;
		}
	}
	
	
}
