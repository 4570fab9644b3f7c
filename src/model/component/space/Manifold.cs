/*
 * Pairs two Body references, a and b, and carries four Manifold references in two prev/next pairs,
 * one for the A side and one for the B side, so other code can chain manifolds together. Each
 * instance made by the normal constructor takes the current value of the static counter s_id as
 * its id, and the counter then advances. stamp and created are plain fields that only the
 * reflection accessors here write. The overrides expose all nine fields to the runtime's dynamic
 * get and set calls by hash.
 */
using System;
using math;
using model.component.space.body;
using haxe.lang;
namespace model.component.space{
	public class Manifold : haxe.lang.HxObject {
		/// <summary>
		/// Does not touch s_id, so an instance made this way keeps id 0 until something sets it.
		/// </summary>
		public Manifold(haxe.lang.EmptyObject empty){
		}
		public Manifold(){
			model.component.space.Manifold.__hx_ctor_model_component_space_Manifold(this);
		}
		public static void __hx_ctor_model_component_space_Manifold(model.component.space.Manifold __temp_me633){
			// Post-increment, so the first manifold gets id 0, the next gets 1, and so on. Ids
			// come from one counter shared by the whole program.
			__temp_me633.id = ((int) (model.component.space.Manifold.s_id++) );
		}
		public static int s_id;
		public int id;
		public model.component.space.body.Body a;
		public model.component.space.body.Body b;
		public model.component.space.Manifold prevA;
		public model.component.space.Manifold nextA;
		public model.component.space.Manifold prevB;
		public model.component.space.Manifold nextB;
		public int stamp;
		public bool created;
		/// <summary>
		/// Starts the counter at 0 when the class is first used.
		/// </summary>
		static Manifold(){
			model.component.space.Manifold.s_id = 0;
		}
		public static object __hx_createEmpty(){
			return new model.component.space.Manifold(((haxe.lang.EmptyObject) (haxe.lang.EmptyObject.EMPTY) ));
		}
		/// <summary>
		/// The argument array is ignored; a new id is still drawn from s_id.
		/// </summary>
		public static object __hx_create(global::haxe.root.Array arr){
			return new model.component.space.Manifold();
		}
		/// <summary>
		/// Double writes to the int fields stamp and id truncate toward zero; for example, 3.7
		/// stores 3.
		/// </summary>
		public override double __hx_setField_f(string field, int hash, double value, bool handleProperties){
			switch (hash){
				case 67858435:
				{
					this.stamp = ((int) (value) );
					return value;
				}
				
				
				case 23515:
				{
					this.id = ((int) (value) );
					return value;
				}
				
				
				default:
				{
					return base.__hx_setField_f(field, hash, value, handleProperties);
				}
				
			}
		}
		
		
		/// <summary>
		/// created goes through Runtime.toBool and the int fields through Runtime.toInt; Body and
		/// Manifold values are cast and throw on a wrong type.
		/// </summary>
		public override object __hx_setField(string field, int hash, object value, bool handleProperties){
			switch (hash){
				case 292206056:
				{
					this.created = ((bool) (global::haxe.lang.Runtime.toBool(value)) );
					return value;
				}
				
				
				case 67858435:
				{
					this.stamp = ((int) (global::haxe.lang.Runtime.toInt(value)) );
					return value;
				}
				
				
				case 422694895:
				{
					this.nextB = ((model.component.space.Manifold) (value) );
					return value;
				}
				
				
				case 1216894447:
				{
					this.prevB = ((model.component.space.Manifold) (value) );
					return value;
				}
				
				
				case 422694894:
				{
					this.nextA = ((model.component.space.Manifold) (value) );
					return value;
				}
				
				
				case 1216894446:
				{
					this.prevA = ((model.component.space.Manifold) (value) );
					return value;
				}
				
				
				case 98:
				{
					this.b = ((model.component.space.body.Body) (value) );
					return value;
				}
				
				
				case 97:
				{
					this.a = ((model.component.space.body.Body) (value) );
					return value;
				}
				
				
				case 23515:
				{
					this.id = ((int) (global::haxe.lang.Runtime.toInt(value)) );
					return value;
				}
				
				
				default:
				{
					return base.__hx_setField(field, hash, value, handleProperties);
				}
				
			}
		}
		
		
		public override object __hx_getField(string field, int hash, bool throwErrors, bool isCheck, bool handleProperties){
			switch (hash){
				case 292206056:
				{
					return this.created;
				}
				
				
				case 67858435:
				{
					return this.stamp;
				}
				
				
				case 422694895:
				{
					return this.nextB;
				}
				
				
				case 1216894447:
				{
					return this.prevB;
				}
				
				
				case 422694894:
				{
					return this.nextA;
				}
				
				
				case 1216894446:
				{
					return this.prevA;
				}
				
				
				case 98:
				{
					return this.b;
				}
				
				
				case 97:
				{
					return this.a;
				}
				
				
				case 23515:
				{
					return this.id;
				}
				
				
				default:
				{
					return base.__hx_getField(field, hash, throwErrors, isCheck, handleProperties);
				}
				
			}
		}
		
		
		/// <summary>
		/// Returns stamp or id widened to double; other hashes go to the base class.
		/// </summary>
		public override double __hx_getField_f(string field, int hash, bool throwErrors, bool handleProperties){
			switch (hash){
				case 67858435:
				{
					return this.stamp;
				}
				
				
				case 23515:
				{
					return this.id;
				}
				
				
				default:
				{
					return base.__hx_getField_f(field, hash, throwErrors, handleProperties);
				}
				
			}
		}
		
		
		/// <summary>
		/// Adds the nine field names before the base class adds its own.
		/// </summary>
		public override void __hx_getFields(global::haxe.root.Array<object> baseArr){
			baseArr.push("created");
			baseArr.push("stamp");
			baseArr.push("nextB");
			baseArr.push("prevB");
			baseArr.push("nextA");
			baseArr.push("prevA");
			baseArr.push("b");
			baseArr.push("a");
			baseArr.push("id");
			base.__hx_getFields(baseArr);
		}
		
		
	}
}
