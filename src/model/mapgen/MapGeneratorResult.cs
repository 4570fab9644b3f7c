/*
 * Holds the output of a map generation run: an entity list, decor encounters, groupings of entity
 * indices, size, seed, timing and version values, play bounds, and two optional encounter-data
 * collections. concat merges another result into this one. It shifts each of rhs's groupings by
 * this result's entity count before it appends rhs's entities, then combines bounds and encounter
 * data. The Haxe runtime's reflection hooks read and write each field by hash and expose concat as
 * a callable field. The three lists start empty, and the encounter collections and playBounds
 * start null; concat treats a null encounter collection on either side as nothing to merge.
 */
using System;
using haxe.lang;
using haxe.root;

namespace model.mapgen{
	public class MapGeneratorResult : global::haxe.lang.HxObject {
		
		/// <summary>
		/// Order matters here, because groupings refer to entities by their index in this array.
		/// </summary>
		public global::haxe.root.Array<object> entities;
		
		public global::haxe.root.Array<object> decorEncounters;
		
		/// <summary>
		/// Each element is an int array of indices into entities.
		/// </summary>
		public global::haxe.root.Array<object> groupings;
		
		public int width;
		
		public int height;
		
		public int seed;
		
		public double creationTime;
		
		public int mapVersion;
		
		/// <summary>
		/// Starts null. concat calls unionInto on rhs's bounds and passes this one as the argument.
		/// </summary>
		public global::math.AABB playBounds;
		
		public bool defaultMap;
		
		public global::haxe.root.Array<object> gameplayEncounterData;
		
		/// <summary>
		/// Maps a key to an array of entries. concat joins the arrays of keys the two results
		/// share.
		/// </summary>
		public global::haxe.ds.StringMap<object> decorEncounterData;
		
		/// <summary>
		/// Leaves entities and groupings null. concat reads their lengths and pushes to them, so
		/// both must be set before a result made this way is used with concat.
		/// </summary>
		public MapGeneratorResult(global::haxe.lang.EmptyObject empty) {
		}
		
		
		public MapGeneratorResult() {
			unchecked {
				global::model.mapgen.MapGeneratorResult.__hx_ctor_model_mapgen_MapGeneratorResult(this);
			}
		}
		
		
		public static void __hx_ctor_model_mapgen_MapGeneratorResult(global::model.mapgen.MapGeneratorResult __temp_me742){
			unchecked {
				// The lists start empty so a freshly built result can be the left side of concat.
				// width, height and seed are not set here and keep 0.
				__temp_me742.entities = new global::haxe.root.Array<object>(new object[]{});
				__temp_me742.decorEncounters = new global::haxe.root.Array<object>(new object[]{});
				__temp_me742.groupings = new global::haxe.root.Array<object>(new object[]{});
				__temp_me742.creationTime = ((double) (0) );
				__temp_me742.mapVersion = 0;
				__temp_me742.gameplayEncounterData = default(global::haxe.root.Array<object>);
				__temp_me742.decorEncounterData = default(global::haxe.ds.StringMap<object>);
				__temp_me742.playBounds = default(global::math.AABB);
				__temp_me742.defaultMap = false;
			}
		}
		
		
		public static new object __hx_createEmpty() {
			unchecked {
				return new global::model.mapgen.MapGeneratorResult(((global::haxe.lang.EmptyObject) (global::haxe.lang.EmptyObject.EMPTY) ));
			}
		}
		
		
		public static new object __hx_create(global::haxe.root.Array arr) {
			unchecked {
				return new global::model.mapgen.MapGeneratorResult();
			}
		}
		
		
		/// <summary>
		/// Mutates and returns this. rhs's groupings are copied, but its encounter arrays or map
		/// may end up shared by reference. width, height, seed, creationTime, mapVersion and
		/// defaultMap are not touched.
		/// </summary>
		public virtual  global::model.mapgen.MapGeneratorResult concat(global::model.mapgen.MapGeneratorResult rhs) {
			unchecked {
				int _g = 0;
				// The groupings are shifted first because the offset must be this.entities.length
				// before rhs's entities are appended. For example, if this holds 3 entities and
				// rhs has grouping [0,2], the new grouping is [3,5], which points at rhs's
				// entities once they follow this result's entities.
				global::haxe.root.Array<object> _g1 = rhs.groupings;
				while (( _g < _g1.length )) {
					global::haxe.root.Array<int> g = ((global::haxe.root.Array<int>) (global::haxe.root.Array<object>.__hx_cast<int>(((global::haxe.root.Array) (_g1[_g]) ))) );
					_g++;
					global::haxe.root.Array<int> g1 = new global::haxe.root.Array<int>(new int[]{});
					int _g2 = 0;
					while (( _g2 < g.length )) {
						int group = g[_g2];
						_g2++;
						g1.push(( this.entities.length + group ));
					}
					
					this.groupings.push(g1);
				}
				
				// Array.concat returns a new array, so references taken earlier to this.entities
				// keep the old contents.
				this.entities = this.entities.concat(rhs.entities);
				this.decorEncounters = this.decorEncounters.concat(rhs.decorEncounters);
				// This result's playBounds reference is not reassigned here. What ends up in it
				// depends on unionInto.
				rhs.playBounds.unionInto(this.playBounds);
				// If rhs has no gameplay data, this result's data is left as it is, including
				// null.
				if (( rhs.gameplayEncounterData != default(object) )) {
					if (( this.gameplayEncounterData == default(object) )) {
						// Adopts rhs's array itself, so both results share one array until one of
						// them replaces it.
						this.gameplayEncounterData = rhs.gameplayEncounterData;
					}
					else {
						this.gameplayEncounterData = this.gameplayEncounterData.concat(rhs.gameplayEncounterData);
					}
					
					
				}
				
				if (( rhs.decorEncounterData != default(object) )) {
					if (( this.decorEncounterData == default(object) )) {
						// Adopts rhs's map object, so later changes made through either result
						// show up in both.
						this.decorEncounterData = rhs.decorEncounterData;
					}
					else {
						global::haxe.ds._StringMap.StringMapKeyIterator<object> iter = new global::haxe.ds._StringMap.StringMapKeyIterator<object>(rhs.decorEncounterData);
						// The keys are walked through dynamic calls to hasNext and next on the key
						// iterator.
						while (global::haxe.lang.Runtime.toBool(global::haxe.lang.Runtime.callField(iter, "hasNext", 407283053, default(global::haxe.root.Array)))) {
							string key = global::haxe.lang.Runtime.toString(global::haxe.lang.Runtime.callField(iter, "next", 1224901875, default(global::haxe.root.Array)));
							if (this.decorEncounterData.exists(key)) {
								// For a key on both sides, a new array is stored: this result's
								// entries followed by rhs's. For example, if "a" maps to [x] here
								// and to [y,z] in rhs, it becomes [x,y,z].
								global::haxe.root.Array<object> r = ((global::haxe.root.Array<object>) (global::haxe.root.Array<object>.__hx_cast<object>(((global::haxe.root.Array) (this.decorEncounterData.@get(key).value) ))).concat(((global::haxe.root.Array<object>) (global::haxe.root.Array<object>.__hx_cast<object>(((global::haxe.root.Array) (rhs.decorEncounterData.@get(key).value) ))) )) );
								this.decorEncounterData.@set(key, ((object) (r) ));
							}
							else {
								// A key only rhs has takes rhs's array by reference.
								global::haxe.root.Array<object> value = ((global::haxe.root.Array<object>) (global::haxe.root.Array<object>.__hx_cast<object>(((global::haxe.root.Array) (rhs.decorEncounterData.@get(key).value) ))) );
								this.decorEncounterData.@set(key, ((object) (value) ));
							}
							
						}
						
					}
					
					
				}
				
				// Returning this allows chained calls such as a.concat(b).concat(c).
				return this;
			}
		}
		
		
		/// <summary>
		/// Covers only the five numeric fields. Integer fields truncate the incoming double.
		/// </summary>
		public override  double __hx_setField_f(string field, int hash, double value, bool handleProperties) {
			unchecked {
				switch (hash) {
					case 495112156:
					{
						this.mapVersion = ((int) (value) );
						return value;
					}
					
					
					case 60652492:
					{
						this.creationTime = value;
						return value;
					}
					
					
					case 1280345457:
					{
						this.seed = ((int) (value) );
						return value;
					}
					
					
					case 38537191:
					{
						this.height = ((int) (value) );
						return value;
					}
					
					
					case 1247983110:
					{
						this.width = ((int) (value) );
						return value;
					}
					
					
					default:
					{
						return base.__hx_setField_f(field, hash, value, handleProperties);
					}
					
				}
				
			}
		}
		
		
		/// <summary>
		/// Handles all twelve fields. Lists and the map pass through __hx_cast, and playBounds is a
		/// direct cast that throws on a value of another type.
		/// </summary>
		public override  object __hx_setField(string field, int hash, object value, bool handleProperties) {
			unchecked {
				switch (hash) {
					case 1967571672:
					{
						this.decorEncounterData = ((global::haxe.ds.StringMap<object>) (global::haxe.ds.StringMap<object>.__hx_cast<object>(((global::haxe.ds.StringMap) (value) ))) );
						return value;
					}
					
					
					case 1148908215:
					{
						this.gameplayEncounterData = ((global::haxe.root.Array<object>) (global::haxe.root.Array<object>.__hx_cast<object>(((global::haxe.root.Array) (value) ))) );
						return value;
					}
					
					
					case 637540443:
					{
						this.defaultMap = global::haxe.lang.Runtime.toBool(value);
						return value;
					}
					
					
					case 216078217:
					{
						this.playBounds = ((global::math.AABB) (value) );
						return value;
					}
					
					
					case 495112156:
					{
						this.mapVersion = ((int) (global::haxe.lang.Runtime.toInt(value)) );
						return value;
					}
					
					
					case 60652492:
					{
						this.creationTime = global::haxe.lang.Runtime.toDouble(value);
						return value;
					}
					
					
					case 1280345457:
					{
						this.seed = ((int) (global::haxe.lang.Runtime.toInt(value)) );
						return value;
					}
					
					
					case 38537191:
					{
						this.height = ((int) (global::haxe.lang.Runtime.toInt(value)) );
						return value;
					}
					
					
					case 1247983110:
					{
						this.width = ((int) (global::haxe.lang.Runtime.toInt(value)) );
						return value;
					}
					
					
					case 1774450704:
					{
						this.groupings = ((global::haxe.root.Array<object>) (global::haxe.root.Array<object>.__hx_cast<object>(((global::haxe.root.Array) (value) ))) );
						return value;
					}
					
					
					case 1746271013:
					{
						this.decorEncounters = ((global::haxe.root.Array<object>) (global::haxe.root.Array<object>.__hx_cast<object>(((global::haxe.root.Array) (value) ))) );
						return value;
					}
					
					
					case 311793217:
					{
						this.entities = ((global::haxe.root.Array<object>) (global::haxe.root.Array<object>.__hx_cast<object>(((global::haxe.root.Array) (value) ))) );
						return value;
					}
					
					
					default:
					{
						return base.__hx_setField(field, hash, value, handleProperties);
					}
					
				}
				
			}
		}
		
		
		public override  object __hx_getField(string field, int hash, bool throwErrors, bool isCheck, bool handleProperties) {
			unchecked {
				switch (hash) {
					case 1204816148:
					{
						// The closure is bound to this instance, so calling it merges into this
						// result.
						return new global::haxe.lang.Closure(this, "concat", 1204816148);
					}
					
					
					case 1967571672:
					{
						return this.decorEncounterData;
					}
					
					
					case 1148908215:
					{
						return this.gameplayEncounterData;
					}
					
					
					case 637540443:
					{
						return this.defaultMap;
					}
					
					
					case 216078217:
					{
						return this.playBounds;
					}
					
					
					case 495112156:
					{
						return this.mapVersion;
					}
					
					
					case 60652492:
					{
						return this.creationTime;
					}
					
					
					case 1280345457:
					{
						return this.seed;
					}
					
					
					case 38537191:
					{
						return this.height;
					}
					
					
					case 1247983110:
					{
						return this.width;
					}
					
					
					case 1774450704:
					{
						return this.groupings;
					}
					
					
					case 1746271013:
					{
						return this.decorEncounters;
					}
					
					
					case 311793217:
					{
						return this.entities;
					}
					
					
					default:
					{
						return base.__hx_getField(field, hash, throwErrors, isCheck, handleProperties);
					}
					
				}
				
			}
		}
		
		
		public override  double __hx_getField_f(string field, int hash, bool throwErrors, bool handleProperties) {
			unchecked {
				switch (hash) {
					case 495112156:
					{
						return ((double) (this.mapVersion) );
					}
					
					
					case 60652492:
					{
						return this.creationTime;
					}
					
					
					case 1280345457:
					{
						return ((double) (this.seed) );
					}
					
					
					case 38537191:
					{
						return ((double) (this.height) );
					}
					
					
					case 1247983110:
					{
						return ((double) (this.width) );
					}
					
					
					default:
					{
						return base.__hx_getField_f(field, hash, throwErrors, handleProperties);
					}
					
				}
				
			}
		}
		
		
		public override  object __hx_invokeField(string field, int hash, global::haxe.root.Array dynargs) {
			unchecked {
				int field1 = hash;
				if (( field1 == 1204816148 )) {
					// The first dynamic argument is cast to MapGeneratorResult and used as rhs.
					// Any further arguments are ignored.
					return this.concat(((global::model.mapgen.MapGeneratorResult) (dynargs[0]) ));
				}
				else {
					return base.__hx_invokeField(field, hash, dynargs);
				}
			}
		}
		
		
		public override  void __hx_getFields(global::haxe.root.Array<object> baseArr) {
			unchecked {
				// Pushes all twelve of this class's field names, then lets the base class append
				// its own.
				baseArr.push("decorEncounterData");
				baseArr.push("gameplayEncounterData");
				baseArr.push("defaultMap");
				baseArr.push("playBounds");
				baseArr.push("mapVersion");
				baseArr.push("creationTime");
				baseArr.push("seed");
				baseArr.push("height");
				baseArr.push("width");
				baseArr.push("groupings");
				baseArr.push("decorEncounters");
				baseArr.push("entities");
				{
					base.__hx_getFields(baseArr);
				}
				
			}
		}
		
	}
}
