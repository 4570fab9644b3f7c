/*
 * Turns a PhysicsTarget value into one world-space Vec2D. resolve switches on the target's case
 * index and does one of three things: it copies a fixed position, asks an IEntityPositionResolver
 * for a component's position, or hands a group of components to an aggregation helper (average,
 * weighted average, closest, furthest, closest edge). Cases that need a reference point first
 * resolve a nested target by calling resolve recursively. Before use, resolve replaces a null
 * resolver with EntityPositionResolvers.Default. Vectors built here come from the shared
 * Vec2D.s_pool when it has entries and are allocated otherwise. A null result means the target
 * could not be resolved.
 */
using System;
namespace model.component.physics
{
	/// <summary>
	/// The class has no fields and keeps no state, so every function below is static and works only
	/// on its arguments and the shared Vec2D pool.
	/// </summary>
	public class PhysicsTargeting : haxe.lang.HxObject
	{
		/// <summary>
		/// Used by __hx_createEmpty; runs no initialization at all.
		/// </summary>
		public PhysicsTargeting(haxe.lang.EmptyObject empty)
		{
		}
		
		/// <summary>
		/// Forwards to the static init method, which is empty because there are no fields to set.
		/// </summary>
		public PhysicsTargeting()
		{
			#line default
			global::model.component.physics.PhysicsTargeting.__hx_ctor_model_component_physics_PhysicsTargeting(this);
		}
		
		
		public static void __hx_ctor_model_component_physics_PhysicsTargeting(global::model.component.physics.PhysicsTargeting __temp_me536)
		{
		}
		
		
		/// <summary>
		/// The case index decides how params is read. Case 0 holds one fixed Vec2D. Case 1 holds a
		/// PhysicsComponent and a resolver, case 2 a PhysicsRef and a resolver, and case 3 a source
		/// component, a PhysicsRef and a resolver. Case 4 holds a group and a resolver. Cases 5 to
		/// 7 hold a nested target, a group and a resolver. Any other index gives null. Cases 0 to 2
		/// return a fresh copy of a position, and cases 3 to 7 pass the helper's return value
		/// through unchanged.
		/// </summary>
		public static math.Vec2D resolve(model.component.physics.PhysicsTarget target)
		{
			{
				#line 29 "src/model/component/physics/PhysicsTargeting.hx"
				switch (target.index)
				{
					case 0:
					{
						#line 29 "src/model/component/physics/PhysicsTargeting.hx"
						// The stored vector itself is not returned: its coordinates are copied
						// below into a vector taken from the pool or newly allocated. Callers can
						// then change the result without altering the target's own data.
						math.Vec2D position = ((math.Vec2D) (target.@params[0]) );
						
						#line 32 "src/model/component/physics/PhysicsTargeting.hx"
						global::math.Vec2D __temp_stmt212 = default(global::math.Vec2D);
						{
							#line 32 "src/model/component/physics/PhysicsTargeting.hx"
							bool __temp_fweak367 = default(bool);
							#line 32 "src/model/component/physics/PhysicsTargeting.hx"
							__temp_fweak367 = false;
							#line 32 "src/model/component/physics/PhysicsTargeting.hx"
							double __temp_x149 = position._x;
							#line 32 "src/model/component/physics/PhysicsTargeting.hx"
							double __temp_y156 = position._y;
							#line 32 "src/model/component/physics/PhysicsTargeting.hx"
							math.Vec2D __temp_fclone368 = default(math.Vec2D);
							#line 32 "src/model/component/physics/PhysicsTargeting.hx"
							haxe.root.Array<object> fpool66 = default(haxe.root.Array<object>);
							#line 32 "src/model/component/physics/PhysicsTargeting.hx"
							// Creates the shared pool on first use, so the length check and pop
							// below never meet a null pool.
							if (( global::math.Vec2D.s_pool == default(global::haxe.root.Array<object>) ))
							{
								#line 32 "src/model/component/physics/PhysicsTargeting.hx"
								global::math.Vec2D.s_pool = new global::haxe.root.Array<object>(new object[]{});
							}
							
							#line 32 "src/model/component/physics/PhysicsTargeting.hx"
							fpool66 = global::math.Vec2D.s_pool;
							#line 32 "src/model/component/physics/PhysicsTargeting.hx"
							// pop is reached only when the pool has at least one entry. The reused
							// vector's old coordinates are overwritten right after.
							if (( fpool66.length > 0 ))
							{
								#line 32 "src/model/component/physics/PhysicsTargeting.hx"
								__temp_fclone368 = ((global::math.Vec2D) (global::math.Vec2D.s_pool.pop().@value) );
								#line 32 "src/model/component/physics/PhysicsTargeting.hx"
								__temp_fclone368._x = __temp_x149;
								#line 32 "src/model/component/physics/PhysicsTargeting.hx"
								__temp_fclone368._y = __temp_y156;
							}
							else
							{
								#line 32 "src/model/component/physics/PhysicsTargeting.hx"
								__temp_fclone368 = new global::math.Vec2D(__temp_x149, __temp_y156);
							}
							
							#line 32 "src/model/component/physics/PhysicsTargeting.hx"
							// _weak is set on both the pooled and the new path, so a recycled
							// vector never keeps the flag from its previous use.
							__temp_fclone368._weak = __temp_fweak367;
							#line 32 "src/model/component/physics/PhysicsTargeting.hx"
							__temp_stmt212 = __temp_fclone368;
						}
						
						#line 32 "src/model/component/physics/PhysicsTargeting.hx"
						return __temp_stmt212;
					}
					
					
					case 1:
					{
						#line 29 "src/model/component/physics/PhysicsTargeting.hx"
						// In cases 1 and 2, params[0] is the entity and params[1] the resolver. A
						// null resolver slot means the default resolver is used.
						global::model.component.physics.IEntityPositionResolver resolver = ((global::model.component.physics.IEntityPositionResolver) (target.@params[1]) );
						
						#line 29 "src/model/component/physics/PhysicsTargeting.hx"
						model.component.physics.PhysicsComponent physics = ((model.component.physics.PhysicsComponent) (target.@params[0]) );
						
						#line 39 "src/model/component/physics/PhysicsTargeting.hx"
						if (( resolver == default(global::model.component.physics.IEntityPositionResolver) ))
						{
							#line 39 "src/model/component/physics/PhysicsTargeting.hx"
							resolver = global::model.component.physics.EntityPositionResolvers.Default;
						}
						
						#line 42 "src/model/component/physics/PhysicsTargeting.hx"
						// A null component gives a null result without calling the resolver.
						if (( physics != default(global::model.component.physics.PhysicsComponent) ))
						{
							#line 44 "src/model/component/physics/PhysicsTargeting.hx"
							global::math.Vec2D __temp_stmt213 = default(global::math.Vec2D);
							{
								#line 44 "src/model/component/physics/PhysicsTargeting.hx"
								bool __temp_fweak369 = default(bool);
								#line 44 "src/model/component/physics/PhysicsTargeting.hx"
								__temp_fweak369 = false;
								#line 44 "src/model/component/physics/PhysicsTargeting.hx"
								math.Vec2D __temp_fclone370 = default(math.Vec2D);
								#line 44 "src/model/component/physics/PhysicsTargeting.hx"
								global::math.Vec2D temp = default(global::math.Vec2D);
								#line 44 "src/model/component/physics/PhysicsTargeting.hx"
								// The resolver's vector is read only for its coordinates. The copy
								// built below is what the caller receives.
								temp = resolver.resolve(physics);
								#line 44 "src/model/component/physics/PhysicsTargeting.hx"
								double __temp_x150 = temp._x;
								#line 44 "src/model/component/physics/PhysicsTargeting.hx"
								double __temp_y157 = temp._y;
								#line 44 "src/model/component/physics/PhysicsTargeting.hx"
								haxe.root.Array<object> fpool67 = default(haxe.root.Array<object>);
								#line 44 "src/model/component/physics/PhysicsTargeting.hx"
								if (( global::math.Vec2D.s_pool == default(global::haxe.root.Array<object>) ))
								{
									#line 44 "src/model/component/physics/PhysicsTargeting.hx"
									global::math.Vec2D.s_pool = new global::haxe.root.Array<object>(new object[]{});
								}
								
								#line 44 "src/model/component/physics/PhysicsTargeting.hx"
								fpool67 = global::math.Vec2D.s_pool;
								#line 44 "src/model/component/physics/PhysicsTargeting.hx"
								if (( fpool67.length > 0 ))
								{
									#line 44 "src/model/component/physics/PhysicsTargeting.hx"
									__temp_fclone370 = ((global::math.Vec2D) (global::math.Vec2D.s_pool.pop().@value) );
									#line 44 "src/model/component/physics/PhysicsTargeting.hx"
									__temp_fclone370._x = __temp_x150;
									#line 44 "src/model/component/physics/PhysicsTargeting.hx"
									__temp_fclone370._y = __temp_y157;
								}
								else
								{
									#line 44 "src/model/component/physics/PhysicsTargeting.hx"
									__temp_fclone370 = new global::math.Vec2D(__temp_x150, __temp_y157);
								}
								
								#line 44 "src/model/component/physics/PhysicsTargeting.hx"
								__temp_fclone370._weak = __temp_fweak369;
								#line 44 "src/model/component/physics/PhysicsTargeting.hx"
								__temp_stmt213 = __temp_fclone370;
							}
							
							#line 44 "src/model/component/physics/PhysicsTargeting.hx"
							return __temp_stmt213;
						}
						
						#line 46 "src/model/component/physics/PhysicsTargeting.hx"
						// Reached only when params[0] was null.
						return default(global::math.Vec2D);
					}
					
					
					case 2:
					{
						#line 29 "src/model/component/physics/PhysicsTargeting.hx"
						global::model.component.physics.IEntityPositionResolver resolver = ((global::model.component.physics.IEntityPositionResolver) (target.@params[1]) );
						
						#line 29 "src/model/component/physics/PhysicsTargeting.hx"
						global::model.component.physics.PhysicsRef @ref = ((global::model.component.physics.PhysicsRef) (target.@params[0]) );
						
						#line 51 "src/model/component/physics/PhysicsTargeting.hx"
						if (( resolver == default(global::model.component.physics.IEntityPositionResolver) ))
						{
							#line 51 "src/model/component/physics/PhysicsTargeting.hx"
							resolver = global::model.component.physics.EntityPositionResolvers.Default;
						}
						
						#line 54 "src/model/component/physics/PhysicsTargeting.hx"
						// A null ref skips the lookup and falls through to the null return.
						if (( @ref != default(global::model.component.physics.PhysicsRef) ))
						{
							// A ref counts only while m_obj.component is non-null and that
							// component's entity is non-null. Example: a ref whose component has a
							// null entity yields a null component, so this case returns null.
							global::model.component.physics.PhysicsComponent component = ( ( ( @ref.m_obj.component != null ) && ( @ref.m_obj.component.entity != null ) ) ? ((global::model.component.physics.PhysicsComponent) ((object) (@ref.m_obj.component) ) ) : default(global::model.component.physics.PhysicsComponent) );
							#line 54 "src/model/component/physics/PhysicsTargeting.hx"
							if (( component != default(global::model.component.physics.PhysicsComponent) ))
							{
								#line 56 "src/model/component/physics/PhysicsTargeting.hx"
								global::math.Vec2D __temp_stmt214 = default(global::math.Vec2D);
								{
									#line 56 "src/model/component/physics/PhysicsTargeting.hx"
									bool __temp_fweak371 = default(bool);
									#line 56 "src/model/component/physics/PhysicsTargeting.hx"
									__temp_fweak371 = false;
									#line 56 "src/model/component/physics/PhysicsTargeting.hx"
									math.Vec2D __temp_fclone372 = default(math.Vec2D);
									#line 56 "src/model/component/physics/PhysicsTargeting.hx"
									global::math.Vec2D temp1 = default(global::math.Vec2D);
									#line 56 "src/model/component/physics/PhysicsTargeting.hx"
									temp1 = resolver.resolve(component);
									#line 56 "src/model/component/physics/PhysicsTargeting.hx"
									double __temp_x151 = temp1._x;
									#line 56 "src/model/component/physics/PhysicsTargeting.hx"
									double __temp_y158 = temp1._y;
									#line 56 "src/model/component/physics/PhysicsTargeting.hx"
									haxe.root.Array<object> fpool68 = default(haxe.root.Array<object>);
									#line 56 "src/model/component/physics/PhysicsTargeting.hx"
									if (( global::math.Vec2D.s_pool == default(global::haxe.root.Array<object>) ))
									{
										#line 56 "src/model/component/physics/PhysicsTargeting.hx"
										global::math.Vec2D.s_pool = new global::haxe.root.Array<object>(new object[]{});
									}
									
									#line 56 "src/model/component/physics/PhysicsTargeting.hx"
									fpool68 = global::math.Vec2D.s_pool;
									#line 56 "src/model/component/physics/PhysicsTargeting.hx"
									if (( fpool68.length > 0 ))
									{
										#line 56 "src/model/component/physics/PhysicsTargeting.hx"
										__temp_fclone372 = ((global::math.Vec2D) (global::math.Vec2D.s_pool.pop().@value) );
										#line 56 "src/model/component/physics/PhysicsTargeting.hx"
										__temp_fclone372._x = __temp_x151;
										#line 56 "src/model/component/physics/PhysicsTargeting.hx"
										__temp_fclone372._y = __temp_y158;
									}
									else
									{
										#line 56 "src/model/component/physics/PhysicsTargeting.hx"
										__temp_fclone372 = new global::math.Vec2D(__temp_x151, __temp_y158);
									}
									
									#line 56 "src/model/component/physics/PhysicsTargeting.hx"
									__temp_fclone372._weak = __temp_fweak371;
									#line 56 "src/model/component/physics/PhysicsTargeting.hx"
									__temp_stmt214 = __temp_fclone372;
								}
								
								#line 56 "src/model/component/physics/PhysicsTargeting.hx"
								return __temp_stmt214;
							}
							
						}
						
						#line 58 "src/model/component/physics/PhysicsTargeting.hx"
						// Reached when the ref is null or no longer points to a component that has
						// an entity.
						return default(global::math.Vec2D);
					}
					
					
					case 4:
					{
						#line 29 "src/model/component/physics/PhysicsTargeting.hx"
						global::model.component.physics.IEntityPositionResolver resolver = ((global::model.component.physics.IEntityPositionResolver) (target.@params[1]) );
						
						#line 29 "src/model/component/physics/PhysicsTargeting.hx"
						// params[0] may be an Array or any other value that arrayCast can turn
						// into an array of components.
						object it = ((object) (target.@params[0]) );
						
						#line 67 "src/model/component/physics/PhysicsTargeting.hx"
						if (( resolver == default(global::model.component.physics.IEntityPositionResolver) ))
						{
							#line 67 "src/model/component/physics/PhysicsTargeting.hx"
							resolver = global::model.component.physics.EntityPositionResolvers.Default;
						}
						
						#line 69 "src/model/component/physics/PhysicsTargeting.hx"
						// averagePosition returns null for an empty group, so this case returns
						// null when there are no members.
						return global::model.component.physics.PhysicsTargeting.averagePosition(global::model.component.physics.PhysicsTargeting.arrayCast(it), resolver);
					}
					
					
					case 5:
					{
						#line 29 "src/model/component/physics/PhysicsTargeting.hx"
						// Cases 5 to 7 read the resolver from params[2] and the group from
						// params[1], not from the slots used by cases 1, 2 and 4.
						global::model.component.physics.IEntityPositionResolver resolver = ((global::model.component.physics.IEntityPositionResolver) (target.@params[2]) );
						
						#line 29 "src/model/component/physics/PhysicsTargeting.hx"
						object it = ((object) (target.@params[1]) );
						
						#line 29 "src/model/component/physics/PhysicsTargeting.hx"
						// Cases 5 to 7 carry a nested PhysicsTarget that is resolved first, by
						// recursion, to get the reference point. If that inner target resolves to
						// null, the result is null.
						model.component.physics.PhysicsTarget target1 = ((model.component.physics.PhysicsTarget) (target.@params[0]) );
						
						#line 72 "src/model/component/physics/PhysicsTargeting.hx"
						if (( resolver == default(global::model.component.physics.IEntityPositionResolver) ))
						{
							#line 72 "src/model/component/physics/PhysicsTargeting.hx"
							resolver = global::model.component.physics.EntityPositionResolvers.Default;
						}
						
						#line 73 "src/model/component/physics/PhysicsTargeting.hx"
						global::math.Vec2D origin = global::model.component.physics.PhysicsTargeting.resolve(target1);
						// Checked before arrayCast runs, so the group is neither converted nor
						// walked when there is no origin.
						if (( origin == default(global::math.Vec2D) ))
						{
							return default(global::math.Vec2D);
						}
						
						// The resolved inner point is the origin the group's positions are
						// weighted around.
						return global::model.component.physics.PhysicsTargeting.weightedAveragePosition(origin, global::model.component.physics.PhysicsTargeting.arrayCast(it), resolver);
					}
					
					
					case 6:
					{
						#line 29 "src/model/component/physics/PhysicsTargeting.hx"
						global::model.component.physics.IEntityPositionResolver resolver = ((global::model.component.physics.IEntityPositionResolver) (target.@params[2]) );
						
						#line 29 "src/model/component/physics/PhysicsTargeting.hx"
						object it = ((object) (target.@params[1]) );
						
						#line 29 "src/model/component/physics/PhysicsTargeting.hx"
						model.component.physics.PhysicsTarget target1 = ((model.component.physics.PhysicsTarget) (target.@params[0]) );
						
						#line 75 "src/model/component/physics/PhysicsTargeting.hx"
						if (( resolver == default(global::model.component.physics.IEntityPositionResolver) ))
						{
							#line 75 "src/model/component/physics/PhysicsTargeting.hx"
							resolver = global::model.component.physics.EntityPositionResolvers.Default;
						}
						
						#line 76 "src/model/component/physics/PhysicsTargeting.hx"
						global::math.Vec2D origin = global::model.component.physics.PhysicsTargeting.resolve(target1);
						if (( origin == default(global::math.Vec2D) ))
						{
							return default(global::math.Vec2D);
						}
						
						// Picks the member whose resolved position is nearest to origin; an empty
						// group gives null.
						return global::model.component.physics.PhysicsTargeting.closestPosition(origin, global::model.component.physics.PhysicsTargeting.arrayCast(it), resolver);
					}
					
					
					case 7:
					{
						#line 29 "src/model/component/physics/PhysicsTargeting.hx"
						global::model.component.physics.IEntityPositionResolver resolver = ((global::model.component.physics.IEntityPositionResolver) (target.@params[2]) );
						
						#line 29 "src/model/component/physics/PhysicsTargeting.hx"
						object it = ((object) (target.@params[1]) );
						
						#line 29 "src/model/component/physics/PhysicsTargeting.hx"
						model.component.physics.PhysicsTarget target1 = ((model.component.physics.PhysicsTarget) (target.@params[0]) );
						
						#line 78 "src/model/component/physics/PhysicsTargeting.hx"
						if (( resolver == default(global::model.component.physics.IEntityPositionResolver) ))
						{
							#line 78 "src/model/component/physics/PhysicsTargeting.hx"
							resolver = global::model.component.physics.EntityPositionResolvers.Default;
						}
						
						#line 79 "src/model/component/physics/PhysicsTargeting.hx"
						global::math.Vec2D origin = global::model.component.physics.PhysicsTargeting.resolve(target1);
						if (( origin == default(global::math.Vec2D) ))
						{
							return default(global::math.Vec2D);
						}
						
						// Picks the member whose resolved position is farthest from origin; an
						// empty group gives null.
						return global::model.component.physics.PhysicsTargeting.furthestPosition(origin, global::model.component.physics.PhysicsTargeting.arrayCast(it), resolver);
					}
					
					
					// Case 3 orders its params differently: params[0] is the source component,
					// params[1] the PhysicsRef to the target, and params[2] the resolver.
					case 3:
					{
						#line 29 "src/model/component/physics/PhysicsTargeting.hx"
						global::model.component.physics.IEntityPositionResolver resolver = ((global::model.component.physics.IEntityPositionResolver) (target.@params[2]) );
						
						#line 29 "src/model/component/physics/PhysicsTargeting.hx"
						model.component.physics.PhysicsComponent physics = ((model.component.physics.PhysicsComponent) (target.@params[0]) );
						
						#line 29 "src/model/component/physics/PhysicsTargeting.hx"
						global::model.component.physics.PhysicsRef target1 = ((global::model.component.physics.PhysicsRef) (target.@params[1]) );
						
						#line 93 "src/model/component/physics/PhysicsTargeting.hx"
						if (( resolver == default(global::model.component.physics.IEntityPositionResolver) ))
						{
							#line 93 "src/model/component/physics/PhysicsTargeting.hx"
							resolver = global::model.component.physics.EntityPositionResolvers.Default;
						}
						
						#line 96 "src/model/component/physics/PhysicsTargeting.hx"
						// The referenced target goes through the same entity check as case 2. The
						// source component in params[0] is passed on without a null check.
						if (( target1 != default(global::model.component.physics.PhysicsRef) ))
						{
							global::model.component.physics.PhysicsComponent component = ( ( ( target1.m_obj.component != null ) && ( target1.m_obj.component.entity != null ) ) ? ((global::model.component.physics.PhysicsComponent) ((object) (target1.m_obj.component) ) ) : default(global::model.component.physics.PhysicsComponent) );
							#line 96 "src/model/component/physics/PhysicsTargeting.hx"
							if (( component != default(global::model.component.physics.PhysicsComponent) ))
							{
								#line 98 "src/model/component/physics/PhysicsTargeting.hx"
								// closestEdge fills and returns a vector it takes from the pool or
								// allocates.
								return global::model.component.physics.PhysicsTargeting.closestEdge(physics, component, resolver);
							}
							
						}
						
						#line 100 "src/model/component/physics/PhysicsTargeting.hx"
						return default(global::math.Vec2D);
					}
					
					
					// Unknown case indices resolve to null instead of throwing.
					default:
					{
						#line 102 "src/model/component/physics/PhysicsTargeting.hx"
						return default(global::math.Vec2D);
					}
					
				}
				
			}
			
		}
		
		
		/// <summary>
		/// Returns the argument itself when it already is a runtime Array. Any other value goes
		/// through utils.Query.from, and the array produced by exec is returned. Callers then cast
		/// each element to PhysicsComponent.
		/// </summary>
		public static haxe.root.Array<object> arrayCast(object it)
		{
			#line 106 "src/model/component/physics/PhysicsTargeting.hx"
			if (((  ( it is haxe.root.Array ) ))) 
			{
				#line 106 "src/model/component/physics/PhysicsTargeting.hx"
				return ((haxe.root.Array<object>) (it) );
			}
			
			#line 107 "src/model/component/physics/PhysicsTargeting.hx"
			return ((haxe.root.Array<object>) (utils.Query.from<object>(it).exec()) );
		}
		
		
		/// <summary>
		/// Utility functions.
		/// </summary>
		public static math.Vec2D averagePosition(haxe.root.Array<object> group, model.component.physics.IEntityPositionResolver resolver)
		{
			#line 136 "src/model/component/physics/PhysicsTargeting.hx"
			// This guard keeps the later 1 / length from dividing by zero.
			if (( group.length == 0 )) 
			{
				#line 137 "src/model/component/physics/PhysicsTargeting.hx"
				return default(global::math.Vec2D);
			}
			
			#line 140 "src/model/component/physics/PhysicsTargeting.hx"
			// The accumulator must start at (0,0). A pooled vector still holds stale coordinates,
			// so both fields are reset on that path.
			global::math.Vec2D average = default(global::math.Vec2D);
			{
				#line 140 "src/model/component/physics/PhysicsTargeting.hx"
				bool __temp_fweak373 = default(bool);
				#line 140 "src/model/component/physics/PhysicsTargeting.hx"
				__temp_fweak373 = false;
				#line 140 "src/model/component/physics/PhysicsTargeting.hx"
				math.Vec2D __temp_fclone374 = default(math.Vec2D);
				#line 140 "src/model/component/physics/PhysicsTargeting.hx"
				haxe.root.Array<object> fpool69 = default(haxe.root.Array<object>);
				#line 140 "src/model/component/physics/PhysicsTargeting.hx"
				if (( global::math.Vec2D.s_pool == default(global::haxe.root.Array<object>) ))
				{
					#line 140 "src/model/component/physics/PhysicsTargeting.hx"
					global::math.Vec2D.s_pool = new global::haxe.root.Array<object>(new object[]{});
				}
				
				#line 140 "src/model/component/physics/PhysicsTargeting.hx"
				fpool69 = global::math.Vec2D.s_pool;
				#line 140 "src/model/component/physics/PhysicsTargeting.hx"
				if (( fpool69.length > 0 ))
				{
					#line 140 "src/model/component/physics/PhysicsTargeting.hx"
					__temp_fclone374 = ((global::math.Vec2D) (global::math.Vec2D.s_pool.pop().@value) );
					#line 140 "src/model/component/physics/PhysicsTargeting.hx"
					__temp_fclone374._x = 0d;
					#line 140 "src/model/component/physics/PhysicsTargeting.hx"
					__temp_fclone374._y = 0d;
				}
				else
				{
					#line 140 "src/model/component/physics/PhysicsTargeting.hx"
					__temp_fclone374 = new global::math.Vec2D(0d, 0d);
				}
				
				#line 140 "src/model/component/physics/PhysicsTargeting.hx"
				__temp_fclone374._weak = __temp_fweak373;
				#line 140 "src/model/component/physics/PhysicsTargeting.hx"
				average = __temp_fclone374;
			}
			
			#line 142 "src/model/component/physics/PhysicsTargeting.hx"
			{
				#line 142 "src/model/component/physics/PhysicsTargeting.hx"
				int _g = 0;
				#line 142 "src/model/component/physics/PhysicsTargeting.hx"
				while (( _g < group.length ))
				{
					#line 142 "src/model/component/physics/PhysicsTargeting.hx"
					global::model.component.physics.PhysicsComponent member = ((global::model.component.physics.PhysicsComponent) (group[_g]) );
					
					#line 142 "src/model/component/physics/PhysicsTargeting.hx"
					_g = ( _g + 1 );
					#line 144 "src/model/component/physics/PhysicsTargeting.hx"
					// Resolver results are only read here and are not pushed back to the pool,
					// because they are not copies made by this method.
					global::math.Vec2D offset = resolver.resolve(member);
					#line 146 "src/model/component/physics/PhysicsTargeting.hx"
					average._x = ( average._x + offset._x );
					#line 147 "src/model/component/physics/PhysicsTargeting.hx"
					average._y = ( average._y + offset._y );
				}
				
			}
			
			#line 149 "src/model/component/physics/PhysicsTargeting.hx"
			// The sum is multiplied by the reciprocal of the member count; length is above zero at
			// this point, so mul is finite.
			double mul = ( 1.0 / ( ((double) (group.length) ) ) );
			
			#line 151 "src/model/component/physics/PhysicsTargeting.hx"
			average._x = ( average._x * mul );
			#line 152 "src/model/component/physics/PhysicsTargeting.hx"
			average._y = ( average._y * mul );
			#line 154 "src/model/component/physics/PhysicsTargeting.hx"
			return average;
		}
		
		
		/// <summary>
		/// Blends the group's positions around target, giving nearer members more weight. The first
		/// pass sets maxDist to the sum, not the maximum, of each member's distance from target,
		/// and counts the members. The second pass scales each member's offset from target by 1 -
		/// distance / maxDist, adds the offsets up, and finally adds target back. Example: target
		/// (0,0) with members (3,0) and (0,1) gives maxDist 4 and weights 0.25 and 0.75. The
		/// offsets become (0.75,0) and (0,0.75), so the result is (0.75,0.75).
		/// </summary>
		public static math.Vec2D weightedAveragePosition(math.Vec2D target, haxe.root.Array<object> group, model.component.physics.IEntityPositionResolver resolver)
		{
			#line 158 "src/model/component/physics/PhysicsTargeting.hx"
			double maxDist = 0.0;
			
			#line 159 "src/model/component/physics/PhysicsTargeting.hx"
			int count = 0;
			
			#line 160 "src/model/component/physics/PhysicsTargeting.hx"
			{
				#line 160 "src/model/component/physics/PhysicsTargeting.hx"
				int _g = 0;
				
				#line 160 "src/model/component/physics/PhysicsTargeting.hx"
				while (( _g < group.length ))
				{
					#line 160 "src/model/component/physics/PhysicsTargeting.hx"
					global::model.component.physics.PhysicsComponent member = ((global::model.component.physics.PhysicsComponent) (group[_g]) );
					
					#line 160 "src/model/component/physics/PhysicsTargeting.hx"
					_g = ( _g + 1 );
					#line 162 "src/model/component/physics/PhysicsTargeting.hx"
					// count ends equal to group.length and selects the special cases below.
					count++;
					#line 163 "src/model/component/physics/PhysicsTargeting.hx"
					global::math.Vec2D position = resolver.resolve(member);
					#line 169 "src/model/component/physics/PhysicsTargeting.hx"
					double dist = 0.0;
					
					#line 171 "src/model/component/physics/PhysicsTargeting.hx"
					double dx = ( target._x - position._x );
					
					#line 172 "src/model/component/physics/PhysicsTargeting.hx"
					double dy = ( target._y - position._y );
					dist = ( ( dx * dx ) + ( dy * dy ) );
					
					#line 173 "src/model/component/physics/PhysicsTargeting.hx"
					// The square root turns the squared distance into a true distance before it is
					// added to the sum.
					maxDist = ( maxDist + global::System.Math.Sqrt(dist) );
				}
				
			}
			
			#line 179 "src/model/component/physics/PhysicsTargeting.hx"
			// With no members there is nothing to blend, so the result is null.
			if (( count == 0 )) 
			{
				#line 180 "src/model/component/physics/PhysicsTargeting.hx"
				return default(global::math.Vec2D);
			}
			
			#line 181 "src/model/component/physics/PhysicsTargeting.hx"
			else if (( count == 1 )) 
			{
				#line 182 "src/model/component/physics/PhysicsTargeting.hx"
				// With one member the weight would be 1 - d/d = 0 and the result would collapse to
				// target. closestPosition instead returns a copy of that member's position.
				return global::model.component.physics.PhysicsTargeting.closestPosition(target, group, resolver);
			}
			
			#line 185 "src/model/component/physics/PhysicsTargeting.hx"
			// This accumulator is the returned vector, so it is never pushed back to the pool
			// here.
			global::math.Vec2D average = default(global::math.Vec2D);
			{
				#line 185 "src/model/component/physics/PhysicsTargeting.hx"
				bool __temp_fweak375 = default(bool);
				#line 185 "src/model/component/physics/PhysicsTargeting.hx"
				__temp_fweak375 = false;
				#line 185 "src/model/component/physics/PhysicsTargeting.hx"
				math.Vec2D __temp_fclone376 = default(math.Vec2D);
				#line 185 "src/model/component/physics/PhysicsTargeting.hx"
				haxe.root.Array<object> fpool70 = default(haxe.root.Array<object>);
				#line 185 "src/model/component/physics/PhysicsTargeting.hx"
				if (( global::math.Vec2D.s_pool == default(global::haxe.root.Array<object>) ))
				{
					#line 185 "src/model/component/physics/PhysicsTargeting.hx"
					global::math.Vec2D.s_pool = new global::haxe.root.Array<object>(new object[]{});
				}
				
				#line 185 "src/model/component/physics/PhysicsTargeting.hx"
				fpool70 = global::math.Vec2D.s_pool;
				#line 185 "src/model/component/physics/PhysicsTargeting.hx"
				if (( fpool70.length > 0 ))
				{
					#line 185 "src/model/component/physics/PhysicsTargeting.hx"
					__temp_fclone376 = ((global::math.Vec2D) (global::math.Vec2D.s_pool.pop().@value) );
					#line 185 "src/model/component/physics/PhysicsTargeting.hx"
					__temp_fclone376._x = 0d;
					#line 185 "src/model/component/physics/PhysicsTargeting.hx"
					__temp_fclone376._y = 0d;
				}
				else
				{
					#line 185 "src/model/component/physics/PhysicsTargeting.hx"
					__temp_fclone376 = new global::math.Vec2D(0d, 0d);
				}
				
				#line 185 "src/model/component/physics/PhysicsTargeting.hx"
				__temp_fclone376._weak = __temp_fweak375;
				#line 185 "src/model/component/physics/PhysicsTargeting.hx"
				average = __temp_fclone376;
			}
			
			#line 187 "src/model/component/physics/PhysicsTargeting.hx"
			{
				#line 187 "src/model/component/physics/PhysicsTargeting.hx"
				int _g1 = 0;
				
				#line 187 "src/model/component/physics/PhysicsTargeting.hx"
				while (( _g1 < group.length ))
				{
					#line 187 "src/model/component/physics/PhysicsTargeting.hx"
					global::model.component.physics.PhysicsComponent member = ((global::model.component.physics.PhysicsComponent) (group[_g1]) );
					
					#line 187 "src/model/component/physics/PhysicsTargeting.hx"
					_g1 = ( _g1 + 1 );
					#line 189 "src/model/component/physics/PhysicsTargeting.hx"
					global::math.Vec2D offset = default(global::math.Vec2D);
					{
						#line 189 "src/model/component/physics/PhysicsTargeting.hx"
						global::math.Vec2D __temp_stmt215 = default(global::math.Vec2D);
						{
							#line 189 "src/model/component/physics/PhysicsTargeting.hx"
							bool __temp_fweak377 = default(bool);
							#line 189 "src/model/component/physics/PhysicsTargeting.hx"
							__temp_fweak377 = false;
							#line 189 "src/model/component/physics/PhysicsTargeting.hx"
							math.Vec2D __temp_fclone378 = default(math.Vec2D);
							#line 189 "src/model/component/physics/PhysicsTargeting.hx"
							global::math.Vec2D temp2 = default(global::math.Vec2D);
							#line 189 "src/model/component/physics/PhysicsTargeting.hx"
							// The resolver's position is copied into offset, which can then be
							// changed in place and recycled afterwards.
							temp2 = resolver.resolve(member);
							#line 189 "src/model/component/physics/PhysicsTargeting.hx"
							double __temp_x152 = temp2._x;
							#line 189 "src/model/component/physics/PhysicsTargeting.hx"
							double __temp_y159 = temp2._y;
							#line 189 "src/model/component/physics/PhysicsTargeting.hx"
							haxe.root.Array<object> fpool71 = default(haxe.root.Array<object>);
							#line 189 "src/model/component/physics/PhysicsTargeting.hx"
							if (( global::math.Vec2D.s_pool == default(global::haxe.root.Array<object>) ))
							{
								#line 189 "src/model/component/physics/PhysicsTargeting.hx"
								global::math.Vec2D.s_pool = new global::haxe.root.Array<object>(new object[]{});
							}
							
							#line 189 "src/model/component/physics/PhysicsTargeting.hx"
							fpool71 = global::math.Vec2D.s_pool;
							#line 189 "src/model/component/physics/PhysicsTargeting.hx"
							if (( fpool71.length > 0 ))
							{
								#line 189 "src/model/component/physics/PhysicsTargeting.hx"
								__temp_fclone378 = ((global::math.Vec2D) (global::math.Vec2D.s_pool.pop().@value) );
								#line 189 "src/model/component/physics/PhysicsTargeting.hx"
								__temp_fclone378._x = __temp_x152;
								#line 189 "src/model/component/physics/PhysicsTargeting.hx"
								__temp_fclone378._y = __temp_y159;
							}
							else
							{
								#line 189 "src/model/component/physics/PhysicsTargeting.hx"
								__temp_fclone378 = new global::math.Vec2D(__temp_x152, __temp_y159);
							}
							
							#line 189 "src/model/component/physics/PhysicsTargeting.hx"
							__temp_fclone378._weak = __temp_fweak377;
							#line 189 "src/model/component/physics/PhysicsTargeting.hx"
							__temp_stmt215 = __temp_fclone378;
						}
						
						#line 189 "src/model/component/physics/PhysicsTargeting.hx"
						offset = __temp_stmt215;
					}
					
					#line 195 "src/model/component/physics/PhysicsTargeting.hx"
					// Makes the copy relative to target before it is weighted.
					offset._x = ( offset._x - target._x );
					#line 196 "src/model/component/physics/PhysicsTargeting.hx"
					offset._y = ( offset._y - target._y );
					
					#line 201 "src/model/component/physics/PhysicsTargeting.hx"
					// Each member's distance is one term of maxDist, so when the resolver gives
					// the same position in both passes the weight lies in [0,1]. With n members
					// the weights add up to n - 1. Example: distances 3 and 1 give weights 0.25
					// and 0.75, which add up to 1.
					double length = ( 1.0 - ( global::System.Math.Sqrt(( ( offset._x * offset._x ) + ( offset._y * offset._y ) )) / maxDist ) );
					
					#line 202 "src/model/component/physics/PhysicsTargeting.hx"
					offset._x = ( offset._x * length );
					#line 203 "src/model/component/physics/PhysicsTargeting.hx"
					offset._y = ( offset._y * length );
					
					#line 205 "src/model/component/physics/PhysicsTargeting.hx"
					average._x = ( average._x + offset._x );
					#line 206 "src/model/component/physics/PhysicsTargeting.hx"
					average._y = ( average._y + offset._y );
					#line 208 "src/model/component/physics/PhysicsTargeting.hx"
					// The weighted copy has already been added to average, so it goes back to the
					// pool for reuse by later calls.
					global::math.Vec2D.s_pool.push(offset);
				}
				
			}
			
			#line 213 "src/model/component/physics/PhysicsTargeting.hx"
			// The offsets were relative to target, so adding target turns the weighted sum back
			// into a world position.
			average._x = ( average._x + target._x );
			#line 214 "src/model/component/physics/PhysicsTargeting.hx"
			average._y = ( average._y + target._y );
			#line 216 "src/model/component/physics/PhysicsTargeting.hx"
			return average;
		}
		
		
		/// <summary>
		/// Finds the member whose resolved position has the smallest squared distance to target and
		/// returns a copy of that position; an empty group gives null. Squared distances order
		/// members the same way true distances do, so no square root is needed. The strict &lt;
		/// keeps the earlier member on ties: from target (0,0), members at (1,0) and (-1,0) both
		/// give 1, and the first wins.
		/// </summary>
		public static math.Vec2D closestPosition(math.Vec2D target, haxe.root.Array<object> group, model.component.physics.IEntityPositionResolver resolver)
		{
			#line 219 "src/model/component/physics/PhysicsTargeting.hx"
			model.component.physics.PhysicsComponent closest = default(model.component.physics.PhysicsComponent);
			
			#line 220 "src/model/component/physics/PhysicsTargeting.hx"
			// Starting at positive infinity lets any finite first distance take the lead.
			double smallest = global::haxe.root.Math.POSITIVE_INFINITY;
			
			#line 222 "src/model/component/physics/PhysicsTargeting.hx"
			{
				#line 222 "src/model/component/physics/PhysicsTargeting.hx"
				int _g = 0;
				
				#line 222 "src/model/component/physics/PhysicsTargeting.hx"
				while (( _g < group.length ))
				{
					#line 222 "src/model/component/physics/PhysicsTargeting.hx"
					global::model.component.physics.PhysicsComponent member = ((global::model.component.physics.PhysicsComponent) (group[_g]) );
					
					#line 222 "src/model/component/physics/PhysicsTargeting.hx"
					_g = ( _g + 1 );
					#line 225 "src/model/component/physics/PhysicsTargeting.hx"
					double distance = 0.0;
					
					#line 227 "src/model/component/physics/PhysicsTargeting.hx"
					global::math.Vec2D position = resolver.resolve(member);
					
					#line 228 "src/model/component/physics/PhysicsTargeting.hx"
					double dx = ( target._x - position._x );
					
					#line 229 "src/model/component/physics/PhysicsTargeting.hx"
					double dy = ( target._y - position._y );
					distance = ( ( dx * dx ) + ( dy * dy ) );
					
					#line 231 "src/model/component/physics/PhysicsTargeting.hx"
					if (( distance < smallest )) 
					{
						#line 232 "src/model/component/physics/PhysicsTargeting.hx"
						smallest = distance;
						#line 233 "src/model/component/physics/PhysicsTargeting.hx"
						closest = member;
					}
					
				}
				
			}
			
			#line 237 "src/model/component/physics/PhysicsTargeting.hx"
			if (( closest != default(global::model.component.physics.PhysicsComponent) ))
			{
				#line 237 "src/model/component/physics/PhysicsTargeting.hx"
				// The winner is resolved again and its coordinates are copied into a pooled or new
				// vector, so the returned object is not the resolver's own vector.
				global::math.Vec2D result = resolver.resolve(closest);
				math.Vec2D clone = default(math.Vec2D);
				haxe.root.Array<object> pool = default(haxe.root.Array<object>);
				if (( global::math.Vec2D.s_pool == default(global::haxe.root.Array<object>) ))
				{
					global::math.Vec2D.s_pool = new global::haxe.root.Array<object>(new object[]{});
				}
				
				pool = global::math.Vec2D.s_pool;
				if (( pool.length > 0 ))
				{
					clone = ((global::math.Vec2D) (global::math.Vec2D.s_pool.pop().@value) );
					clone._x = result._x;
					clone._y = result._y;
				}
				else
				{
					clone = new global::math.Vec2D(result._x, result._y);
				}
				
				clone._weak = false;
				#line 239 "src/model/component/physics/PhysicsTargeting.hx"
				return clone;
			}
			
			#line 241 "src/model/component/physics/PhysicsTargeting.hx"
			return default(global::math.Vec2D);
		}
		
		
		/// <summary>
		/// Mirror of closestPosition that keeps the largest squared distance instead. Here closest
		/// holds the farthest member so far and smallest holds the largest distance seen. The
		/// strict &gt; keeps the earlier member on ties. Unlike closestPosition, it returns the
		/// resolver's vector as it is, without copying it into a pooled one.
		/// </summary>
		public static math.Vec2D furthestPosition(math.Vec2D target, haxe.root.Array<object> group, model.component.physics.IEntityPositionResolver resolver)
		{
			#line 243 "src/model/component/physics/PhysicsTargeting.hx"
			model.component.physics.PhysicsComponent closest = default(model.component.physics.PhysicsComponent);
			
			#line 244 "src/model/component/physics/PhysicsTargeting.hx"
			// Negative infinity is below any squared distance, which is at least 0, so the first
			// member always takes the lead and any non-empty group yields a result.
			double smallest = global::haxe.root.Math.NEGATIVE_INFINITY;
			
			#line 246 "src/model/component/physics/PhysicsTargeting.hx"
			{
				#line 246 "src/model/component/physics/PhysicsTargeting.hx"
				int _g = 0;
				
				#line 246 "src/model/component/physics/PhysicsTargeting.hx"
				while (( _g < group.length ))
				{
					#line 246 "src/model/component/physics/PhysicsTargeting.hx"
					global::model.component.physics.PhysicsComponent member = ((global::model.component.physics.PhysicsComponent) (group[_g]) );
					
					#line 246 "src/model/component/physics/PhysicsTargeting.hx"
					_g = ( _g + 1 );
					#line 249 "src/model/component/physics/PhysicsTargeting.hx"
					double distance = 0.0;
					
					#line 251 "src/model/component/physics/PhysicsTargeting.hx"
					global::math.Vec2D position = resolver.resolve(member);
					
					#line 252 "src/model/component/physics/PhysicsTargeting.hx"
					double dx = ( target._x - position._x );
					
					#line 253 "src/model/component/physics/PhysicsTargeting.hx"
					double dy = ( target._y - position._y );
					distance = ( ( dx * dx ) + ( dy * dy ) );
					
					#line 255 "src/model/component/physics/PhysicsTargeting.hx"
					if (( distance > smallest )) 
					{
						#line 256 "src/model/component/physics/PhysicsTargeting.hx"
						smallest = distance;
						#line 257 "src/model/component/physics/PhysicsTargeting.hx"
						closest = member;
					}
					
				}
				
			}
			
			#line 261 "src/model/component/physics/PhysicsTargeting.hx"
			if (( closest != default(global::model.component.physics.PhysicsComponent) ))
			{
				#line 261 "src/model/component/physics/PhysicsTargeting.hx"
				return resolver.resolve(closest);
			}
			
			#line 263 "src/model/component/physics/PhysicsTargeting.hx"
			// Reached when no member was chosen, as with an empty group.
			return default(global::math.Vec2D);
		}
		
		
		/// <summary>
		/// Takes a zeroed vector from the pool or allocates one. It passes that vector as the last
		/// argument to target.body.getClosestPointTo, together with source.body.position, 0.0 and
		/// target's resolved position. The same vector is then returned, so its value is whatever
		/// getClosestPointTo leaves in it.
		/// </summary>
		public static math.Vec2D closestEdge(model.component.physics.PhysicsComponent source, model.component.physics.PhysicsComponent target, model.component.physics.IEntityPositionResolver resolver)
		{
			#line 265 "src/model/component/physics/PhysicsTargeting.hx"
			global::math.Vec2D average = default(global::math.Vec2D);
			{
				#line 265 "src/model/component/physics/PhysicsTargeting.hx"
				bool __temp_fweak379 = default(bool);
				#line 265 "src/model/component/physics/PhysicsTargeting.hx"
				__temp_fweak379 = false;
				#line 265 "src/model/component/physics/PhysicsTargeting.hx"
				math.Vec2D __temp_fclone380 = default(math.Vec2D);
				#line 265 "src/model/component/physics/PhysicsTargeting.hx"
				haxe.root.Array<object> fpool72 = default(haxe.root.Array<object>);
				#line 265 "src/model/component/physics/PhysicsTargeting.hx"
				if (( global::math.Vec2D.s_pool == default(global::haxe.root.Array<object>) ))
				{
					#line 265 "src/model/component/physics/PhysicsTargeting.hx"
					global::math.Vec2D.s_pool = new global::haxe.root.Array<object>(new object[]{});
				}
				
				#line 265 "src/model/component/physics/PhysicsTargeting.hx"
				fpool72 = global::math.Vec2D.s_pool;
				#line 265 "src/model/component/physics/PhysicsTargeting.hx"
				if (( fpool72.length > 0 ))
				{
					#line 265 "src/model/component/physics/PhysicsTargeting.hx"
					__temp_fclone380 = ((global::math.Vec2D) (global::math.Vec2D.s_pool.pop().@value) );
					#line 265 "src/model/component/physics/PhysicsTargeting.hx"
					__temp_fclone380._x = 0d;
					#line 265 "src/model/component/physics/PhysicsTargeting.hx"
					__temp_fclone380._y = 0d;
				}
				else
				{
					#line 265 "src/model/component/physics/PhysicsTargeting.hx"
					__temp_fclone380 = new global::math.Vec2D(0d, 0d);
				}
				
				#line 265 "src/model/component/physics/PhysicsTargeting.hx"
				__temp_fclone380._weak = __temp_fweak379;
				#line 265 "src/model/component/physics/PhysicsTargeting.hx"
				average = __temp_fclone380;
			}
			
			#line 269 "src/model/component/physics/PhysicsTargeting.hx"
			target.body.getClosestPointTo(source.body.position, 0.0, resolver.resolve(target), average);
			
			#line 274 "src/model/component/physics/PhysicsTargeting.hx"
			return average;
		}
		
		
		/// <summary>
		/// Creates an instance through the EmptyObject constructor, so no init code runs.
		/// </summary>
		public static new object __hx_createEmpty()
		{
			#line 285 "src/model/component/physics/PhysicsTargeting.hx"
			return new global::model.component.physics.PhysicsTargeting(((global::haxe.lang.EmptyObject) (global::haxe.lang.EmptyObject.EMPTY) ));
		}
		
		
		/// <summary>
		/// The argument array is ignored because the class takes no constructor arguments.
		/// </summary>
		public static new object __hx_create(haxe.root.Array arr)
		{
			#line 287 "src/model/component/physics/PhysicsTargeting.hx"
			return new global::model.component.physics.PhysicsTargeting();
		}
		
		
	}
}
