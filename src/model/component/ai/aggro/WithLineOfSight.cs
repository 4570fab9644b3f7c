/*
 * Filters another evaluator's candidates down to those the calling mob can see. For each candidate
 * it casts a segment from the AI's body position to the candidate's body position through the map
 * simulator, using collision masks built from the blockers and excludes lists. The masks are built
 * in the constructor and rebuilt by postUnserialize, so they stay consistent with the lists after
 * those are restored. reset forwards to source, and next consumes candidates until one is visible.
 */
using System;
using haxe.lang;

namespace model.component.ai.aggro
{
	public class WithLineOfSight : HxObject, IAggroEvaluator
	{
		public static object __meta__;

		static WithLineOfSight()
		{
			object fieldMeta = null;
			object blockerMeta = new DynamicObject(new int[]{ 1139550208 }, new object[]{ null }, new int[]{  }, new double[]{  });
			object excludeMeta = new DynamicObject(new int[]{ 1139550208 }, new object[]{ null }, new int[]{  }, new double[]{  });
			fieldMeta = new DynamicObject(new int[]{ 536002260, 1025444596 }, new object[]{ excludeMeta, blockerMeta }, new int[]{  }, new double[]{  });
			WithLineOfSight.__meta__ = new DynamicObject(new int[]{ 9342585 }, new object[]{ fieldMeta }, new int[]{  }, new double[]{  });
		}

		public WithLineOfSight(EmptyObject empty)
		{
		}

		public WithLineOfSight(global::haxe.root.Array<object> blockers, global::haxe.root.Array<object> excludes, model.component.ai.aggro.IAggroEvaluator source)
		{
			model.component.ai.aggro.WithLineOfSight.__hx_ctor_model_component_ai_aggro_WithLineOfSight(this, blockers, excludes, source);
		}

		public static void __hx_ctor_model_component_ai_aggro_WithLineOfSight(model.component.ai.aggro.WithLineOfSight __temp_me421, global::haxe.root.Array<object> blockers, global::haxe.root.Array<object> excludes, model.component.ai.aggro.IAggroEvaluator source)
		{
			__temp_me421.blockers = blockers;
			__temp_me421.excludes = excludes;
			__temp_me421.source = source;
			// Masks are cached so next does not rebuild them for every raycast.
			__temp_me421.m_blockerMask = model.component.physics.PhysicsCollisionBits.getMask(blockers);
			__temp_me421.m_excludeMask = model.component.physics.PhysicsCollisionBits.getMask(excludes);
		}

		public static new object __hx_createEmpty()
		{
			return new model.component.ai.aggro.WithLineOfSight(((EmptyObject) (EmptyObject.EMPTY) ));
		}

		public static new object __hx_create(global::haxe.root.Array arr)
		{
			return new model.component.ai.aggro.WithLineOfSight(((global::haxe.root.Array<object>) (global::haxe.root.Array<object>.__hx_cast<object>(((global::haxe.root.Array) (arr[0]) ))) ), ((global::haxe.root.Array<object>) (global::haxe.root.Array<object>.__hx_cast<object>(((global::haxe.root.Array) (arr[1]) ))) ), ( ((model.component.ai.aggro.IAggroEvaluator) (arr[2]) ) ));
		}

		public global::haxe.root.Array<object> blockers;

		public global::haxe.root.Array<object> excludes;

		public global::model.component.ai.aggro.IAggroEvaluator source;

		/// <summary>
		/// Derived from blockers. Writing blockers through __hx_setField leaves this value alone,
		/// so postUnserialize has to run afterwards to resync it.
		/// </summary>
		public long m_blockerMask;

		/// <summary>
		/// Derived from excludes under the same rule as m_blockerMask.
		/// </summary>
		public long m_excludeMask;

		/// <summary>
		/// Rebuilds both masks from the current lists; call it after the lists are assigned.
		/// </summary>
		public virtual void postUnserialize()
		{
			this.m_blockerMask = model.component.physics.PhysicsCollisionBits.getMask(this.blockers);
			this.m_excludeMask = model.component.physics.PhysicsCollisionBits.getMask(this.excludes);
		}

		public virtual void reset()
		{
			this.source.reset();
		}

		/// <summary>
		/// Example: a candidate sits behind a wall whose group is in blockers. The segment hits the
		/// wall's body rather than the candidate's, so that candidate is dropped and the next one
		/// is pulled.
		/// </summary>
		public virtual model.component.physics.PhysicsComponent next(model.component.ai.MobAIComponent ai, model.component.ai.ability.AbilityComponent ability)
		{
			model.component.gamemap.GameMapComponent space = default(global::model.component.gamemap.GameMapComponent);
			// The cast assumes the AI's physics space is a GameMapComponent; it is done once per
			// call, not once per candidate.
			space = ( ((model.component.gamemap.GameMapComponent) (ai.physics.space) ));
			model.component.physics.PhysicsComponent candidate = default(global::model.component.physics.PhysicsComponent);
			while (( ( candidate = this.source.next(ai, ability) ) != default(global::model.component.physics.PhysicsComponent) )) {
				// The AI's own physics is rejected without spending a raycast.
				bool isOther = ( candidate != ai.physics );
				bool visible = false;
				if (isOther) {
					model.component.space.RaycastResult hit = space.simulator.castSegment(ai.physics.body.position, candidate.body.position, this.m_blockerMask, this.m_excludeMask, null, null);
					// A hit only means something was struck first. The candidate counts as visible
					// only when the struck body's entity is the candidate itself.
					if (( hit != default(global::model.component.space.RaycastResult) )) {
						model.component.space.body.Body body = hit.body;
						// The body is cleared before the result returns to s_freelist, so the
						// pooled object holds no reference. hit must not be read after the push.
						hit.body = default(global::model.component.space.body.Body);
						model.component.space.RaycastResult.s_freelist.push(hit);
						visible = ( body.entity == candidate );
					}
					else {
						// Nothing was struck along the segment, so the line is clear.
						visible = true;
					}
				}
				if (( isOther && visible )) {
					return candidate;
				}
			}
			return default(global::model.component.physics.PhysicsComponent);
		}

		/// <summary>
		/// The masks can be written directly here, independently of the lists they normally come
		/// from.
		/// </summary>
		public override object __hx_setField(string field, int hash, object value, bool handleProperties)
		{
			switch (hash) {
				case 430776377:
				{
					this.blockers = ((global::haxe.root.Array<object>) (global::haxe.root.Array<object>.__hx_cast<object>(((global::haxe.root.Array) (value) ))) );
					return value;
				}
				
				case 557072473:
				{
					this.excludes = ((global::haxe.root.Array<object>) (global::haxe.root.Array<object>.__hx_cast<object>(((global::haxe.root.Array) (value) ))) );
					return value;
				}
				
				case 1025444596:
				{
					this.m_blockerMask = ((long) (value) );
					return value;
				}
				
				case 536002260:
				{
					this.m_excludeMask = ((long) (value) );
					return value;
				}
				
				case 842117339:
				{
					this.source = ((model.component.ai.aggro.IAggroEvaluator) (value) );
					return value;
				}
				
				default:
				{
					return base.__hx_setField(field, hash, value, handleProperties);
				}
				
			}
		}

		public override object __hx_getField(string field, int hash, bool throwErrors, bool isCheck, bool handleProperties)
		{
			switch (hash) {
				case 430776377:
				{
					return ((object) (this.blockers) );
				}
				
				case 557072473:
				{
					return ((object) (this.excludes) );
				}
				
				case 1025444596:
				{
					return ((object) (this.m_blockerMask) );
				}
				
				case 842117339:
				{
					return ((object) (this.source) );
				}
				
				case 373199847:
				{
					return new global::haxe.lang.Closure(this, "postUnserialize", 373199847);
				}
				
				case 536002260:
				{
					return ((object) (this.m_excludeMask) );
				}
				
				case 1724402127:
				{
					return new global::haxe.lang.Closure(this, "reset", 1724402127);
				}
				
				case 1224901875:
				{
					return new global::haxe.lang.Closure(this, "next", 1224901875);
				}
				
				default:
				{
					return base.__hx_getField(field, hash, throwErrors, isCheck, handleProperties);
				}
				
			}
		}

		public override object __hx_invokeField(string field, int hash, global::haxe.root.Array dynargs)
		{
			switch (hash) {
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
				
				case 1224901875:
				{
					return this.next(((model.component.ai.MobAIComponent) (dynargs[0]) ), ((model.component.ai.ability.AbilityComponent) (dynargs[1]) ));
				}
				
				default:
				{
					return base.__hx_invokeField(field, hash, dynargs);
				}
				
			}
			// Reached after postUnserialize or reset, neither of which returns a value.
			return default(object);
		}

		public override void __hx_getFields(global::haxe.root.Array<object> baseArr)
		{
			baseArr.push("m_excludeMask");
			baseArr.push("m_blockerMask");
			baseArr.push("source");
			baseArr.push("excludes");
			baseArr.push("blockers");
			{
				base.__hx_getFields(baseArr);
			}
		}

		
	}
}
