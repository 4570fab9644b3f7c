/*
 * Builds and maintains a 2D axis-aligned box stored as two corner vectors, min and max, and can
 * grow another box to cover it. The constructors route through one static initializer, which takes
 * the corner vectors from Vec2D's shared static pool when it has entries and allocates new ones
 * otherwise. The remaining overrides let the dynamic runtime read, write, list and call the box's
 * members through hash-based dispatch, falling back to the base object for anything unmatched.
 */
using System;


namespace math
{
	public class AABB : global::haxe.lang.HxObject
	{
		/// <summary>
		/// Leaves min and max null; the caller must assign both before unionInto or any field read.
		/// </summary>
		public	AABB(global::haxe.lang.EmptyObject empty)
		{
		}
		
		
		/// <summary>
		/// Delegates to the static initializer so both construction paths share one body.
		/// </summary>
		public	AABB(double x, double y, double width, double height)
		{
			unchecked 
			{
				math.AABB.__hx_ctor_math_AABB(this, x, y, width, height);
			}
		}
		
		
		public static   void __hx_ctor_math_AABB(math.AABB __temp_me224, double x, double y, double width, double height)
		{
			unchecked 
			{
				bool __temp_weak225 = ((bool) (false) );
				global::math.Vec2D __temp_min_i_o226 = null;
				// The pool is created on first use, so its length can be tested safely below.
				if (global::math.Vec2D.s_pool == null) {
					global::math.Vec2D.s_pool = new global::haxe.root.Array<object>(((object[]) (new object[]{}) ));
				}
				if (global::math.Vec2D.s_pool.length > 0) {
					// A pooled vector keeps its old coordinates until they are overwritten here.
					__temp_min_i_o226 = ((global::math.Vec2D) (global::math.Vec2D.s_pool.pop().value) );
					__temp_min_i_o226._x = ((double) (x) );
					__temp_min_i_o226._y = ((double) (y) );
				}
				else {
					__temp_min_i_o226 = new math.Vec2D(((double) (x) ), ((double) (y) ));
				}
				__temp_min_i_o226._weak = __temp_weak225;
				if (__temp_weak225) {
					if (global::math.Vec2D.s_weaks == null) {
						global::math.Vec2D.s_weaks = new global::haxe.root.Array<object>(((object[]) (new object[]{}) ));
					}
					global::math.Vec2D.s_weaks.push(__temp_min_i_o226);
				}
				__temp_me224.min = __temp_min_i_o226;
				// The max corner is origin plus size: x=2, y=3, width=4, height=5 gives min (2,3)
				// and max (6,8). Sizes are not checked, so a negative width leaves max left of
				// min.
				double __temp_expr227 = ((double) (x) );
				double __temp_expr228 = ((double) (width) );
				double __temp_valueOf229 = ((double) (((double) (((double) (__temp_expr227) ) + ((double) (__temp_expr228) )) )) );
				double __temp_expr230 = ((double) (y) );
				double __temp_expr231 = ((double) (height) );
				double __temp_valueOf232 = ((double) (((double) (((double) (__temp_expr230) ) + ((double) (__temp_expr231) )) )) );
				bool __temp_weak233 = ((bool) (false) );
				global::math.Vec2D __temp_max_i_o234 = null;
				if (global::math.Vec2D.s_pool == null) {
					global::math.Vec2D.s_pool = new global::haxe.root.Array<object>(((object[]) (new object[]{}) ));
				}
				if (global::math.Vec2D.s_pool.length > 0) {
					__temp_max_i_o234 = ((global::math.Vec2D) (global::math.Vec2D.s_pool.pop().value) );
					__temp_max_i_o234._x = ((double) (__temp_valueOf229) );
					__temp_max_i_o234._y = ((double) (__temp_valueOf232) );
				}
				else {
					__temp_max_i_o234 = new math.Vec2D(((double) (__temp_valueOf229) ), ((double) (__temp_valueOf232) ));
				}
				__temp_max_i_o234._weak = __temp_weak233;
				if (__temp_weak233) {
					if (global::math.Vec2D.s_weaks == null) {
						global::math.Vec2D.s_weaks = new global::haxe.root.Array<object>(((object[]) (new object[]{}) ));
					}
					global::math.Vec2D.s_weaks.push(__temp_max_i_o234);
				}
				__temp_me224.max = __temp_max_i_o234;
			}
		}
		
		
		public static new object __hx_createEmpty()
		{
			unchecked 
			{
				return new global::math.AABB(((global::haxe.lang.EmptyObject) (global::haxe.lang.EmptyObject.EMPTY) ));
			}
		}
		
		
		/// <summary>
		/// Expects at least four entries in arr, read in order as x, y, width and height and
		/// converted to double.
		/// </summary>
		public static new object __hx_create(global::haxe.root.Array arr)
		{
			unchecked 
			{
				return new global::math.AABB(((double) (global::haxe.lang.Runtime.toDouble(arr[0])) ), ((double) (global::haxe.lang.Runtime.toDouble(arr[1])) ), ((double) (global::haxe.lang.Runtime.toDouble(arr[2])) ), ((double) (global::haxe.lang.Runtime.toDouble(arr[3])) ));
			}
		}
		
		
		/// <summary>
		/// Widens dest in place so it also covers this box, leaving this unchanged. Each bound is
		/// compared separately: dest (0,0)-(5,5) with this (2,-1)-(7,4) becomes (0,-1)-(7,5).
		/// Dest's own Vec2D objects are modified, so anything sharing them sees the change.
		/// </summary>
		public virtual   void unionInto(global::math.AABB dest)
		{
			unchecked 
			{
				if (((double) (this.min._x) ) < ((double) (dest.min._x) )) {
					dest.min._x = ((double) (this.min._x) );
				}
				if (((double) (this.min._y) ) < ((double) (dest.min._y) )) {
					dest.min._y = ((double) (this.min._y) );
				}
				if (((double) (this.max._x) ) > ((double) (dest.max._x) )) {
					dest.max._x = ((double) (this.max._x) );
				}
				if (((double) (this.max._y) ) > ((double) (dest.max._y) )) {
					dest.max._y = ((double) (this.max._y) );
				}
			}
		}
		
		
		public override object __hx_setField(string field, int hash, object value, bool handleProperties)
		{
			unchecked 
			{
				// Assigns min or max when the hash matches; any other field goes to the base
				// object.
				switch (hash){
					case 5442212:
					{
						this.max = ((global::math.Vec2D) (value) );
						return value;
					}
					
					
					case 5443986:
					{
						this.min = ((global::math.Vec2D) (value) );
						return value;
					}
					
					
					default:
					{
						return base.__hx_setField(field, hash, value, handleProperties);
					}
					
				}
				
			}
		}
		
		
		public override object __hx_getField(string field, int hash, bool throwErrors, bool isCheck, bool handleProperties)
		{
			unchecked 
			{
				switch (hash){
					case 1922369871:
					{
						// Returns a closure bound to this box rather than the field value, so
						// unionInto can be called dynamically.
						return new global::haxe.lang.Closure(this, "unionInto", 1922369871);
					}
					
					
					case 5442212:
					{
						return this.max;
					}
					
					
					case 5443986:
					{
						return this.min;
					}
					
					
					default:
					{
						return base.__hx_getField(field, hash, throwErrors, isCheck, handleProperties);
					}
					
				}
				
			}
		}
		
		
		public override object __hx_invokeField(string field, int hash, global::haxe.root.Array dynargs)
		{
			unchecked 
			{
				{
					// Only unionInto is dispatched here, using dynargs[0] as dest; the call
					// returns null because the method returns nothing.
					int __temp_hash237 = hash;
					if (__temp_hash237 == 1922369871) {
						this.unionInto(((global::math.AABB) (dynargs[0]) ));
						return null;
					}
				}
				
				return base.__hx_invokeField(field, hash, dynargs);
			}
		}
		
		
		public override void __hx_getFields(global::haxe.root.Array<object> baseArr)
		{
			unchecked 
			{
				// These names are pushed before the base class adds its own.
				baseArr.push("bottom");
				baseArr.push("top");
				baseArr.push("right");
				baseArr.push("left");
				baseArr.push("centerY");
				baseArr.push("centerX");
				baseArr.push("y");
				baseArr.push("x");
				baseArr.push("height");
				baseArr.push("width");
				baseArr.push("max");
				baseArr.push("min");
				{
					base.__hx_getFields(baseArr);
				}
				
			}
		}
		
		
		/// <summary>
		/// The box's lower corner. It must stay non-null for unionInto to work.
		/// </summary>
		public global::math.Vec2D min;
		
		public global::math.Vec2D max;
	}
}
