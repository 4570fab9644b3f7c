/*
 * Lays out slots for a group of entities in ranked rows around a movable origin, and gives each
 * entity the slot it claims. Entities join or leave by instance ID through addToFormation and
 * removeFromFormation, and setOrigin moves the whole layout; each of these only sets m_dirty. The
 * next getDesiredPosition call sees m_dirty and runs refreshFormation against the caller's space.
 * That drops vanished entities, rebuilds m_positions and empties m_ownerships, so each entity then
 * claims the nearest free slot of its own range on its first query. m_positions and m_ownerships
 * stay null until that first rebuild.
 */
using System;
using haxe.lang;
using utils;
using math;
using model.component.physics;
using model.component.space;
using model.entity;

namespace model.component.ai.formation
{
	public class SquadFormation : haxe.lang.HxObject, continuation.Async, haxe.lang.IHxObject, MemTrack
	{
		/// <summary>
		/// Leaves every field at its default and creates no origin or entity list; __hx_createEmpty
		/// uses it, so the fields must be set before use.
		/// </summary>
		public SquadFormation(haxe.lang.EmptyObject empty)
		{
		}
		
		
		public SquadFormation(double spacing, int maxInRow) : base()
		{
			model.component.ai.formation.SquadFormation.__hx_ctor_model_component_ai_formation_SquadFormation(this, spacing, maxInRow);
		}
		
		
		/// <summary>
		/// The origin transform comes from the shared Transform2D pool when it holds any, and is
		/// allocated otherwise. It is then reset to position (0, 0) and rotation 0, so a recycled
		/// transform carries no old placement. m_dirty starts true, so the first getDesiredPosition
		/// builds the layout before m_positions or m_ownerships are read.
		/// </summary>
		public static   void __hx_ctor_model_component_ai_formation_SquadFormation(model.component.ai.formation.SquadFormation __temp_me432, double spacing, int maxInRow)
		{
			__temp_me432.m_maxInRow = maxInRow;
			__temp_me432.m_spacing = spacing;
			bool weak_0 = false;
			math.Transform2D this2 = default(math.Transform2D);
			haxe.root.Array<object> this2s1 = default(haxe.root.Array<object>);
			if (( math.Transform2D.s_pool == null )) {
				math.Transform2D.s_pool = new haxe.root.Array<object>(new object[]{});
			}
			
			this2s1 = math.Transform2D.s_pool;
			// Reuses the last pooled transform instead of allocating a new one.
			if (( this2s1.length > 0 )) {
				haxe.root.Array<object> pool = default(haxe.root.Array<object>);
				if (( math.Transform2D.s_pool == null )) {
					math.Transform2D.s_pool = new haxe.root.Array<object>(new object[]{});
				}
				
				pool = math.Transform2D.s_pool;
				haxe.lang.Null<object> ret = pool.pop();
				this2 = ((math.Transform2D) (ret.value) );
			}
			else {
				this2 = new math.Transform2D();
			}
			
			math.Vec2D this3 = this2.m_position;
			this3._x = 0;
			this3._y = 0;
			this2.m_rotation = 0;
			this2._weak = weak_0;
			if (weak_0) {
				haxe.root.Array<object> this5 = default(haxe.root.Array<object>);
				if (( math.Transform2D.s_weaks == null )) {
					math.Transform2D.s_weaks = new haxe.root.Array<object>(new object[]{});
				}
				
				this5 = math.Transform2D.s_weaks;
				this5.push(this2);
			}
			
			__temp_me432.m_origin = this2;
			__temp_me432.m_entities = new haxe.root.Array<object>(new object[]{});
			__temp_me432.m_dirty = true;
		}


		public static new object __hx_createEmpty()
		{
			return new model.component.ai.formation.SquadFormation(haxe.lang.EmptyObject.EMPTY);
		}
		
		
		public static new object __hx_create(haxe.root.Array arr)
		{
			// Element 0 of the dynamic array is the spacing and element 1 the row width, each
			// converted through the runtime helpers.
			return new model.component.ai.formation.SquadFormation(global::haxe.lang.Runtime.toDouble(arr[0]), ((int) global::haxe.lang.Runtime.toInt(arr[1]) ));
		}
		
		/// <summary>
		/// Most slots in one row; a rank with more entities spills into extra rows behind it.
		/// </summary>
		public  int m_maxInRow;
		
		/// <summary>
		/// Gap between neighbours in a row, and also between successive rows and the step used for
		/// each row.
		/// </summary>
		public  double m_spacing;
		
		/// <summary>
		/// Position and facing the layout is built from; its rotation goes straight into Math.Cos
		/// and Math.Sin, so it is in radians.
		/// </summary>
		public  math.Transform2D m_origin;
		
		/// <summary>
		/// Instance IDs of members, as strings; addToFormation keeps them unique and
		/// refreshFormation prunes IDs the space no longer has.
		/// </summary>
		public  haxe.root.Array<object> m_entities;
		
		/// <summary>
		/// Slots built by refreshFormation, ordered by rank in ascending range, then by row, then
		/// along the row.
		/// </summary>
		public  haxe.root.Array<object> m_positions;
		
		/// <summary>
		/// Maps an instance ID to its index in m_positions; it is filled as entities claim slots
		/// and replaced by an empty map on every rebuild.
		/// </summary>
		public  haxe.ds.StringMap<int> m_ownerships;
		
		/// <summary>
		/// Set by every change; getDesiredPosition rebuilds only while it is set.
		/// </summary>
		public  bool m_dirty;
		
		/// <summary>
		/// Works in two passes. The first walks m_entities, removes IDs the space no longer has and
		/// groups the rest into ranks by their MobAIComponent formationPosition, keeping ranks in
		/// ascending range. The second lays out slots: each rank after the first sits further back
		/// along the origin's facing, and each rank is split into rows of at most m_maxInRow, each
		/// centred on the rank's line. If a space lookup fails it returns Error with that reason at
		/// once, and IDs already pruned stay pruned.
		/// </summary>
		public virtual  Result refreshFormation(model.component.space.SpaceComponent space)
		{
			haxe.root.Array<object> ranks = new haxe.root.Array<object>();
			int i = 0;
			// i advances only when the entity is kept; a splice shifts the next ID into index i,
			// so that ID is checked on the next pass.
			while (( i < this.m_entities.length )) {
				string iid = global::haxe.lang.Runtime.toString(this.m_entities[i]);
				bool ok = default(bool);
				Result _g = space.hasEntityInstanceID(iid);
				switch (_g.index) {
					case 0:
					{
						string reason = global::haxe.lang.Runtime.toString(_g.@params[0]);
						return ((Result) (Result.Error(((string) (reason) ))) );
					}
					
					
					case 1:
					{
						bool _ok = global::haxe.lang.Runtime.toBool(_g.@params[0]);
						ok = _ok;
						break;
					}
					
					
				}
				
				
				if (ok) {
					model.entity.ModelEntity entity = default(model.entity.ModelEntity);
					Result _g1 = space.getEntityByInstanceID(iid);
					switch (_g1.index) {
						case 0:
						{
							string reason1 = global::haxe.lang.Runtime.toString(_g1.@params[0]);
							return ((Result) (Result.Error(((string) (reason1) ))) );
						}
						
						
						case 1:
						{
							model.entity.ModelEntity _entity = ((model.entity.ModelEntity) (_g1.@params[0]) );
							entity = _entity;
							break;
						}
						
						
					}
					
					
					model.component.ai.MobAIComponent ai = default(model.component.ai.MobAIComponent);
					System.Type type = typeof(model.component.ai.MobAIComponent);
					model.component.ai.MobAIComponent ai1 = default(model.component.ai.MobAIComponent);
					System.Type key = type;
					object component;
					// Reads the component from the entity's type map when it is cached there, and
					// falls back to getComponent_ otherwise.
					if (entity.m_componentTypeMap.exists(key)) {
						component = ((model.component.ModelComponent) (entity.m_componentTypeMap.@get(key).value) );
						ai1 = ((model.component.ai.MobAIComponent) (component) );
					}
					else {
						component = entity.getComponent_<object>(type);
						ai1 = ((model.component.ai.MobAIComponent) (component) );
					}
					
					
					ai = ai1;
					double range = ((double) (ai.formationPosition) );
					// Finds the first rank whose range is at least this one. With ranks [1, 3] and
					// range 2 the scan stops at j = 1; since 3 > 2 a new rank is inserted there,
					// giving [1, 2, 3]. With range 3 the existing rank's total grows instead.
					int j = 0;
					while (( j < ranks.length )) {
						if ((  ( ((model.component.ai.formation._SquadFormation.Rank) (ranks[j]) ).range >= range ) )) {
							break;
						}
						
						j++;
					}
					
					if (( (  ( j == ranks.length )  || (  ( ((model.component.ai.formation._SquadFormation.Rank) (ranks[j]) ).range > range )  )  )  )) {
						ranks.insert(j,new model.component.ai.formation._SquadFormation.Rank(range));
					}
					else {
						((model.component.ai.formation._SquadFormation.Rank) (ranks[j]) ).total++;
					}
					
					i++;
				}
				else {
					// Drops an ID the space no longer holds; i stays put because splice moved the
					// following ID into this index.
					this.m_entities.splice(i, 1);
				}
			}
			
			// The old slots and their taken flags are discarded here; owners re-claim their slots
			// because m_ownerships is reset below.
			this.m_positions = new haxe.root.Array<object>(new object[]{});
			// offset is a working copy, so stepping it back never moves m_origin; it accumulates
			// across all ranks and rows.
			math.Transform2D offset = this.m_origin.copy(new haxe.lang.Null<bool>(true, true));
			int rank = 0;
			int _g2 = ranks.length;
			while (( rank < _g2 )) {
				int i1 = rank++;
				model.component.ai.formation._SquadFormation.Rank ri = ((model.component.ai.formation._SquadFormation.Rank) (ranks[i1]) );
				int lines = 0;
				// The row count is total / m_maxInRow rounded up: 7 entities with rows of 3 give 3
				// rows holding 3, 3 and 1.
				double this2 = Math.Ceiling(((double) (ri.total) ) / ((double) (this.m_maxInRow) ));
				lines = ((int) (this2) );
				int checkedPositions = 0;
				// Rank 0 starts at the origin. Every later rank steps offset back by its own range
				// on top of the earlier steps, so ranks of range 1, 4 and 6 put the last one 4 + 6
				// = 10 behind, plus any row steps.
				if (( i1 > 0 )) {
					double distance = ((double) (ri.range) );
					math.Transform2D this3 = offset;
					double this5 = this3.m_rotation;
					double this6 = Math.Cos(this5);
					double this7 = this3.m_rotation;
					double this8 = Math.Sin(this7);
					math.Vec2D this9 = this3.m_position;
					double vx = -distance;
					double vy = 0;
					// Rotates the local vector (vx, vy) by the rotation: x += vx cos - vy sin and
					// y += vx sin + vy cos. A negative local x therefore points behind the facing.
					this9._x += ( (   ( vx * this6 )  - (  ( vy * this8 ) )  ) );
					this9._y += ( (   ( vx * this8 )  + (  ( vy * this6 ) )  ) );
				}
				
				int i2 = 0;
				while (( i2 < lines )) {
					int l = i2++;
					int nbInLine = 0;
					int a = this.m_maxInRow;
					// Row size is the smaller of m_maxInRow and the number of this rank's entities
					// not yet placed.
					int b = ( ri.total - checkedPositions );
					if (( a < b )) {
						nbInLine = a;
					}
					else {
						nbInLine = b;
					}
					
					// Rows after the first step back by m_spacing; because offset is shared, this
					// step also carries into later ranks.
					if (( l > 0 )) {
						double this11 = this.m_spacing;
						math.Transform2D this12 = offset;
						double this14 = this12.m_rotation;
						double this15 = Math.Cos(this14);
						double this16 = this12.m_rotation;
						double this17 = Math.Sin(this16);
						math.Vec2D this18 = this12.m_position;
						double vx1 = -this11;
						double vy1 = 0;
						this18._x += ( (   ( vx1 * this15 )  - (  ( vy1 * this17 ) )  ) );
						this18._y += ( (   ( vx1 * this17 )  + (  ( vy1 * this15 ) )  ) );
					}
					
					// Sideways offset of the first slot, which centres the row. With spacing 10, 3
					// slots start at -10 (slots at -10, 0, 10) and 4 slots start at -20 + 5 = -15
					// (slots at -15, -5, 5, 15).
					double advanceR = ( -(   ( ( ((int) (nbInLine / 2.0) ) * this.m_spacing )  )  ) );
					if (( (  ( nbInLine % 2 )  == 0 ) )) {
						advanceR += ( this.m_spacing / 2.0 );
					}
					
					math.Transform2D xfm = default(math.Transform2D);
					// A fresh copy per row, so the sideways walk leaves offset on the row's centre
					// line.
					math.Transform2D this20 = offset.copy(new haxe.lang.Null<bool>(true, true));
					double this22 = this20.m_rotation;
					double this23 = Math.Cos(this22);
					double this24 = this20.m_rotation;
					double this25 = Math.Sin(this24);
					math.Vec2D this26 = this20.m_position;
					double vx2 = 0;
					double vy2 = advanceR;
					this26._x += ( (   ( vx2 * this23 )  - (  ( vy2 * this25 ) )  ) );
					this26._y += ( (   ( vx2 * this25 )  + (  ( vy2 * this23 ) )  ) );
					xfm = this20;
					int j1 = 0;
					while (( j1 < nbInLine )) {
						// Each slot stores its own copy of xfm; xfm then steps m_spacing along the
						// local +y axis to the next slot.
						j1++;
						((haxe.root.Array<object>) (this.m_positions) ).push(new model.component.ai.formation._SquadFormation.SquadPosition(xfm.copy(default(haxe.lang.Null<bool>)), ri.range));
						double this28 = this.m_spacing;
						math.Transform2D this29 = xfm;
						double this31 = this29.m_rotation;
						double this32 = Math.Cos(this31);
						double this33 = this29.m_rotation;
						double this34 = Math.Sin(this33);
						math.Vec2D this35 = this29.m_position;
						double vx3 = 0;
						double vy3 = this28;
						this35._x += ( (   ( vx3 * this32 )  - (  ( vy3 * this34 ) )  ) );
						this35._y += ( (   ( vx3 * this34 )  + (  ( vy3 * this32 ) )  ) );
					}
					
					checkedPositions += nbInLine;
				}
				
			}
			
			// Emptied together with the slots, so no entity keeps an index into the old
			// m_positions.
			this.m_ownerships = new haxe.ds.StringMap<int>();
			return Nothing.Success;
		}
		
		
		/// <summary>
		/// Appends the ID only if no equal string is already listed; it marks dirty either way, so
		/// a duplicate add still forces a rebuild.
		/// </summary>
		public virtual  void addToFormation(string iid)
		{
			bool already = false;
			haxe.root.Array<object> this1 = this.m_entities;
			int _g1 = this1.length;
			bool found = false;
			int _g2 = 0;
			while (( _g2 < _g1 )) {
				int i = _g2++;
				if (string.Equals(haxe.lang.Runtime.toString(this1[i]), iid)) {
					found = true;
					break;
				}
				
			}
			
			already = found;
			if (( !(already) )) {
				((haxe.root.Array<object>) (this.m_entities) ).push(iid);
			}
			
			this.m_dirty = true;
		}
		
		
		/// <summary>
		/// Removes the first matching ID by moving the last ID into its place, so list order
		/// changes; the layout depends only on ranges and counts, not on order. An absent ID leaves
		/// the list as it is but still marks dirty.
		/// </summary>
		public virtual  void removeFromFormation(string iid)
		{
			haxe.root.Array<object> this1 = this.m_entities;
			int index = 0;
			int _g = -1;
			int _g1 = this1.length;
			int _g2 = 0;
			while (( _g2 < _g1 )) {
				int i = _g2++;
				if (string.Equals(haxe.lang.Runtime.toString(this1[i]), iid)) {
					_g = i;
					break;
				}
				
			}
			
			index = _g;
			if (( index >= 0 )) {
				haxe.lang.Null<object> invoke = this1.pop();
				string lastID = haxe.lang.Runtime.toString(invoke.toDynamic());
				// When the removed ID was the last one, pop has already removed it and nothing is
				// written back.
				if (( index != this1.length )) {
					this1[index] = lastID;
				}
				
			}
			
			this.m_dirty = true;
		}
		
		
		/// <summary>
		/// Writes into the existing m_origin rather than replacing it, and marks dirty so the slots
		/// move on the next query.
		/// </summary>
		public virtual  void setOrigin(math.Vec2D pos, double angle)
		{
			math.Vec2D this1 = this.m_origin.m_position;
			this1._x = pos._x;
			this1._y = pos._y;
			math.Transform2D this2 = this.m_origin;
			this2.m_rotation = angle;
			this.m_dirty = true;
		}
		
		
		/// <summary>
		/// Writes this entity's slot position and rotation into io_transform. On its first query
		/// since a rebuild, the entity claims the free slot nearest its body among slots whose
		/// range equals its own formationPosition. With no slot for it, it gets its own position
		/// and rotation.
		/// </summary>
		public virtual  void getDesiredPosition(model.component.physics.PhysicsComponent phys, math.Transform2D io_transform)
		{
			if (this.m_dirty) {
				Result _g = this.refreshFormation(phys.space);
				switch (_g.index) {
					case 0:
					{
						string reason = global::haxe.lang.Runtime.toString(_g.@params[0]);
						// A failed refresh gives no slot: m_dirty stays set, so the next query
						// rebuilds, and the entity keeps its own place, as callers without a
						// formation do.
						this.keepOwnPlace(phys, io_transform);
						return;
					}
					
					
					case 1:
					{
						Nothing __Nothing = ((Nothing) (_g.@params[0]) );
						break;
					}
					
					
				}
				
				this.m_dirty = false;
			}
			
			string id = phys.entity.instanceID;
			// A slot already claimed since the last rebuild is reused directly, with no search.
			haxe.lang.Null<int> slot = this.m_ownerships.@get(id);
			if (slot.hasValue) {
				math.Transform2D xfm = ((model.component.ai.formation._SquadFormation.SquadPosition) (this.m_positions[slot.value]) ).xfm;
				math.Vec2D this1 = io_transform.m_position;
				math.Vec2D this2 = xfm.m_position;
				this1._x = this2._x;
				this1._y = this2._y;
				io_transform.m_rotation = xfm.m_rotation;
			}
			else {
				model.component.ai.MobAIComponent ai = default(model.component.ai.MobAIComponent);
				System.Type type = typeof(model.component.ai.MobAIComponent);
				model.entity.ModelEntity e = phys.entity;
				model.component.ai.MobAIComponent ai1 = default(model.component.ai.MobAIComponent);
				System.Type key = type;
				object component;
				if (e.m_componentTypeMap.exists(key)) {
					component = ((model.component.ModelComponent) (e.m_componentTypeMap.@get(key).value) );
					ai1 = ((model.component.ai.MobAIComponent) (component) );
				}
				else {
					component = e.getComponent_<object>(type);
					ai1 = ((model.component.ai.MobAIComponent) (component) );
				}
				
				
				ai = ai1;
				double ourRange = ((double) (ai.formationPosition) );
				// Linear search over the untaken slots of equal range, comparing squared distance
				// to the body; skipping the square root keeps the same order.
				double minDist = global::haxe.root.Math.POSITIVE_INFINITY;
				int index = -1;
				int i = 0;
				int _g = this.m_positions.length;
				while (( i < _g )) {
					int j = i++;
					model.component.ai.formation._SquadFormation.SquadPosition fp = ((model.component.ai.formation._SquadFormation.SquadPosition) (this.m_positions[j]) );
					// Exact comparison works here because slot ranges and ourRange both come from
					// formationPosition values.
					if (( (  ( fp.range == ourRange )  && (  ( !(fp.taken) )  )  )  )) {
						double dx = 0;
						math.Vec2D this3 = phys.body.position;
						math.Vec2D this4 = fp.xfm.m_position;
						double x = ( this3._x - this4._x );
						double y = ( this3._y - this4._y );
						dx = ( (   ( x * x )  + (  ( y * y ) )  ) );
						if (( dx < minDist )) {
							minDist = dx;
							index = j;
						}
						
					}
					
				}
				
				// If no slot matched (the caller is not in m_entities, or every slot of its range
				// is taken), index stays -1: no slot is taken and the entity keeps its own place,
				// as callers without a formation do.
				if (( index < 0 )) {
					this.keepOwnPlace(phys, io_transform);
					return;
				}
				
				model.component.ai.formation._SquadFormation.SquadPosition fp1 = ((model.component.ai.formation._SquadFormation.SquadPosition) (this.m_positions[index]) );
				// Marks the slot taken and records the owner, so this entity's later queries skip
				// the search and other entities pass over the slot.
				fp1.taken = true;
				this.m_ownerships.@set(id, index);
				math.Transform2D xfm1 = fp1.xfm;
				math.Vec2D this5 = io_transform.m_position;
				math.Vec2D this6 = xfm1.m_position;
				this5._x = this6._x;
				this5._y = this6._y;
				io_transform.m_rotation = xfm1.m_rotation;
			}
			
		}
		
		
		/// <summary>
		/// Writes the entity's own position and rotation into io_transform: the place of an entity
		/// that gets no slot.
		/// </summary>
		void keepOwnPlace(model.component.physics.PhysicsComponent phys, math.Transform2D io_transform)
		{
			math.Vec2D position = io_transform.m_position;
			math.Vec2D own = phys.body.position;
			position._x = own._x;
			position._y = own._y;
			io_transform.m_rotation = phys.m_rotation;
		}
		
		
		/// <summary>
		/// Float setter dispatched on the field-name hash; it handles m_spacing and m_maxInRow,
		/// whose value is cast from double, and passes other hashes to the base class.
		/// </summary>
		public override   double __hx_setField_f(string field, int hash, double value, bool handleProperties)
		{
			switch (hash) {
				case 473776753:
				{
					this.m_spacing = ((double) (value) );
					return value;
				}
				
				
				case 258953027:
				{
					this.m_maxInRow = ((int) (value) );
					return value;
				}
				
				
				default:
				{
					return base.__hx_setField_f(field, hash, value, handleProperties);
				}
				
			}
			
		}
		
		
		/// <summary>
		/// Dynamic setter keyed by field-name hash for each of the seven fields; arrays and maps
		/// pass through the runtime casts, and unknown hashes go to the base class.
		/// </summary>
		public override   object __hx_setField(string field, int hash, object value, bool handleProperties)
		{
			switch (hash) {
				case 173746048:
				{
					this.m_dirty = global::haxe.lang.Runtime.toBool(value);
					return value;
				}
				
				
				case 1275346422:
				{
					this.m_ownerships = ((haxe.ds.StringMap<int>) (haxe.ds.StringMap<object>.__hx_cast<int>(((haxe.ds.StringMap) (value) ))) );
					return value;
				}
				
				
				case 178788888:
				{
					this.m_positions = ((haxe.root.Array<object>) (haxe.root.Array<object>.__hx_cast<object>(((haxe.root.Array) (value) ))) );
					return value;
				}
				
				
				case 971020179:
				{
					this.m_entities = ((haxe.root.Array<object>) (haxe.root.Array<object>.__hx_cast<object>(((haxe.root.Array) (value) ))) );
					return value;
				}
				
				
				case 334676664:
				{
					this.m_origin = ((math.Transform2D) (value) );
					return value;
				}
				
				
				case 473776753:
				{
					this.m_spacing = global::haxe.lang.Runtime.toDouble(value);
					return value;
				}
				
				
				case 258953027:
				{
					this.m_maxInRow = ((int) global::haxe.lang.Runtime.toInt(value) );
					return value;
				}
				
				
				default:
				{
					return base.__hx_setField(field, hash, value, handleProperties);
				}
				
			}
			
		}
		
		
		/// <summary>
		/// Method hashes return a Closure bound to this object, and field hashes return the field's
		/// current value.
		/// </summary>
		public override   object __hx_getField(string field, int hash, bool throwErrors, bool isCheck, bool handleProperties)
		{
			switch (hash) {
				case 1272230445:
				{
					return new haxe.lang.Closure(this, "getDesiredPosition", 1272230445);
				}
				
				
				case 715689768:
				{
					return new haxe.lang.Closure(this, "setOrigin", 715689768);
				}
				
				
				case 1888039235:
				{
					return new haxe.lang.Closure(this, "removeFromFormation", 1888039235);
				}
				
				
				case 370939221:
				{
					return new haxe.lang.Closure(this, "addToFormation", 370939221);
				}
				
				
				case 1231228310:
				{
					return new haxe.lang.Closure(this, "refreshFormation", 1231228310);
				}
				
				
				case 173746048:
				{
					return this.m_dirty;
				}
				
				
				case 1275346422:
				{
					return this.m_ownerships;
				}
				
				
				case 178788888:
				{
					return this.m_positions;
				}
				
				
				case 971020179:
				{
					return this.m_entities;
				}
				
				
				case 334676664:
				{
					return this.m_origin;
				}
				
				
				case 473776753:
				{
					return this.m_spacing;
				}
				
				
				case 258953027:
				{
					return this.m_maxInRow;
				}
				
				
				default:
				{
					return base.__hx_getField(field, hash, throwErrors, isCheck, handleProperties);
				}
				
			}
			
		}
		
		
		/// <summary>
		/// Float getter for the two numeric fields; m_maxInRow widens to double.
		/// </summary>
		public override   double __hx_getField_f(string field, int hash, bool throwErrors, bool handleProperties)
		{
			switch (hash) {
				case 473776753:
				{
					return this.m_spacing;
				}
				
				
				case 258953027:
				{
					return this.m_maxInRow;
				}
				
				
				default:
				{
					return base.__hx_getField_f(field, hash, throwErrors, handleProperties);
				}
				
			}
			
		}
		
		
		/// <summary>
		/// Dynamic call by name hash; void methods fall through to return null, while
		/// refreshFormation returns its Result.
		/// </summary>
		public override   object __hx_invokeField(string field, int hash, haxe.root.Array dynargs)
		{
			switch (hash) {
				case 1272230445:
				{
					this.getDesiredPosition(((model.component.physics.PhysicsComponent) (dynargs[0]) ), ((math.Transform2D) (dynargs[1]) ));
					break;
				}
				
				
				case 715689768:
				{
					this.setOrigin(((math.Vec2D) (dynargs[0]) ), global::haxe.lang.Runtime.toDouble(dynargs[1]));
					break;
				}
				
				
				case 1888039235:
				{
					this.removeFromFormation(global::haxe.lang.Runtime.toString(dynargs[0]));
					break;
				}
				
				
				case 370939221:
				{
					this.addToFormation(global::haxe.lang.Runtime.toString(dynargs[0]));
					break;
				}
				
				
				case 1231228310:
				{
					return this.refreshFormation(((model.component.space.SpaceComponent) (dynargs[0]) ));
				}
				
				
				default:
				{
					return base.__hx_invokeField(field, hash, dynargs);
				}
				
			}
			
			return null;
		}
		
		
		/// <summary>
		/// Adds this class's seven field names before the base class appends its own.
		/// </summary>
		public override   void __hx_getFields(haxe.root.Array<object> baseArr)
		{
			baseArr.push("m_dirty");
			baseArr.push("m_ownerships");
			baseArr.push("m_positions");
			baseArr.push("m_entities");
			baseArr.push("m_origin");
			baseArr.push("m_spacing");
			baseArr.push("m_maxInRow");
			base.__hx_getFields(baseArr);
		}
		
	}
}
