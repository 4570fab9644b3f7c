/*
 * Holds a pooled effect GameObject with its particle systems, the GameObjectPool it belongs to,
 * and a resetScale value; the constructor only stores these four values. The remaining members are
 * haxe.lang runtime hooks: reflective creation from an argument array and field get/set by name
 * hash.
 */
using System;
namespace utils._ClientFXUtils{
	public class ExpiringParticleSystem : global::haxe.lang.HxObject
	{
		public ExpiringParticleSystem( global::haxe.lang.EmptyObject empty ){
		}
		
		
		/// <summary>
		/// Stores the arguments through the static constructor helper.
		/// </summary>
		public ExpiringParticleSystem(global::UnityEngine.GameObject inst, global::haxe.root.Array<object> systems, global::utils.GameObjectPool pool, double resetScale){
			global::utils._ClientFXUtils.ExpiringParticleSystem.__hx_ctor_utils__ClientFXUtils_ExpiringParticleSystem(this, inst, systems, pool, resetScale);
		}
		
		
		public static   void __hx_ctor_utils__ClientFXUtils_ExpiringParticleSystem(global::utils._ClientFXUtils.ExpiringParticleSystem __temp_me1333, global::UnityEngine.GameObject inst, global::haxe.root.Array<object> systems, global::utils.GameObjectPool pool, double resetScale){
			__temp_me1333.instance = inst;
			__temp_me1333.pool = pool;
			__temp_me1333.systems = systems;
			__temp_me1333.resetScale = resetScale;
		}
		
		
		public static new object __hx_createEmpty(){
			return new global::utils._ClientFXUtils.ExpiringParticleSystem(((global::haxe.lang.EmptyObject) (global::haxe.lang.EmptyObject.EMPTY) ));
		}
		
		
		public static new object __hx_create(global::haxe.root.Array arr){
			return new global::utils._ClientFXUtils.ExpiringParticleSystem(((global::UnityEngine.GameObject) (arr[0]) ), ((global::haxe.root.Array<object>) (global::haxe.root.Array<object>.__hx_cast<object>(((global::haxe.root.Array) (arr[1]) ))) ), ((global::utils.GameObjectPool) (arr[2]) ), global::haxe.lang.Runtime.toDouble(arr[3]));
		}
		
		
		public global::UnityEngine.GameObject instance;
		
		public global::haxe.root.Array<object> systems;
		
		public global::utils.GameObjectPool pool;
		
		public double resetScale;
		
		/// <summary>
		/// Only resetScale holds a double, so it is the only field matched here; other hashes go to
		/// the base class.
		/// </summary>
		public override   double __hx_setField_f(string @field, int hash, double value, bool handleProperties){
			switch (hash) {
				case 1634403899:
				{
					this.resetScale = value;
					return value;
				}
				
			}
			
			return base.__hx_setField_f(@field, hash, value, handleProperties);
		}
		
		
		/// <summary>
		/// Each case constant selects the field that its body writes; unknown hashes go to the base
		/// class.
		/// </summary>
		public override   object __hx_setField(string @field, int hash, object value, bool handleProperties){
			switch (hash) {
				case 1634403899:
				{
					this.resetScale = global::haxe.lang.Runtime.toDouble(value);
					return value;
				}
				
				
				case 1247576284:
				{
					this.pool = ((global::utils.GameObjectPool) (value) );
					return value;
				}
				
				
				case 325155492:
				{
					// The value is cast to the untyped Array and then converted with
					// Array<object>.__hx_cast.
					this.systems = ((global::haxe.root.Array<object>) (global::haxe.root.Array<object>.__hx_cast<object>(((global::haxe.root.Array) (value) ))) );
					return value;
				}
				
				
				case 1507925909:
				{
					this.instance = ((global::UnityEngine.GameObject) (value) );
					return value;
				}
				
				
				default:
				{
					return base.__hx_setField(@field, hash, value, handleProperties);
				}
				
			}
			
		}
		
		
		/// <summary>
		/// Returns the field matched by the hash; unknown hashes go to the base class, which
		/// receives throwErrors and isCheck.
		/// </summary>
		public override   object __hx_getField(string @field, int hash, bool throwErrors, bool isCheck, bool handleProperties){
			switch (hash) {
				case 1634403899:
				{
					return this.resetScale;
				}
				
				
				case 1247576284:
				{
					return this.pool;
				}
				
				
				case 325155492:
				{
					return this.systems;
				}
				
				
				case 1507925909:
				{
					return this.instance;
				}
				
				
				default:
				{
					return base.__hx_getField(@field, hash, throwErrors, isCheck, handleProperties);
				}
				
			}
			
		}
		
		
		/// <summary>
		/// Double-typed read, so only resetScale is matched.
		/// </summary>
		public override   double __hx_getField_f(string @field, int hash, bool throwErrors, bool handleProperties){
			switch (hash) {
				case 1634403899:
				{
					return this.resetScale;
				}
				
			}
			
			return base.__hx_getField_f(@field, hash, throwErrors, handleProperties);
		}
		
		
		/// <summary>
		/// Adds this class's four field names before the base class adds its own.
		/// </summary>
		public override   void __hx_getFields(global::haxe.root.Array<object> baseArr){
			baseArr.push("resetScale");
			baseArr.push("pool");
			baseArr.push("systems");
			baseArr.push("instance");
			base.__hx_getFields(baseArr);
		}
		
		
	}
}
