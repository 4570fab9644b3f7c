/*
 * Filters another evaluator's candidates to those within the AI's tether distance of an anchor
 * point. If the AI has a squad with a formation, the anchor is the formation's desired position
 * for this AI; otherwise it is the AI's own body position. next pulls from source until a
 * candidate lies within range or source returns null, and candidates out of range are dropped for
 * the pass. s_transform is a single static scratch transform, shared by all instances and written
 * by getDesiredPosition on each call that has a formation.
 */
using haxe.lang;
using System;

namespace model.component.ai.aggro
{
	public class InSquadPointRange : HxObject, IAggroEvaluator
	{
		public InSquadPointRange(EmptyObject empty) : base()
		{
		}
		
		
		public InSquadPointRange(global::model.component.ai.aggro.IAggroEvaluator source) : base()
		{
			global::model.component.ai.aggro.InSquadPointRange.__hx_ctor_model_component_ai_aggro_InSquadPointRange(this, source);
		}
		
		
		public static void __hx_ctor_model_component_ai_aggro_InSquadPointRange(global::model.component.ai.aggro.InSquadPointRange __temp_me406, global::model.component.ai.aggro.IAggroEvaluator source)
		{
			__temp_me406.source = source;
		}
		
		
		public static object __hx_createEmpty()
		{
			return new global::model.component.ai.aggro.InSquadPointRange(((EmptyObject) (EmptyObject.EMPTY) ));
		}
		
		
		public static object __hx_create(global::haxe.root.Array arr)
		{
			return new global::model.component.ai.aggro.InSquadPointRange(((global::model.component.ai.aggro.IAggroEvaluator) (arr[0]) ));
		}
		
		
		/// <summary>
		/// Scratch output for getDesiredPosition, shared by all instances and overwritten on every
		/// next call that has a formation. Its position is read immediately after it is written.
		/// </summary>
		public static global::math.Transform2D s_transform;
		/// <summary>
		/// Takes a transform from Transform2D's pool when one is available and otherwise allocates
		/// one, then zeroes its position and rotation. weak is false on both paths, so the
		/// transform is not added to s_weaks.
		/// </summary>
		static InSquadPointRange()
		{
			bool weak = false;
			global::math.Transform2D transform = default(global::math.Transform2D);
			global::haxe.root.Array<object> pool = default(global::haxe.root.Array<object>);
			if (( global::math.Transform2D.s_pool == default(global::haxe.root.Array<object>) ))
			{
				global::math.Transform2D.s_pool = new global::haxe.root.Array<object>(new object[]{});
			}
			pool = global::math.Transform2D.s_pool;
			if (( pool.length > 0 ))
			{
				if (( global::math.Transform2D.s_pool == default(global::haxe.root.Array<object>) ))
				{
					global::math.Transform2D.s_pool = new global::haxe.root.Array<object>(new object[]{});
				}
				global::haxe.root.Array<object> x = global::math.Transform2D.s_pool;
				global::haxe.lang.Null<object> x1 = x.pop();
				transform = ((global::math.Transform2D) (((global::math.Transform2D) (x1.value) )) );
				weak = false;
			}
			else
			{
				transform = new global::math.Transform2D();
			}
			global::math.Vec2D this1 = transform.m_position;
			this1._x = 0;
			this1._y = 0;
			transform.m_rotation = 0;
			transform._weak = weak;
			if (weak)
			{
				if (( global::math.Transform2D.s_weaks == default(global::haxe.root.Array<object>) ))
				{
					global::math.Transform2D.s_weaks = new global::haxe.root.Array<object>(new object[]{});
				}
				global::haxe.root.Array<object> weaks = global::math.Transform2D.s_weaks;
				weaks.push(transform);
			}
			global::model.component.ai.aggro.InSquadPointRange.s_transform = transform;
		}
		
		
		/// <summary>
		/// Upstream evaluator. reset and next call it without a null check, so it must be set.
		/// </summary>
		public global::model.component.ai.aggro.IAggroEvaluator source;
		
		public virtual void reset()
		{
			this.source.reset();
		}
		
		
		public virtual global::model.component.physics.PhysicsComponent next(global::model.component.ai.MobAIComponent ai, global::model.component.ai.ability.AbilityComponent ability)
		{
			global::model.component.physics.PhysicsComponent elem = default(global::model.component.physics.PhysicsComponent);
			global::math.Vec2D position = default(global::math.Vec2D);
			// Both the squad and its formation must be present to anchor on the formation.
			// Otherwise the AI's own position is used.
			if (( ( ( ai.squad != default(global::model.component.ai.Squad) ) ) && ( ( ai.squad.formation != default(global::model.component.ai.formation.SquadFormation) ) ) ))
			{
				ai.squad.formation.getDesiredPosition(ai.physics, global::model.component.ai.aggro.InSquadPointRange.s_transform);
				position = global::model.component.ai.aggro.InSquadPointRange.s_transform.m_position;
			}
			else
			{
				position = ai.physics.body.position;
			}
			// The tether distance is squared once, so each candidate is compared without a square
			// root. Example: a tether of 5 gives 25. A candidate offset by (3,4) has distSqr 25
			// and is accepted, while one at (4,4) has 32 and is rejected.
			double rangeSqr = ai.getTetherDistance();
			rangeSqr *= rangeSqr;
			while (( ( elem = this.source.next(ai, ability) ) != default(global::model.component.physics.PhysicsComponent) ))
			{
				double distSqr = ((double) (0.0) );
				global::math.Vec2D this1 = elem.body.position;
				double x = ((double) (( position._x - this1._x )) );
				double y = ((double) (( position._y - this1._y )) );
				distSqr = ((double) (( (((double) (x) )) * (((double) (x) )) + (((double) (y) )) * (((double) (y) )) )) );
				// The boundary is inclusive: a candidate exactly at the tether distance qualifies.
				if (( ((double) (distSqr) ) <= rangeSqr ))
				{
					return elem;
				}
			}
			return default(global::model.component.physics.PhysicsComponent);
		}
		
		
		public override object __hx_setField(string field, int hash, object value, bool handleProperties)
		{
			switch (hash)
			{
				case 842117339:
				{
					this.source = ((global::model.component.ai.aggro.IAggroEvaluator) (value) );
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
			switch (hash)
			{
				case 842117339:
				{
					return this.source;
				}
				
				
				case 1224901875:
				{
					return new global::haxe.lang.Closure(this, "next", 1224901875);
				}
				
				
				case 1724402127:
				{
					return new global::haxe.lang.Closure(this, "reset", 1724402127);
				}
				
				
				default:
				{
					return base.__hx_getField(field, hash, throwErrors, isCheck, handleProperties);
				}
				
			}
		}
		
		
		public override object __hx_invokeField(string field, int hash, global::haxe.root.Array dynargs)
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
				
				
				default:
				{
					return base.__hx_invokeField(field, hash, dynargs);
				}
				
			}
			return default(object);
		}
		
		
		public override void __hx_getFields(global::haxe.root.Array<object> baseArr)
		{
			// Lists this class's field before the base class appends its own.
			baseArr.push("source");
			base.__hx_getFields(baseArr);
		}
		
	}
}
