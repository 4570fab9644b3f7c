/*
 * Holds one goal for a potential field: a position, a priority, a radius and a navmesh polygon
 * that starts out null. The main constructor does not keep the caller's Vec2D. It copies that
 * vector's coordinates into a Vec2D taken from the shared static pool, or into a new one when the
 * pool is empty. The Haxe runtime reads and writes the fields by name hash. The _f variants handle
 * only the two double fields, and any hash not listed here falls through to the base class.
 */
using haxe.lang;
using haxe.root;
using math;

namespace model.component.gamemap {
	public sealed class PotentialFieldGoal : HxObject {
		#region Parameters

		public Vec2D position;
		public double @priority;
		public double @radius;
		public NavMeshPolygon @poly;
		#endregion


		/// <summary>
		/// Leaves every field at its default (position and poly null, radius and priority zero);
		/// __hx_createEmpty uses this path.
		/// </summary>
		public PotentialFieldGoal(EmptyObject empty): base(empty){
			unchecked {}
		}

		public PotentialFieldGoal(Vec2D @position, double @radius, double @priority): base(EmptyObject.EMPTY){
			unchecked {
				global::model.component.gamemap.PotentialFieldGoal.__hx_ctor_model_component_gamemap_PotentialFieldGoal(this, @position, @radius, @priority);
			}
		}


		/// <summary>
		/// Radius comes before priority in the parameter list, matching the argument order that
		/// __hx_create reads.
		/// </summary>
		public static void __hx_ctor_model_component_gamemap_PotentialFieldGoal(global::model.component.gamemap.PotentialFieldGoal __temp_me475, Vec2D @position, double @radius, double @priority) {
			unchecked {
				__temp_me475.@priority = @priority;
				double _x = @position._x;
				double _y = @position._y;
				Vec2D rt_temp475 = default(Vec2D);
				Array<object> arr = default(Array<object>);
				// _weak2 is fixed at false, so the copied vector is marked non-weak and is not
				// pushed onto s_weaks.
				bool _weak2 = false;
				// The pool is created on first use, so the pop below never runs against a null
				// array.
				if (global::math.Vec2D.s_pool == null) {
					global::math.Vec2D.s_pool = new global::haxe.root.Array<object>(new object[]{});
				}

				arr = global::math.Vec2D.s_pool;
				// A pooled vector is reused by overwriting its coordinates. For example, with one
				// pooled vector and a position of (3, 4), that vector is popped and set to (3, 4),
				// and the pool drops to zero entries.
				if ((arr.length > 0)) {
					rt_temp475 = ((Vec2D) (((Vec2D) (global::math.Vec2D.s_pool.pop().value) )) );
					rt_temp475._x = _x;
					rt_temp475._y = _y;
				}
				 else {
					rt_temp475 = new global::math.Vec2D(_x, _y);
				}

				rt_temp475._weak = _weak2;
				if (_weak2) {
					Array<object> arr2 = default(Array<object>);
					if (global::math.Vec2D.s_weaks == null) {
						global::math.Vec2D.s_weaks = new global::haxe.root.Array<object>(new object[]{});
					}

					arr2 = global::math.Vec2D.s_weaks;
					arr2.push(rt_temp475);
				}

				__temp_me475.@position = rt_temp475;
				__temp_me475.@radius = @radius;
				// The polygon is not computed here; it can be assigned later through __hx_setField
				// using the poly hash.
				__temp_me475.@poly = null;
			}
		}


		public static new object __hx_createEmpty() {
			unchecked {
				return new global::model.component.gamemap.PotentialFieldGoal(((EmptyObject) (EmptyObject.EMPTY) ));
			}
		}


		public static new object __hx_create(Array arr) {
			unchecked {
				return new global::model.component.gamemap.PotentialFieldGoal(((Vec2D) (arr[0]) ), ((double) (global::haxe.lang.Runtime.toDouble(arr[1])) ), ((double) (global::haxe.lang.Runtime.toDouble(arr[2])) ));
			}
		}


		public override double __hx_setField_f(string @field, int hash, double @value, bool handleProperties = true) {
			unchecked {
				switch (hash) {
					case 821481554:
					{
						this.@radius = @value;
						return @value;
					}

					case 993950564:
					{
						this.@priority = @value;
						return @value;
					}

					default:
					{
						return base.__hx_setField_f(@field, hash, @value, handleProperties);
					}
				}
			}
		}


		public override object __hx_setField(string @field, int hash, object @value, bool handleProperties = true) {
			unchecked {
				switch (hash) {
					case 993950564:
					{
						this.@priority = global::haxe.lang.Runtime.toDouble(@value);
						return @value;
					}

					case 821481554:
					{
						this.@radius = global::haxe.lang.Runtime.toDouble(@value);
						return @value;
					}

					case 1257939113:
					{
						this.@position = ((Vec2D) (@value) );
						return @value;
					}

					case 1247575628:
					{
						this.@poly = ((NavMeshPolygon) (@value) );
						return @value;
					}

					default:
					{
						return base.__hx_setField(@field, hash, @value, handleProperties);
					}
				}
			}
		}


		public override object __hx_getField(string @field, int hash, bool throwErrors = true, bool isCheck = false, bool handleProperties = true) {
			unchecked {
				switch (hash) {
					case 993950564:
					{
						return this.@priority;
					}

					case 821481554:
					{
						return this.@radius;
					}

					case 1257939113:
					{
						return this.@position;
					}

					case 1247575628:
					{
						return this.@poly;
					}

					default:
					{
						return base.__hx_getField(@field, hash, throwErrors, isCheck, handleProperties);
					}
				}
			}
		}


		/// <summary>
		/// Returns the double fields without boxing them; a request for position or poly goes to
		/// the base class.
		/// </summary>
		public override double __hx_getField_f(string @field, int hash, bool throwErrors = true, bool handleProperties = true) {
			unchecked {
				switch (hash) {
					case 821481554:
					{
						return this.@radius;
					}

					case 993950564:
					{
						return this.@priority;
					}

					default:
					{
						return base.__hx_getField_f(@field, hash, throwErrors, handleProperties);
					}
				}
			}
		}


		/// <summary>
		/// Appends this class's four field names before the base class adds its own.
		/// </summary>
		public override void __hx_getFields(Array<object> baseArr) {
			unchecked {
				baseArr.push("poly");
				baseArr.push("radius");
				baseArr.push("priority");
				baseArr.push("position");
				base.__hx_getFields(baseArr);
			}
		}

	}
}
