/*
 * Chooses the one candidate from a wrapped evaluator that the AI can reach by the shortest route
 * over navigation mesh 0 of its space. Candidates in the AI's own mesh leaf are measured in a
 * straight line. Candidates in other leaves are measured by a path from nav.pathTo, which is
 * computed once per destination leaf and cached for the rest of the pass. blockers and excludes
 * are turned into collision masks for that pathfinding, both in the constructor and in
 * postUnserialize. next answers only on its first call after reset and returns null after that.
 */
using haxe.root;

namespace model.component.ai.aggro
{
	public class ClosestPath : global::haxe.lang.HxObject, global::model.component.ai.aggro.IAggroEvaluator
	{
		
		public ClosestPath(global::haxe.lang.EmptyObject empty)
		{
		}
		
		
		public ClosestPath(global::haxe.root.Array<object> blockers, global::haxe.root.Array<object> excludes, global::model.component.ai.aggro.IAggroEvaluator source)
		{
			global::model.component.ai.aggro.ClosestPath.__hx_ctor_model_component_ai_aggro_ClosestPath(this, blockers, excludes, source);
		}
		
		
		/// <summary>
		/// The masks are derived at construction so next does not rebuild them on every path query.
		/// </summary>
		public static void __hx_ctor_model_component_ai_aggro_ClosestPath(global::model.component.ai.aggro.ClosestPath __temp_me398, global::haxe.root.Array<object> blockers, global::haxe.root.Array<object> excludes, global::model.component.ai.aggro.IAggroEvaluator source)
		{
			__temp_me398.m_reset = ((bool) (false) );
			__temp_me398.blockers = blockers;
			__temp_me398.excludes = excludes;
			__temp_me398.source = source;
			__temp_me398.m_collisionMask = ((long) (global::model.component.physics.PhysicsCollisionBits.getMask(__temp_me398.blockers)) );
			__temp_me398.m_excludeMask = ((long) (global::model.component.physics.PhysicsCollisionBits.getMask(__temp_me398.excludes)) );
		}
		
		
		public static object __hx_createEmpty()
		{
			return new global::model.component.ai.aggro.ClosestPath(((global::haxe.lang.EmptyObject) (global::haxe.lang.EmptyObject.EMPTY) ));
		}
		
		
		public static object __hx_create(global::haxe.root.Array arr)
		{
			return new global::model.component.ai.aggro.ClosestPath(((global::haxe.root.Array<object>) (global::haxe.root.Array<object>.__hx_cast<object>(((global::haxe.root.Array) (arr[0]) ))) ), ((global::haxe.root.Array<object>) (global::haxe.root.Array<object>.__hx_cast<object>(((global::haxe.root.Array) (arr[1]) ))) ), ((global::model.component.ai.aggro.IAggroEvaluator) (arr[2]) ));
		}
		
		
		public static object __meta__;
		static ClosestPath()
		{
			object __temp_meta48 = null;
			object __temp_arrayId16 = new global::haxe.lang.DynamicObject(new int[]{1139550208}, new object[]{null}, new int[]{}, new double[]{});
			object __temp_arrayId17 = new global::haxe.lang.DynamicObject(new int[]{1139550208}, new object[]{null}, new int[]{}, new double[]{});
			object __temp_arrayId18 = new global::haxe.lang.DynamicObject(new int[]{1139550208}, new object[]{null}, new int[]{}, new double[]{});
			object __temp_arrayId19 = new global::haxe.lang.DynamicObject(new int[]{391323965, 536002260, 1442917356}, new object[]{__temp_arrayId16, __temp_arrayId17, __temp_arrayId18}, new int[]{}, new double[]{});
			__temp_meta48 = new global::haxe.lang.DynamicObject(new int[]{9342585}, new object[]{__temp_arrayId19}, new int[]{}, new double[]{});
			global::model.component.ai.aggro.ClosestPath.__meta__ = __temp_meta48;
		}
		
		
		/// <summary>
		/// Rebuilds both masks from the current blockers and excludes arrays, so they match again
		/// when those arrays were set without this constructor running, as through the EmptyObject
		/// constructor or __hx_setField.
		/// </summary>
		public virtual void postUnserialize()
		{
			this.m_collisionMask = ((long) (global::model.component.physics.PhysicsCollisionBits.getMask(this.blockers)) );
			this.m_excludeMask = ((long) (global::model.component.physics.PhysicsCollisionBits.getMask(this.excludes)) );
		}
		
		
		/// <summary>
		/// The source is reset as well, since next drains it fully.
		/// </summary>
		public virtual void reset()
		{
			this.source.reset();
			this.m_reset = ((bool) (true) );
		}
		
		
		public virtual global::model.component.physics.PhysicsComponent next(global::model.component.ai.MobAIComponent ai, global::model.component.ai.ability.AbilityComponent ability)
		{
			// One-shot: only the first call after reset scans the candidates.
			if (( ! (this.m_reset) ))
			{
				return null;
			}
			
			this.m_reset = ((bool) (false) );
			global::model.component.physics.PhysicsComponent physics = ai.physics;
			global::model.component.space.SpaceComponent space = physics.space;
			global::math.NavMesh nav = space.getNavMesh(((int) (0) ));
			global::model.component.physics.PhysicsComponent bestTarget = null;
			global::math.Vec2D aiPos = physics.body.position;
			// When the AI stands outside every leaf of the mesh, nothing is scanned, null is
			// returned and the source is left undrained.
			global::math.AABBNode sourceNode = nav.getLeafAtPoint(((global::math.Vec2D) (aiPos) ), default(global::math.AABBNode));
			if (( sourceNode != null ))
			{
				// Path results are cached per destination leaf; a later candidate in a leaf
				// already seen reuses that result, valid or not, instead of pathfinding again.
				global::haxe.ds.ObjectMap<object, object> leafToPathResult = new global::haxe.ds.ObjectMap<object, object>();
				double bestDistance = ((double) (global::haxe.root.Math.POSITIVE_INFINITY) );
				global::math.PathResult bestPath = default(global::math.PathResult);
				global::model.component.physics.PhysicsComponent aggro = null;
				while (( ( aggro = this.source.next(ai, ability) ) != null ))
				{
					global::math.Vec2D aggroPos = aggro.body.position;
					global::math.AABBNode nextLeaf = nav.getLeafAtPoint(((global::math.Vec2D) (aggroPos) ), default(global::math.AABBNode));
					// When the candidate shares the AI's leaf there is no pathfinding, and its
					// straight-line distance is compared with path lengths on the same scale.
					// Example: a candidate at offset (3, 4) scores 5 and beats another whose path
					// length is 8.
					if (( nextLeaf == sourceNode ))
					{
						double dist = ((double) (0) );
						{
							global::math.Vec2D loc_vector = aiPos;
							double result = ((double) (( loc_vector._x - aggroPos._x )) );
							double loc_valueY = ((double) (( loc_vector._y - aggroPos._y )) );
							dist = ((double) (( ( result * result ) + ( loc_valueY * loc_valueY ) )) );
						}
						
						double p = System.Math.Sqrt(dist);
						if (( p < bestDistance ))
						{
							bestDistance = ((double) (p) );
							// Clearing bestPath stops a later candidate in a cached leaf from
							// displacing this straight-line winner.
							bestPath = default(global::math.PathResult);
							bestTarget = ((global::model.component.physics.PhysicsComponent) (aggro) );
						}
						
					}
					else
					{
						// A leaf not yet in the map reads as null here.
						global::math.PathResult pathResult = ((global::math.PathResult) (leafToPathResult.@get(nextLeaf).value) );
						if (( pathResult == null ))
						{
							global::math.PathResult path = nav.pathTo(((global::math.Vec2D) (ai.physics.body.position) ), ((global::math.Vec2D) (aggroPos) ), ((long) (this.m_collisionMask) ), ((long) (this.m_excludeMask) ), ((global::math.AABBNode) (sourceNode) ), ((global::math.AABBNode) (nextLeaf) ));
							leafToPathResult.@set(nextLeaf, path);
							global::math.PathResult value = ((global::math.PathResult) (path) );
							// Invalid paths stay cached, so no other candidate in that leaf can
							// win.
							if (( path.validPath && ( path.distance < bestDistance ) ))
							{
								bestTarget = ((global::model.component.physics.PhysicsComponent) (aggro) );
								bestDistance = ((double) (  ( (global::math.PathResult) (path) ).distance) );
								bestPath = ((global::math.PathResult) (value) );
							}
							
						}
						else
						{
							// Only the leaf holding the current best path is revisited; candidates
							// in other cached leaves are ignored.
							if (( ( pathResult.validPath && ( pathResult == bestPath ) ) ))
							{
								double lhs = ((double) (0) );
								global::math.Vec2D rhs = ((global::math.Vec2D) (pathResult.endPoint) );
								{
									global::math.Vec2D loc_vector1 = aiPos;
									double result1 = ((double) (( loc_vector1._x - rhs._x )) );
									double loc_valueY1 = ((double) (( loc_vector1._y - rhs._y )) );
									lhs = ((double) (( ( result1 * result1 ) + ( loc_valueY1 * loc_valueY1 ) )) );
								}
								
								double rhs1 = ((double) (0) );
								global::math.Vec2D lhs1 = ((global::math.Vec2D) (aggro.body.position) );
								{
									global::math.Vec2D loc_vector2 = aiPos;
									double result2 = ((double) (( loc_vector2._x - lhs1._x )) );
									double loc_valueY2 = ((double) (( loc_vector2._y - lhs1._y )) );
									rhs1 = ((double) (( ( result2 * result2 ) + ( loc_valueY2 * loc_valueY2 ) )) );
								}
								
								// Both sides are squared distances from the AI: a candidate nearer
								// than the cached path's end point becomes the best target, while
								// bestDistance keeps the original path length. Example: an end
								// point 10 away and a candidate 6 away compare as 100 against 36,
								// so the candidate wins.
								if (( rhs1 < lhs ))
								{
									global::math.Vec2D this1 = ((global::math.Vec2D) (pathResult.endPoint) );
									global::math.Vec2D this2 = ((global::math.Vec2D) (this1) );
									this2._x = ((double) (lhs1._x) );
									this2._y = ((double) (lhs1._y) );
									global::math.Vec2D dest = ((global::math.Vec2D) (this2) );
									bestTarget = ((global::model.component.physics.PhysicsComponent) (aggro) );
								}
								
							}
							
						}
						
					}
					
				}
				
			}
			
			return bestTarget;
		}
		
		
		/// <summary>
		/// Collision categories combined by getMask into the blocking mask passed to pathTo.
		/// </summary>
		public global::haxe.root.Array<object> blockers;
		
		/// <summary>
		/// Collision categories combined into the exclude mask passed to pathTo.
		/// </summary>
		public global::haxe.root.Array<object> excludes;
		
		/// <summary>
		/// Derived from blockers; postUnserialize recomputes it.
		/// </summary>
		public long m_collisionMask;
		
		public long m_excludeMask;
		
		public global::model.component.ai.aggro.IAggroEvaluator source;
		
		/// <summary>
		/// One-shot flag, set by reset and cleared by the first next.
		/// </summary>
		public bool m_reset;
		
		public override object __hx_setField(string @field, int hash, object @value, bool handleProperties)
		{
			switch (hash)
			{
				case 391323965:
				{
					this.m_reset = ((bool) (global::haxe.lang.Runtime.toBool(@value)) );
					return @value;
				}
				
				
				case 842117339:
				{
					this.source = ((global::model.component.ai.aggro.IAggroEvaluator) (@value) );
					return @value;
				}
				
				
				case 536002260:
				{
					this.m_excludeMask = ((long) (@value) );
					return @value;
				}
				
				
				case 1442917356:
				{
					this.m_collisionMask = ((long) (@value) );
					return @value;
				}
				
				
				case 557072473:
				{
					this.excludes = ((global::haxe.root.Array<object>) (global::haxe.root.Array<object>.__hx_cast<object>(((global::haxe.root.Array) (@value) ))) );
					return @value;
				}
				
				
				case 430776377:
				{
					this.blockers = ((global::haxe.root.Array<object>) (global::haxe.root.Array<object>.__hx_cast<object>(((global::haxe.root.Array) (@value) ))) );
					return @value;
				}
				
				
				default:
				{
					return base.__hx_setField(@field, hash, @value, handleProperties);
				}
				
			}
			
		}
		
		
		public override object __hx_getField(string @field, int hash, bool throwErrors, bool isCheck, bool handleProperties)
		{
			switch (hash)
			{
				case 1224901875:
				{
					return new global::haxe.lang.Closure(this, "next", 1224901875);
				}
				
				
				case 1724402127:
				{
					return new global::haxe.lang.Closure(this, "reset", 1724402127);
				}
				
				
				case 391323965:
				{
					return this.m_reset;
				}
				
				
				case 373199847:
				{
					return new global::haxe.lang.Closure(this, "postUnserialize", 373199847);
				}
				
				
				case 842117339:
				{
					return this.source;
				}
				
				
				case 536002260:
				{
					return this.m_excludeMask;
				}
				
				
				case 1442917356:
				{
					return this.m_collisionMask;
				}
				
				
				case 557072473:
				{
					return this.excludes;
				}
				
				
				case 430776377:
				{
					return this.blockers;
				}
				
				
				default:
				{
					return base.__hx_getField(@field, hash, throwErrors, isCheck, handleProperties);
				}
				
			}
			
		}
		
		
		public override object __hx_invokeField(string @field, int hash, global::haxe.root.Array dynargs)
		{
			switch (hash)
			{
				case 1224901875:
				{
					return this.next(((global::model.component.ai.MobAIComponent) (dynargs[0]) ), ((global::model.component.ai.ability.AbilityComponent) (dynargs[1]) ));
				}
				
				
				case 1724402127:
				{
					this.reset();
					break;
				}
				
				
				case 373199847:
				{
					this.postUnserialize();
					break;
				}
				
				
				default:
				{
					return base.__hx_invokeField(@field, hash, dynargs);
				}
				
			}
			
			return null;
		}
		
		
		public override void __hx_getFields(global::haxe.root.Array<object> baseArr)
		{
			baseArr.push("m_reset");
			baseArr.push("source");
			baseArr.push("m_excludeMask");
			baseArr.push("m_collisionMask");
			baseArr.push("excludes");
			baseArr.push("blockers");
			{
				base.__hx_getFields(baseArr);
			}
			
		}
		
		
	}
}
