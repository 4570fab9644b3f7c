/*
 * Adds no stored fields, yet __hx_getFields reports durationInHours ahead of the inherited names.
 * No get or set override here handles that name, so access by name falls through to
 * PVPArenaPointBasedDataEntry and then to its base.
 */
namespace model.component.player {
	public class PVPDurationEntry : global::model.component.player.PVPArenaPointBasedDataEntry {
		public PVPDurationEntry(haxe.lang.EmptyObject empty) : base(((haxe.lang.EmptyObject) (haxe.lang.EmptyObject.EMPTY) )) {
			unchecked {
			}
		}
		
		
		/// <summary>
		/// Same pattern as the sibling entry: the base does nothing with EMPTY, and the helper
		/// chain runs the base initialization once.
		/// </summary>
		public PVPDurationEntry() : base(((haxe.lang.EmptyObject) (haxe.lang.EmptyObject.EMPTY) )) {
			unchecked {
				global::model.component.player.PVPDurationEntry.__hx_ctor_model_component_player_PVPDurationEntry(this);
			}
		}
		
		
		public static void __hx_ctor_model_component_player_PVPDurationEntry(global::model.component.player.PVPDurationEntry __temp_me559) {
			unchecked {
				global::model.component.player.PVPArenaPointBasedDataEntry.__hx_ctor_model_component_player_PVPArenaPointBasedDataEntry(((global::model.component.player.PVPArenaPointBasedDataEntry) (__temp_me559) ));
			}
		}
		
		
		public static new object __hx_createEmpty() {
			unchecked {
				return new global::model.component.player.PVPDurationEntry(((global::haxe.lang.EmptyObject) (global::haxe.lang.EmptyObject.EMPTY) ));
			}
		}
		
		
		public static new object __hx_create(global::haxe.root.Array arr) {
			unchecked {
				return new global::model.component.player.PVPDurationEntry();
			}
		}
		
		
		/// <summary>
		/// The list then contains durationInHours, value and arenaPointThreshold, in that order,
		/// before any names from HxObject.
		/// </summary>
		public override void __hx_getFields(global::haxe.root.Array<object> baseArr) {
			unchecked {
				baseArr.push("durationInHours");
				
				base.__hx_getFields(baseArr);
			}
		}
	}
}
