/*
 * Subclass that adds no fields or reflective overrides, so reads and writes of value and
 * arenaPointThreshold by name are handled entirely by PVPArenaPointBasedDataEntry. Both
 * constructors pass EMPTY to the base, and the public one then runs the base's helper explicitly.
 */
namespace model.component.player {
	public class PVPArenaPointFloorEntry : global::model.component.player.PVPArenaPointBasedDataEntry {
		public PVPArenaPointFloorEntry(haxe.lang.EmptyObject empty) : base(((haxe.lang.EmptyObject) (haxe.lang.EmptyObject.EMPTY) )) {
			unchecked {
			}
		}
		
		
		/// <summary>
		/// EMPTY makes the base's constructor do nothing; the base helper is run once, through this
		/// class's helper, instead.
		/// </summary>
		public PVPArenaPointFloorEntry() : base(((haxe.lang.EmptyObject) (haxe.lang.EmptyObject.EMPTY) )) {
			unchecked {
				global::model.component.player.PVPArenaPointFloorEntry.__hx_ctor_model_component_player_PVPArenaPointFloorEntry(this);
			}
		}
		
		
		public static void __hx_ctor_model_component_player_PVPArenaPointFloorEntry(global::model.component.player.PVPArenaPointFloorEntry __temp_me561) {
			unchecked {
				global::model.component.player.PVPArenaPointBasedDataEntry.__hx_ctor_model_component_player_PVPArenaPointBasedDataEntry(((global::model.component.player.PVPArenaPointBasedDataEntry) (__temp_me561) ));
			}
		}
		
		
		public static new object __hx_createEmpty() {
			unchecked {
				return new global::model.component.player.PVPArenaPointFloorEntry(((global::haxe.lang.EmptyObject) (global::haxe.lang.EmptyObject.EMPTY) ));
			}
		}
		
		
		/// <summary>
		/// Takes no arguments, so the contents of arr are ignored.
		/// </summary>
		public static new object __hx_create(global::haxe.root.Array arr) {
			unchecked {
				return new global::model.component.player.PVPArenaPointFloorEntry();
			}
		}
	}
}
