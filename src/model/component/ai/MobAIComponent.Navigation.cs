/*
 * Tracks which attackable objects block a mob's pursuit path and picks the navmesh layer that fits
 * its body radius. It also points a squad formation at the nearest threat around the rally point,
 * computes a cached tether distance and queries or applies mods and procs across the mob's ability
 * instances. findObjectsBlockingPath casts each path segment through the map simulator and keeps
 * hits that pass filterCollision. It then compares them with a snapshot of the previous blockers,
 * using static scratch arrays shared by every instance, so calls must not overlap.
 * setDesiredSquadPositionToRallyPoint relies on findDefensiveThreatDirection, which briefly moves
 * the body to the rally point to evaluate threats from there. registerStates and __hx_setField_f
 * bind state names to class names and route numeric field writes by hash.
 */
namespace model.component.ai {
	public partial class MobAIComponent : global::model.component.ai.AIComponent, global::continuation.Async, global::haxe.lang.IHxObject, global::model.component.IResourceDependency {
		
		
		public virtual void findObjectsBlockingPath(global::math.PathSegment path, bool reevaluate) {
			// Captured before the set is touched, so the final check can still tell that blocking
			// has just ended.
			bool was_blocking = this.attackableObjectsBlockingPursuit.m_array.length > 0;
			// Snapshots the current blockers into the static s_previousBlockers and returns their
			// count; the removal pass compares against this snapshot because the live set grows
			// during the segment walk.
			int previousBlockersSize = ((int) (this.attackableObjectsBlockingPursuit.copyInto(global::model.component.ai.MobAIComponent.s_previousBlockers)) );
			int newBlockersCount = 0;
			global::model.component.gamemap.GameMapComponent map = default(global::model.component.gamemap.GameMapComponent);
			// The physics space is cast straight to GameMapComponent, so this assumes the mob
			// lives in a game map space.
			map = ((global::model.component.gamemap.GameMapComponent) ((object) (this.physics.space)) );
			global::math.PathSegment seg = path;
			// A path with a single point has no next segment, so nothing is cast and every
			// previous blocker is removed below.
			while (( seg.next != null )) {
				// Fills the shared s_raycastResults with hits against the AGGRO_PATH_BLOCKERS
				// groups along this segment and returns the hit count.
				int prevCount = map.simulator.multicastSegment(seg.pt, seg.next.pt, global::model.component.ai.MobAIComponent.AGGRO_PATH_BLOCKERS, global::model.component.ai.MobAIComponent.s_raycastResults);
				{
					int _g = 0;
					while (( _g < prevCount )) {
						int ii = _g++;
						global::model.component.space.RaycastResult ray = ((global::model.component.space.RaycastResult) (global::model.component.ai.MobAIComponent.s_raycastResults[ii]) );
						bool collisionFilter = this.filterCollision(ray.body.entity);
						bool blocked = collisionFilter;
						// Only hits that pass filterCollision are treated as blockers; every other
						// hit is just recycled.
						if (blocked) {
							global::model.component.physics.PhysicsRefSet this1 = this.attackableObjectsBlockingPursuit;
							 object obj = ray.body.entity;
							bool _hx_tmp1 = ( obj != null );
							bool _hx_tmp2 = false;
							bool _hx_tmp3 = false;
							// Inline set insert: an entity is added only if it is non-null, still
							// has a space and is not already in m_set, so an object hit by several
							// segments is added once.
							if (_hx_tmp1) {
								_hx_tmp2 = ( (( (global::model.component.physics.PhysicsComponent)(obj) )).space != null );
								if (_hx_tmp2) {
									 object this2 = obj;
									global::utils.ObjectSet<object> set_this = this1.m_set;
									if (!set_this.m_map.exists(this2)) {
										set_this.m_count++;
										set_this.m_map.set(this2, 0);
										_hx_tmp3 = true;
									}
									else {
										_hx_tmp3 = false;
									}
								}
							}
							bool _hx_tmp4 = _hx_tmp1 && _hx_tmp2 && _hx_tmp3;
							if (_hx_tmp4) {
								// New members also go into m_array, whose length is the "is
								// blocking" test used at the start and end of this method.
								this1.m_array.push(new global::model.entity.ModelComponentRef(((global::model.component.physics.PhysicsComponent) (obj) )));
								global::utils.EventSink<object,object> this3 = ( (( (( (global::model.component.physics.PhysicsComponent)(obj) )).m_eventSink)));
								// The set registers itself as a listener on the blocker's event
								// sink; while that sink is dispatching, the add is queued in
								// m_toAdd (and cancelled from m_toRemove) instead of altering the
								// live listener list.
								if (( this3.m_dispatching == 0 )) {
									this3.listeners.push(this1);
								}
								else {
									this3.m_toAdd.push(this1);
									this3.m_toRemove.remove(this1);
								}
							}
							// Every filtered hit is recorded, including ones already in the set,
							// so s_newBlockers may hold duplicates; it is only used for the
							// membership test below.
							global::model.component.ai.MobAIComponent.s_newBlockers[newBlockersCount++] = ray.body.entity;
						}
						// The result is cleared and returned to the freelist here, so it must not
						// be read after this point.
						ray.body = null;
						global::model.component.space.RaycastResult.s_freelist.push(ray);
					}
				}
				seg = seg.next;
			}
			{
				// Removes each previous blocker that no segment hit this time. Example: previous
				// {A, B}, hits {B, C}: C was added during the walk, A is removed here, B stays.
				int _g1 = 0;
				int _g2 = previousBlockersSize;
				while (( _g1 < _g2 )) {
					int j = _g1++;
					global::model.component.physics.PhysicsComponent prev = ((global::model.component.physics.PhysicsComponent) (global::model.component.ai.MobAIComponent.s_previousBlockers[j]) );
					bool _hx_tmp = false;
					int _g11 = 0;
					int _g21 = newBlockersCount;
					while (( _g11 < _g21 )) {
						int k = _g11++;
						if (( ((global::model.component.physics.PhysicsComponent) (global::model.component.ai.MobAIComponent.s_newBlockers[k]) ) == prev )) {
							_hx_tmp = true;
							break;
						}
					}
					if (!( _hx_tmp )) {
						this.attackableObjectsBlockingPursuit.remove(prev);
					}
				}
			}
			bool is_blocking = ( this.attackableObjectsBlockingPursuit.m_array.length > 0 );
			if (reevaluate) {
				// Reevaluates while anything still blocks, or when the state flips. Example: was
				// blocking, now clear → reevaluate; clear before and after → skip.
				if (( is_blocking || (( was_blocking ? 1 : 0 ) != ( is_blocking ? 1 : 0 )) )) {
					this.reevaluateAbilityTargets();
				}
			}
		}
		
		
		/// <summary>
		/// Returns the index of the first navmesh radius at least as large as the body radius. Only
		/// shape index 0 supplies a radius (params[0]); other shapes count as 0 and take the first
		/// entry. Example: radii [8, 16, 32] and radius 12 → 1; radius 40 → nothing fits, a warning
		/// is logged and 2 (the last index) is returned. With an empty radii array the fallback is
		/// -1.
		/// </summary>
		public virtual int getNavMeshIndex() {
			global::haxe.root.Array<double> radii = this.physics.space.navMeshRadii;
			double modelRadius = ((double) (0) );
			global::model.component.physics.PhysicsShape _g = this.physics.shape;
			if (( _g.index == 0 )) {
				 object radius = ( _g.@params[0] );
				modelRadius = global::haxe.lang.Runtime.toDouble(radius);
			}
			else {
				modelRadius = ((double) (0) );
			}
			{
				int _g1 = 0;
				int _g2 = radii.length;
				while (( _g1 < _g2 )) {
					int i = _g1++;
					if (( radii[i] >= modelRadius )) {
						return i;
					}
				}
			}
			 object ex = default(object);
			 object pos = ex;
			 object infos = pos;
			// Fallback path: the body is larger than every radius, so it is logged against the
			// entity's instanceID and the largest mesh is used.
			global::logging.Logging.getLogger(null).log(global::logging.Level.WARNING, global::haxe.lang.Runtime.concat(global::haxe.lang.Runtime.concat("Physics radius for ", this.entity.instanceID), " larger than maximum navmesh radii"), infos, new global::haxe.lang.DynamicObject(new int[]{302979532, 1547539107, 1648581351}, new object[]{"getNavMeshIndex", "model.component.ai.MobAIComponent", "MobAIComponent.hx"}, new int[]{1981972957}, new double[]{((double) (2519) )}));
			return ( (radii.length - 1) );
		}
		
		
		/// <summary>
		/// Returns a unit vector along the dominant axis from the rally point toward the closest
		/// threat, or null when there is none. The body position object is overwritten in place
		/// with the rally point so AggroEvaluator.evaluate scores threats from there; the old
		/// coordinates are restored right after, before any return.
		/// </summary>
		public virtual global::math.Vec2D findDefensiveThreatDirection(global::math.Vec2D rallyPoint) {
			double oldX = this.physics.body.position._x;
			double oldY = this.physics.body.position._y;
			global::math.Vec2D this1 = this.physics.body.position;
			this1._x = rallyPoint._x;
			this1._y = rallyPoint._y;
			global::math.Vec2D tmpBodyPos = this1;
			global::model.component.physics.PhysicsComponent closeThreat = global::model.component.ai.aggro.AggroEvaluator.evaluate(this.threatEvaluation, this, null);
			global::math.Vec2D this2 = this.physics.body.position;
			this2._x = oldX;
			this2._y = oldY;
			global::math.Vec2D tmpBodyPos1 = this2;
			if (( closeThreat != null )) {
				 global::math.Vec2D defensiveThreatDirection = null; global::math.Vec2D tmp = null;
				
				// Takes the result vector from the Vec2D pool when one is available, else
				// allocates; weak is false, so it is not pushed onto s_weaks.
				global::math.Vec2D _this = closeThreat.body.position;
				bool weak = false;
				double __x = _this._x;
				double __y = _this._y;
				global::math.Vec2D ret = default(global::math.Vec2D);
				if (( global::math.Vec2D.s_pool == null )) {
					global::math.Vec2D.s_pool = new global::haxe.root.Array<object>(new object[]{});
				}
				global::haxe.root.Array<object> array = global::math.Vec2D.s_pool;
				if (( array.length > 0 )) {
					 object tmp1 = ((global::math.Vec2D) (global::math.Vec2D.s_pool.pop().value) );
					((global::math.Vec2D) (tmp1) )._x = __x;
					((global::math.Vec2D) (tmp1) )._y = __y;
					ret = ((global::math.Vec2D) (tmp1) );
				}
				else {
					ret = new global::math.Vec2D(__x, __y);
				}
				ret._weak = weak;
				{
					bool weak1 = ret._weak;
					if (weak1) {
						 global::haxe.root.Array<object> array1 = null;
						
						global::haxe.root.Array<object> tmp2;
						if (( global::math.Vec2D.s_weaks == null )) {
							tmp2 = new global::haxe.root.Array<object>(new object[]{});
							global::math.Vec2D.s_weaks = tmp2;
						}
						else {
							tmp2 = global::math.Vec2D.s_weaks;
						}
						array1 = tmp2;
						array1.push(ret);
					}
				}
				tmp = ret;
				global::math.Vec2D _this1 = tmp;
				// Subtracting the rally point turns the threat's position into an offset from the
				// rally point.
				_this1._x -= rallyPoint._x;
				_this1._y -= rallyPoint._y;
				defensiveThreatDirection = _this1;
				double absx = 0;
				double this3 = defensiveThreatDirection._x;
				absx = ((( this3 > 0 )) ? (this3) : (-( this3 )));
				double absy = 0;
				double this4 = defensiveThreatDirection._y;
				absy = ((( this4 > 0 )) ? (this4) : (-( this4 )));
				// Snaps to the dominant axis. Example: offset (-5, 3) → (-1, 0); a tie such as (2,
				// 2) takes the y branch → (0, 1); a zero offset also yields (0, 1).
				if (( absx > absy )) {
					defensiveThreatDirection._y = ((double) (0) );
					if (( defensiveThreatDirection._x < 0 )) {
						defensiveThreatDirection._x = ((double) (-1) );
					}
					else {
						defensiveThreatDirection._x = ((double) (1) );
					}
				}
				else {
					defensiveThreatDirection._x = ((double) (0) );
					if (( defensiveThreatDirection._y < 0 )) {
						defensiveThreatDirection._y = ((double) (-1) );
					}
					else {
						defensiveThreatDirection._y = ((double) (1) );
					}
				}
				return ((global::math.Vec2D) (defensiveThreatDirection) );
			}
			return null;
		}
		
		
		public virtual global::math.Vec2D setDesiredSquadPositionToRallyPoint() {
			// Makes sure timestamp slot 0 exists, then resets its time to 0 on every call, whether
			// or not a squad is present.
			if (( ( (global::model.component.ai._AIComponent.AITimestamp) (this.m_timestamps[0]) ) == null )) {
				global::model.component.ai._AIComponent.AITimestamp at = new global::model.component.ai._AIComponent.AITimestamp(0);
				this.m_timestamps[0] = at;
			}
			( (global::model.component.ai._AIComponent.AITimestamp)(this.m_timestamps[0]) ).time = ((double) (0) );
			if (( this.squad != null )) {
				// Only the squad leader sets the formation origin; other members and mobs without
				// a squad get null.
				if (( ( this.squad == null ) || (( ((global::model.component.ai.MobAIComponent) (this.squad.leader.component) ) == this )) )) {
					 // The rally point target is resolved to a Vec2D position, which becomes both
					 // the threat-search origin and the formation origin.
					 object _g1 = global::model.component.physics.PhysicsTargeting.resolve(this.squad != null ? this.squad.rallyPoint : null);
					global::math.Vec2D target = default(global::math.Vec2D);
					target = ((global::math.Vec2D) (_g1) );
					global::math.Vec2D dir = this.findDefensiveThreatDirection(target);
					double angle = 0;
					if (( dir != null )) {
						// Direction vectors are axis-aligned unit vectors, so Atan2 gives 0, π/2,
						// π or -π/2; a zero vector is guarded to 0.
						if (( ( dir._x == dir._y ) && ( dir._x == ((double) (0) )) )) {
							angle = ((double) (0) );
						}
						else {
							angle = global::System.Math.Atan2(((double) (dir._y) ), ((double) (dir._x) ));
						}
					}
					else {
						// With no threat the formation keeps the mob's current rotation.
						angle = this.physics.m_rotation;
					}
					this.squad.formation.setOrigin(target, angle);
					return dir;
				}
			}
			return null;
		}
		
		
		/// <summary>
		/// Accepts a collider when none of its groups hit the exclude bits and its groups meet the
		/// enemy bits: all of them if requireAllEnemyCollisionGroups is set, otherwise any.
		/// Example: exclude 0b100, enemy 0b011, collider 0b001 → passes only in "any" mode;
		/// collider 0b101 is rejected by exclusion. With enemy bits 0, "all" mode accepts every
		/// non-excluded collider and "any" mode accepts none.
		/// </summary>
		public bool filterCollision(global::model.component.physics.PhysicsComponent collider) {
			bool _hx_tmp = false;
			if (( collider != null )) {
				long groups = collider.body.collisionGroup;
				bool _hx_tmp1 = (( groups & this.m_enemyCollisionExcludeBits )) == 0;
				if (_hx_tmp1) {
					long maskedGroups = ( groups & this.m_enemyCollisionGroupBits );
					bool _hx_tmp2 = false;
					if (this.requireAllEnemyCollisionGroups) {
						_hx_tmp2 = ( maskedGroups == this.m_enemyCollisionGroupBits );
					}
					else {
						_hx_tmp2 = ( maskedGroups != 0 );
					}
					if (_hx_tmp2) {
						_hx_tmp = true;
					}
				}
			}
			return _hx_tmp;
		}
		
		
		/// <summary>
		/// Null when the mob has no squad.
		/// </summary>
		public global::model.component.physics.PhysicsTarget getSquadRallyPoint() {
			if (( this.squad != null )) {
				return this.squad.rallyPoint;
			}
			return null;
		}
		
		
		/// <summary>
		/// Faction is inferred from a "zombie" entry in the collision groups. Zombies return NaN.
		/// Humans compute homeTether, plus 16 when the player faction is Zombie and homeTether is
		/// nonzero, plus the longest ranged-ability reach. Example: homeTether 100, player Zombie,
		/// ranged reaches 60 and 40 → 176.
		/// </summary>
		public virtual double getTetherDistance() {
			global::model.Faction type = global::model.Faction.Human;
			bool _hx_tmp = false;
			 global::haxe.root.Array<object> _g = this.physics.collisionGroups;
			{
				int _g3 = 0;
				int _g4 = _g.length;
				while (( _g3 < _g4 )) {
					int i = _g3++;
					if (string.Equals(global::haxe.lang.Runtime.toString(_g[i]), "zombie")) {
						_hx_tmp = true;
						break;
					}
				}
			}
			if (_hx_tmp) {
				type = global::model.Faction.Zombie;
			}
			else {
				type = global::model.Faction.Human;
			}
			switch (type) {
				case global::model.Faction.Zombie: {
					return global::haxe.root.Math.NaN;
				}
				
				case global::model.Faction.Human: {
					// NaN is the "not computed" marker; after the first computation, changes to
					// homeTether or abilities are not reflected until this field is set back to
					// NaN.
					if (double.IsNaN(this.m_cachedTetherDistance)) {
						this.m_cachedTetherDistance = ((double) (this.homeTether) );
						{
							 global::model.component.gamemap.GameMapComponent gameMap = ((global::model.component.gamemap.GameMapComponent) ((object) (this.physics.space)) );
							bool _hx_tmp1 = ( gameMap.playerFaction == global::model.Faction.Zombie );
							bool _hx_tmp2 = false;
							bool _hx_tmp3 = false;
							if (_hx_tmp1) {
								bool selfIsZombie = false;
								global::haxe.root.Array<object> groups = this.physics.collisionGroups;
								{
									int _g5 = 0;
									int _g6 = groups.length;
									while (( _g5 < _g6 )) {
										int k = _g5++;
										if (string.Equals(global::haxe.lang.Runtime.toString(groups[k]), "zombie")) {
											selfIsZombie = true;
											break;
										}
									}
								}
								global::model.Faction selfFaction = ( selfIsZombie ? (global::model.Faction.Zombie) : (global::model.Faction.Human) );
								_hx_tmp2 = ( selfFaction == global::model.Faction.Human );
								if (_hx_tmp2) {
									_hx_tmp3 = !(( this.homeTether == ((double) (0) ) ));
								}
							}
							bool _hx_tmp4 = _hx_tmp1 && _hx_tmp2 && _hx_tmp3;
							if (_hx_tmp4) {
								this.m_cachedTetherDistance += ((double) (16) );
							}
						}
						double longestRanged = ((double) (0) );
						{
							int _g2 = 0;
							 global::haxe.root.Array<object> _g1 = this.m_abilityInstances;
							while (( _g2 < _g1.length )) {
								 AbilityInstance inst = ((AbilityInstance) (_g1[_g2]) );
								++_g2;
								if (( ((object) (inst.ability) ) is global::model.component.ai.ability.RangedAbilityComponent )) {
									 global::model.component.ai.ability.RangedAbilityComponent a = ((global::model.component.ai.ability.RangedAbilityComponent) ((object) (inst.ability)) );
									double targetRange = ((double) (0) );
									// A perchThreshold of -1 falls back to maxRange; the reach
									// used is the perch threshold when one is set.
									if (( ((double) (a.perchThreshold) ) != ((double) (-1) ) )) {
										targetRange = ((double) (a.perchThreshold) );
									}
									else {
										targetRange = ((double) (a.maxRange) );
									}
									if (( longestRanged > targetRange )) {
										longestRanged = longestRanged;
									}
									else {
										longestRanged = targetRange;
									}
								}
							}
						}
						this.m_cachedTetherDistance += longestRanged;
					}
					return this.m_cachedTetherDistance;
				}
				
				
				// The faction above is only ever Zombie or Human, so this branch is not reached
				// from this method's own logic.
				default: {
					return ((double) (0) );
				}
				
			}
		}
		
		
		/// <summary>
		/// Returns true as soon as any ability entity's ModdableComponent reports a mod of the
		/// given equivalence class. Instances without an entity or without that component are
		/// skipped, and an empty list gives false. The component type map is checked first, before
		/// the getComponent_ lookup.
		/// </summary>
		public virtual bool abilitiesHaveAppliedMod(string equivalenceClass) {
			bool result = false;
			{
				int _g = 0;
				 global::haxe.root.Array<object> _g1 = this.m_abilityInstances;
				while (( _g < _g1.length )) {
					 AbilityInstance abilityInstance = ((AbilityInstance) (_g1[_g]) );
					++_g;
					if (( abilityInstance.entity != null )) {
						global::model.entity.ModelEntity abilityEntity = abilityInstance.entity;
						global::model.component.property.ModdableComponent modCom = null;
						if (abilityEntity.m_componentTypeMap.exists(typeof(global::model.component.property.ModdableComponent))) {
							modCom = ((global::model.component.property.ModdableComponent) ((object) (abilityEntity.m_componentTypeMap.@get(typeof(global::model.component.property.ModdableComponent)).value)) );
						}
						else {
							modCom = ((global::model.component.property.ModdableComponent) (abilityEntity.getComponent_<object>(typeof(global::model.component.property.ModdableComponent))) );
						}
						if (( ( modCom != null ) && ( modCom.hasAppliedMod(equivalenceClass) ) )) {
							result = true;
							break;
						}
					}
				}
			}
			return result;
		}
		
		
		/// <summary>
		/// Runs canApply and then apply for each ability instance that has an entity. An Error from
		/// either returns at once, and abilities handled earlier keep their effects. The result is
		/// NotApplied if no ability passed canApply, NewlyApplied if any apply returned true, else
		/// AlreadyApplied. Example: first ability fails canApply, second passes but apply returns
		/// false → AlreadyApplied.
		/// </summary>
		public virtual global::model.Result applyProcToAbilities(global::model.component.ai.procs.IProcComponent modCom) {
			bool procApplied = false;
			bool procSuccess = false;
			{
				int _g = 0;
				 global::haxe.root.Array<object> _g1 = this.m_abilityInstances;
				while (( _g < _g1.length )) {
					 AbilityInstance inst = ((AbilityInstance) (_g1[_g]) );
					++_g;
					if (( inst.entity != null )) {
						bool can_process = false;
						global::model.Result ok = modCom.canApply(inst.entity, this.entity, null);
						// Result index 0 carries an error string and index 1 a boolean success
						// value, as the two cases below unpack them.
						switch (ok.index) {
							case (int)0: {
								 object _g2 = ok.@params[0];
								string e = global::haxe.lang.Runtime.toString(_g2);
								return global::model.Result.Error(e);
							}
							
							case (int)1: {
								 object _g3 = ok.@params[0];
								bool o = global::haxe.lang.Runtime.toBool(_g3);
								can_process = ((bool) (o) );
								break;
							}
							
							
						}
						if (can_process) {
							bool success = false;
							global::model.Result ok1 = modCom.apply(inst.entity, this.entity, null);
							switch (ok1.index) {
								case (int)0: {
									 object _g4 = ok1.@params[0];
									string e1 = global::haxe.lang.Runtime.toString(_g4);
									return global::model.Result.Error(e1);
								}
								
								case (int)1: {
									 object _g5 = ok1.@params[0];
									bool o1 = global::haxe.lang.Runtime.toBool(_g5);
									success = ((bool) (o1) );
									break;
								}
								
								
							}
							if (success) {
								procSuccess = true;
							}
							procApplied = true;
						}
					}
				}
			}
			if (!( procApplied )) {
				return global::model.Result.Success(((object) (global::model.component.ai.AbilityProcResult.NotApplied) ));
			}
			return global::model.Result.Success(((object) ((  ( procSuccess ? (global::model.component.ai.AbilityProcResult.NewlyApplied) : (global::model.component.ai.AbilityProcResult.AlreadyApplied) ) )) ));
		}
		
		
		/// <summary>
		/// Returns only the ability component of the instance at the index; the index is used as
		/// given.
		/// </summary>
		public virtual global::model.component.ai.ability.AbilityComponent getAbilityInstance(int index) {
			return ((AbilityInstance) (this.m_abilityInstances[index]) ).ability;
		}
		
		
		/// <summary>
		/// True when any ability's aim target resolves to a component with a live entity whose body
		/// collision group shares a bit with the mask built from the given group names. Abilities
		/// with a null ability or an unresolved target are skipped.
		/// </summary>
		public virtual bool targetingCollisionGroups(global::haxe.root.Array<object> groups) {
			{
				int _g = 0;
				 global::haxe.root.Array<object> _g1 = this.m_abilityInstances;
				while (( _g < _g1.length )) {
					 AbilityInstance inst = ((AbilityInstance) (_g1[_g]) );
					++_g;
					bool _hx_tmp = false;
					bool _hx_tmp1 = false;
					bool _hx_tmp2 = false;
					if (( inst.ability != null )) {
						global::model.component.physics.PhysicsRef _hx_tmp3 = ( (global::model.component.physics.PhysicsRef)(inst.ability.aimTarget) );
						_hx_tmp1 = ( _hx_tmp3.m_obj.component != null );
						if (_hx_tmp1) {
							_hx_tmp2 = ( _hx_tmp3.m_obj.component.entity != null );
						}
					}
					if (( _hx_tmp1 && _hx_tmp2 )) {
						// The mask is rebuilt for each qualifying ability rather than once per
						// call.
						long mask = global::model.component.physics.PhysicsCollisionBits.getMask(groups);
						 global::model.component.physics.PhysicsComponent _hx_tmp4 = default(global::model.component.physics.PhysicsComponent);
						if (( ( (global::model.component.physics.PhysicsRef)(inst.ability.aimTarget) ).m_obj.component != null )) {
							if (( ( (global::model.component.physics.PhysicsRef)(inst.ability.aimTarget) ).m_obj.component.entity != null )) {
								_hx_tmp4 = ((global::model.component.physics.PhysicsComponent) ((object) (( (global::model.component.physics.PhysicsRef)(inst.ability.aimTarget) ).m_obj.component)) );
							}
							else {
								_hx_tmp4 = null;
							}
						}
						else {
							_hx_tmp4 = null;
						}
						_hx_tmp = !(( (( ( (global::model.component.physics.PhysicsComponent)(_hx_tmp4) ).body.collisionGroup & mask )) == 0 ));
					}
					if (( ( _hx_tmp1 && _hx_tmp2 ) && _hx_tmp )) {
						return true;
					}
				}
			}
			return false;
		}
		
		
		public string getMeleeCollisionGroup() {
			// Example: teammateCollisionGroup "human" → "human_melee".
			return global::haxe.lang.Runtime.concat(global::haxe.lang.Runtime.concat("", this.teammateCollisionGroup), "_melee");
		}
		
		
		public string getPerchingCollisionGroup() {
			return global::haxe.lang.Runtime.concat(global::haxe.lang.Runtime.concat("", this.teammateCollisionGroup), "_perching");
		}
		
		
		/// <summary>
		/// Runs base setup first, then caches the owner's HitpointsComponent; the component type
		/// map is checked first, before the getComponent_ lookup.
		/// </summary>
		public override void initializeSiblingReferences() {
			base.initializeSiblingReferences();
			global::model.entity.ModelEntity ownerEntity = this.entity;
			global::model.component.ai.HitpointsComponent tmp = null;
			if (ownerEntity.m_componentTypeMap.exists(typeof(global::model.component.ai.HitpointsComponent))) {
				tmp = ((global::model.component.ai.HitpointsComponent) ((object) (ownerEntity.m_componentTypeMap.@get(typeof(global::model.component.ai.HitpointsComponent)).value)) );
			}
			else {
				tmp = ((global::model.component.ai.HitpointsComponent) (ownerEntity.getComponent_<object>(typeof(global::model.component.ai.HitpointsComponent))) );
			}
			this.m_hitpoints = ((global::model.component.ai.HitpointsComponent) (tmp) );
		}
		
		
		public override void releaseSiblingReferences() {
			base.releaseSiblingReferences();
			// Cleared after the base release so that no reference outlives the sibling components.
			this.m_hitpoints = null;
		}
		
		
		/// <summary>
		/// Base states are registered first, so any name set here replaces a base mapping with the
		/// same key; each name maps to a fully qualified state class name.
		/// </summary>
		public override void registerStates() {
			base.registerStates();
			this.stateClasses.set(((string) ("__global__") ), ((string) ("model.component.ai.MobAIComponent_state___global__") ));
			this.stateClasses.set(((string) ("Alive") ), ((string) ("model.component.ai.MobAIComponent_state_Alive") ));
			this.stateClasses.set(((string) ("Alive_MeleeResponse") ), ((string) ("model.component.ai.MobAIComponent_state_Alive_MeleeResponse") ));
			this.stateClasses.set(((string) ("Alive_SightResponse") ), ((string) ("model.component.ai.MobAIComponent_state_Alive_SightResponse") ));
			this.stateClasses.set(((string) ("Alive_AbilityUpdate") ), ((string) ("model.component.ai.MobAIComponent_state_Alive_AbilityUpdate") ));
			this.stateClasses.set(((string) ("Alive_SquadDamageResponse") ), ((string) ("model.component.ai.MobAIComponent_state_Alive_SquadDamageResponse") ));
			this.stateClasses.set(((string) ("Alive_RetreatResponse") ), ((string) ("model.component.ai.MobAIComponent_state_Alive_RetreatResponse") ));
			this.stateClasses.set(((string) ("Alive_JumpableTracker") ), ((string) ("model.component.ai.MobAIComponent_state_Alive_JumpableTracker") ));
			this.stateClasses.set(((string) ("CanJumpWalls") ), ((string) ("model.component.ai.MobAIComponent_state_CanJumpWalls") ));
			this.stateClasses.set(((string) ("CanStealth") ), ((string) ("model.component.ai.MobAIComponent_state_CanStealth") ));
			this.stateClasses.set(((string) ("CanRespondToRallyPoint") ), ((string) ("model.component.ai.MobAIComponent_state_CanRespondToRallyPoint") ));
			this.stateClasses.set(((string) ("CanEnterMelee") ), ((string) ("model.component.ai.MobAIComponent_state_CanEnterMelee") ));
			this.stateClasses.set(((string) ("CanRespondToFlare") ), ((string) ("model.component.ai.MobAIComponent_state_CanRespondToFlare") ));
			this.stateClasses.set(((string) ("MoveToFlare") ), ((string) ("model.component.ai.MobAIComponent_state_MoveToFlare") ));
			this.stateClasses.set(((string) ("Rallying") ), ((string) ("model.component.ai.MobAIComponent_state_Rallying") ));
			this.stateClasses.set(((string) ("Jumping") ), ((string) ("model.component.ai.MobAIComponent_state_Jumping") ));
			this.stateClasses.set(((string) ("Intro") ), ((string) ("model.component.ai.MobAIComponent_state_Intro") ));
			this.stateClasses.set(((string) ("Default") ), ((string) ("model.component.ai.MobAIComponent_state_Default") ));
			this.stateClasses.set(((string) ("Default_Human") ), ((string) ("model.component.ai.MobAIComponent_state_Default_Human") ));
			this.stateClasses.set(((string) ("Default_Zombie") ), ((string) ("model.component.ai.MobAIComponent_state_Default_Zombie") ));
			this.stateClasses.set(((string) ("Stunned") ), ((string) ("model.component.ai.MobAIComponent_state_Stunned") ));
			this.stateClasses.set(((string) ("KnockedBack") ), ((string) ("model.component.ai.MobAIComponent_state_KnockedBack") ));
			this.stateClasses.set(((string) ("Pulled") ), ((string) ("model.component.ai.MobAIComponent_state_Pulled") ));
			this.stateClasses.set(((string) ("Confused") ), ((string) ("model.component.ai.MobAIComponent_state_Confused") ));
			this.stateClasses.set(((string) ("ChannelingLinkedEntity") ), ((string) ("model.component.ai.MobAIComponent_state_ChannelingLinkedEntity") ));
			this.stateClasses.set(((string) ("FinishChannel") ), ((string) ("model.component.ai.MobAIComponent_state_FinishChannel") ));
			this.stateClasses.set(((string) ("InMelee") ), ((string) ("model.component.ai.MobAIComponent_state_InMelee") ));
			this.stateClasses.set(((string) ("PursuingMob") ), ((string) ("model.component.ai.MobAIComponent_state_PursuingMob") ));
			this.stateClasses.set(((string) ("StartPerching") ), ((string) ("model.component.ai.MobAIComponent_state_StartPerching") ));
			this.stateClasses.set(((string) ("Perching") ), ((string) ("model.component.ai.MobAIComponent_state_Perching") ));
			this.stateClasses.set(((string) ("Retreating") ), ((string) ("model.component.ai.MobAIComponent_state_Retreating") ));
			this.stateClasses.set(((string) ("Expire") ), ((string) ("model.component.ai.MobAIComponent_state_Expire") ));
			this.stateClasses.set(((string) ("Dead") ), ((string) ("model.component.ai.MobAIComponent_state_Dead") ));
		}
		
		
		/// <summary>
		/// Routes numeric field writes by the field name's hash; int fields truncate the double
		/// (3.9 → 3) and unknown hashes fall through to the base class. Writing NaN to
		/// m_cachedTetherDistance makes getTetherDistance recompute.
		/// </summary>
		public override double __hx_setField_f(string field, int hash, double value, bool handleProperties) {
			switch (hash) {
				case 671456512: {
					this.m_stunDuration = value;
					return value;
				}
				
				case 349654320: {
					this.m_appliedScent = value;
					return value;
				}
				
				case 1215801256: {
					this.m_confusionDuration = value;
					return value;
				}
				
				case 1855248031: {
					this.m_stunDurationAfterKnockback = value;
					return value;
				}
				
				case 1011209723: {
					this.m_cachedTetherDistance = value;
					return value;
				}
				
				case 1305975286: {
					this.m_lastWalkSpeed = value;
					return value;
				}
				
				case 344537203: {
					this.cachedLineOfSightStamp = ((int) (value) );
					return value;
				}
				
				case 1293299874: {
					this.m_lastChosenAbilityIndex = ((int) (value) );
					return value;
				}
				
				case 313328625: {
					this.deathTimer = value;
					return value;
				}
				
				case 1963649558: {
					this.expirationTimer = value;
					return value;
				}
				
				case 1447415468: {
					this.perchStopDelayTime = value;
					return value;
				}
				
				case 900137992: {
					this.perchSetupTime = value;
					return value;
				}
				
				case 1496004727: {
					this.stealthRechargeTime = value;
					return value;
				}
				
				case 1752377452: {
					this.leaveStealthWithinDistance = value;
					return value;
				}
				
				case 424112859: {
					this.objectivePercentDamage = value;
					return value;
				}
				
				case 58314938: {
					this.formationPosition = value;
					return value;
				}
				
				case 1213031309: {
					this.leaderPriority = ((int) (value) );
					return value;
				}
				
				case 2027018587: {
					this.scent = value;
					return value;
				}
				
				case 1640928337: {
					this.homeTether = value;
					return value;
				}
				
				case 1928892948: {
					this.returnHomeDelay = value;
					return value;
				}
				
				case 282181065: {
					this.defaultTurnSpeed = value;
					return value;
				}
				
				case 817764733: {
					this.rallySpeed = value;
					return value;
				}
				
				case 1551071953: {
					this.pursueSpeed = value;
					return value;
				}
				
				case 918868742: {
					this.defaultSpeed = value;
					return value;
				}
				
				case 2001653732: {
					this.pursueUpdateInterval = value;
					return value;
				}
				
				case 2026118336: {
					this.retreatSpeed = value;
					return value;
				}
				
				case 401430428: {
					this.retreatDistance = value;
					return value;
				}
				
				case 2005981365: {
					this.visionRange = value;
					return value;
				}
				
				default: {
					return base.__hx_setField_f(field, hash, value, handleProperties);
				}
				
			}
		}
		
		
	}
}
