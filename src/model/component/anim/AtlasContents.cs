/*
 * Holds one atlas's material location string, given at construction, and two arrays,
 * frameLocations and spriteFrames, which start empty. Nothing in this class adds to the arrays.
 * The hash-keyed get and set methods let the runtime read and replace all three fields by name.
 */
using System;


namespace model.component.anim {
	public class AtlasContents : global::haxe.lang.HxObject {
		
		/// <summary>
		/// Leaves all three fields null; __hx_createEmpty uses this constructor.
		/// </summary>
		public AtlasContents(global::haxe.lang.EmptyObject empty) {
		}
		
		public AtlasContents(string materialLocation) {
			global::model.component.anim.AtlasContents.__hx_ctor_model_component_anim_AtlasContents(this, materialLocation);
		}
		
		/// <summary>
		/// Each instance gets its own new arrays, so filling one atlas's arrays never affects
		/// another's.
		/// </summary>
		public static void __hx_ctor_model_component_anim_AtlasContents(global::model.component.anim.AtlasContents __temp_me454, string materialLocation) {
			__temp_me454.materialLocation = materialLocation;
			__temp_me454.frameLocations = new global::haxe.root.Array<object>(new object[]{});
			__temp_me454.spriteFrames = new global::haxe.root.Array<object>(new object[]{});
		}
		
		public static object __hx_createEmpty() {
			return new global::model.component.anim.AtlasContents(((global::haxe.lang.EmptyObject) (global::haxe.lang.EmptyObject.EMPTY) ));
		}
		
		/// <summary>
		/// Takes the material location from the first argument, converted to a string.
		/// </summary>
		public static object __hx_create(global::haxe.root.Array arr) {
			return new global::model.component.anim.AtlasContents(((string) (global::haxe.lang.Runtime.toString(arr[0])) ));
		}
		
		public string materialLocation;
		
		public global::haxe.root.Array<object> frameLocations;
		
		public global::haxe.root.Array<object> spriteFrames;
		
		/// <summary>
		/// Replacing an array swaps in the given object after a typed cast; its items are not
		/// copied into the existing array.
		/// </summary>
		public override object __hx_setField(string field, int hash, object value, bool handleProperties) {
			switch (hash) {
				case 1147687307:
				{
					this.spriteFrames = ((global::haxe.root.Array<object>) (global::haxe.root.Array<object>.__hx_cast<object>(((global::haxe.root.Array) (value) ))) );
					return value;
				}
				
				
				case 546405041:
				{
					this.frameLocations = ((global::haxe.root.Array<object>) (global::haxe.root.Array<object>.__hx_cast<object>(((global::haxe.root.Array) (value) ))) );
					return value;
				}
				
				
				case 970262012:
				{
					this.materialLocation = global::haxe.lang.Runtime.toString(value);
					return value;
				}
				
				
				default:
				{
					return base.__hx_setField(field, hash, value, handleProperties);
				}
				
			}
		}
		
		
		public override object __hx_getField(string field, int hash, bool throwErrors, bool isCheck, bool handleProperties) {
			switch (hash) {
				case 1147687307:
				{
					return this.spriteFrames;
				}
				
				
				case 546405041:
				{
					return this.frameLocations;
				}
				
				
				case 970262012:
				{
					return this.materialLocation;
				}
				
				
				default:
				{
					return base.__hx_getField(field, hash, throwErrors, isCheck, handleProperties);
				}
				
			}
		}
		
		
		public override void __hx_getFields(global::haxe.root.Array<object> baseArr) {
			baseArr.push("spriteFrames");
			baseArr.push("frameLocations");
			baseArr.push("materialLocation");
			base.__hx_getFields(baseArr);
		}
		
	}
}
