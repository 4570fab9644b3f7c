/*
 * Builds a tutorial controller for a combat game mode by chaining every setup step to
 * FTUEController, adding no behaviour of its own beyond the Haxe runtime's construction hooks.
 */
using System;

namespace controller.ftue {
	public class HumanFTUEController : controller.FTUEController {
		
		/// <summary>
		/// Skips all setup; __hx_createEmpty and subclass constructors use it so initialisation
		/// runs only through the static helper chain.
		/// </summary>
		public HumanFTUEController(global::haxe.lang.EmptyObject empty) : base(global::haxe.lang.EmptyObject.EMPTY) {
		}
		
		
		public HumanFTUEController(controller.gamemode.CombatGameMode mode) : base(global::haxe.lang.EmptyObject.EMPTY) {
			unchecked {
				global::controller.ftue.HumanFTUEController.__hx_ctor_controller_ftue_HumanFTUEController(this, mode);
			}
		}
		
		
		public static  void __hx_ctor_controller_ftue_HumanFTUEController(global::controller.ftue.HumanFTUEController __temp_me62, controller.gamemode.CombatGameMode mode) {
			global::controller.FTUEController.__hx_ctor_controller_FTUEController(__temp_me62, mode);
		}
		
		
		public static new object __hx_createEmpty() {
			return new global::controller.ftue.HumanFTUEController(((global::haxe.lang.EmptyObject) (global::haxe.lang.EmptyObject.EMPTY) ));
		}
		
		
		public static new object __hx_create(global::haxe.root.Array arr) {
			// Reads the game mode from arr[0]; any other element type makes the cast throw.
			return new global::controller.ftue.HumanFTUEController(((global::controller.gamemode.CombatGameMode) (arr[0]) ));
		}
		
		
	}
	
	
}
