namespace model.component.space {
	/// <summary>
	/// The physics world of a SpaceComponent: holds its bodies (by id, plus the static and mobile
	/// lists), answers shape and segment queries, and steps the mobile bodies each frame. A step
	/// turns the impulses gathered in force into velocity, caps the speed at maxVelocity (a
	/// negative cap means none), moves the body, pushes overlapping bodies apart and keeps one
	/// Manifold per touching pair, telling both entities when a contact starts and when it stops.
	/// The grid (cells of cellSize meters from the origin) decides what "in proximity" means.
	/// </summary>
	public class SpaceSimulator : global::haxe.lang.HxObject {
		public SpaceSimulator(global::haxe.lang.EmptyObject empty) {
		}

		public SpaceSimulator(int gridWidth, int gridHeight, double originX, double originY, double cellSize, int proximityCells) {
			global::model.component.space.SpaceSimulator.__hx_ctor_model_component_space_SpaceSimulator(this, gridWidth, gridHeight, originX, originY, cellSize, proximityCells);
		}

		public static void __hx_ctor_model_component_space_SpaceSimulator(global::model.component.space.SpaceSimulator self, int gridWidth, int gridHeight, double originX, double originY, double cellSize, int proximityCells) {
			self.gridWidth = gridWidth;
			self.gridHeight = gridHeight;
			self.originX = originX;
			self.originY = originY;
			// A non-positive cell size would make every cell index infinite.
			self.cellSize = ( cellSize > 0 ) ? cellSize : 1.0;
			self.proximityCells = proximityCells;
			self.m_bodies = new global::haxe.ds.IntMap<object>();
			self.m_staticList = new global::utils._FastArray._FastArray<global::model.component.space.body.Body>();
			self.m_mobileList = new global::utils._FastArray._FastArray<global::model.component.space.body.Body>();
			self.m_stamp = 0;
			self.m_castStamp = 0;
			self.m_scratch = new global::math.Vec2D(0.0, 0.0);
			self.m_min = new global::math.Vec2D(0.0, 0.0);
			self.m_max = new global::math.Vec2D(0.0, 0.0);
			self.m_delta = new global::math.Vec2D(0.0, 0.0);
			self.m_norm = new global::math.Vec2D(0.0, 0.0);
			self.m_hits = new global::System.Collections.Generic.List<global::model.component.space.RaycastResult>();
		}

		public static object __hx_createEmpty() {
			return new global::model.component.space.SpaceSimulator(global::haxe.lang.EmptyObject.EMPTY);
		}

		public int gridWidth;
		public int gridHeight;
		public double originX;
		public double originY;
		public double cellSize;
		public int proximityCells;
		public double simulatedTime;

		/// <summary>
		/// Bodies that are not Mobile (Static and StaticPersistent), in the order they were added.
		/// </summary>
		public global::utils._FastArray._FastArray<global::model.component.space.body.Body> m_staticList;
		public global::utils._FastArray._FastArray<global::model.component.space.body.Body> m_mobileList;
		public global::haxe.ds.IntMap<object> m_bodies;
		public int m_stamp;
		public int m_castStamp;
		public global::math.Vec2D m_scratch;
		public global::math.Vec2D m_min;
		public global::math.Vec2D m_max;
		public global::math.Vec2D m_delta;
		public global::math.Vec2D m_norm;
		public global::System.Collections.Generic.List<global::model.component.space.RaycastResult> m_hits;

		/// <summary>
		/// A simulator read back from a saved map holds its bodies by id; the static and mobile
		/// lists and the ray-cast results, which are not saved, are made again from them (in id
		/// order).
		/// </summary>
		public virtual void postUnserialize() {
			this.m_staticList = new global::utils._FastArray._FastArray<global::model.component.space.body.Body>();
			this.m_mobileList = new global::utils._FastArray._FastArray<global::model.component.space.body.Body>();
			this.m_hits = new global::System.Collections.Generic.List<global::model.component.space.RaycastResult>();
			global::haxe.ds.IntMap<object> bodies = this.m_bodies;
			this.m_bodies = new global::haxe.ds.IntMap<object>();
			if (( bodies == null )) {
				return;
			}
			global::System.Collections.Generic.List<int> ids = new global::System.Collections.Generic.List<int>();
			object keys = bodies.keys();
			while (global::haxe.lang.Runtime.toBool(global::haxe.lang.Runtime.callField(keys, "hasNext", 407283053, null))) {
				ids.Add(global::haxe.lang.Runtime.toInt(global::haxe.lang.Runtime.callField(keys, "next", 1224901875, null)));
			}
			ids.Sort();
			foreach (int id in ids) {
				this.addBody(((global::model.component.space.body.Body) (bodies.@get(id).value) ));
			}
		}

		public virtual void addBody(global::model.component.space.body.Body body) {
			if (( body == null || this.m_bodies.exists(body.id) )) {
				return;
			}
			this.m_bodies.@set(body.id, body);
			if (( body.type == global::model.component.space.body.BodyType.Mobile )) {
				this.m_mobileList.push(body);
			}
			else {
				this.m_staticList.push(body);
			}
		}

		/// <summary>
		/// Ends every contact of the body first, so both sides hear the stop.
		/// </summary>
		public virtual void removeBody(global::model.component.space.body.Body body) {
			if (( body == null || !this.m_bodies.exists(body.id) )) {
				return;
			}
			while (( body.manifolds != null )) {
				global::model.component.space.Manifold m = body.manifolds;
				this.unlinkManifold(m);
				this.notify(m, false);
			}
			this.m_bodies.@remove(body.id);
			if (( body.type == global::model.component.space.body.BodyType.Mobile )) {
				this.m_mobileList.@remove(body);
			}
			else {
				this.m_staticList.@remove(body);
			}
		}

		public virtual global::model.component.space.body.Body getBody(int id) {
			global::haxe.lang.Null<object> b = this.m_bodies.@get(id);
			return b.hasValue ? ((global::model.component.space.body.Body) (b.value) ) : null;
		}

		/// <summary>
		/// The lists hold every body at all times, so there is nothing to sort into cells; this
		/// stamps each body once as seen by the broadphase.
		/// </summary>
		public virtual void populateCells() {
			this.m_stamp++;
			for (int i = 0; i < this.m_staticList.length; i++) {
				this.m_staticList.__a[i].broadphaseStamp = this.m_stamp;
			}
			for (int i = 0; i < this.m_mobileList.length; i++) {
				this.m_mobileList.__a[i].broadphaseStamp = this.m_stamp;
			}
		}

		/// <summary>
		/// Drops every body and contact without telling anyone: the space is going away.
		/// </summary>
		public virtual void dispose() {
			for (int i = 0; i < this.m_staticList.length; i++) {
				this.m_staticList.__a[i].manifolds = null;
			}
			for (int i = 0; i < this.m_mobileList.length; i++) {
				this.m_mobileList.__a[i].manifolds = null;
			}
			this.m_staticList = new global::utils._FastArray._FastArray<global::model.component.space.body.Body>();
			this.m_mobileList = new global::utils._FastArray._FastArray<global::model.component.space.body.Body>();
			this.m_bodies = new global::haxe.ds.IntMap<object>();
		}

		public int cellX(double x) {
			return ((int) (global::System.Math.Floor(( x - this.originX ) / this.cellSize)) );
		}

		public int cellY(double y) {
			return ((int) (global::System.Math.Floor(( y - this.originY ) / this.cellSize)) );
		}

		static void put(global::haxe.root.Array<object> @out, int index, object v) {
			if (( index < @out.length )) {
				@out[index] = v;
			}
			else {
				@out.push(v);
			}
		}

		/// <summary>
		/// A query with mask (the groups it looks for), group (its own groups, which the body must
		/// include) and excludes (groups it leaves out).
		/// </summary>
		static bool matches(global::model.component.space.body.Body b, long mask, long @group, long excludes) {
			return ( ( b.collisionGroup & mask ) != 0L && ( b.collisionIncludes & @group ) != 0L && ( b.collisionGroup & excludes ) == 0L );
		}

		/// <summary>
		/// Bodies that track proximity, share a bit with mask and stand within proximityCells grid
		/// cells of pos (on both axes). Returns the count written to the front of @out.
		/// </summary>
		public virtual int bodiesInProximity(global::math.Vec2D pos, long mask, global::haxe.root.Array<object> @out) {
			int cx = this.cellX(pos._x);
			int cy = this.cellY(pos._y);
			int n = 0;
			for (int list = 0; list < 2; list++) {
				global::utils._FastArray._FastArray<global::model.component.space.body.Body> bodies = ( list == 0 ) ? this.m_mobileList : this.m_staticList;
				for (int i = 0; i < bodies.length; i++) {
					global::model.component.space.body.Body b = bodies.__a[i];
					if (( !b.trackProximity || ( b.collisionGroup & mask ) == 0L )) {
						continue;
					}
					b.getAABB(this.m_min, this.m_max);
					if (( this.cellX(this.m_max._x) < cx - this.proximityCells || this.cellX(this.m_min._x) > cx + this.proximityCells || this.cellY(this.m_max._y) < cy - this.proximityCells || this.cellY(this.m_min._y) > cy + this.proximityCells )) {
						continue;
					}
					put(@out, n++, b);
				}
			}
			return n;
		}

		/// <summary>
		/// Bodies that meet the circle. exact tests the body's shape; otherwise its bounding box is
		/// enough.
		/// </summary>
		public virtual int bodiesInCircle(global::math.Vec2D pos, double radius, bool exact, long mask, long @group, long excludes, global::haxe.root.Array<object> @out) {
			int n = 0;
			for (int list = 0; list < 2; list++) {
				global::utils._FastArray._FastArray<global::model.component.space.body.Body> bodies = ( list == 0 ) ? this.m_mobileList : this.m_staticList;
				for (int i = 0; i < bodies.length; i++) {
					global::model.component.space.body.Body b = bodies.__a[i];
					if (!matches(b, mask, @group, excludes)) {
						continue;
					}
					bool hit;
					if (exact) {
						hit = b.getCirclePenetration(pos, radius, this.m_scratch);
					}
					else {
						b.getAABB(this.m_min, this.m_max);
						double nx = global::System.Math.Max(this.m_min._x, global::System.Math.Min(pos._x, this.m_max._x)) - pos._x;
						double ny = global::System.Math.Max(this.m_min._y, global::System.Math.Min(pos._y, this.m_max._y)) - pos._y;
						hit = ( nx * nx + ny * ny ) <= radius * radius;
					}
					if (hit) {
						put(@out, n++, b);
					}
				}
			}
			return n;
		}

		/// <summary>
		/// Bodies that meet the rectangle (x, y, width, height): by bounding box, and with exact
		/// also by shape (the distance of the shape to the rectangle is then measured from the
		/// rectangle's nearest point).
		/// </summary>
		public virtual int bodiesInRectangle(double x, double y, double w, double h, bool exact, long mask, long @group, long excludes, global::haxe.root.Array<object> @out) {
			int n = 0;
			for (int list = 0; list < 2; list++) {
				global::utils._FastArray._FastArray<global::model.component.space.body.Body> bodies = ( list == 0 ) ? this.m_mobileList : this.m_staticList;
				for (int i = 0; i < bodies.length; i++) {
					global::model.component.space.body.Body b = bodies.__a[i];
					if (!matches(b, mask, @group, excludes)) {
						continue;
					}
					b.getAABB(this.m_min, this.m_max);
					if (( this.m_max._x < x || this.m_min._x > x + w || this.m_max._y < y || this.m_min._y > y + h )) {
						continue;
					}
					if (( exact && b is global::model.component.space.body.CircleBody )) {
						global::model.component.space.body.CircleBody c = ((global::model.component.space.body.CircleBody) (b) );
						double nx = global::System.Math.Max(x, global::System.Math.Min(c.position._x, x + w)) - c.position._x;
						double ny = global::System.Math.Max(y, global::System.Math.Min(c.position._y, y + h)) - c.position._y;
						if (( nx * nx + ny * ny > c.radius * c.radius )) {
							continue;
						}
					}
					put(@out, n++, b);
				}
			}
			return n;
		}

		/// <summary>
		/// Every body in mask that the segment from..to crosses, nearest first. The results come from
		/// RaycastResult.s_freelist (new ones when it is empty); the caller gives them back.
		/// </summary>
		public virtual int multicastSegment(global::math.Vec2D @from, global::math.Vec2D to, long mask, global::haxe.root.Array<object> @out) {
			this.castAll(@from, to, mask, 0L, null);
			int n = this.m_hits.Count;
			for (int i = 0; i < n; i++) {
				put(@out, i, this.m_hits[i]);
			}
			this.m_hits.Clear();
			return n;
		}

		/// <summary>
		/// The nearest body in mask, and in none of excludeMask, that the segment crosses, leaving out
		/// ignore; null when none. io_normal, when given, receives the surface normal at the hit.
		/// </summary>
		public virtual global::model.component.space.RaycastResult castSegment(global::math.Vec2D start, global::math.Vec2D end, long mask, long excludeMask, global::model.component.space.body.Body ignore, global::math.Vec2D io_normal) {
			this.castAll(start, end, mask, excludeMask, ignore);
			global::model.component.space.RaycastResult best = null;
			for (int i = 0; i < this.m_hits.Count; i++) {
				if (( i == 0 )) {
					best = this.m_hits[i];
				}
				else {
					global::model.component.space.RaycastResult r = this.m_hits[i];
					r.body = null;
					global::model.component.space.RaycastResult.s_freelist.push(r);
				}
			}
			this.m_hits.Clear();
			if (( best != null && io_normal != null )) {
				io_normal._x = best.normal._x;
				io_normal._y = best.normal._y;
			}
			return best;
		}

		void castAll(global::math.Vec2D start, global::math.Vec2D end, long mask, long excludeMask, global::model.component.space.body.Body ignore) {
			this.m_castStamp++;
			this.m_delta._x = end._x - start._x;
			this.m_delta._y = end._y - start._y;
			double length = global::System.Math.Sqrt(this.m_delta._x * this.m_delta._x + this.m_delta._y * this.m_delta._y);
			this.m_hits.Clear();
			for (int list = 0; list < 2; list++) {
				global::utils._FastArray._FastArray<global::model.component.space.body.Body> bodies = ( list == 0 ) ? this.m_staticList : this.m_mobileList;
				for (int i = 0; i < bodies.length; i++) {
					global::model.component.space.body.Body b = bodies.__a[i];
					if (( ((object) (b) ) == ((object) (ignore) ) || ( b.collisionGroup & mask ) == 0L || ( b.collisionGroup & excludeMask ) != 0L || b.castStamp == this.m_castStamp )) {
						continue;
					}
					b.castStamp = this.m_castStamp;
					this.m_norm._x = 0.0;
					this.m_norm._y = 0.0;
					double t = b.versusRay(start, this.m_delta, this.m_norm);
					if (( t < 0 || t > 1 )) {
						continue;
					}
					global::model.component.space.RaycastResult r = ( global::model.component.space.RaycastResult.s_freelist.length > 0 ) ? ((global::model.component.space.RaycastResult) (global::model.component.space.RaycastResult.s_freelist.pop().value) ) : new global::model.component.space.RaycastResult();
					r.body = b;
					r.distance = t * length;
					r.pos._x = start._x + this.m_delta._x * t;
					r.pos._y = start._y + this.m_delta._y * t;
					r.normal._x = this.m_norm._x;
					r.normal._y = this.m_norm._y;
					this.m_hits.Add(r);
				}
			}
			this.m_hits.Sort(( a, c ) => a.distance.CompareTo(c.distance));
		}

		/// <summary>
		/// Two bodies touch when each is in a group the other includes and in none it excludes.
		/// </summary>
		static bool collides(global::model.component.space.body.Body a, global::model.component.space.body.Body b) {
			return ( ( a.collisionGroup & b.collisionIncludes ) != 0L && ( b.collisionGroup & a.collisionIncludes ) != 0L && ( a.collisionGroup & b.collisionExcludes ) == 0L && ( b.collisionGroup & a.collisionExcludes ) == 0L );
		}

		/// <summary>
		/// Whether mover is pushed by other: its elastic includes must take other's groups.
		/// </summary>
		static bool pushedBy(global::model.component.space.body.Body mover, global::model.component.space.body.Body other) {
			return ( mover.allowMovement && mover.type == global::model.component.space.body.BodyType.Mobile && ( other.collisionGroup & mover.elasticForceIncludes ) != 0L && ( other.collisionGroup & mover.elasticForceExcludes ) == 0L && !( mover is global::model.component.space.body.CircleBody && ((global::model.component.space.body.CircleBody) (mover) ).isBullet ) );
		}

		/// <summary>
		/// The push that moves b out of a (into io), or false when they do not overlap. A circle b is
		/// tested against a's shape; a box b against a circle a is the reverse push; two boxes touch
		/// by bounding box only and push nothing.
		/// </summary>
		bool overlap(global::model.component.space.body.Body a, global::model.component.space.body.Body b, global::math.Vec2D io) {
			if (( b is global::model.component.space.body.CircleBody )) {
				return a.getCirclePenetration(b.position, ((global::model.component.space.body.CircleBody) (b) ).radius, io);
			}
			if (( a is global::model.component.space.body.CircleBody )) {
				if (b.getCirclePenetration(a.position, ((global::model.component.space.body.CircleBody) (a) ).radius, io)) {
					io._x = -io._x;
					io._y = -io._y;
					return true;
				}
				return false;
			}
			a.getAABB(this.m_min, this.m_max);
			double minX = this.m_min._x;
			double minY = this.m_min._y;
			double maxX = this.m_max._x;
			double maxY = this.m_max._y;
			b.getAABB(this.m_min, this.m_max);
			io._x = 0.0;
			io._y = 0.0;
			return !( this.m_max._x < minX || this.m_min._x > maxX || this.m_max._y < minY || this.m_min._y > maxY );
		}

		static double elasticityOf(global::model.component.space.body.Body b) {
			return ( b is global::model.component.space.body.CircleBody ) ? ((global::model.component.space.body.CircleBody) (b) ).elasticity : 50.0;
		}

		/// <summary>
		/// One frame: move the mobile bodies, resolve overlaps, then start and stop contacts.
		/// </summary>
		public virtual void update(double deltaTime) {
			this.simulatedTime += deltaTime;
			this.m_stamp++;
			int stamp = this.m_stamp;
			for (int i = 0; i < this.m_mobileList.length; i++) {
				global::model.component.space.body.Body b = this.m_mobileList.__a[i];
				if (b.allowMovement) {
					b.velocity._x += b.force._x * deltaTime;
					b.velocity._y += b.force._y * deltaTime;
					double speed = global::System.Math.Sqrt(b.velocity._x * b.velocity._x + b.velocity._y * b.velocity._y);
					if (( b.maxVelocity >= 0 && speed > b.maxVelocity )) {
						double f = ( speed > 0 ) ? b.maxVelocity / speed : 0.0;
						b.velocity._x *= f;
						b.velocity._y *= f;
					}
					b.position._x += b.velocity._x * deltaTime;
					b.position._y += b.velocity._y * deltaTime;
				}
				else {
					b.velocity._x = 0.0;
					b.velocity._y = 0.0;
				}
				b.force._x = 0.0;
				b.force._y = 0.0;
				b.movementStamp = stamp;
			}
			global::math.Vec2D push = this.m_norm;
			for (int i = 0; i < this.m_mobileList.length; i++) {
				global::model.component.space.body.Body a = this.m_mobileList.__a[i];
				// Each mobile body meets every static body and every mobile body after it once.
				for (int list = 0; list < 2 && this.m_bodies.exists(a.id); list++) {
					global::utils._FastArray._FastArray<global::model.component.space.body.Body> others = ( list == 0 ) ? this.m_staticList : this.m_mobileList;
					int j0 = ( list == 0 ) ? 0 : i + 1;
					for (int j = j0; j < others.length; j++) {
						global::model.component.space.body.Body b = others.__a[j];
						if (!collides(a, b)) {
							continue;
						}
						// push moves a out of b.
						if (!this.overlap(b, a, push)) {
							continue;
						}
						this.touch(a, b, stamp);
						// A contact listener may take either body out of the space; a removed body
						// is neither pushed nor tested further.
						if (( !this.m_bodies.exists(a.id) || !this.m_bodies.exists(b.id) )) {
							if (!this.m_bodies.exists(a.id)) {
								break;
							}
							continue;
						}
						bool aMoves = pushedBy(a, b);
						bool bMoves = pushedBy(b, a);
						if (( aMoves && bMoves )) {
							// Two movers share the push, each softened by its elasticity.
							double ka = global::System.Math.Min(1.0, elasticityOf(a) * deltaTime) * 0.5;
							double kb = global::System.Math.Min(1.0, elasticityOf(b) * deltaTime) * 0.5;
							a.position._x += push._x * ka;
							a.position._y += push._y * ka;
							b.position._x -= push._x * kb;
							b.position._y -= push._y * kb;
						}
						else if (aMoves) {
							a.position._x += push._x;
							a.position._y += push._y;
						}
						else if (bMoves) {
							b.position._x -= push._x;
							b.position._y -= push._y;
						}
					}
				}
			}
			this.endStaleContacts(this.m_mobileList, stamp);
			this.endStaleContacts(this.m_staticList, stamp);
		}

		global::model.component.space.Manifold find(global::model.component.space.body.Body a, global::model.component.space.body.Body b) {
			global::model.component.space.Manifold m = a.manifolds;
			while (( m != null )) {
				if (( ( ((object) (m.a) ) == ((object) (a) ) && ((object) (m.b) ) == ((object) (b) ) ) || ( ((object) (m.a) ) == ((object) (b) ) && ((object) (m.b) ) == ((object) (a) ) ) )) {
					return m;
				}
				m = ( ((object) (m.a) ) == ((object) (a) ) ) ? m.nextA : m.nextB;
			}
			return null;
		}

		void touch(global::model.component.space.body.Body a, global::model.component.space.body.Body b, int stamp) {
			a.collisionStamp = stamp;
			b.collisionStamp = stamp;
			global::model.component.space.Manifold m = this.find(a, b);
			if (( m != null )) {
				m.stamp = stamp;
				m.created = false;
				return;
			}
			m = new global::model.component.space.Manifold();
			m.a = a;
			m.b = b;
			m.stamp = stamp;
			m.created = true;
			m.prevA = null;
			m.nextA = a.manifolds;
			if (( a.manifolds != null )) {
				if (( ((object) (a.manifolds.a) ) == ((object) (a) ) )) {
					a.manifolds.prevA = m;
				}
				else {
					a.manifolds.prevB = m;
				}
			}
			a.manifolds = m;
			m.prevB = null;
			m.nextB = b.manifolds;
			if (( b.manifolds != null )) {
				if (( ((object) (b.manifolds.a) ) == ((object) (b) ) )) {
					b.manifolds.prevA = m;
				}
				else {
					b.manifolds.prevB = m;
				}
			}
			b.manifolds = m;
			this.notify(m, true);
		}

		static void unlinkSide(global::model.component.space.body.Body body, global::model.component.space.Manifold prev, global::model.component.space.Manifold next, global::model.component.space.Manifold m) {
			if (( prev == null )) {
				body.manifolds = next;
			}
			else if (( ((object) (prev.a) ) == ((object) (body) ) )) {
				prev.nextA = next;
			}
			else {
				prev.nextB = next;
			}
			if (( next != null )) {
				if (( ((object) (next.a) ) == ((object) (body) ) )) {
					next.prevA = prev;
				}
				else {
					next.prevB = prev;
				}
			}
		}

		void unlinkManifold(global::model.component.space.Manifold m) {
			unlinkSide(m.a, m.prevA, m.nextA, m);
			unlinkSide(m.b, m.prevB, m.nextB, m);
			m.prevA = m.nextA = m.prevB = m.nextB = null;
		}

		void endStaleContacts(global::utils._FastArray._FastArray<global::model.component.space.body.Body> bodies, int stamp) {
			for (int i = 0; i < bodies.length; i++) {
				global::model.component.space.body.Body body = bodies.__a[i];
				global::model.component.space.Manifold m = body.manifolds;
				while (( m != null )) {
					global::model.component.space.Manifold next = ( ((object) (m.a) ) == ((object) (body) ) ) ? m.nextA : m.nextB;
					if (( m.stamp != stamp )) {
						this.unlinkManifold(m);
						this.notify(m, false);
					}
					m = next;
				}
			}
		}

		/// <summary>
		/// Both sides hear of the contact; a side without an entity is skipped.
		/// </summary>
		void notify(global::model.component.space.Manifold m, bool start) {
			global::model.component.space.body.Body a = m.a;
			global::model.component.space.body.Body b = m.b;
			if (( a.entity != null )) {
				a.entity.onCollisionEvent(start, b);
			}
			if (( b.entity != null )) {
				b.entity.onCollisionEvent(start, a);
			}
		}
	}
}
