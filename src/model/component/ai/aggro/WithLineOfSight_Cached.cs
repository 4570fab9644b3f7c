/*
 * Filters the targets produced by another aggro evaluator, passing on only those that a segment
 * cast from the mob reaches without a blocker in between, and caches failed casts per target on
 * the mob's AI component. next pulls candidates from source one at a time and skips any whose
 * cached failure has not yet expired. It raycasts the rest against the blocker mask and returns
 * the first visible one. Each cache entry packs a rejection count and an expiry stamp into one
 * int, and a per-mob counter that advances on every next call acts as the clock.
 */
using System;
using haxe.lang;
namespace model.component.ai.aggro{
	public class WithLineOfSight_Cached : haxe.lang.HxObject, haxe.lang.IHxObject, IAggroEvaluator
	{
		/// <summary>
		/// Leaves every field unset, so postUnserialize must run once blockers is filled, unless
		/// m_blockerMask is also set directly.
		/// </summary>
		public    WithLineOfSight_Cached(haxe.lang.EmptyObject empty)
		{
		}
		
		public    WithLineOfSight_Cached(haxe.root.Array<object> blockers, model.component.ai.aggro.IAggroEvaluator source)
		{
			unchecked 
			{
				model.component.ai.aggro.WithLineOfSight_Cached.__hx_ctor_model_component_ai_aggro_WithLineOfSight_Cached(this, blockers, source);
			}
		}
		
		
		public static void __hx_ctor_model_component_ai_aggro_WithLineOfSight_Cached(model.component.ai.aggro.WithLineOfSight_Cached __temp_me422, haxe.root.Array<object> blockers, model.component.ai.aggro.IAggroEvaluator source)
		{
			unchecked 
			{
				__temp_me422.source = source;
				__temp_me422.blockers = blockers;
				// The mask is computed once here so that every raycast in next reuses it instead
				// of converting blockers on each cast.
				__temp_me422.m_blockerMask = model.component.physics.PhysicsCollisionBits.getMask(blockers);
			}
		}
		public static object __meta__;
		/// <summary>
		/// Upper bound on the stored rejection count, which with the expiry formula in next limits
		/// how long a blocked target is skipped.
		/// </summary>
		public static int MAX_FAILURES;
		
		static WithLineOfSight_Cached()
		{
			unchecked 
			{
				object __temp___meta___obj197 = null;
				object __temp___meta___obj198 = new global::haxe.lang.DynamicObject(new int[]{1139550208}, new object[]{null}, new int[]{}, new double[]{});
				__temp___meta___obj197 = new global::haxe.lang.DynamicObject(new int[]{1025444596}, new object[]{__temp___meta___obj198}, new int[]{}, new double[]{});
				model.component.ai.aggro.WithLineOfSight_Cached.__meta__ = new global::haxe.lang.DynamicObject(new int[]{9342585}, new object[]{__temp___meta___obj197}, new int[]{}, new double[]{});
				model.component.ai.aggro.WithLineOfSight_Cached.MAX_FAILURES = 10;
			}
		}
		
		
		public     haxe.root.Array<object> blockers;
		
		public     model.component.ai.aggro.IAggroEvaluator source;
		
		public     long m_blockerMask;
		
		public static object __hx_createEmpty()
		{
			unchecked 
			{
				return new model.component.ai.aggro.WithLineOfSight_Cached(((haxe.lang.EmptyObject) (haxe.lang.EmptyObject.EMPTY) ));
			}
		}
		
		
		/// <summary>
		/// Element 0 of the argument array is the blocker array and element 1 is the source
		/// evaluator.
		/// </summary>
		public static object __hx_create(haxe.root.Array arr)
		{
			unchecked 
			{
				return new model.component.ai.aggro.WithLineOfSight_Cached(((haxe.root.Array<object>) (haxe.root.Array<object>.__hx_cast<object>(((haxe.root.Array) (arr[0]) ))) ), ((model.component.ai.aggro.IAggroEvaluator) (arr[1]) ));
			}
		}
		
		
		/// <summary>
		/// Only the wrapped evaluator is reset; the line-of-sight cache stored on each
		/// MobAIComponent is kept and expires through its own stamps.
		/// </summary>
		public virtual   void reset()
		{
			unchecked 
			{
				this.source.reset();
			}
		}
		
		
		/// <summary>
		/// Re-derives the mask from the restored blockers so that raycasts use the same mask a
		/// freshly constructed instance would.
		/// </summary>
		public virtual   void postUnserialize()
		{
			unchecked 
			{
				this.m_blockerMask = model.component.physics.PhysicsCollisionBits.getMask(this.blockers);
			}
		}
		
		
		/// <summary>
		/// Returns null when the mob has no space and once source runs out; candidates rejected
		/// here are consumed from source.
		/// </summary>
		public virtual   model.component.physics.PhysicsComponent next(MobAIComponent ai, model.component.ai.ability.AbilityComponent ability)
		{
			unchecked 
			{
				model.component.gamemap.GameMapComponent map = default(model.component.gamemap.GameMapComponent);
				{
					// An explicit cast to GameMapComponent throws for any other kind of
					// SpaceComponent, so only a null space reaches the early return.
					model.component.space.SpaceComponent __temp_map203 = ((model.component.space.SpaceComponent) (ai.physics.space) );
					map = ((model.component.gamemap.GameMapComponent) (__temp_map203) );
				}
				
				if (( map == null )) 
				{
					return default(model.component.physics.PhysicsComponent);
				}
				
				// One stamp per call, shared by every candidate examined in that call, so expiry
				// is counted in evaluations of this mob rather than in time.
				int evalStamp = ( ai.cachedLineOfSightStamp += 1 );
				
				math.Vec2D ourPosition = ai.physics.body.position;
				// The cache is created lazily and lives on the mob, so every instance of this
				// class that evaluates the same mob shares it.
				haxe.ds.StringMap<int> failures = ( (( ai.cachedLineOfSightFailures == null )) ? (ai.cachedLineOfSightFailures = new haxe.ds.StringMap<int>()) : ai.cachedLineOfSightFailures );
				model.component.physics.PhysicsComponent result = default(model.component.physics.PhysicsComponent);
				while (( (result = this.source.next(ai, ability)) != null )) 
				{
					bool outOfSight = false;
					haxe.lang.Null<int> outcome = failures.get(result.entity.instanceID);
					// The low 8 bits hold the consecutive rejection count; the next 24 bits hold
					// the stamp from which the target may be cast again.
					int failures1 = ( outcome.value & 255 );
					int invalidAfter = ( (int) ((int) (outcome.value >> 8) & 16777215 ) );
					// A target is cast only when it has no entry or its expiry stamp has been
					// reached; otherwise it is skipped with no raycast and its entry stays as it
					// is.
					if (( ! (outcome.hasValue) || ( invalidAfter <= evalStamp ) )) 
					{
						model.component.space.RaycastResult hit = map.simulator.castSegment(ourPosition, result.body.position, this.m_blockerMask, ((long) (0) ), default(model.component.space.body.Body), null);
						bool castLOS = default(bool);
						if (( hit != null )) 
						{
							model.component.space.body.Body body = hit.body;
							// The hit is cleared and returned to the shared free list, so the body
							// is copied out first and hit must not be read afterwards.
							hit.body = default(model.component.space.body.Body);
							model.component.space.RaycastResult.s_freelist.push(hit);
							// A hit counts as clear sight only when the first body struck has the
							// candidate as its entity; no hit at all also counts as clear.
							castLOS = ( ((object) (body.entity) ) == ((object) (result) ) );
						}
						else 
						{
							castLOS = true;
						}
						
						outOfSight = castLOS;
						if (( ! (outOfSight) )) 
						{
							int numRejections = ( failures1 + 1 );
							// Caps the count at MAX_FAILURES (10), so the longest wait is 20
							// evaluations.
							if (( model.component.ai.aggro.WithLineOfSight_Cached.MAX_FAILURES < numRejections )) 
							{
								failures1 = model.component.ai.aggro.WithLineOfSight_Cached.MAX_FAILURES;
							}
							else 
							{
								failures1 = numRejections;
							}
							
							// Example: a second failure at stamp 12 gives count 2 and expiry 12 +
							// 2*2 = 16, packed as 2 | (16 << 8) = 4098; the target is skipped at
							// stamps 13 to 15 and cast again at 16.
							int packedValue = ( (int) (failures1 | ( ( evalStamp + ( failures1 * 2 ) ) << 8 )) );
							failures.set(result.entity.instanceID, packedValue);
						}
						else 
						{
							// A clear cast drops the entry, so the backoff starts over the next
							// time the target is blocked.
							failures.remove(result.entity.instanceID);
						}
						
					}
					
					if (outOfSight) 
					{
						return result;
					}
					
				}
				
				return default(model.component.physics.PhysicsComponent);
			}
		}
		
		
		/// <summary>
		/// Runs the same cached test as the loop body of next for one candidate, with the map,
		/// position, cache and stamp the caller passes in, and does not advance the stamp. It caps
		/// the count at the literal 10 rather than reading MAX_FAILURES. It returns false for a
		/// target whose cached failure is still valid.
		/// </summary>
		public   bool checkLOS(model.component.gamemap.GameMapComponent map, math.Vec2D ourPosition, model.component.physics.PhysicsComponent potential, haxe.ds.StringMap<int> failures, int evalStamp)
		{
			unchecked 
			{
				bool outOfSight1 = false;
				haxe.lang.Null<int> outcome1 = failures.get(potential.entity.instanceID);
				int failures2 = ( outcome1.value & 255 );
				int invalidAfter1 = ( (int) ((int) (outcome1.value >> 8) & 16777215 ) );
				if (( ! (outcome1.hasValue) || ( invalidAfter1 <= evalStamp ) )) 
				{
					model.component.space.RaycastResult hit1 = map.simulator.castSegment(ourPosition, potential.body.position, this.m_blockerMask, ((long) (0) ), default(model.component.space.body.Body), null);
					bool castLOS1 = default(bool);
					if (( hit1 != null )) 
					{
						model.component.space.body.Body body1 = hit1.body;
						hit1.body = default(model.component.space.body.Body);
						model.component.space.RaycastResult.s_freelist.push(hit1);
						castLOS1 = ( ((object) (body1.entity) ) == ((object) (potential) ) );
					}
					else 
					{
						castLOS1 = true;
					}
					
					outOfSight1 = castLOS1;
					if (( ! (outOfSight1) )) 
					{
						int numRejections1 = ( failures2 + 1 );
						if (( 10 < numRejections1 )) 
						{
							failures2 = 10;
						}
						else 
						{
							failures2 = numRejections1;
						}
						
						int packedValue1 = ( (int) (failures2 | ( ( evalStamp + ( failures2 * 2 ) ) << 8 )) );
						failures.set(potential.entity.instanceID, packedValue1);
					}
					else 
					{
						failures.remove(potential.entity.instanceID);
					}
					
				}
				
				return outOfSight1;
			}
		}
		
		
		/// <summary>
		/// Dispatches on the hash of the field name, and unknown hashes go to the base class;
		/// setting blockers here does not refresh m_blockerMask.
		/// </summary>
		public override   object __hx_setField(string field, int hash, object value, bool handleProperties)
		{
			unchecked 
			{
				switch (hash)
				{
					case 1025444596:
					{
						this.m_blockerMask = ((long) (value) );
						return value;
					}
					
					
					case 842117339:
					{
						this.source = ((model.component.ai.aggro.IAggroEvaluator) (value) );
						return value;
					}
					
					
					case 430776377:
					{
						this.blockers = ((haxe.root.Array<object>) (haxe.root.Array<object>.__hx_cast<object>(((haxe.root.Array) (value) ))) );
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
		/// Method names yield closures bound to this instance, and field names yield the current
		/// values.
		/// </summary>
		public override   object __hx_getField(string field, int hash, bool throwErrors, bool isCheck, bool handleProperties)
		{
			unchecked 
			{
				switch (hash)
				{
					case 753206440:
					{
						return new global::haxe.lang.Closure(this, "checkLOS", 753206440);
					}
					
					
					case 1224901875:
					{
						return new global::haxe.lang.Closure(this, "next", 1224901875);
					}
					
					
					case 373199847:
					{
						return new global::haxe.lang.Closure(this, "postUnserialize", 373199847);
					}
					
					
					case 1724402127:
					{
						return new global::haxe.lang.Closure(this, "reset", 1724402127);
					}
					
					
					case 1025444596:
					{
						return ((long) (this.m_blockerMask) );
					}
					
					
					case 842117339:
					{
						return this.source;
					}
					
					
					case 430776377:
					{
						return this.blockers;
					}
					
					
					default:
					{
						return base.__hx_getField(field, hash, throwErrors, isCheck, handleProperties);
					}
					
				}
				
			}
		}
		
		
		/// <summary>
		/// Calls a method by the hash of its name; reset and postUnserialize return null.
		/// </summary>
		public override   object __hx_invokeField(string field, int hash, haxe.root.Array dynargs)
		{
			unchecked 
			{
				switch (hash)
				{
					case 753206440:
					{
						return this.checkLOS(((model.component.gamemap.GameMapComponent) (dynargs[0]) ), ((math.Vec2D) (dynargs[1]) ), ((model.component.physics.PhysicsComponent) (dynargs[2]) ), ((haxe.ds.StringMap<int>) (haxe.ds.StringMap<object>.__hx_cast<int>(((haxe.ds.StringMap) (dynargs[3]) ))) ), global::haxe.lang.Runtime.toInt(dynargs[4]));
					}
					
					
					case 1224901875:
					{
						return this.next(((MobAIComponent) (dynargs[0]) ), ((model.component.ai.ability.AbilityComponent) (dynargs[1]) ));
					}
					
					
					case 373199847:
					{
						this.postUnserialize();
						break;
					}
					
					
					case 1724402127:
					{
						this.reset();
						break;
					}
					
					
					default:
					{
						return base.__hx_invokeField(field, hash, dynargs);
					}
					
				}
				
				return default(object);
			}
		}
		
		
		public override   void __hx_getFields(haxe.root.Array<object> baseArr)
		{
			unchecked 
			{
				baseArr.push("m_blockerMask");
				baseArr.push("source");
				baseArr.push("blockers");
				{
					base.__hx_getFields(baseArr);
				}
				
			}
		}
		
	}
}
