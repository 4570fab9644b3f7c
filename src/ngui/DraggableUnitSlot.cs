/*
 * A unit slot whose construction also attaches a DraggableUnitSlotBehavior to the slot's game
 * object. That behavior gets a back-reference to the slot and the resource domain reached through
 * the HUD's game mode. The slot stores its HUD in a field that Haxe-style reflection can read and
 * write by name hash, with every other field left to the base class.
 */
using System;
namespace ngui {
	public class DraggableUnitSlot : global::ngui.UnitSlot {
		/// <summary>
		/// Leaves hud unset and attaches no behavior; `__hx_createEmpty` uses it.
		/// </summary>
		public    DraggableUnitSlot(global::haxe.lang.EmptyObject empty) : base(global::haxe.lang.EmptyObject.EMPTY) {
		}
		
		
		public    DraggableUnitSlot(global::ngui.HUD hud, global::UnityEngine.GameObject ui, string name, global::UIAtlas atlas) : base(global::haxe.lang.EmptyObject.EMPTY) {
			global::ngui.DraggableUnitSlot.__hx_ctor_ngui_DraggableUnitSlot(this, hud, ui, name, atlas);
		}
		
		
		/// <summary>
		/// Holds the real constructor body so that reflective creation and normal creation share
		/// it.
		/// </summary>
		public static   void __hx_ctor_ngui_DraggableUnitSlot(global::ngui.DraggableUnitSlot __temp_me1059, global::ngui.HUD hud, global::UnityEngine.GameObject ui, string name, global::UIAtlas atlas) {
			// The HUD is assigned before UnitSlot initialization runs, so it is already set during
			// that step.
			__temp_me1059.hud = hud;
			// A null Function is passed for the base initializer's last argument.
			global::ngui.UnitSlot.__hx_ctor_ngui_UnitSlot(__temp_me1059, ui, name, atlas, default(global::haxe.lang.Function));
			global::ngui.DraggableUnitSlotBehavior behavior = ((global::ngui.DraggableUnitSlotBehavior) (global::hugs.GameObjectMethods.addTypedComponent<object>(__temp_me1059.gameObject, typeof(global::ngui.DraggableUnitSlotBehavior))) );
			behavior.sourceSlot = __temp_me1059;
			// hud.gameMode.worldController must be reachable here, or construction fails.
			behavior.resourceDomain = hud.gameMode.worldController.resourceDomain;
		}
		
		
		public static new object __hx_createEmpty() {
			return new global::ngui.DraggableUnitSlot(global::haxe.lang.EmptyObject.EMPTY);
		}
		
		
		/// <summary>
		/// Expects the arguments in order: hud, ui, name, atlas.
		/// </summary>
		public static new object __hx_create(global::haxe.root.Array arr) {
			return new global::ngui.DraggableUnitSlot(((global::ngui.HUD) (arr[0]) ), ((global::UnityEngine.GameObject) (arr[1]) ), global::haxe.lang.Runtime.toString(arr[2]), ((global::UIAtlas) (arr[3]) ));
		}
		
		
		public   global::ngui.HUD hud;
		
		public override   object __hx_setField(string field, int hash, object value, bool handleProperties) {
			unchecked {
				#pragma warning disable 162
				switch (hash) {
					// This hash identifies the "hud" field, and any other hash is delegated to the
					// base class.
					case (int) (5198007):
					{
						this.hud = ((global::ngui.HUD) (value) );
						return value;
					}
					
					
					default:
					{
						return base.__hx_setField(field, hash, value, handleProperties);
					}
					
				}
				
				#pragma warning restore 162
			}
		}
		
		
		public override   object __hx_getField(string field, int hash, bool throwErrors, bool isCheck, bool handleProperties) {
			unchecked {
				#pragma warning disable 162
				switch (hash) {
					case (int) (5198007):
					{
						return this.hud;
					}
					
					
					default:
					{
						return base.__hx_getField(field, hash, throwErrors, isCheck, handleProperties);
					}
					
				}
				
				#pragma warning restore 162
			}
		}
		
		
		public override   void __hx_getFields(global::haxe.root.Array<object> baseArr) {
			// "hud" is appended before the base class adds its own field names.
			baseArr.push("hud");
			base.__hx_getFields(baseArr);
		}
		
		
	}
	
	
}
