/*
 * Holds a reference to one ModelComponent. It saves the reference as the component's class name
 * plus a reference to the component's owning entity, not as the component's data. When hxSerialize
 * finds no component, it writes a single null. Otherwise it writes the class name and then the
 * output of ModelEntityRef.deflate. hxUnserialize reads in the same order: it resolves the class,
 * inflates the entity and asks that entity for its component of that class. The other members
 * connect the type to the Haxe runtime's name-hash field access and to its create and createEmpty
 * factories.
 */
using System;
using haxe.lang;
using continuation;
using serialization;
using haxe.root;

namespace model.entity{
	/// <summary>
	/// Implements Deflatable, so the serialization layer reaches this class through hxSerialize and
	/// hxUnserialize; its only state is the public component field.
	/// </summary>
	public class ModelComponentRef : haxe.lang.HxObject, continuation.Async, haxe.lang.IHxObject, serialization.Deflatable {
		/// <summary>
		/// Leaves component null; __hx_createEmpty uses this form so that an unserializer can build
		/// an instance before hxUnserialize fills it.
		/// </summary>
		public ModelComponentRef(haxe.lang.EmptyObject empty): base(empty) {
		}
		public ModelComponentRef(model.component.ModelComponent c): base(EmptyObject.EMPTY){
			unchecked {
				#line 10 "Hax++/model/entity/ModelComponentRef.hx"
				global::model.entity.ModelComponentRef.__hx_ctor_model_entity_ModelComponentRef(this, c);
			}
			#line default
		}
		
		
		/// <summary>
		/// Clears component and then assigns c, so a null c gives an empty reference, which
		/// hxSerialize writes as a single null.
		/// </summary>
		public static   void __hx_ctor_model_entity_ModelComponentRef(model.entity.ModelComponentRef __temp_me721, model.component.ModelComponent c){
			unchecked {
				#line 12 "Hax++/model/entity/ModelComponentRef.hx"
				__temp_me721.component = default(global::model.component.ModelComponent);
				#line 13 "Hax++/model/entity/ModelComponentRef.hx"
				global::model.component.ModelComponent __temp_object332 = c;
				#line 13 "Hax++/model/entity/ModelComponentRef.hx"
				__temp_me721.component = __temp_object332;
				#line default
			}
		}
		
		
		/// <summary>
		/// Returns a fixed format version, 0, for this class.
		/// </summary>
		public static new   int ___deflatable_version(){
			unchecked {
				#line 12 "Hax++/serialization/Deflatable.hx"
				return 0;
			}
			#line default
		}
		
		
		public static new   object __hx_createEmpty(){
			unchecked {
				#line 10 "Hax++/model/entity/ModelComponentRef.hx"
				return new global::model.entity.ModelComponentRef(((global::haxe.lang.EmptyObject) (global::haxe.lang.EmptyObject.EMPTY) ));
			}
			#line default
		}
		
		
		/// <summary>
		/// Takes the component from arr[0]; a null element gives an empty reference, and an element
		/// of another class fails the cast with InvalidCastException.
		/// </summary>
		public static new   object __hx_create(global::haxe.root.Array arr){
			unchecked {
				#line 10 "Hax++/model/entity/ModelComponentRef.hx"
				return new global::model.entity.ModelComponentRef(((global::model.component.ModelComponent) (arr[0]) ));
			}
			#line default
		}
		
		
		/// <summary>
		/// The cls argument is never read: the held component is passed through
		/// Runtime.genericCast, so the caller's T alone decides the result type.
		/// </summary>
		public   T getTyped<T>(global::System.Type cls){
			unchecked {
				#line 16 "Hax++/model/entity/ModelComponentRef.hx"
				return global::haxe.lang.Runtime.genericCast<T>(this.component);
			}
			#line default
		}
		
		
		public virtual   void hxSerialize(global::serialization.Deflater s){
			unchecked {
				#line 18 "Hax++/model/entity/ModelComponentRef.hx"
				// An empty reference writes one null and nothing more; hxUnserialize depends on
				// this and stops after reading a null class name.
				if (( this.component == default(global::model.component.ModelComponent) )) {
					#line 20 "Hax++/model/entity/ModelComponentRef.hx"
					s.serialize(default(global::System.Object));
				}
				else {
					#line 25 "Hax++/model/entity/ModelComponentRef.hx"
					// Writes the class name of the component's runtime class; on load,
					// Type.resolveClass turns this name back into a type for the lookup.
					s.serialize(((global::System.Object) (((global::System.String) (global::haxe.root.Type.getClassName(((global::System.Type) (global::haxe.root.Type.getClass<object>(((global::System.Object) (this.component) )))) )) )) ));
					#line 26 "Hax++/model/entity/ModelComponentRef.hx"
					// The entity reference must follow the class name, because hxUnserialize reads
					// the name first and then inflates the entity.
					global::model.entity.ModelEntityRef.deflate(s, this.component.entity);
				}
				#line 18 "Hax++/model/entity/ModelComponentRef.hx"
				return;
			}
			#line default
		}
		
		
		public virtual   void hxUnserialize(global::serialization.Inflater s, int instanceClassIndex){
			unchecked {
				#line 31 "Hax++/model/entity/ModelComponentRef.hx"
				// Reads the first value hxSerialize wrote; when it is null, the method returns and
				// leaves component as it was, which is null for an instance built by
				// __hx_createEmpty.
				global::System.String clsName = global::haxe.lang.Runtime.toString(s.unserialize());
				#line 32 "Hax++/model/entity/ModelComponentRef.hx"
				if (!(( clsName == default(global::System.String) ))) {
					#line 33 "Hax++/model/entity/ModelComponentRef.hx"
					global::System.Type cls = global::haxe.root.Type.resolveClass(clsName);
					#line 35 "Hax++/model/entity/ModelComponentRef.hx"
					global::model.entity.ModelEntity entity = default(global::model.entity.ModelEntity);
					#line 36 "Hax++/model/entity/ModelComponentRef.hx"
					{
						#line 800 "C:\\HaxeToolkit\\haxe/std/haxe/macro/Expr.hx"
						// The Result from ModelEntityRef.inflate carries the entity in params[0]
						// when its index is 1; index 0, or any other index, leaves entity null.
						global::model.Result _g = global::model.entity.ModelEntityRef.inflate(s);
						#line 36 "Hax++/model/entity/ModelComponentRef.hx"
						switch (_g.index) {
							case 1:
							{
								#line 38 "Hax++/model/entity/ModelComponentRef.hx"
								global::model.entity.ModelEntity e = ((global::model.entity.ModelEntity) (_g.@params[0]) );
								#line 38 "Hax++/model/entity/ModelComponentRef.hx"
								entity = e;
								break;
							}
							
							
							case 0:
							{
								#line 40 "Hax++/model/entity/ModelComponentRef.hx"
								entity = default(global::model.entity.ModelEntity);
								break;
							}
							
							
						}
						#line default
					}
					#line 42 "Hax++/model/entity/ModelComponentRef.hx"
					// When no entity came back, component is left untouched and the load does not
					// fail.
					if (!(( entity == default(global::model.entity.ModelEntity) ))) {
						#line 43 "Hax++/model/entity/ModelComponentRef.hx"
						global::model.component.ModelComponent component = default(global::model.component.ModelComponent);
						#line 43 "Hax++/model/entity/ModelComponentRef.hx"
						global::model.component.ModelComponent component1 = default(global::model.component.ModelComponent);
						#line 12 "Hax++/model/entity/ModelEntity.hx"
						global::System.Type __temp_arg42 = cls;
						#line 12 "Hax++/model/entity/ModelEntity.hx"
						// Looks in the entity's m_componentTypeMap first and falls back to
						// getComponent_ for a class not in the map; whatever this returns, null
						// included, becomes component.
						if (entity.m_componentTypeMap.exists(__temp_arg42)) {
							#line 12 "Hax++/model/entity/ModelEntity.hx"
							component1 = ((global::model.component.ModelComponent) (entity.m_componentTypeMap.@get(__temp_arg42).value) );
						}
						else {
							#line 12 "Hax++/model/entity/ModelEntity.hx"
							component1 = ((global::model.component.ModelComponent) (entity.getComponent_<object>(cls)) );
						}
						#line 12 "Hax++/model/entity/ModelEntity.hx"
						component = component1;
						#line 45 "Hax++/model/entity/ModelComponentRef.hx"
						this.component = component;
					}
				}
				#line 32 "Hax++/model/entity/ModelComponentRef.hx"
				return;
			}
			#line default
		}
		
		
		/// <summary>
		/// Returns Std.string of the component, which is the component's own text form, or "null"
		/// for an empty reference.
		/// </summary>
		public virtual   string toString(){
			unchecked {
				#line 49 "Hax++/model/entity/ModelComponentRef.hx"
				return ((string) (global::haxe.root.Std.@string(((object) (this.component) ))) );
			}
			#line default
		}
		
		
		/// <summary>
		/// Dynamic write: the one handled case stores value, cast to ModelComponent, into
		/// component; every other hash goes to the base HxObject.
		/// </summary>
		public override   object __hx_setField(string field, int hash, object value, bool handleProperties){
			unchecked {
				#line 10 "Hax++/model/entity/ModelComponentRef.hx"
				switch (hash) {
					case 257159357:
					{
						this.component = ((global::model.component.ModelComponent) (value) );
						return value;
					}
					
					
					default:
					{
						return base.__hx_setField(field, hash, value, handleProperties);
					}
					
				}
				#line default
			}
		}
		
		
		/// <summary>
		/// Dynamic read: returns component itself, or a Closure bound to this for getTyped,
		/// hxSerialize, hxUnserialize or toString; unknown hashes go to the base.
		/// </summary>
		public override   object __hx_getField(string field, int hash, bool throwErrors, bool isCheck, bool handleProperties){
			unchecked {
				#line 10 "Hax++/model/entity/ModelComponentRef.hx"
				switch (hash) {
					case 257159357:
					{
						return this.component;
					}
					
					
					case 2057469940:
					{
						return ((global::haxe.lang.Closure) (new global::haxe.lang.Closure(this, "getTyped", 2057469940)) );
					}
					
					
					case 336134320:
					{
						return ((global::haxe.lang.Closure) (new global::haxe.lang.Closure(this, "hxSerialize", 336134320)) );
					}
					
					
					case 112843575:
					{
						return ((global::haxe.lang.Closure) (new global::haxe.lang.Closure(this, "hxUnserialize", 112843575)) );
					}
					
					
					case 946786476:
					{
						return ((global::haxe.lang.Closure) (new global::haxe.lang.Closure(this, "toString", 946786476)) );
					}
					
					
					default:
					{
						return base.__hx_getField(field, hash, throwErrors, isCheck, handleProperties);
					}
					
				}
				#line default
			}
		}
		
		
		/// <summary>
		/// Dynamic call: getTyped runs with T as object, so the component comes back uncast; the
		/// hxSerialize and hxUnserialize cases fall through to return null, and the second
		/// hxUnserialize argument is converted with Runtime.toInt.
		/// </summary>
		public override   object __hx_invokeField(string field, int hash, global::haxe.root.Array dynargs){
			unchecked {
				#line 10 "Hax++/model/entity/ModelComponentRef.hx"
				switch (hash) {
					case 2057469940:
					{
						return ((object) (this.getTyped<object>(((global::System.Type) (dynargs[0]) ))) );
					}
					
					
					case 336134320:
					{
						this.hxSerialize(((global::serialization.Deflater) (dynargs[0]) ));
						break;
					}
					
					
					case 112843575:
					{
						this.hxUnserialize(((global::serialization.Inflater) (dynargs[0]) ), ((int) (global::haxe.lang.Runtime.toInt(dynargs[1])) ));
						break;
					}
					
					
					case 946786476:
					{
						return ((object) (this.toString()) );
					}
					
					
					default:
					{
						return base.__hx_invokeField(field, hash, dynargs);
					}
					
				}
				#line default
				return default(object);
			}
			#line default
		}
		
		
		/// <summary>
		/// Adds component to the field list ahead of the base class's fields.
		/// </summary>
		public override   void __hx_getFields(global::haxe.root.Array<object> baseArr){
			unchecked {
				#line 10 "Hax++/model/entity/ModelComponentRef.hx"
				baseArr.push("component");
				base.__hx_getFields(baseArr);
			}
			#line default
		}
		
		
		/// <summary>
		/// The .NET ToString forwards to the Haxe toString, so both give the same text.
		/// </summary>
		public override   string ToString(){
			unchecked {
				#line 10 "Hax++/model/entity/ModelComponentRef.hx"
				return this.toString();
			}
			#line default
		}
		
		
		/// <summary>
		/// The referenced component; null means an empty reference.
		/// </summary>
		public  global::model.component.ModelComponent component;
	}
}
