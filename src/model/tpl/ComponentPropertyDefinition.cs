/*
 * Holds one property assignment for a component: a property name, its value and a FastReflect hash
 * of that name. The constructor and hxUnserialize recompute hash from property; setting property
 * through __hx_setField leaves hash as it was. hxSerialize and hxUnserialize agree on order,
 * property first and then value, and the hash is never written but rebuilt after reading. The
 * __hx_ overrides let the Haxe runtime read and write these fields by hash, with separate untyped
 * and floating-point paths.
 */
#pragma warning disable 109, 114, 219, 429, 168, 162

namespace model.tpl {
	public class ComponentPropertyDefinition : global::haxe.lang.HxObject {
		static ComponentPropertyDefinition() {
			global::model.tpl.ComponentPropertyDefinition.__meta__ = new global::haxe.lang.DynamicObject(new int[]{((int) (9342585) )}, new object[]{new global::haxe.lang.DynamicObject(new int[]{((int) (1158164430) )}, new object[]{new global::haxe.lang.DynamicObject(new int[]{((int) (1139550208) )}, new object[]{default(object)}, new int[]{ }, new double[]{ })}, new int[]{ }, new double[]{ })}, new int[]{ }, new double[]{ });
		}
		
		public ComponentPropertyDefinition(global::haxe.lang.EmptyObject empty) {
		}
		
		public ComponentPropertyDefinition(string property, object value) {
			global::model.tpl.ComponentPropertyDefinition.__hx_ctor_model_tpl_ComponentPropertyDefinition(this, property, value);
		}
		
		
		public static void __hx_ctor_model_tpl_ComponentPropertyDefinition(global::model.tpl.ComponentPropertyDefinition __temp_me1016, string property, object value) {
			__temp_me1016.property = property;
			// Computed from the name at construction; a later change to property through
			// reflection does not refresh it.
			__temp_me1016.hash = global::serialization.@internal.FastReflect.hash(property);
			__temp_me1016.value = value;
		}
		
		public static new object __hx_createEmpty() {
			return new global::model.tpl.ComponentPropertyDefinition(((global::haxe.lang.EmptyObject) (global::haxe.lang.EmptyObject.EMPTY) ));
		}
		
		public static new object __hx_create(global::haxe.root.Array arr) {
			// Builds from a two-element argument array: arr[0] converted to the property name
			// string, arr[1] kept as the raw value.
			return new global::model.tpl.ComponentPropertyDefinition(global::haxe.lang.Runtime.toString(arr[0]), ((object) (arr[1]) ));
		}
		
		/// <summary>
		/// Writes property, then value. hxUnserialize reads them back in that same order, so a
		/// field added here needs a matching read there.
		/// </summary>
		public virtual void hxSerialize(global::serialization.Deflater s) {
			unchecked {
				s.serialize(((object) (this.property) ));
				s.serialize(((object) (this.value) ));
			}
			
		}
		
		
		public virtual void hxUnserialize(global::serialization.Inflater s, int instanceClassIndex) {
			unchecked {
				this.property = global::haxe.lang.Runtime.toString(s.unserialize());
				this.value = s.unserialize();
				// Recomputed because the stream carries no hash; it has to come after property is
				// assigned.
				this.hash = global::serialization.@internal.FastReflect.hash(this.property);
			}
			
		}
		
		
		/// <summary>
		/// Floating-point setter path: a double written to hash is truncated by the int cast, so
		/// 3.9 becomes 3, while a double written to value is boxed unchanged.
		/// </summary>
		public override double __hx_setField_f(string @field, int hash, double value, bool handleProperties) {
			unchecked {
				switch (hash) {
					case 1158164430:
					{
						this.hash = ((int) (value) );
						return value;
					}
					
					
					case 834174833:
					{
						this.value = ((object) (value) );
						return value;
					}
					
					
					default:
					{
						return base.__hx_setField_f(@field, hash, value, handleProperties);
					}
					
				}
				
			}
		}
		
		
		public override object __hx_setField(string @field, int hash, object value, bool handleProperties) {
			unchecked {
				switch (hash) {
					case 1158164430:
					{
						// Untyped setter: hash goes through Runtime.toInt, property through
						// Runtime.toString, and value is stored unchanged.
						this.hash = global::haxe.lang.Runtime.toInt(value);
						return value;
					}
					
					
					case 834174833:
					{
						this.value = ((object) (value) );
						return value;
					}
					
					
					case 741886037:
					{
						this.property = global::haxe.lang.Runtime.toString(value);
						return value;
					}
					
					
					default:
					{
						return base.__hx_setField(@field, hash, value, handleProperties);
					}
					
				}
				
			}
		}
		
		
		public override object __hx_getField(string @field, int hash, bool throwErrors, bool isCheck, bool handleProperties) {
			unchecked {
				switch (hash) {
					// Looking up a method name yields a closure bound to this instance; the field
					// cases below return the stored values.
					case 112843575:
					{
						return new global::haxe.lang.Closure(this, "hxUnserialize", 112843575);
					}
					
					
					case 336134320:
					{
						return new global::haxe.lang.Closure(this, "hxSerialize", 336134320);
					}
					
					
					case 1158164430:
					{
						return this.hash;
					}
					
					
					case 834174833:
					{
						return this.value;
					}
					
					
					case 741886037:
					{
						return this.property;
					}
					
					
					default:
					{
						return base.__hx_getField(@field, hash, throwErrors, isCheck, handleProperties);
					}
					
				}
				
			}
		}
		
		
		public override double __hx_getField_f(string @field, int hash, bool throwErrors, bool handleProperties) {
			unchecked {
				switch (hash) {
					case 1158164430:
					{
						return ((double) (this.hash) );
					}
					
					
					case 834174833:
					{
						return global::haxe.lang.Runtime.toDouble(this.value);
					}
					
					
					default:
					{
						return base.__hx_getField_f(@field, hash, throwErrors, handleProperties);
					}
					
				}
				
			}
		}
		
		
		/// <summary>
		/// Dispatches the two serialization methods with arguments taken from dynargs; both return
		/// void, so the call falls through to return null.
		/// </summary>
		public override object __hx_invokeField(string @field, int hash, global::haxe.root.Array dynargs) {
			unchecked {
				switch (hash) {
					case 112843575:
					{
						this.hxUnserialize(((global::serialization.Inflater) (dynargs[0]) ), global::haxe.lang.Runtime.toInt(dynargs[1]));
						break;
					}
					
					
					case 336134320:
					{
						this.hxSerialize(((global::serialization.Deflater) (dynargs[0]) ));
						break;
					}
					
					
					default:
					{
						return base.__hx_invokeField(@field, hash, dynargs);
					}
					
				}
				
			}
			
			return default(object);
		}
		
		
		public override void __hx_getFields(global::haxe.root.Array<object> baseArr) {
			baseArr.push("hash");
			baseArr.push("value");
			baseArr.push("property");
			{
				base.__hx_getFields(baseArr);
			}
			
		}
		
		public static object __meta__;
		public string property;
		public object value;
		public int hash;
	}
}
