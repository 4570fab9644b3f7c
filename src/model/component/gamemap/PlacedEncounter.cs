namespace model.component.gamemap {
	/// <summary>
	/// An authored encounter (its AuthoredEncounterComponent template) placed on a map: where,
	/// and turned by rotation quarter turns about its position.
	/// </summary>
	public class PlacedEncounter : global::haxe.lang.HxObject {
		public PlacedEncounter(global::haxe.lang.EmptyObject empty) {
		}

		public PlacedEncounter(string encounterType, global::math.Vec2D position, int rotation) {
			global::model.component.gamemap.PlacedEncounter.__hx_ctor_model_component_gamemap_PlacedEncounter(this, encounterType, position, rotation);
		}

		public static void __hx_ctor_model_component_gamemap_PlacedEncounter(global::model.component.gamemap.PlacedEncounter __temp_me, string encounterType, global::math.Vec2D position, int rotation) {
			__temp_me.encounterType = encounterType;
			__temp_me.position = position;
			__temp_me.rotation = rotation;
		}

		public static object __hx_createEmpty() {
			return new global::model.component.gamemap.PlacedEncounter(global::haxe.lang.EmptyObject.EMPTY);
		}

		public static object __hx_create(global::haxe.root.Array arr) {
			return new global::model.component.gamemap.PlacedEncounter(global::haxe.lang.Runtime.toString(arr[0]), ((global::math.Vec2D) (arr[1]) ), ((int) (global::haxe.lang.Runtime.toInt(arr[2])) ));
		}

		public string encounterType;
		public global::math.Vec2D position;
		public int rotation;

		/// <summary>
		/// The encounter as template source, in the form of EntityCreationInfo's.
		/// </summary>
		public virtual string toEditorString() {
			string editorPos = global::model.component.space.EntityCreationInfo.editorStringify(this.position);
			return "PlacedEncounter(\"" + (this.encounterType ?? "null") + "\", " + editorPos + ", " + global::haxe.lang.Runtime.toString(this.rotation) + ")";
		}
	}
}
