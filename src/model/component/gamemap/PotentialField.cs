/*
 * Builds a grid-based potential field over a nav mesh and turns it into steering directions toward
 * registered goals. refreshNavMeshData rasterizes the mesh's polygons into a padded grid of cell
 * costs, per-edge costs and an impassable bitset. refresh seeds zero-potential cells around the
 * top-priority goals and runs a fast-marching pass that grows potentials outward through a
 * priority queue into a back buffer, either in one call or one slice per update. When the queue
 * empties the buffers are swapped, and getMovementVector lazily derives a gradient field for the
 * polygon under an agent and interpolates it into a unit direction. The remaining members are Haxe
 * runtime plumbing that reads, writes and invokes fields by name hash.
 */
using System;

using haxe.lang;

namespace model.component.gamemap
{
	/// <summary>
	/// Grid cells are 10 nav mesh units or 2 physics units on a side. Every per-cell array is
	/// indexed x + y * mapWidth, with four floats per cell in m_edgeCosts and two in m_vectorField.
	/// </summary>
	public sealed class PotentialField : global::haxe.lang.HxObject
	{
		
		/// <summary>
		/// Runtime path that allocates without running the constructor body, so every field keeps
		/// its C# default (null collections, zero masks) until assigned; __hx_createEmpty uses it.
		/// </summary>
		public PotentialField(global::haxe.lang.EmptyObject empty)
		{
		}
		
		
		/// <summary>
		/// Each array lists collision categories that getMask folds into a bit mask: pathColliders
		/// mark polygons that block movement, pathExcludes lift that block, and costExcludes force
		/// a passable polygon's cost down to 1.
		/// </summary>
		public PotentialField(global::haxe.root.Array<object> pathColliders, global::haxe.root.Array<object> pathExcludes, global::haxe.root.Array<object> costExcludes)
		{
			global::model.component.gamemap.PotentialField.__hx_ctor_model_component_gamemap_PotentialField(this, pathColliders, pathExcludes, costExcludes);
		}
		
		
		/// <summary>
		/// Grid buffers, the nav mesh and m_pendingRefresh stay null here; the first refresh sees a
		/// nav mesh that differs from the null m_navMesh and calls refreshNavMeshData, which
		/// allocates them.
		/// </summary>
		public static void __hx_ctor_model_component_gamemap_PotentialField(global::model.component.gamemap.PotentialField __temp_me476, global::haxe.root.Array<object> pathColliders, global::haxe.root.Array<object> pathExcludes, global::haxe.root.Array<object> costExcludes)
		{
			__temp_me476.mapWidth = 0;
			__temp_me476.mapHeight = 0;
			__temp_me476.m_goals = new global::haxe.root.Array<object>(new object[]{});
			__temp_me476.m_goalsByID = new global::haxe.ds.StringMap<object>();
			__temp_me476.m_pathCollisionBits = global::model.component.physics.PhysicsCollisionBits.getMask(pathColliders);
			__temp_me476.m_pathCollisionExcludes = global::model.component.physics.PhysicsCollisionBits.getMask(pathExcludes);
			__temp_me476.m_costCollisionExcludes = global::model.component.physics.PhysicsCollisionBits.getMask(costExcludes);
			// Starts empty, so each polygon's vectors are computed the first time an agent is
			// found in it.
			__temp_me476.m_computedPolys = new global::utils.ObjectSet<object>();
		}
		
		
		/// <summary>
		/// Instance for the runtime to fill field by field, built without the constructor's
		/// initialization.
		/// </summary>
		public static object __hx_createEmpty()
		{
			return new global::model.component.gamemap.PotentialField(((global::haxe.lang.EmptyObject) (global::haxe.lang.EmptyObject.EMPTY) ));
		}
		
		
		/// <summary>
		/// Rebuilds from a dynamic argument array whose first three entries are the pathColliders,
		/// pathExcludes and costExcludes arrays, in that order.
		/// </summary>
		public static new object __hx_create(global::haxe.root.Array arr)
		{
			return new global::model.component.gamemap.PotentialField(((global::haxe.root.Array<object>) (global::haxe.root.Array<object>.__hx_cast<object>(((global::haxe.root.Array) (arr[0]) ))) ), ((global::haxe.root.Array<object>) (global::haxe.root.Array<object>.__hx_cast<object>(((global::haxe.root.Array) (arr[1]) ))) ), ((global::haxe.root.Array<object>) (global::haxe.root.Array<object>.__hx_cast<object>(((global::haxe.root.Array) (arr[2]) ))) ));
		}
		
		
		public static object __meta__;
		
		/// <summary>
		/// Shared by every PotentialField instance; addGoal post-increments it, so goal IDs are
		/// unique across all fields rather than per field.
		/// </summary>
		public static int s_nextID;
		
		/// <summary>
		/// Grid size in cells, including one padding column on each side; zero until
		/// refreshNavMeshData sets it.
		/// </summary>
		public int mapWidth;
		
		public int mapHeight;
		
		/// <summary>
		/// Source of the nav mesh; refresh asks it for mesh 0 on every call.
		/// </summary>
		public global::model.component.space.SpaceComponent space;
		
		/// <summary>
		/// Physics-space position of the grid's top-left corner; getMovementVector maps a physics
		/// point to cell units as (p - offset) * 0.5.
		/// </summary>
		public global::math.Vec2D m_physicsOffset;
		
		/// <summary>
		/// Nav mesh position of the grid's top-left corner, 10 units (one cell) before the r-tree
		/// root's left and top edges, which creates the padding column and row.
		/// </summary>
		public global::math.IVec2D m_navMeshOffset;
		
		/// <summary>
		/// Four costs per cell starting at cell * 4: crossing to the left, right, upper and lower
		/// neighbor. Each is the larger of the two cells' costs, and padding cells keep the large
		/// sentinel.
		/// </summary>
		public float[] m_edgeCosts;
		
		/// <summary>
		/// Finished field that computeVectorField reads; it only changes when swapPotentialFields
		/// installs the buffer a march has completed.
		/// </summary>
		public float[] m_potentials;
		
		/// <summary>
		/// Buffer the march writes into and computePotentialApprox reads from; holds the 9999999999
		/// sentinel for cells not yet finalized.
		/// </summary>
		public float[] m_buildingPotentials;
		
		/// <summary>
		/// Two floats per cell, x then y, at index cell * 2; filled lazily one polygon's bounding
		/// box at a time.
		/// </summary>
		public float[] m_vectorField;
		
		/// <summary>
		/// Bit per cell, set for cells no passable polygon covers; getKnownPotentials never seeds a
		/// goal in such a cell.
		/// </summary>
		public global::utils._DynamicBitset._DynamicBitset m_impassible;
		
		/// <summary>
		/// Polygons whose cells in m_vectorField already reflect the current m_potentials; replaced
		/// with an empty set on every swap.
		/// </summary>
		public global::utils.ObjectSet<object> m_computedPolys;
		
		/// <summary>
		/// Bit per cell: set when the cell's potential is final or the cell must never be visited.
		/// The march only expands into cells whose bit is clear.
		/// </summary>
		public global::utils._DynamicBitset._DynamicBitset m_frozen;
		
		/// <summary>
		/// Queue, candidate map and slice size of a march that may span several update calls;
		/// replaced whenever the grid is rebuilt.
		/// </summary>
		public global::model.component.gamemap._PotentialField.PendingRefresh m_pendingRefresh;
		
		/// <summary>
		/// Kept sorted by the addGoal comparator; getKnownPotentials uses the priority of entry 0
		/// to choose which goals seed the field.
		/// </summary>
		public global::haxe.root.Array<object> m_goals;
		
		/// <summary>
		/// Goals keyed by the IDs addGoal returns.
		/// </summary>
		public global::haxe.ds.StringMap<object> m_goalsByID;
		
		/// <summary>
		/// Last mesh seen; refresh compares it by reference to detect a new mesh.
		/// </summary>
		public global::math.NavMesh m_navMesh;
		
		/// <summary>
		/// Masks built once in the constructor; a polygon blocks when its bits hit
		/// m_pathCollisionBits and miss m_pathCollisionExcludes.
		/// </summary>
		public long m_pathCollisionBits;
		
		public long m_pathCollisionExcludes;
		
		public long m_costCollisionExcludes;
		
		/// <summary>
		/// Numeric setter for the two int fields; the double is truncated, so 12.9 stores 12. Other
		/// hashes go to the base class.
		/// </summary>
		public override double __hx_setField_f(string field, int hash, double value, bool handleProperties)
		{
			switch (hash)
			{
				case 1697342371:
				{
					this.mapHeight = ((int) (value) );
					return value;
				}
				
			
				case 1101342154:
				{
					this.mapWidth = ((int) (value) );
					return value;
				}
				
			
				default:
				{
					return base.__hx_setField_f(field, hash, value, handleProperties);
				}
				
			}
			
		}
		
		
		/// <summary>
		/// Boxed setter dispatched on the field-name hash. Int fields go through Runtime.toInt;
		/// unknown hashes fall through to the base class.
		/// </summary>
		public override object __hx_setField(string field, int hash, object value, bool handleProperties)
		{
			switch (hash)
			{
				case 1104188748:
				{
					this.m_costCollisionExcludes = ((long) (value) );
					return value;
				}
				
			
				case 1449241332:
				{
					this.m_pathCollisionExcludes = ((long) (value) );
					return value;
				}
				
			
				case 1061043233:
				{
					this.m_pathCollisionBits = ((long) (value) );
					return value;
				}
				
			
				case 1439956830:
				{
					this.m_navMesh = ((global::math.NavMesh) (value) );
					return value;
				}
				
			
				case 966046720:
				{
					this.m_goalsByID = ((global::haxe.ds.StringMap<object>) (global::haxe.ds.StringMap<object>.__hx_cast<object>(((global::haxe.ds.StringMap) (value) ))) );
					return value;
				}
				
			
				case 1215905646:
				{
					this.m_goals = ((global::haxe.root.Array<object>) (global::haxe.root.Array<object>.__hx_cast<object>(((global::haxe.root.Array) (value) ))) );
					return value;
				}
				
			
				case 550436118:
				{
					this.m_pendingRefresh = ((global::model.component.gamemap._PotentialField.PendingRefresh) (value) );
					return value;
				}
				
			
				case 2126656114:
				{
					this.m_frozen = ((global::utils._DynamicBitset._DynamicBitset) (value) );
					return value;
				}
				
			
				case 952515016:
				{
					this.m_computedPolys = ((global::utils.ObjectSet<object>) (value) );
					return value;
				}
				
			
				case 1072012697:
				{
					this.m_impassible = ((global::utils._DynamicBitset._DynamicBitset) (value) );
					return value;
				}
				
			
				case 190566117:
				{
					this.m_vectorField = ((float[]) (value) );
					return value;
				}
				
			
				case 384270395:
				{
					this.m_buildingPotentials = ((float[]) (value) );
					return value;
				}
				
			
				case 1183735463:
				{
					this.m_potentials = ((float[]) (value) );
					return value;
				}
				
			
				case 1174836855:
				{
					this.m_edgeCosts = ((float[]) (value) );
					return value;
				}
				
			
				case 823322001:
				{
					this.m_navMeshOffset = ((global::math.IVec2D) (value) );
					return value;
				}
				
			
				case 411273512:
				{
					this.m_physicsOffset = ((global::math.Vec2D) (value) );
					return value;
				}
				
			
				case 23497926:
				{
					this.space = ((global::model.component.space.SpaceComponent) (value) );
					return value;
				}
				
			
				case 1697342371:
				{
					this.mapHeight = global::haxe.lang.Runtime.toInt(value);
					return value;
				}
				
			
				case 1101342154:
				{
					this.mapWidth = global::haxe.lang.Runtime.toInt(value);
					return value;
				}
				
			
				default:
				{
					return base.__hx_setField(field, hash, value, handleProperties);
				}
				
			}
			
		}
		
		
		/// <summary>
		/// Method hashes return a Closure bound to this instance; field hashes return the current
		/// value. Anything else is resolved by the base class.
		/// </summary>
		public override object __hx_getField(string field, int hash, bool throwErrors, bool isCheck, bool handleProperties)
		{
			switch (hash)
			{
				case 82305426:
				{
					return new global::haxe.lang.Closure(this, "computeEdgeCosts", hash);
				}
				
			
				case 466414305:
				{
					return new global::haxe.lang.Closure(this, "computePotentialApprox", hash);
				}
				
			
				case 999643223:
				{
					return new global::haxe.lang.Closure(this, "fastMarchPotential", hash);
				}
				
			
				case 1031427776:
				{
					return new global::haxe.lang.Closure(this, "computeVectorField", hash);
				}
				
			
				case 950245186:
				{
					return new global::haxe.lang.Closure(this, "getKnownPotentials", hash);
				}
				
			
				case 1793626271:
				{
					return new global::haxe.lang.Closure(this, "refreshNavMeshData", hash);
				}
				
			
				case 1830869467:
				{
					return new global::haxe.lang.Closure(this, "refresh", hash);
				}
				
			
				case 183743908:
				{
					return new global::haxe.lang.Closure(this, "swapPotentialFields", hash);
				}
				
			
				case 184542856:
				{
					return new global::haxe.lang.Closure(this, "getMovementVector", hash);
				}
				
			
				case 117802505:
				{
					return new global::haxe.lang.Closure(this, "update", hash);
				}
				
			
				case 10931156:
				{
					return new global::haxe.lang.Closure(this, "addGoal", hash);
				}
				
			
				case 1244542605:
				{
					return new global::haxe.lang.Closure(this, "p2ny", hash);
				}
				
			
				case 1244542604:
				{
					return new global::haxe.lang.Closure(this, "p2nx", hash);
				}
				
			
				case 1222363917:
				{
					return new global::haxe.lang.Closure(this, "n2py", hash);
				}
				
			
				case 1222363916:
				{
					return new global::haxe.lang.Closure(this, "n2px", hash);
				}
				
			
				case 1824207184:
				{
					return new global::haxe.lang.Closure(this, "initialize", hash);
				}
				
			
				case 1104188748:
				{
					return this.m_costCollisionExcludes;
				}
				
			
				case 1449241332:
				{
					return this.m_pathCollisionExcludes;
				}
				
			
				case 1061043233:
				{
					return this.m_pathCollisionBits;
				}
				
			
				case 1439956830:
				{
					return this.m_navMesh;
				}
				
			
				case 966046720:
				{
					return this.m_goalsByID;
				}
				
			
				case 1215905646:
				{
					return this.m_goals;
				}
				
			
				case 550436118:
				{
					return this.m_pendingRefresh;
				}
				
			
				case 2126656114:
				{
					return this.m_frozen;
				}
				
			
				case 952515016:
				{
					return this.m_computedPolys;
				}
				
			
				case 1072012697:
				{
					return this.m_impassible;
				}
				
			
				case 190566117:
				{
					return this.m_vectorField;
				}
				
			
				case 384270395:
				{
					return this.m_buildingPotentials;
				}
				
			
				case 1183735463:
				{
					return this.m_potentials;
				}
				
			
				case 1174836855:
				{
					return this.m_edgeCosts;
				}
				
			
				case 823322001:
				{
					return this.m_navMeshOffset;
				}
				
			
				case 411273512:
				{
					return this.m_physicsOffset;
				}
				
			
				case 23497926:
				{
					return this.space;
				}
				
			
				case 1697342371:
				{
					return this.mapHeight;
				}
				
			
				case 1101342154:
				{
					return this.mapWidth;
				}
				
			
				default:
				{
					return base.__hx_getField(field, hash, throwErrors, isCheck, handleProperties);
				}
				
			}
			
		}
		
		
		/// <summary>
		/// Numeric getter covering only mapWidth and mapHeight; other hashes go to the base class.
		/// </summary>
		public override double __hx_getField_f(string field, int hash, bool throwErrors, bool handleProperties)
		{
			switch (hash)
			{
				case 1697342371:
				{
					return ((double) (this.mapHeight) );
				}
				
			
				case 1101342154:
				{
					return ((double) (this.mapWidth) );
				}
				
			
				default:
				{
					return base.__hx_getField_f(field, hash, throwErrors, handleProperties);
				}
				
			}
			
		}
		
		
		/// <summary>
		/// Calls a method by hash with arguments unboxed from dynargs. Cases for void methods break
		/// out of the switch and reach the final return, so callers receive null for them.
		/// </summary>
		public override object __hx_invokeField(string field, int hash, global::haxe.root.Array dynargs)
		{
			switch (hash)
			{
				case 82305426:
				{
					this.computeEdgeCosts(((float[]) (dynargs[0]) ));
					break;
				}
				
			
				case 466414305:
				{
					return this.computePotentialApprox(global::haxe.lang.Runtime.toInt(dynargs[0]), global::haxe.lang.Runtime.toInt(dynargs[1]), global::haxe.lang.Runtime.toInt(dynargs[2]));
				}
				
			
				case 999643223:
				{
					return this.fastMarchPotential(((global::model.component.gamemap._PotentialField.PendingRefresh) (dynargs[0]) ));
				}
				
			
				case 1031427776:
				{
					this.computeVectorField(((global::math.NavMeshPolygon) (dynargs[0]) ));
					break;
				}
				
			
				case 950245186:
				{
					return this.getKnownPotentials();
				}
				
			
				case 1793626271:
				{
					this.refreshNavMeshData();
					break;
				}
				
			
				case 1830869467:
				{
					this.refresh(global::haxe.lang.Runtime.toBool(dynargs[0]));
					break;
				}
				
			
				case 183743908:
				{
					this.swapPotentialFields();
					break;
				}
				
			
				case 184542856:
				{
					return this.getMovementVector(((global::math.Vec2D) (dynargs[0]) ), ((global::math.NavMeshPolygon) (dynargs[1]) ), ((global::math.Vec2D) (dynargs[2]) ));
				}
				
			
				case 117802505:
				{
					this.update();
					break;
				}
				
			
				case 10931156:
				{
					return this.addGoal(((global::model.component.gamemap.PotentialFieldGoal) (dynargs[0]) ));
				}
				
			
				case 1244542605:
				{
					return this.p2ny(global::haxe.lang.Runtime.toDouble(dynargs[0]));
				}
				
			
				case 1244542604:
				{
					return this.p2nx(global::haxe.lang.Runtime.toDouble(dynargs[0]));
				}
				
			
				case 1222363917:
				{
					return this.n2py(global::haxe.lang.Runtime.toDouble(dynargs[0]));
				}
				
			
				case 1222363916:
				{
					return this.n2px(global::haxe.lang.Runtime.toDouble(dynargs[0]));
				}
				
			
				case 1824207184:
				{
					this.initialize(((global::model.component.space.SpaceComponent) (dynargs[0]) ));
					break;
				}
				
			
				default:
				{
					return base.__hx_invokeField(field, hash, dynargs);
				}
				
			}
			
			return default(object);
		}
		
		
		/// <summary>
		/// Adds this class's field names before the base class appends its own.
		/// </summary>
		public override void __hx_getFields(global::haxe.root.Array<object> baseArr)
		{
			baseArr.push("m_costCollisionExcludes");
			baseArr.push("m_pathCollisionExcludes");
			baseArr.push("m_pathCollisionBits");
			baseArr.push("m_navMesh");
			baseArr.push("m_goalsByID");
			baseArr.push("m_goals");
			baseArr.push("m_pendingRefresh");
			baseArr.push("m_frozen");
			baseArr.push("m_computedPolys");
			baseArr.push("m_impassible");
			baseArr.push("m_vectorField");
			baseArr.push("m_buildingPotentials");
			baseArr.push("m_potentials");
			baseArr.push("m_edgeCosts");
			baseArr.push("m_navMeshOffset");
			baseArr.push("m_physicsOffset");
			baseArr.push("space");
			baseArr.push("mapHeight");
			baseArr.push("mapWidth");
			{
				base.__hx_getFields(baseArr);
			}
			
		}
		
		
		/// <summary>
		/// Runs before first use of the type, so __meta__ and the ID counter are set before any
		/// instance exists.
		/// </summary>
		static PotentialField()
		{
			// The inner keys are the same hashes the field switches above use for space, the four
			// float arrays, both bitsets and m_computedPolys, each mapped to an entry with a null
			// value.
			global::model.component.gamemap.PotentialField.__meta__ = ((object) (new global::haxe.lang.DynamicObject(new int[]{9342585}, new object[]{((object) (new global::haxe.lang.DynamicObject(new int[]{23497926, 190566117, 384270395, 952515016, 1072012697, 1174836855, 1183735463, 2126656114}, new object[]{new global::haxe.lang.DynamicObject(new int[]{1139550208}, new object[]{null}, new int[]{}, new double[]{}), new global::haxe.lang.DynamicObject(new int[]{1139550208}, new object[]{null}, new int[]{}, new double[]{}), new global::haxe.lang.DynamicObject(new int[]{1139550208}, new object[]{null}, new int[]{}, new double[]{}), new global::haxe.lang.DynamicObject(new int[]{1139550208}, new object[]{null}, new int[]{}, new double[]{}), new global::haxe.lang.DynamicObject(new int[]{1139550208}, new object[]{null}, new int[]{}, new double[]{}), new global::haxe.lang.DynamicObject(new int[]{1139550208}, new object[]{null}, new int[]{}, new double[]{}), new global::haxe.lang.DynamicObject(new int[]{1139550208}, new object[]{null}, new int[]{}, new double[]{}), new global::haxe.lang.DynamicObject(new int[]{1139550208}, new object[]{null}, new int[]{}, new double[]{})}, new int[]{}, new double[]{})))}, new int[]{}, new double[]{})) );
			global::model.component.gamemap.PotentialField.s_nextID = 0;
		}
		
		
		/// <summary>
		/// Only stores the space. The nav mesh is fetched from it on each refresh, so this must run
		/// before refresh, update or getMovementVector.
		/// </summary>
		public void initialize(global::model.component.space.SpaceComponent space)
		{
			this.space = space;
		}
		
		
		/// <summary>
		/// Nav mesh x to cell column: subtract the offset, scale by the 10-unit cell size and
		/// truncate toward zero. With offset 90, x = 215 gives 125 * 0.1 = 12.5, so column 12.
		/// </summary>
		public int n2px(double x)
		{
			return ((int) ((x - this.m_navMeshOffset._x) * 0.1) );
		}
		
		
		public int n2py(double y)
		{
			return ((int) ((y - this.m_navMeshOffset._y) * 0.1) );
		}
		
		
		/// <summary>
		/// Inverse of n2px: column 12 with offset 90 gives 12 * 10 + 90 = 210, the left edge of
		/// that cell in nav mesh units.
		/// </summary>
		public int p2nx(double x)
		{
			return ((int) (x * ((double) (10) ) + this.m_navMeshOffset._x) );
		}
		
		
		public int p2ny(double y)
		{
			return ((int) (y * ((double) (10) ) + this.m_navMeshOffset._y) );
		}
		
		
		/// <summary>
		/// Registers a goal and returns its ID. The goal takes part from the next rebuild on,
		/// because seeds are only gathered when refresh resets the back buffer.
		/// </summary>
		public string addGoal(global::model.component.gamemap.PotentialFieldGoal goal)
		{
			// IDs come out as goal_0, goal_1 and so on from the shared counter.
			string @event = global::haxe.lang.Runtime.concat("goal_", global::haxe.lang.Runtime.toString(PotentialField.s_nextID++));
			this.m_goalsByID.set(@event, ((object) (goal) ));
			this.m_goals.push(((object) (goal) ));
			global::model.component.gamemap.PotentialField_addGoal_156__Fun sorter;
			// The comparator object is cached in a static field and reused by every later call.
			if (global::model.component.gamemap.PotentialField_addGoal_156__Fun.__hx_current != null)
			{
				sorter = global::model.component.gamemap.PotentialField_addGoal_156__Fun.__hx_current;
			}
			else
			{
				sorter = new global::model.component.gamemap.PotentialField_addGoal_156__Fun();
				global::model.component.gamemap.PotentialField_addGoal_156__Fun.__hx_current = sorter;
			}
			
			// Sorting after each push keeps m_goals ordered, which getKnownPotentials relies on
			// when it reads entry 0's priority.
			this.m_goals.sort(sorter);
			return @event;
		}
		
		
		/// <summary>
		/// Advances a pending march by one slice, or starts a fresh incremental rebuild once the
		/// queue is empty. Calling it every tick therefore keeps recomputing the field, roughly
		/// every ten calls.
		/// </summary>
		public void update()
		{
			this.refresh(false);
		}
		
		
		/// <summary>
		/// Writes a unit steering direction for position into io_result and returns the polygon
		/// found there. Passing that polygon back as lastPoly on the next call gives the lookup a
		/// starting hint.
		/// </summary>
		public global::math.NavMeshPolygon getMovementVector(global::math.Vec2D position, global::math.NavMeshPolygon lastPoly, global::math.Vec2D io_result)
		{
			// First use without a prior refresh forces a full, one-call rebuild, so the field is
			// ready immediately.
			if (this.m_navMesh == default(global::math.NavMesh))
			{
				this.refresh(true);
			}
			
			global::math.NavMeshPolygon poly = this.m_navMesh.getPolyAtPoint(position, lastPoly);
			// With no goals or no polygon at the point there is nothing to follow, so the result
			// is the zero vector.
			if ((this.m_goals.length == 0) || (poly == default(global::math.NavMeshPolygon)))
			{
				io_result._x = ((double) (0) );
				io_result._y = ((double) (0) );
				return poly;
			}
			
			// Vectors are derived from m_potentials only for polygons not yet marked since the
			// last swap.
			if (!(this.m_computedPolys.m_map.exists(((object) (poly) ))))
			{
				this.computeVectorField(poly);
				global::utils.ObjectSet<object> computed = this.m_computedPolys;
				// The set keeps m_count in step with its map, so the count only grows when the
				// polygon is new.
				if (!(computed.m_map.exists(((object) (poly) ))))
				{
					computed.m_count++;
					computed.m_map.set(((object) (poly) ), 0);
				}
				
			}
			
			float[] vectorField = this.m_vectorField;
			int mapWidth = this.mapWidth;
			// Physics to cell units at 2 physics units per cell; cell k's center sits at k + 0.5
			// in these units.
			double pos_x = (position._x - this.m_physicsOffset._x) * 0.5;
			double pos_y = (position._y - this.m_physicsOffset._y) * 0.5;
			// Subtracting 0.5 before flooring picks the cell whose center is at or left of the
			// point, so the point lies between the centers of x and x + 1. For pos_x = 3.7, x =
			// floor(3.2) = 3, between centers 3.5 and 4.5.
			int x = ((int) (global::System.Math.Floor(pos_x - 0.5)) );
			int y = ((int) (global::System.Math.Floor(pos_y - 0.5)) );
			// In C#, + binds tighter than <<, so this is (x + y * mapWidth) * 2, the x component
			// of cell (x, y). The next three reads are that cell's y component and cell (x + 1,
			// y)'s x and y.
			int base_ = x + (y * mapWidth) << 1;
			int northIndex = base_;
			float vx_nw = vectorField[northIndex];
			northIndex += 1;
			float vy_nw = vectorField[northIndex];
			northIndex += 1;
			float vx_ne = vectorField[northIndex];
			northIndex += 1;
			float vy_ne = vectorField[northIndex];
			// Same four floats one row down, for cells (x, y + 1) and (x + 1, y + 1).
			int southIndex = base_ + (mapWidth << 1);
			float vx_sw = vectorField[southIndex];
			southIndex += 1;
			float vy_sw = vectorField[southIndex];
			southIndex += 1;
			float vx_se = vectorField[southIndex];
			southIndex += 1;
			float vy_se = vectorField[southIndex];
			// Bilinear weights from the offsets past cell x's center. With f_x = 0.2 and f_y = 0.5
			// they come out as nw 0.4, ne 0.1, sw 0.4, se 0.1, which sum to 1.
			double f_x = pos_x - (((double) (x) ) + 0.5);
			double f_y = pos_y - (((double) (y) ) + 0.5);
			double f_nx = 1.0 - f_x;
			double f_ny = 1.0 - f_y;
			double c_nw = f_nx * f_ny;
			double c_ne = f_x * f_ny;
			double c_sw = f_nx * f_y;
			double c_se = f_x * f_y;
			io_result._x = ((vx_nw * c_nw) + (vx_ne * c_ne) + (vx_sw * c_sw) + (vx_se * c_se));
			io_result._y = ((vy_nw * c_nw) + (vy_ne * c_ne) + (vy_sw * c_sw) + (vy_se * c_se));
			// Normalized to unit length; a zero blend stays zero instead of dividing by zero, as
			// happens where all four vectors are zero.
			double len = global::System.Math.Sqrt(((double) ((((io_result._x * io_result._x) + (io_result._y * io_result._y)))) ));
			if (len == 0.0)
			{
				io_result._x = ((double) (0) );
				io_result._y = ((double) (0) );
			}
			else
			{
				io_result._x /= len;
				io_result._y /= len;
			}
			
			return poly;
		}
		
		
		/// <summary>
		/// Called once a march has emptied its queue: the finished back buffer becomes
		/// m_potentials, and the old front buffer becomes the next build target, which refresh
		/// overwrites with the sentinel before use.
		/// </summary>
		public void swapPotentialFields()
		{
			float[] temp = this.m_potentials;
			this.m_potentials = this.m_buildingPotentials;
			this.m_buildingPotentials = temp;
			// Every cached vector was derived from the old potentials, so a fresh set forces each
			// polygon to be recomputed on its next query.
			this.m_computedPolys = new global::utils.ObjectSet<object>();
		}
		
		
		/// <summary>
		/// Runs one step of the potential rebuild. fullRebuild makes the whole march finish in this
		/// call; otherwise it continues a pending march, or restarts with a slice of about a tenth
		/// of the passable cells.
		/// </summary>
		public void refresh(bool fullRebuild)
		{
			// Mesh 0 is compared by reference. A different object triggers rasterization, which
			// may resize every buffer and replaces m_pendingRefresh.
			global::math.NavMesh navMesh = this.space.getNavMesh(0);
			if (!(((object) (navMesh) == ((object) (this.m_navMesh) ))))
			{
				this.m_navMesh = navMesh;
				this.refreshNavMeshData();
				// The old candidate map belongs to the previous grid, so a partial march cannot
				// continue and a full rebuild is forced.
				fullRebuild = true;
			}
			
			// Without goals nothing is seeded; m_potentials keeps whatever field it held.
			if (this.m_goals.length == 0)
			{
				return;
			}
			
			// Continue the existing march by one slice, swapping only once it has finished.
			if ((!(fullRebuild) && (this.m_pendingRefresh.priorityQueue.m_heap.length > 0)))
			{
				if (this.fastMarchPotential(this.m_pendingRefresh))
				{
					this.swapPotentialFields();
				}
				
			}
			else
			{
				// Fresh start: reset the back buffer, re-derive which cells may be visited, seed
				// the goals, queue their neighbors, then march.
				global::utils._DynamicBitset._DynamicBitset @ref = this.m_frozen;
				float[] building_potentials = this.m_buildingPotentials;
				int width = this.mapWidth;
				{
					int _g = 0;
					int _g1 = building_potentials.Length;
					while (_g < _g1)
					{
						int i = _g++;
						building_potentials[i] = ((float) (9999999999.0) );
					}
					
				}
				
				// Every cell starts frozen, and only cells inside passable polygon boxes are
				// cleared. Padding and blocked cells stay frozen, so the march never steps into
				// them, which also keeps its i ± 1 and i ± width lookups on the grid.
				@ref.setAllOne();
				int cellCount = 0;
				{
					global::haxe.root.Array<object> polys = this.m_navMesh.m_polys;
					int polyIndex = 0;
					while (polyIndex < polys.length)
					{
						global::math.NavMeshPolygon poly = ((global::math.NavMeshPolygon) (polys[polyIndex]) );
						polyIndex++;
						// Passable is the negation of refreshNavMeshData's blocking test: no
						// path-collider bit, or an exclude bit present.
						if (((poly.collisionBits & this.m_pathCollisionBits) == 0) || ((poly.collisionBits & this.m_pathCollisionExcludes) != 0))
						{
							global::math.AABBNode aabb = poly.aabb;
							// Box edges become cells with the start truncated and the end rounded
							// up and exclusive. With offset 90, left 115 and right 140 give
							// columns 2 up to 5, that is 2, 3 and 4.
							int y = ((int) (((aabb.top - this.m_navMeshOffset._y) * 0.1)) );
							int maxY = ((int) (global::System.Math.Ceiling((aabb.bottom - this.m_navMeshOffset._y) * 0.1)) );
							while ((y < maxY))
							{
								int py = y++;
								int x = ((int) (((aabb.left - this.m_navMeshOffset._x) * 0.1)) );
								int maxX = ((int) (global::System.Math.Ceiling((aabb.right - this.m_navMeshOffset._x) * 0.1)) );
								while ((x < maxX))
								{
									int px = x++;
									int cellI = px + (py * width);
									int _this = (cellI) >> 5;
									int shift = (cellI - (_this << 5));
									int __int_y = (_this);
									// Bit i lives in word i >> 5 at position i mod 32; cell 70 is
									// word 2, bit 6. Clearing it lets the march visit the cell.
									@ref.m_words[__int_y] = ((int) (((@ref.m_words[__int_y]) & ~((1 << shift)))) );
									// A cell covered by several polygon boxes is counted once per
									// box; the total only sizes the march slices.
									cellCount++;
								}
								
							}
							
						}
						
					}
					
				}
				
				// Seeds come back already frozen with potential 0 in the back buffer.
				global::haxe.root.Array<object> candidates = this.getKnownPotentials();
				// With no seedable cell no march starts, the buffers are not swapped, and
				// m_potentials keeps the old field.
				if (candidates.length > 0)
				{
					int itemsPerIter;
					if (fullRebuild)
					{
						// Each extraction freezes a distinct cell, and every clear cell was
						// counted at least once, so a slice of cellCount always drains the queue
						// in this call.
						itemsPerIter = cellCount;
					}
					else
					{
						// Incremental rebuilds spread the work over about ten calls; cellCount 95
						// gives ceil(9.5) = 10 cells per call.
						itemsPerIter = ((int) (global::System.Math.Ceiling(((double) (cellCount) ) / 10.0)) );
					}
					
					// The slice size is handed to the pending state before any candidate is
					// queued.
					this.m_pendingRefresh.start(itemsPerIter);
					{
						int candidateIndex = 0;
						while (candidateIndex < candidates.length)
						{
							// Seeds are not queued themselves; they are already frozen at 0, and
							// only their unfrozen neighbors enter the queue with estimated
							// potentials.
							global::model.component.gamemap._PotentialField.MarchCandidate candidate = ((global::model.component.gamemap._PotentialField.MarchCandidate) (candidates[candidateIndex]) );
							candidateIndex++;
							global::utils.IntrusiveBinHeap queue = this.m_pendingRefresh.priorityQueue;
							global::model.component.gamemap._PotentialField.MarchCandidate[] candidateMap = this.m_pendingRefresh.candidateMap;
							int x = candidate.x;
							int y = candidate.y;
							int width1 = this.mapWidth;
							int i = (x + (y * width1));
							global::utils._DynamicBitset._DynamicBitset frozen = this.m_frozen;
							bool b = false;
							// Left neighbor, at index i - 1; a set frozen bit means final or never
							// visited, so it is skipped.
							int shift1 = (i - 1);
							int _this1 = (shift1) >> 5;
							int shift2 = (shift1 - (_this1 << 5));
							b = !(((frozen.m_words[_this1]) & ((1 << shift2))) == 0);
							if (!(b))
							{
								int nbor_x = x - 1;
								int nbor_y = y;
								int width2 = this.mapWidth;
								int nbor_i = (nbor_x + (nbor_y * width2));
								float nbor_potential = this.computePotentialApprox(nbor_x, nbor_y, nbor_i);
								// The sentinel means the estimate had no usable finalized
								// neighbor, so the cell is not queued from here.
								if (((double) (nbor_potential) ) < 9999999999.0)
								{
									global::model.component.gamemap._PotentialField.MarchCandidate existing = ((global::model.component.gamemap._PotentialField.MarchCandidate) (candidateMap[nbor_i]) );
									// candidateMap holds at most one queue entry per cell. An
									// existing entry is only lowered, never duplicated, when the
									// new estimate is smaller.
									if (existing != default(global::model.component.gamemap._PotentialField.MarchCandidate))
									{
										if (((double) (nbor_potential) ) < ((double) (existing.value) ))
										{
											queue.lowerValue(existing, nbor_potential);
										}
										
									}
									else
									{
										global::model.component.gamemap._PotentialField.MarchCandidate next;
										// Candidates come from a static pool when one is
										// available, else a new one is made.
										if (global::model.component.gamemap._PotentialField.MarchCandidate.s_pool.length > 0)
										{
											next = ((global::model.component.gamemap._PotentialField.MarchCandidate) (global::model.component.gamemap._PotentialField.MarchCandidate.s_pool.pop()) );
										}
										else
										{
											next = new global::model.component.gamemap._PotentialField.MarchCandidate();
										}
										
										next.x = nbor_x;
										next.y = nbor_y;
										next.value = nbor_potential;
										candidateMap[nbor_i] = ((global::model.component.gamemap._PotentialField.MarchCandidate) (next) );
										queue.insert(((global::model.component.gamemap._PotentialField.MarchCandidate) (next) ));
									}
									
								}
								
							}
							
							// Right neighbor, at index i + 1, handled the same way.
							bool b1 = false;
							int shift3 = (i + 1);
							int _this2 = (shift3) >> 5;
							int shift4 = (shift3 - (_this2 << 5));
							b1 = !(((frozen.m_words[_this2]) & ((1 << shift4))) == 0);
							if (!(b1))
							{
								int nbor_x1 = x + 1;
								int nbor_y1 = y;
								int width3 = this.mapWidth;
								int nbor_i1 = (nbor_x1 + (nbor_y1 * width3));
								float nbor_potential1 = this.computePotentialApprox(nbor_x1, nbor_y1, nbor_i1);
								if (((double) (nbor_potential1) ) < 9999999999.0)
								{
									global::model.component.gamemap._PotentialField.MarchCandidate existing1 = ((global::model.component.gamemap._PotentialField.MarchCandidate) (candidateMap[nbor_i1]) );
									if (existing1 != default(global::model.component.gamemap._PotentialField.MarchCandidate))
									{
										if (((double) (nbor_potential1) ) < ((double) (existing1.value) ))
										{
											queue.lowerValue(existing1, nbor_potential1);
										}
										
									}
									else
									{
										global::model.component.gamemap._PotentialField.MarchCandidate next1;
										if (global::model.component.gamemap._PotentialField.MarchCandidate.s_pool.length > 0)
										{
											next1 = ((global::model.component.gamemap._PotentialField.MarchCandidate) (global::model.component.gamemap._PotentialField.MarchCandidate.s_pool.pop()) );
										}
										else
										{
											next1 = new global::model.component.gamemap._PotentialField.MarchCandidate();
										}
										
										next1.x = nbor_x1;
										next1.y = nbor_y1;
										next1.value = nbor_potential1;
										candidateMap[nbor_i1] = ((global::model.component.gamemap._PotentialField.MarchCandidate) (next1) );
										queue.insert(((global::model.component.gamemap._PotentialField.MarchCandidate) (next1) ));
									}
									
								}
								
							}
							
							// Upper neighbor, one row back at i - width.
							bool b2 = false;
							int shift5 = (i - width1);
							int _this3 = (shift5) >> 5;
							int shift6 = (shift5 - (_this3 << 5));
							b2 = !(((frozen.m_words[_this3]) & ((1 << shift6))) == 0);
							if (!(b2))
							{
								int nbor_x2 = x;
								int nbor_y2 = y - 1;
								int width4 = this.mapWidth;
								int nbor_i2 = (nbor_x2 + (nbor_y2 * width4));
								float nbor_potential2 = this.computePotentialApprox(nbor_x2, nbor_y2, nbor_i2);
								if (((double) (nbor_potential2) ) < 9999999999.0)
								{
									global::model.component.gamemap._PotentialField.MarchCandidate existing2 = ((global::model.component.gamemap._PotentialField.MarchCandidate) (candidateMap[nbor_i2]) );
									if (existing2 != default(global::model.component.gamemap._PotentialField.MarchCandidate))
									{
										if (((double) (nbor_potential2) ) < ((double) (existing2.value) ))
										{
											queue.lowerValue(existing2, nbor_potential2);
										}
										
									}
									else
									{
										global::model.component.gamemap._PotentialField.MarchCandidate next2;
										if (global::model.component.gamemap._PotentialField.MarchCandidate.s_pool.length > 0)
										{
											next2 = ((global::model.component.gamemap._PotentialField.MarchCandidate) (global::model.component.gamemap._PotentialField.MarchCandidate.s_pool.pop()) );
										}
										else
										{
											next2 = new global::model.component.gamemap._PotentialField.MarchCandidate();
										}
										
										next2.x = nbor_x2;
										next2.y = nbor_y2;
										next2.value = nbor_potential2;
										candidateMap[nbor_i2] = ((global::model.component.gamemap._PotentialField.MarchCandidate) (next2) );
										queue.insert(((global::model.component.gamemap._PotentialField.MarchCandidate) (next2) ));
									}
									
								}
								
							}
							
							// Lower neighbor, one row on at i + width.
							bool b3 = false;
							int shift7 = (i + width1);
							int _this4 = (shift7) >> 5;
							int shift8 = (shift7 - (_this4 << 5));
							b3 = !(((frozen.m_words[_this4]) & ((1 << shift8))) == 0);
							if (!(b3))
							{
								int nbor_x3 = x;
								int nbor_y3 = y + 1;
								int width5 = this.mapWidth;
								int nbor_i3 = (nbor_x3 + (nbor_y3 * width5));
								float nbor_potential3 = this.computePotentialApprox(nbor_x3, nbor_y3, nbor_i3);
								if (((double) (nbor_potential3) ) < 9999999999.0)
								{
									global::model.component.gamemap._PotentialField.MarchCandidate existing3 = ((global::model.component.gamemap._PotentialField.MarchCandidate) (candidateMap[nbor_i3]) );
									if (existing3 != default(global::model.component.gamemap._PotentialField.MarchCandidate))
									{
										if (((double) (nbor_potential3) ) < ((double) (existing3.value) ))
										{
											queue.lowerValue(existing3, nbor_potential3);
										}
										
									}
									else
									{
										global::model.component.gamemap._PotentialField.MarchCandidate next3;
										if (global::model.component.gamemap._PotentialField.MarchCandidate.s_pool.length > 0)
										{
											next3 = ((global::model.component.gamemap._PotentialField.MarchCandidate) (global::model.component.gamemap._PotentialField.MarchCandidate.s_pool.pop()) );
										}
										else
										{
											next3 = new global::model.component.gamemap._PotentialField.MarchCandidate();
										}
										
										next3.x = nbor_x3;
										next3.y = nbor_y3;
										next3.value = nbor_potential3;
										candidateMap[nbor_i3] = ((global::model.component.gamemap._PotentialField.MarchCandidate) (next3) );
										queue.insert(((global::model.component.gamemap._PotentialField.MarchCandidate) (next3) ));
									}
									
								}
								
							}
							
						}
						
					}
					
					// Runs the first slice now. The swap happens only if this slice emptied the
					// queue; otherwise later update calls continue it.
					if (this.fastMarchPotential(this.m_pendingRefresh))
					{
						this.swapPotentialFields();
					}
					
				}
				
			}
			
		}
		
		
		/// <summary>
		/// Rasterizes the current nav mesh into the grid. It sets the offsets and size, reallocates
		/// buffers on a size change, fills cell costs and the impassable bits, builds edge costs,
		/// and resets the march state.
		/// </summary>
		public void refreshNavMeshData()
		{
			global::math.AABBNode rtreeRoot = this.m_navMesh.m_rtreeRoot;
			{
				// (left * 0.2) - 2 equals (left - 10) * 0.2: the same padded corner as
				// m_navMeshOffset at 0.2 physics units per nav mesh unit. Left 100 gives nav 90
				// and physics 18.
				double offset_x = (((double) (rtreeRoot.left) ) * 0.2) - 2.0;
				double offset_y = (((double) (rtreeRoot.top) ) * 0.2) - 2.0;
				global::math.Vec2D physicsOffset = default(global::math.Vec2D);
				// The shared pool is created on first use.
				if (global::math.Vec2D.s_pool == null)
				{
					global::math.Vec2D.s_pool = new global::haxe.root.Array<object>(new object[]{});
				}
				
				global::haxe.root.Array<object> pool = global::math.Vec2D.s_pool;
				if (pool.length > 0)
				{
					// A pooled vector is reused by overwriting both coordinates.
					physicsOffset = ((global::math.Vec2D) (global::math.Vec2D.s_pool.pop().value) );
					physicsOffset._x = offset_x;
					physicsOffset._y = offset_y;
				}
				else
				{
					physicsOffset = new global::math.Vec2D(offset_x, offset_y);
				}
				
				physicsOffset._weak = false;
				this.m_physicsOffset = physicsOffset;
			}
			
			{
				global::math.IVec2D navMeshOffset = default(global::math.IVec2D);
				if (global::math.IVec2D.s_pool == null)
				{
					global::math.IVec2D.s_pool = new global::haxe.root.Array<object>(new object[]{});
				}
				
				global::haxe.root.Array<object> pool1 = global::math.IVec2D.s_pool;
				if (pool1.length > 0)
				{
					navMeshOffset = ((global::math.IVec2D) (global::math.IVec2D.s_pool.pop().value) );
				}
				else
				{
					navMeshOffset = new global::math.IVec2D(0, 0);
				}
				
				navMeshOffset._x = ((int) ((rtreeRoot.left - 10)) );
				navMeshOffset._y = ((int) ((rtreeRoot.top - 10)) );
				navMeshOffset._weak = false;
				this.m_navMeshOffset = navMeshOffset;
			}
			
			// One extra cell on each side for padding. Left 100 and right 195 give ceil(9.5) + 2 =
			// 12: cell 0 covers 90 to 100, cells 1 to 10 cover the mesh, and cell 11 is padding.
			int new_width = ((int) (global::System.Math.Ceiling((rtreeRoot.right - rtreeRoot.left) * 0.1)) ) + 2;
			int new_height = ((int) (global::System.Math.Ceiling((rtreeRoot.bottom - rtreeRoot.top) * 0.1)) ) + 2;
			
			// Buffers are reallocated only when the size changes; otherwise they are reused, and
			// their contents are overwritten here and by refresh.
			if (((this.mapWidth != new_width) || (this.mapHeight != new_height)))
			{
				this.mapWidth = new_width;
				this.mapHeight = new_height;
				this.m_edgeCosts = new float[new_width * new_height * 4];
				this.m_potentials = new float[new_width * new_height];
				this.m_buildingPotentials = new float[new_width * new_height];
				this.m_frozen = new global::utils._DynamicBitset._DynamicBitset((new_width * new_height));
				this.m_impassible = new global::utils._DynamicBitset._DynamicBitset((new_width * new_height));
				this.m_vectorField = new float[new_width * new_height * 2];
			}
			
			global::utils._DynamicBitset._DynamicBitset @ref = this.m_impassible;
			// Every cell counts as impassable until a passable polygon box covers it.
			@ref.setAllOne();
			float[] cellCosts = new float[new_width * new_height];
			{
				int _g = 0;
				int _g1 = cellCosts.Length;
				while (_g < _g1)
				{
					int i = _g++;
					cellCosts[i] = ((float) (9999999999.0) );
				}
				
			}
			
			// A copy is sorted so the mesh's own list keeps its order. Later polygons overwrite
			// earlier ones on shared cells, so the comparator decides which cost wins.
			global::haxe.root.Array<object> sorted_polys = this.m_navMesh.m_polys.copy();
			sorted_polys.sort(((global::model.component.gamemap.PotentialField_refreshNavMeshData_354__Fun) (new global::model.component.gamemap.PotentialField_refreshNavMeshData_354__Fun(((global::model.component.gamemap.PotentialField) (this) ))) ));
			// A zero-size root plus a clone of the mesh bounds; each polygon box is subtracted
			// below, leaving leaves for the parts of the bounds that no box covers.
			global::math.AABBNode rtreeDirtyRects = global::math.AABBNode.alloc(0, 0, 0, 0);
			rtreeDirtyRects = rtreeDirtyRects.rtreeInsert(this.m_navMesh.m_rtreeRoot.clone(), default(global::haxe.lang.Null<bool>));
			{
				int polyIndex = 0;
				while (polyIndex < sorted_polys.length)
				{
					global::math.NavMeshPolygon poly = ((global::math.NavMeshPolygon) (sorted_polys[polyIndex]) );
					polyIndex++;
					global::math.AABBNode polyBBox = poly.aabb;
					double cost;
					float _float;
					// Blocking polygons get the sentinel, which later marks their cells
					// impassable.
					if (((poly.collisionBits & this.m_pathCollisionBits) != 0) && ((poly.collisionBits & this.m_pathCollisionExcludes) == 0))
					{
						_float = ((float) (9999999999.0) );
					}
					else
					{
						// Passable cost is at least 1, so 0.4 becomes 1 and 3 stays 3. A
						// cost-exclude bit forces 1 whatever the polygon's own cost.
						double cost1 = 0.0;
						double x1 = poly.cost;
						if (1.0 > x1)
						{
							cost1 = 1.0;
						}
						else
						{
							cost1 = x1;
						}
						
						if ((poly.collisionBits & this.m_costCollisionExcludes) != 0)
						{
							cost1 = 1.0;
						}
						
						_float = ((float) (cost1) );
					}
					
					cost = ((double) (_float) );
					int startX = ((int) (((polyBBox.left - this.m_navMeshOffset._x) * 0.1)) );
					int startY = ((int) (((polyBBox.top - this.m_navMeshOffset._y) * 0.1)) );
					int endX = ((int) (global::System.Math.Ceiling((polyBBox.right - this.m_navMeshOffset._x) * 0.1)) );
					int endY = ((int) (global::System.Math.Ceiling((polyBBox.bottom - this.m_navMeshOffset._y) * 0.1)) );
					int width = this.mapWidth;
					global::utils._DynamicBitset._DynamicBitset impassibles = this.m_impassible;
					// The sentinel is the only cost at or above this threshold, so this test
					// matches the blocking branch above.
					bool is_impassible = ((double) (cost) ) >= 9999999999.0;
					{
						int _g3 = startY;
						while (_g3 < endY)
						{
							int j = _g3++;
							int start_i = j * width;
							int start_i1 = start_i + startX;
							// Row j runs from startX up to but not including endX, matching the
							// ceil-based exclusive end.
							int end_i = start_i + endX;
							int i = start_i1;
							while ((i < end_i))
							{
								int ii = i++;
								cellCosts[ii] = ((float) (cost) );
								if (is_impassible)
								{
									int _this = (ii) >> 5;
									int shift = (ii - (_this << 5));
									int __int_y = (_this);
									impassibles.m_words[__int_y] = ((int) (((impassibles.m_words[__int_y]) | ((1 << shift)))) );
								}
								else
								{
									int _this1 = (ii) >> 5;
									int shift1 = (ii - (_this1 << 5));
									int __int_y1 = (_this1);
									impassibles.m_words[__int_y1] = ((int) (((impassibles.m_words[__int_y1]) & ~((1 << shift1)))) );
								}
								
							}
							
						}
						
					}
					
					// Removes this polygon's box from the uncovered region.
					rtreeDirtyRects = rtreeDirtyRects.rtreeSubtract(poly.aabb);
				}
				
			}
			
			{
				// The visitor gets cellCosts before edge costs are built, so anything it writes
				// there is included in them.
				global::model.component.gamemap.PotentialField_refreshNavMeshData_363__Fun visitor = ((global::model.component.gamemap.PotentialField_refreshNavMeshData_363__Fun) (new global::model.component.gamemap.PotentialField_refreshNavMeshData_363__Fun(((float[]) (cellCosts) ), ((global::model.component.gamemap.PotentialField) (this) ))) );
				rtreeDirtyRects.rtreeForLeaves(((global::model.component.gamemap.PotentialField_refreshNavMeshData_363__Fun) (visitor) ));
			}
			
			rtreeDirtyRects.free();
			// Edge costs depend on every cell's final cost, so they are built only after all
			// writes above.
			this.computeEdgeCosts(cellCosts);
			// The fresh pending state is sized to the new grid; any partial march on the old one
			// is dropped.
			this.m_pendingRefresh = new global::model.component.gamemap._PotentialField.PendingRefresh(new_width, new_height);
		}
		
		
		/// <summary>
		/// Needs at least one goal, which refresh checks before calling. Freezes and zeroes every
		/// seed cell in the back buffer and returns one zero-valued candidate per seed.
		/// </summary>
		public global::haxe.root.Array<object> getKnownPotentials()
		{
			int width = this.mapWidth;
			int height = this.mapHeight;
			global::math.Vec2D offset = this.m_physicsOffset;
			global::haxe.root.Array<object> result = new global::haxe.root.Array<object>(new object[]{});
			global::utils._DynamicBitset._DynamicBitset frozen = this.m_frozen;
			float[] building_potentials = this.m_buildingPotentials;
			global::utils._DynamicBitset._DynamicBitset impassible = this.m_impassible;
			// Priority of the first goal in sorted order; it gates every other goal.
			double max_priority = ((global::model.component.gamemap.PotentialFieldGoal) (this.m_goals[0]) ).priority;
			{
				global::haxe.root.Array<object> _g = this.m_goals;
				int _g1 = 0;
				while (_g1 < _g.length)
				{
					global::model.component.gamemap.PotentialFieldGoal goal = ((global::model.component.gamemap.PotentialFieldGoal) (_g[_g1]) );
					_g1++;
					// Stops at the first goal whose priority is below entry 0's, so only the
					// leading goals at that priority or above are seeded.
					if (!(((goal.priority >= max_priority))))
					{
						break;
					}
					
					global::math.Vec2D pos = goal.position;
					// Half the radius, truncated, in physics units; the box edges are then scaled
					// to cells. Radius 5 with pos - offset = 10 gives halfwidth 2 and cells int(8
					// * 0.5) = 4 to int(12 * 0.5) = 6.
					int halfwidth = ((int) (((double) ((goal.radius * 0.5)) )) );
					int minX = ((int) ((((pos._x - offset._x) - ((double) (halfwidth) )) * 0.5)) );
					int maxX = ((int) (((((pos._x - offset._x)) + ((double) (halfwidth) )) * 0.5)) );
					int minY = ((int) ((((pos._y - offset._y) - ((double) (halfwidth) )) * 0.5)) );
					int maxY = ((int) (((((pos._y - offset._y)) + ((double) (halfwidth) )) * 0.5)) );
					{
						int _g11 = minY;
						int _g2 = (maxY + 1);
						while ((_g11 < _g2))
						{
							int i = _g11++;
							// Rows and columns outside the grid are skipped rather than clamped.
							if (((i >= 0) && ((i < height))))
							{
								int _g21 = minX;
								int _g3 = (maxX + 1);
								while ((_g21 < _g3))
								{
									int j = _g21++;
									if (((j >= 0) && ((j < width))))
									{
										bool b = false;
										int cellI = (j + (i * width));
										int shift = (cellI);
										int _this = (shift) >> 5;
										int shift1 = (shift - (_this << 5));
										// Impassable cells are never seeds.
										b = !(((impassible.m_words[_this]) & ((1 << shift1))) == 0);
										if (!(b))
										{
											global::model.component.gamemap._PotentialField.MarchCandidate next;
											if (global::model.component.gamemap._PotentialField.MarchCandidate.s_pool.length > 0)
											{
												next = ((global::model.component.gamemap._PotentialField.MarchCandidate) (global::model.component.gamemap._PotentialField.MarchCandidate.s_pool.pop()) );
											}
											else
											{
												next = new global::model.component.gamemap._PotentialField.MarchCandidate();
											}
											
											next.x = j;
											next.y = i;
											next.value = 0.0;
											result.push(((global::model.component.gamemap._PotentialField.MarchCandidate) (next) ));
											int cellI1 = (j + (i * width));
											int shift2 = (cellI1);
											int _this1 = (shift2) >> 5;
											int shift3 = (shift2 - (_this1 << 5));
											int __int_y = (_this1);
											frozen.m_words[__int_y] = ((int) (((frozen.m_words[__int_y]) | ((1 << shift3)))) );
											building_potentials[j + (i * width)] = ((float) (0) );
										}
										
									}
									
								}
								
							}
							
						}
						
					}
					
					// Halfwidth 0 (radius below 2) makes minX equal maxX and minY equal maxY, so
					// the box is a single cell. If that cell is blocked, the code below seeds one
					// passable neighbor instead.
					bool isWidthEven = halfwidth == 0;
					bool isCenterBlocked = false;
					// The center cell is read only when it lies on the grid.
					if (isWidthEven && (minX >= 0) && (minX < width) && (minY >= 0) && (minY < height))
					{
						int nw = minX + (minY * width);
						int shift = (nw);
						int _this = (shift) >> 5;
						int shift1 = (shift - (_this << 5));
						isCenterBlocked = !(((impassible.m_words[_this]) & ((1 << shift1))) == 0);
					}
					
					bool isInIntersection = isWidthEven && isCenterBlocked;
					if (isInIntersection)
					{
						double mid_x = (pos._x - offset._x) * 0.5;
						// Fractional position inside the cell. mid_x 3.6 with minX 3 gives 0.6,
						// which exceeds 0.5, so the right neighbor is tried first.
						bool hasXRemainder = (mid_x - minX) > 0.5;
						bool isMaxXOk = false;
						bool isMaxXClear = false;
						if (hasXRemainder)
						{
							isMaxXOk = minX + 1 < width;
							if (isMaxXOk)
							{
								bool b2 = false;
								int nw1 = (minX + 1) + (minY * width);
								int shift2 = (nw1);
								int _this1 = (shift2) >> 5;
								int shift3 = (shift2 - (_this1 << 5));
								b2 = !(((impassible.m_words[_this1]) & ((1 << shift3))) == 0);
								isMaxXClear = !(b2);
							}
							
						}
						
						bool isRightClear = hasXRemainder && isMaxXOk && isMaxXClear;
						if (isRightClear)
						{
							int nx = minX + 1;
							global::model.component.gamemap._PotentialField.MarchCandidate next1;
							if (global::model.component.gamemap._PotentialField.MarchCandidate.s_pool.length > 0)
							{
								next1 = ((global::model.component.gamemap._PotentialField.MarchCandidate) (global::model.component.gamemap._PotentialField.MarchCandidate.s_pool.pop()) );
							}
							else
							{
								next1 = new global::model.component.gamemap._PotentialField.MarchCandidate();
							}
							
							next1.x = nx;
							next1.y = minY;
							next1.value = 0.0;
							result.push(((global::model.component.gamemap._PotentialField.MarchCandidate) (next1) ));
							int cellI = nx + (minY * width);
							int shift4 = (cellI);
							int _this2 = (shift4) >> 5;
							int shift5 = (shift4 - (_this2 << 5));
							int __int_y = (_this2);
							frozen.m_words[__int_y] = ((int) (((frozen.m_words[__int_y]) | ((1 << shift5)))) );
							building_potentials[nx + (minY * width)] = ((float) (0) );
						}
						else
						{
							// The left neighbor is tried whenever the right one was not seeded,
							// whatever the fraction.
							bool isMinXOk = (minX - 1) >= 0;
							bool isLeftClear = false;
							if (isMinXOk)
							{
								bool b4 = false;
								int nw2 = (minX - 1) + (minY * width);
								int shift6 = (nw2);
								int _this3 = (shift6) >> 5;
								int shift7 = (shift6 - (_this3 << 5));
								b4 = !(((impassible.m_words[_this3]) & ((1 << shift7))) == 0);
								isLeftClear = !(b4);
							}
							
							bool isLeftClear1 = isMinXOk && isLeftClear;
							if (isLeftClear1)
							{
								int nx1 = minX - 1;
								global::model.component.gamemap._PotentialField.MarchCandidate next2;
								if (global::model.component.gamemap._PotentialField.MarchCandidate.s_pool.length > 0)
								{
									next2 = ((global::model.component.gamemap._PotentialField.MarchCandidate) (global::model.component.gamemap._PotentialField.MarchCandidate.s_pool.pop()) );
								}
								else
								{
									next2 = new global::model.component.gamemap._PotentialField.MarchCandidate();
								}
								
								next2.x = nx1;
								next2.y = minY;
								next2.value = 0.0;
								result.push(((global::model.component.gamemap._PotentialField.MarchCandidate) (next2) ));
								int cellI1 = nx1 + (minY * width);
								int shift8 = (cellI1);
								int _this4 = (shift8) >> 5;
								int shift9 = (shift8 - (_this4 << 5));
								int __int_y1 = (_this4);
								frozen.m_words[__int_y1] = ((int) (((frozen.m_words[__int_y1]) | ((1 << shift9)))) );
								building_potentials[nx1 + (minY * width)] = ((float) (0) );
							}
							else
							{
								// Vertical neighbors are considered only when neither horizontal
								// one was seeded: down when the y fraction exceeds 0.5 and that
								// cell is clear, else up. At most one fallback cell is seeded.
								double mid_y = (pos._y - offset._y) * 0.5;
								bool hasYRemainder = (mid_y - minY) > 0.5;
								bool isMaxYOk = false;
								bool isMaxYClear = false;
								if (hasYRemainder)
								{
									isMaxYOk = minY + 1 < height;
									if (isMaxYOk)
									{
										bool b6 = false;
										int nw3 = minX + ((minY + 1) * width);
										int shift10 = (nw3);
										int _this5 = (shift10) >> 5;
										int shift11 = (shift10 - (_this5 << 5));
										b6 = !(((impassible.m_words[_this5]) & ((1 << shift11))) == 0);
										isMaxYClear = !(b6);
									}
									
								}
								
								bool isDownClear = hasYRemainder && isMaxYOk && isMaxYClear;
								if (isDownClear)
								{
									int ny = minY + 1;
									global::model.component.gamemap._PotentialField.MarchCandidate next3;
									if (global::model.component.gamemap._PotentialField.MarchCandidate.s_pool.length > 0)
									{
										next3 = ((global::model.component.gamemap._PotentialField.MarchCandidate) (global::model.component.gamemap._PotentialField.MarchCandidate.s_pool.pop()) );
									}
									else
									{
										next3 = new global::model.component.gamemap._PotentialField.MarchCandidate();
									}
									
									next3.x = minX;
									next3.y = ny;
									next3.value = 0.0;
									result.push(((global::model.component.gamemap._PotentialField.MarchCandidate) (next3) ));
									int cellI2 = minX + (ny * width);
									int shift12 = (cellI2);
									int _this6 = (shift12) >> 5;
									int shift13 = (shift12 - (_this6 << 5));
									int __int_y2 = (_this6);
									frozen.m_words[__int_y2] = ((int) (((frozen.m_words[__int_y2]) | ((1 << shift13)))) );
									building_potentials[minX + (ny * width)] = ((float) (0) );
								}
								else
								{
									bool isMinYOk = (minY - 1) >= 0;
									bool isUpClear = false;
									if (isMinYOk)
									{
										bool b8 = false;
										int nw4 = minX + ((minY - 1) * width);
										int shift14 = (nw4);
										int _this7 = (shift14) >> 5;
										int shift15 = (shift14 - (_this7 << 5));
										b8 = !(((impassible.m_words[_this7]) & ((1 << shift15))) == 0);
										isUpClear = !(b8);
									}
									
									bool isUpClear1 = isMinYOk && isUpClear;
									if (isUpClear1)
									{
										int ny1 = minY - 1;
										global::model.component.gamemap._PotentialField.MarchCandidate next4;
										if (global::model.component.gamemap._PotentialField.MarchCandidate.s_pool.length > 0)
										{
											next4 = ((global::model.component.gamemap._PotentialField.MarchCandidate) (global::model.component.gamemap._PotentialField.MarchCandidate.s_pool.pop()) );
										}
										else
										{
											next4 = new global::model.component.gamemap._PotentialField.MarchCandidate();
										}
										
										next4.x = minX;
										next4.y = ny1;
										next4.value = 0.0;
										result.push(((global::model.component.gamemap._PotentialField.MarchCandidate) (next4) ));
										int cellI3 = minX + (ny1 * width);
										int shift16 = (cellI3);
										int _this8 = (shift16) >> 5;
										int shift17 = (shift16 - (_this8 << 5));
										int __int_y3 = (_this8);
										frozen.m_words[__int_y3] = ((int) (((frozen.m_words[__int_y3]) | ((1 << shift17)))) );
										building_potentials[minX + (ny1 * width)] = ((float) (0) );
									}
									
								}
								
							}
							
						}
						
					}
					
				}
				
			}
			
			return result;
		}
		
		
		/// <summary>
		/// Fills the vector field for every cell of poly's bounding box from m_potentials. It reads
		/// each cell's four neighbors without bounds checks, so it relies on the box lying inside
		/// the padded grid.
		/// </summary>
		public void computeVectorField(global::math.NavMeshPolygon poly)
		{
			int width = this.mapWidth;
			float[] potential = this.m_potentials;
			float[] vectorField = this.m_vectorField;
			float big = ((float) (9999999999.0) );
			global::math.AABBNode polyBBox = poly.aabb;
			int startX = ((int) (((polyBBox.left - this.m_navMeshOffset._x) * 0.1)) );
			int endX = ((int) (global::System.Math.Ceiling((polyBBox.right - this.m_navMeshOffset._x) * 0.1)) );
			int startY = ((int) (((polyBBox.top - this.m_navMeshOffset._y) * 0.1)) );
			int endY = ((int) (global::System.Math.Ceiling((polyBBox.bottom - this.m_navMeshOffset._y) * 0.1)) );
			int row = startY;
			while ((row < endY))
			{
				int mapY = row++;
				int lineI = mapY * width;
				int i = lineI + startX;
				int end_i = lineI + endX;
				while ((i < end_i))
				{
					int mapI = i++;
					float cell = potential[mapI];
					float left = potential[mapI - 1];
					float right = potential[mapI + 1];
					float top = potential[mapI - width];
					float bot = potential[mapI + width];
					// A sentinel neighbor takes the opposite neighbor's value when that exceeds
					// the cell's, else the cell's own value, so a blocked side never looks
					// downhill. With left at the sentinel, cell 4 and right 3, left becomes 4 and
					// vx = 1.
					if (left >= big)
					{
						if (right > cell)
						{
							left = right;
						}
						else
						{
							left = cell;
						}
						
					}
					
					if (right >= big)
					{
						if (left > cell)
						{
							right = left;
						}
						else
						{
							right = cell;
						}
						
					}
					
					if (top >= big)
					{
						if (bot > cell)
						{
							top = bot;
						}
						else
						{
							top = cell;
						}
						
					}
					
					if (bot >= big)
					{
						if (top > cell)
						{
							bot = top;
						}
						else
						{
							bot = cell;
						}
						
					}
					
					// Central differences taken as previous minus next, so the vector points
					// toward lower potential.
					float vx = left - right;
					float vy = top - bot;
					float magSq = (vx * vx) + (vy * vy);
					// Unit length unless both components are zero, such as inside a seed region
					// where every potential is 0; a zero vector is stored unchanged.
					if ((magSq > 0f))
					{
						float magInvScale = 1f / UnityEngine.Mathf.Sqrt(magSq);
						vx *= magInvScale;
						vy *= magInvScale;
					}
					
					// Interleaved storage: x at cell * 2, y at cell * 2 + 1.
					vectorField[mapI << 1] = vx;
					vectorField[(mapI << 1) + 1] = vy;
				}
				
			}
			
		}
		
		
		/// <summary>
		/// Extracts up to state.itemsPerIter candidates, finalizes each into the back buffer and
		/// queues or lowers its unfrozen neighbors. Returns true when the queue is empty, meaning
		/// the field is complete and may be swapped.
		/// </summary>
		public bool fastMarchPotential(global::model.component.gamemap._PotentialField.PendingRefresh state)
		{
			float[] potentials = this.m_buildingPotentials;
			int width = this.mapWidth;
			global::utils._DynamicBitset._DynamicBitset frozen = this.m_frozen;
			global::model.component.gamemap._PotentialField.MarchCandidate[] candMap = state.candidateMap;
			global::utils.IntrusiveBinHeap queue = state.priorityQueue;
			int itemsPerIter = state.itemsPerIter;
			int processed = 0;
			while (processed < itemsPerIter)
			{
				processed++;
				// processed is counted before the empty test, so the queue running dry still uses
				// up one pass of the loop.
				if (((queue.m_heap.length <= 0)))
				{
					break;
				}
				
				global::model.component.gamemap._PotentialField.MarchCandidate cand = ((global::model.component.gamemap._PotentialField.MarchCandidate) ((object) (queue.extract()) ));
				int cellI = cand.x + (cand.y * width);
				// Clearing the map entry stops neighbors from treating this cell as still queued.
				candMap[cellI] = default(global::model.component.gamemap._PotentialField.MarchCandidate);
				int _this = (cellI) >> 5;
				int shift = (cellI - (_this << 5));
				int __int_y = (_this);
				// The frozen bit is set before neighbors are estimated, so none of them can queue
				// this cell again.
				frozen.m_words[__int_y] = ((int) (((frozen.m_words[__int_y]) | ((1 << shift)))) );
				// The extracted value becomes final; computePotentialApprox for neighbors reads it
				// from this buffer.
				potentials[cellI] = ((float) (cand.value) );
				int cell_x = cand.x;
				int cell_y = cand.y;
				int width1 = this.mapWidth;
				int cellI1 = cell_x + (cell_y * width1);
				global::utils._DynamicBitset._DynamicBitset frozen1 = this.m_frozen;
				bool b = false;
				// Same four-neighbor expansion as refresh uses for the seeds: left, right, up,
				// down, each skipped when frozen.
				int shift1 = (cellI1 - 1);
				int _this1 = (shift1) >> 5;
				int shift2 = (shift1 - (_this1 << 5));
				b = !(((frozen1.m_words[_this1]) & ((1 << shift2))) == 0);
				if (!(b))
				{
					int nbor_x = cell_x - 1;
					int nbor_y = cell_y;
					int width2 = this.mapWidth;
					int nbor_i = (nbor_x + (nbor_y * width2));
					float nbor_potential = this.computePotentialApprox(nbor_x, nbor_y, nbor_i);
					if (((double) (nbor_potential) ) < 9999999999.0)
					{
						global::model.component.gamemap._PotentialField.MarchCandidate existing = ((global::model.component.gamemap._PotentialField.MarchCandidate) (candMap[nbor_i]) );
						if (existing != default(global::model.component.gamemap._PotentialField.MarchCandidate))
						{
							if (((double) (nbor_potential) ) < ((double) (existing.value) ))
							{
								queue.lowerValue(existing, nbor_potential);
							}
							
						}
						else
						{
							global::model.component.gamemap._PotentialField.MarchCandidate next;
							if (global::model.component.gamemap._PotentialField.MarchCandidate.s_pool.length > 0)
							{
								next = ((global::model.component.gamemap._PotentialField.MarchCandidate) (global::model.component.gamemap._PotentialField.MarchCandidate.s_pool.pop()) );
							}
							else
							{
								next = new global::model.component.gamemap._PotentialField.MarchCandidate();
							}
							
							next.x = nbor_x;
							next.y = nbor_y;
							next.value = nbor_potential;
							candMap[nbor_i] = ((global::model.component.gamemap._PotentialField.MarchCandidate) (next) );
							queue.insert(((global::model.component.gamemap._PotentialField.MarchCandidate) (next) ));
						}
						
					}
					
				}
				
				bool b1 = false;
				int shift3 = (cellI1 + 1);
				int _this2 = (shift3) >> 5;
				int shift4 = (shift3 - (_this2 << 5));
				b1 = !(((frozen1.m_words[_this2]) & ((1 << shift4))) == 0);
				if (!(b1))
				{
					int nbor_x1 = cell_x + 1;
					int nbor_y1 = cell_y;
					int width3 = this.mapWidth;
					int nbor_i1 = (nbor_x1 + (nbor_y1 * width3));
					float nbor_potential1 = this.computePotentialApprox(nbor_x1, nbor_y1, nbor_i1);
					if (((double) (nbor_potential1) ) < 9999999999.0)
					{
						global::model.component.gamemap._PotentialField.MarchCandidate existing1 = ((global::model.component.gamemap._PotentialField.MarchCandidate) (candMap[nbor_i1]) );
						if (existing1 != default(global::model.component.gamemap._PotentialField.MarchCandidate))
						{
							if (((double) (nbor_potential1) ) < ((double) (existing1.value) ))
							{
								queue.lowerValue(existing1, nbor_potential1);
							}
							
						}
						else
						{
							global::model.component.gamemap._PotentialField.MarchCandidate next1;
							if (global::model.component.gamemap._PotentialField.MarchCandidate.s_pool.length > 0)
							{
								next1 = ((global::model.component.gamemap._PotentialField.MarchCandidate) (global::model.component.gamemap._PotentialField.MarchCandidate.s_pool.pop()) );
							}
							else
							{
								next1 = new global::model.component.gamemap._PotentialField.MarchCandidate();
							}
							
							next1.x = nbor_x1;
							next1.y = nbor_y1;
							next1.value = nbor_potential1;
							candMap[nbor_i1] = ((global::model.component.gamemap._PotentialField.MarchCandidate) (next1) );
							queue.insert(((global::model.component.gamemap._PotentialField.MarchCandidate) (next1) ));
						}
						
					}
					
				}
				
				bool b2 = false;
				int shift5 = (cellI1 - width1);
				int _this3 = (shift5) >> 5;
				int shift6 = (shift5 - (_this3 << 5));
				b2 = !(((frozen1.m_words[_this3]) & ((1 << shift6))) == 0);
				if (!(b2))
				{
					int nbor_x2 = cell_x;
					int nbor_y2 = cell_y - 1;
					int width4 = this.mapWidth;
					int nbor_i2 = (nbor_x2 + (nbor_y2 * width4));
					float nbor_potential2 = this.computePotentialApprox(nbor_x2, nbor_y2, nbor_i2);
					if (((double) (nbor_potential2) ) < 9999999999.0)
					{
						global::model.component.gamemap._PotentialField.MarchCandidate existing2 = ((global::model.component.gamemap._PotentialField.MarchCandidate) (candMap[nbor_i2]) );
						if (existing2 != default(global::model.component.gamemap._PotentialField.MarchCandidate))
						{
							if (((double) (nbor_potential2) ) < ((double) (existing2.value) ))
							{
								queue.lowerValue(existing2, nbor_potential2);
							}
							
						}
						else
						{
							global::model.component.gamemap._PotentialField.MarchCandidate next2;
							if (global::model.component.gamemap._PotentialField.MarchCandidate.s_pool.length > 0)
							{
								next2 = ((global::model.component.gamemap._PotentialField.MarchCandidate) (global::model.component.gamemap._PotentialField.MarchCandidate.s_pool.pop()) );
							}
							else
							{
								next2 = new global::model.component.gamemap._PotentialField.MarchCandidate();
							}
							
							next2.x = nbor_x2;
							next2.y = nbor_y2;
							next2.value = nbor_potential2;
							candMap[nbor_i2] = ((global::model.component.gamemap._PotentialField.MarchCandidate) (next2) );
							queue.insert(((global::model.component.gamemap._PotentialField.MarchCandidate) (next2) ));
						}
						
					}
					
				}
				
				bool b3 = false;
				int shift7 = (cellI1 + width1);
				int _this4 = (shift7) >> 5;
				int shift8 = (shift7 - (_this4 << 5));
				b3 = !(((frozen1.m_words[_this4]) & ((1 << shift8))) == 0);
				if (!(b3))
				{
					int nbor_x3 = cell_x;
					int nbor_y3 = cell_y + 1;
					int width5 = this.mapWidth;
					int nbor_i3 = (nbor_x3 + (nbor_y3 * width5));
					float nbor_potential3 = this.computePotentialApprox(nbor_x3, nbor_y3, nbor_i3);
					if (((double) (nbor_potential3) ) < 9999999999.0)
					{
						global::model.component.gamemap._PotentialField.MarchCandidate existing3 = ((global::model.component.gamemap._PotentialField.MarchCandidate) (candMap[nbor_i3]) );
						if (existing3 != default(global::model.component.gamemap._PotentialField.MarchCandidate))
						{
							if (((double) (nbor_potential3) ) < ((double) (existing3.value) ))
							{
								queue.lowerValue(existing3, nbor_potential3);
							}
							
						}
						else
						{
							global::model.component.gamemap._PotentialField.MarchCandidate next3;
							if (global::model.component.gamemap._PotentialField.MarchCandidate.s_pool.length > 0)
							{
								next3 = ((global::model.component.gamemap._PotentialField.MarchCandidate) (global::model.component.gamemap._PotentialField.MarchCandidate.s_pool.pop()) );
							}
							else
							{
								next3 = new global::model.component.gamemap._PotentialField.MarchCandidate();
							}
							
							next3.x = nbor_x3;
							next3.y = nbor_y3;
							next3.value = nbor_potential3;
							candMap[nbor_i3] = ((global::model.component.gamemap._PotentialField.MarchCandidate) (next3) );
							queue.insert(((global::model.component.gamemap._PotentialField.MarchCandidate) (next3) ));
						}
						
					}
					
				}
				
				// The candidate is disposed only after all neighbors are handled, and nothing
				// reads it afterward.
				cand.dispose();
			}
			
			return (queue.m_heap.length <= 0);
		}
		
		
		/// <summary>
		/// Estimates a cell's potential by solving a first-order eikonal update from its finalized
		/// neighbors in the back buffer. Cells not yet finalized hold the sentinel and drop out.
		/// </summary>
		public float computePotentialApprox(int x, int y, int cellI)
		{
			int width = this.mapWidth;
			float[] edges = this.m_edgeCosts;
			float[] potentials = this.m_buildingPotentials;
			float big = ((float) (9999999999.0) );
			// Edge costs are stored four per cell in left, right, up, down order, which
			// computeEdgeCosts writes in the same order.
			int edgeI = cellI << 2;
			float pedge_xmin = edges[edgeI++];
			float pedge_xmax = edges[edgeI++];
			float pedge_ymin = edges[edgeI++];
			float pedge_ymax = edges[edgeI];
			int neighI_xmin = cellI - 1;
			int neighI_xmax = cellI + 1;
			int neighI_ymin = cellI - width;
			int neighI_ymax = cellI + width;
			float neigh_xmin = potentials[neighI_xmin];
			float neigh_xmax = potentials[neighI_xmax];
			float neigh_ymin = potentials[neighI_ymin];
			float neigh_ymax = potentials[neighI_ymax];
			// Builds c * T^2 + b * T + a = 0 from the sum over used axes of ((T - n) / h)^2 = 1,
			// where n is the neighbor potential and h the edge cost; a starts at -1 for the
			// right-hand side.
			float a = -1f;
			float b = 0.0f;
			float c = 0.0f;
			float potential_min;
			float cand_xmin = neigh_xmin + pedge_xmin;
			float cand_xmax = neigh_xmax + pedge_xmax;
			// Per axis only the cheaper side, neighbor potential plus edge cost, contributes;
			// equal values fall to the max side. A side at or above the sentinel adds nothing.
			if (cand_xmin < cand_xmax)
			{
				if (cand_xmin < big)
				{
					float inv_xmin = 1f / (pedge_xmin * pedge_xmin);
					a += (neigh_xmin * neigh_xmin) * inv_xmin;
					b -= 2f * neigh_xmin * inv_xmin;
					c += inv_xmin;
				}
				
			}
			else
			{
				if (cand_xmax < big)
				{
					float inv_xmax = 1f / (pedge_xmax * pedge_xmax);
					a += (neigh_xmax * neigh_xmax) * inv_xmax;
					b -= 2f * neigh_xmax * inv_xmax;
					c += inv_xmax;
				}
				
			}
			
			// The same choice for the vertical axis.
			float cand_ymin = neigh_ymin + pedge_ymin;
			float cand_ymax = neigh_ymax + pedge_ymax;
			if (cand_ymin < cand_ymax)
			{
				if (cand_ymin < big)
				{
					float inv_ymin = 1f / (pedge_ymin * pedge_ymin);
					a += (neigh_ymin * neigh_ymin) * inv_ymin;
					b -= 2f * neigh_ymin * inv_ymin;
					c += inv_ymin;
				}
				
			}
			else
			{
				if (cand_ymax < big)
				{
					float inv_ymax = 1f / (pedge_ymax * pedge_ymax);
					a += (neigh_ymax * neigh_ymax) * inv_ymax;
					b -= 2f * neigh_ymax * inv_ymax;
					c += inv_ymax;
				}
				
			}
			
			// The larger root is the one past the neighbors' values. With one axis, n = 0 and h =
			// 1 give T = 1; with both axes at n = 0 and h = 1, T = 2.828 / 4 = 0.707.
			float root_plus = ((float) (0) );
			float denominator = 2f * c;
			float tmp = (b * b) - 4f * c * a;
			float sqrt_tmp = UnityEngine.Mathf.Sqrt(tmp);
			float root1 = (sqrt_tmp - b) / denominator;
			float root2 = (-sqrt_tmp - b) / denominator;
			if ((root1 > root2))
			{
				root_plus = root1;
			}
			else
			{
				root_plus = root2;
			}
			
			// With no usable axis, c and b are 0 and both roots are 0 / 0, which is NaN. A
			// negative discriminant also yields NaN; with n values 0 and 5 and h = 1 it is 100 -
			// 192. Either way the result is the sentinel, so the caller skips the cell.
			if (!(System.Double.IsNaN(root_plus)))
			{
				potential_min = root_plus;
			}
			else
			{
				potential_min = big;
			}
			
			return potential_min;
		}
		
		
		/// <summary>
		/// Rebuilds m_edgeCosts from per-cell costs. The padding ring keeps the sentinel on all
		/// four edges, so marching never crosses into or out of it.
		/// </summary>
		public void computeEdgeCosts(float[] cellCosts)
		{
			int width = this.mapWidth;
			int height = this.mapHeight;
			float[] edgeCosts = this.m_edgeCosts;
			{
				int _g = 0;
				int _g1 = edgeCosts.Length;
				while (_g < _g1)
				{
					int i = _g++;
					edgeCosts[i] = ((float) (9999999999.0) );
				}
				
			}
			
			{
				// Only interior rows and columns are filled, so the ± 1 and ± width lookups stay
				// on the grid.
				int _g2 = 1;
				int _g3 = (height - 1);
				while ((_g2 < _g3))
				{
					int y = _g2++;
					int start_i = y * width;
					int i = start_i + 1;
					int end_i = start_i + ((width - 1));
					while ((i < end_i))
					{
						int cellI = i++;
						float cost1 = cellCosts[cellI];
						int edgeI = cellI << 2;
						// Each edge costs the larger of the two cells it joins: a cost 1 cell next
						// to a cost 3 cell gets 3, and a blocked neighbor gives the sentinel, so
						// that side is ignored.
						int __temp_postIncrement = edgeI++;
						float cost2 = cellCosts[cellI - 1];
						float __temp_ternary = default(float);
						if ((((double) (cost1) ) > ((double) (cost2) )))
						{
							__temp_ternary = cost1;
						}
						else
						{
							__temp_ternary = cost2;
						}
						
						edgeCosts[__temp_postIncrement] = ((float) (__temp_ternary) );
						int __temp_postIncrement1 = edgeI++;
						float cost21 = cellCosts[cellI + 1];
						float __temp_ternary1 = default(float);
						if ((((double) (cost1) ) > ((double) (cost21) )))
						{
							__temp_ternary1 = cost1;
						}
						else
						{
							__temp_ternary1 = cost21;
						}
						
						edgeCosts[__temp_postIncrement1] = ((float) (__temp_ternary1) );
						int __temp_postIncrement2 = edgeI++;
						float cost22 = cellCosts[cellI - width];
						float __temp_ternary2 = default(float);
						if ((((double) (cost1) ) > ((double) (cost22) )))
						{
							__temp_ternary2 = cost1;
						}
						else
						{
							__temp_ternary2 = cost22;
						}
						
						edgeCosts[__temp_postIncrement2] = ((float) (__temp_ternary2) );
						float cost23 = cellCosts[cellI + width];
						float __temp_ternary3 = default(float);
						if ((((double) (cost1) ) > ((double) (cost23) )))
						{
							__temp_ternary3 = cost1;
						}
						else
						{
							__temp_ternary3 = cost23;
						}
						
						edgeCosts[edgeI] = ((float) (__temp_ternary3) );
					}
					
				}
				
			}
			
		}
		
	}
}
