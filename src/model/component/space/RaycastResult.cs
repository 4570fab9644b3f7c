/*
 * Holds a Body reference, a distance and two Vec2D values, pos and normal. Construction sets pos
 * and normal to zeroed non-weak vectors, each taken from the shared Vec2D.s_pool when it has
 * entries and allocated otherwise. body stays null and distance stays 0 until a caller sets them.
 * The static s_freelist array is created empty, and none of the code here adds to it or reads from
 * it. The overrides expose the four fields to the runtime's dynamic get and set calls by hash.
 */
using System;
using math;
using model.component.space.body;
using haxe.lang;
namespace model.component.space{
	public class RaycastResult : haxe.lang.HxObject {
		/// <summary>
		/// Leaves pos and normal null, unlike the normal constructor.
		/// </summary>
		public RaycastResult(haxe.lang.EmptyObject empty){
		}
		public RaycastResult(){
			model.component.space.RaycastResult.__hx_ctor_model_component_space_RaycastResult(this);
		}
		/// <summary>
		/// Makes two separate vector acquisitions. Each pop removes an entry from the pool, so pos
		/// and normal are taken from different pool entries.
		/// </summary>
		public static void __hx_ctor_model_component_space_RaycastResult(model.component.space.RaycastResult __temp_me634){
			bool weak = false;
			math.Vec2D _this;
			bool __temp_matchAntiPatternCond_1;
			{
				__temp_matchAntiPatternCond_1 = math.Vec2D.s_pool == null;
				if (__temp_matchAntiPatternCond_1) {
					math.Vec2D.s_pool = new global::haxe.root.Array<object>(new object[]{});
				}
			}
			global::haxe.root.Array<object> pool = math.Vec2D.s_pool;
			// A pooled vector keeps its old coordinates, so they are reset to 0 before use.
			if (( pool.length > 0 )){
				_this = ((math.Vec2D) (math.Vec2D.s_pool.pop().@value) );
				_this._x = 0;
				_this._y = 0;
			}
			 else _this = new math.Vec2D(0, 0);
			// weak is the constant false, so the vector is not added to Vec2D.s_weaks.
			_this._weak = weak;
			if (weak){
				{
					global::haxe.root.Array<object> weaks;
					bool __temp_matchAntiPatternCond_2;
					{
						__temp_matchAntiPatternCond_2 = math.Vec2D.s_weaks == null;
						if (__temp_matchAntiPatternCond_2) {
							math.Vec2D.s_weaks = new global::haxe.root.Array<object>(new object[]{});
						}
					}
					weaks = math.Vec2D.s_weaks;
					weaks.push(_this);
				}
			}
			__temp_me634.pos = _this;
			// Repeats the same steps for normal, again starting at (0,0).
			bool weak1 = false;
			math.Vec2D _this1;
			bool __temp_matchAntiPatternCond_5;
			{
				__temp_matchAntiPatternCond_5 = math.Vec2D.s_pool == null;
				if (__temp_matchAntiPatternCond_5) {
					math.Vec2D.s_pool = new global::haxe.root.Array<object>(new object[]{});
				}
			}
			global::haxe.root.Array<object> pool1 = math.Vec2D.s_pool;
			if (( pool1.length > 0 )){
				_this1 = ((math.Vec2D) (math.Vec2D.s_pool.pop().@value) );
				_this1._x = 0;
				_this1._y = 0;
			}
			 else _this1 = new math.Vec2D(0, 0);
			_this1._weak = weak1;
			if (weak1){
				{
					global::haxe.root.Array<object> weaks1;
					bool __temp_matchAntiPatternCond_6;
					{
						__temp_matchAntiPatternCond_6 = math.Vec2D.s_weaks == null;
						if (__temp_matchAntiPatternCond_6) {
							math.Vec2D.s_weaks = new global::haxe.root.Array<object>(new object[]{});
						}
					}
					weaks1 = math.Vec2D.s_weaks;
					weaks1.push(_this1);
				}
			}
			__temp_me634.normal = _this1;
		}
		/// <summary>
		/// Static array shared by all instances and set up empty in the static constructor.
		/// </summary>
		public static global::haxe.root.Array<object> s_freelist;
		public model.component.space.body.Body body;
		public double distance;
		public math.Vec2D pos;
		public math.Vec2D normal;
		static RaycastResult(){
			model.component.space.RaycastResult.s_freelist = new global::haxe.root.Array<object>(new object[]{});
		}
		public static object __hx_createEmpty(){
			return new model.component.space.RaycastResult(((haxe.lang.EmptyObject) (haxe.lang.EmptyObject.EMPTY) ));
		}
		public static object __hx_create(global::haxe.root.Array arr){
			return new model.component.space.RaycastResult();
		}
		/// <summary>
		/// distance is the only double field, so it is the only hash on this fast path.
		/// </summary>
		public override double __hx_setField_f(string field, int hash, double value, bool handleProperties){
			switch (hash){
				case 1811518261:
				{
					this.distance = value;
					return value;
				}
				
				
				default:
				{
					return base.__hx_setField_f(field, hash, value, handleProperties);
				}
				
			}
		}
		
		
		public override object __hx_setField(string field, int hash, object value, bool handleProperties){
			switch (hash){
				case 812216871:
				{
					this.normal = ((math.Vec2D) (value) );
					return value;
				}
				
				
				case 5594516:
				{
					this.pos = ((math.Vec2D) (value) );
					return value;
				}
				
				
				case 1811518261:
				{
					this.distance = ((double) (global::haxe.lang.Runtime.toDouble(value)) );
					return value;
				}
				
				
				case 1092319906:
				{
					this.body = ((model.component.space.body.Body) (value) );
					return value;
				}
				
				
				default:
				{
					return base.__hx_setField(field, hash, value, handleProperties);
				}
				
			}
		}
		
		
		/// <summary>
		/// Returns the current field values; unknown hashes go to the base class.
		/// </summary>
		public override object __hx_getField(string field, int hash, bool throwErrors, bool isCheck, bool handleProperties){
			switch (hash){
				case 812216871:
				{
					return this.normal;
				}
				
				
				case 5594516:
				{
					return this.pos;
				}
				
				
				case 1811518261:
				{
					return this.distance;
				}
				
				
				case 1092319906:
				{
					return this.body;
				}
				
				
				default:
				{
					return base.__hx_getField(field, hash, throwErrors, isCheck, handleProperties);
				}
				
			}
		}
		
		
		/// <summary>
		/// Returns distance without boxing.
		/// </summary>
		public override double __hx_getField_f(string field, int hash, bool throwErrors, bool handleProperties){
			switch (hash){
				case 1811518261:
				{
					return this.distance;
				}
				
				
				default:
				{
					return base.__hx_getField_f(field, hash, throwErrors, handleProperties);
				}
				
			}
		}
		
		
		/// <summary>
		/// Adds the four field names before the base class adds its own.
		/// </summary>
		public override void __hx_getFields(global::haxe.root.Array<object> baseArr){
			baseArr.push("normal");
			baseArr.push("pos");
			baseArr.push("distance");
			baseArr.push("body");
			base.__hx_getFields(baseArr);
		}
		
		
	}
}
