/*
 * Holds the placement constraints for one decor zone in map generation: a name, an occupancy mode,
 * two adjacency lists, and numeric bounds on priority, area, occurrence count, horizontal and
 * vertical extent, and percent coverage. It has no logic beyond its constructor defaults and the
 * Haxe runtime's reflection hooks, which read and write each field by hash so the object can be
 * filled from dynamic data. The named constructor step sets the defaults. The EmptyObject
 * constructor skips that step, so an object made through __hx_createEmpty keeps C# default values
 * until its fields are set.
 */
using System;
using haxe.lang;
using haxe.root;

namespace model.mapgen{
	public class DecorZone : global::haxe.lang.HxObject {
		
		/// <summary>
		/// Starts null. The object setter converts any incoming value with Runtime.toString.
		/// </summary>
		public string name;
		
		/// <summary>
		/// The constructor step sets this to Occupancy.MapArea.
		/// </summary>
		public global::model.mapgen.Occupancy occupancy;
		
		/// <summary>
		/// Both adjacency lists start null rather than empty, so code reading them has to allow for
		/// a missing list.
		/// </summary>
		public global::haxe.root.Array<object> requireAnyAdjacent;
		
		public global::haxe.root.Array<object> disallowedAdjacent;
		
		public int priority;
		
		public int minArea;
		
		/// <summary>
		/// Every integer max bound (area, occurrence, horizontal and vertical extent) defaults to
		/// -1, and every integer min bound defaults to 0.
		/// </summary>
		public int maxArea;
		
		public int maxOccurrence;
		
		public int minOccurrence;
		
		public int minHorizExtent;
		
		public int maxHorizExtent;
		
		public int minVertExtent;
		
		public int maxVertExtent;
		
		/// <summary>
		/// The two coverage bounds are doubles, unlike the integer bounds, and default to 0 and 1.
		/// </summary>
		public double minPercentCoverage;
		
		public double maxPercentCoverage;
		
		/// <summary>
		/// Leaves every field at its C# default, so maxArea is 0 rather than -1, maxPercentCoverage
		/// is 0 rather than 1, and occupancy holds its type's default rather than MapArea.
		/// </summary>
		public DecorZone(global::haxe.lang.EmptyObject empty) {
		}
		
		
		public DecorZone() {
			unchecked {
				global::model.mapgen.DecorZone.__hx_ctor_model_mapgen_DecorZone(this);
			}
		}
		
		
		public static void __hx_ctor_model_mapgen_DecorZone(global::model.mapgen.DecorZone __temp_me741){
			unchecked {
				// The defaults are assigned here rather than in field initializers, so only
				// constructors that run this step get them.
				__temp_me741.maxPercentCoverage = 1;
				__temp_me741.minPercentCoverage = 0;
				__temp_me741.maxVertExtent = - 1;
				__temp_me741.minVertExtent = 0;
				__temp_me741.maxHorizExtent = - 1;
				__temp_me741.minHorizExtent = 0;
				__temp_me741.minOccurrence = 0;
				__temp_me741.maxOccurrence = - 1;
				__temp_me741.maxArea = - 1;
				__temp_me741.minArea = 0;
				__temp_me741.priority = 0;
				__temp_me741.disallowedAdjacent = default(global::haxe.root.Array<object>);
				__temp_me741.requireAnyAdjacent = default(global::haxe.root.Array<object>);
				__temp_me741.occupancy = ((global::model.mapgen.Occupancy) (global::model.mapgen.Occupancy.MapArea) );
				__temp_me741.name = default(string);
			}
		}
		
		
		public static new object __hx_createEmpty() {
			unchecked {
				return new global::model.mapgen.DecorZone(((global::haxe.lang.EmptyObject) (global::haxe.lang.EmptyObject.EMPTY) ));
			}
		}
		
		
		/// <summary>
		/// arr is ignored, and the zone always gets the defaults.
		/// </summary>
		public static new object __hx_create(global::haxe.root.Array arr) {
			unchecked {
				return new global::model.mapgen.DecorZone();
			}
		}
		
		
		/// <summary>
		/// This setter covers only the numeric fields. The integer fields truncate the double, so
		/// 3.7 becomes 3, while the two coverage fields keep the fraction. Any hash not listed goes
		/// to the base class.
		/// </summary>
		public override  double __hx_setField_f(string field, int hash, double value, bool handleProperties) {
			unchecked {
				switch (hash) {
					case 1503976329:
					{
						this.maxPercentCoverage = value;
						return value;
					}
					
					
					case 694276187:
					{
						this.minPercentCoverage = value;
						return value;
					}
					
					
					case 585292095:
					{
						this.maxVertExtent = ((int) (value) );
						return value;
					}
					
					
					case 674108845:
					{
						this.minVertExtent = ((int) (value) );
						return value;
					}
					
					
					case 1953170178:
					{
						this.maxHorizExtent = ((int) (value) );
						return value;
					}
					
					
					case 284468948:
					{
						this.minHorizExtent = ((int) (value) );
						return value;
					}
					
					
					case 262610051:
					{
						this.minOccurrence = ((int) (value) );
						return value;
					}
					
					
					case 173793301:
					{
						this.maxOccurrence = ((int) (value) );
						return value;
					}
					
					
					case 1084548177:
					{
						this.maxArea = ((int) (value) );
						return value;
					}
					
					
					case 830339647:
					{
						this.minArea = ((int) (value) );
						return value;
					}
					
					
					case 993950564:
					{
						this.priority = ((int) (value) );
						return value;
					}
					
					
					default:
					{
						return base.__hx_setField_f(field, hash, value, handleProperties);
					}
					
				}
				
			}
		}
		
		
		public override  object __hx_setField(string field, int hash, object value, bool handleProperties) {
			unchecked {
				switch (hash) {
					case 1503976329:
					{
						this.maxPercentCoverage = global::haxe.lang.Runtime.toDouble(value);
						return value;
					}
					
					
					case 694276187:
					{
						this.minPercentCoverage = global::haxe.lang.Runtime.toDouble(value);
						return value;
					}
					
					
					case 585292095:
					{
						this.maxVertExtent = ((int) (global::haxe.lang.Runtime.toInt(value)) );
						return value;
					}
					
					
					case 674108845:
					{
						this.minVertExtent = ((int) (global::haxe.lang.Runtime.toInt(value)) );
						return value;
					}
					
					
					case 1953170178:
					{
						this.maxHorizExtent = ((int) (global::haxe.lang.Runtime.toInt(value)) );
						return value;
					}
					
					
					case 284468948:
					{
						this.minHorizExtent = ((int) (global::haxe.lang.Runtime.toInt(value)) );
						return value;
					}
					
					
					case 262610051:
					{
						this.minOccurrence = ((int) (global::haxe.lang.Runtime.toInt(value)) );
						return value;
					}
					
					
					case 173793301:
					{
						this.maxOccurrence = ((int) (global::haxe.lang.Runtime.toInt(value)) );
						return value;
					}
					
					
					case 1084548177:
					{
						this.maxArea = ((int) (global::haxe.lang.Runtime.toInt(value)) );
						return value;
					}
					
					
					case 830339647:
					{
						this.minArea = ((int) (global::haxe.lang.Runtime.toInt(value)) );
						return value;
					}
					
					
					case 993950564:
					{
						this.priority = ((int) (global::haxe.lang.Runtime.toInt(value)) );
						return value;
					}
					
					
					case 1342982268:
					{
						this.disallowedAdjacent = ((global::haxe.root.Array<object>) (global::haxe.root.Array<object>.__hx_cast<object>(((global::haxe.root.Array) (value) ))) );
						return value;
					}
					
					
					case 92150889:
					{
						this.requireAnyAdjacent = ((global::haxe.root.Array<object>) (global::haxe.root.Array<object>.__hx_cast<object>(((global::haxe.root.Array) (value) ))) );
						return value;
					}
					
					
					case 789530317:
					{
						// A direct cast: a value of any other type makes this assignment throw.
						this.occupancy = ((global::model.mapgen.Occupancy) (value) );
						return value;
					}
					
					
					case 1224700491:
					{
						this.name = global::haxe.lang.Runtime.toString(value);
						return value;
					}
					
					
					default:
					{
						return base.__hx_setField(field, hash, value, handleProperties);
					}
					
				}
				
			}
		}
		
		
		/// <summary>
		/// Numeric fields come back boxed. The two lists and name are returned as the stored
		/// references, so a caller that edits a returned list changes this zone.
		/// </summary>
		public override  object __hx_getField(string field, int hash, bool throwErrors, bool isCheck, bool handleProperties) {
			unchecked {
				switch (hash) {
					case 1503976329:
					{
						return this.maxPercentCoverage;
					}
					
					
					case 694276187:
					{
						return this.minPercentCoverage;
					}
					
					
					case 585292095:
					{
						return this.maxVertExtent;
					}
					
					
					case 674108845:
					{
						return this.minVertExtent;
					}
					
					
					case 1953170178:
					{
						return this.maxHorizExtent;
					}
					
					
					case 284468948:
					{
						return this.minHorizExtent;
					}
					
					
					case 262610051:
					{
						return this.minOccurrence;
					}
					
					
					case 173793301:
					{
						return this.maxOccurrence;
					}
					
					
					case 1084548177:
					{
						return this.maxArea;
					}
					
					
					case 830339647:
					{
						return this.minArea;
					}
					
					
					case 993950564:
					{
						return this.priority;
					}
					
					
					case 1342982268:
					{
						return this.disallowedAdjacent;
					}
					
					
					case 92150889:
					{
						return this.requireAnyAdjacent;
					}
					
					
					case 789530317:
					{
						return this.occupancy;
					}
					
					
					case 1224700491:
					{
						return this.name;
					}
					
					
					default:
					{
						return base.__hx_getField(field, hash, throwErrors, isCheck, handleProperties);
					}
					
				}
				
			}
		}
		
		
		/// <summary>
		/// Integer fields are widened to double. Non-numeric fields such as name, occupancy and the
		/// lists are not matched here and go to the base class.
		/// </summary>
		public override  double __hx_getField_f(string field, int hash, bool throwErrors, bool handleProperties) {
			unchecked {
				switch (hash) {
					case 1503976329:
					{
						return this.maxPercentCoverage;
					}
					
					
					case 694276187:
					{
						return this.minPercentCoverage;
					}
					
					
					case 585292095:
					{
						return ((double) (this.maxVertExtent) );
					}
					
					
					case 674108845:
					{
						return ((double) (this.minVertExtent) );
					}
					
					
					case 1953170178:
					{
						return ((double) (this.maxHorizExtent) );
					}
					
					
					case 284468948:
					{
						return ((double) (this.minHorizExtent) );
					}
					
					
					case 262610051:
					{
						return ((double) (this.minOccurrence) );
					}
					
					
					case 173793301:
					{
						return ((double) (this.maxOccurrence) );
					}
					
					
					case 1084548177:
					{
						return ((double) (this.maxArea) );
					}
					
					
					case 830339647:
					{
						return ((double) (this.minArea) );
					}
					
					
					case 993950564:
					{
						return ((double) (this.priority) );
					}
					
					
					default:
					{
						return base.__hx_getField_f(field, hash, throwErrors, handleProperties);
					}
					
				}
				
			}
		}
		
		
		/// <summary>
		/// Pushes all fifteen of this class's field names, then lets the base class append its own.
		/// </summary>
		public override  void __hx_getFields(global::haxe.root.Array<object> baseArr) {
			unchecked {
				baseArr.push("maxPercentCoverage");
				baseArr.push("minPercentCoverage");
				baseArr.push("maxVertExtent");
				baseArr.push("minVertExtent");
				baseArr.push("maxHorizExtent");
				baseArr.push("minHorizExtent");
				baseArr.push("minOccurrence");
				baseArr.push("maxOccurrence");
				baseArr.push("maxArea");
				baseArr.push("minArea");
				baseArr.push("priority");
				baseArr.push("disallowedAdjacent");
				baseArr.push("requireAnyAdjacent");
				baseArr.push("occupancy");
				baseArr.push("name");
				{
					base.__hx_getFields(baseArr);
				}
				
			}
		}
		
	}
}
