/*
 * Chooses the one candidate from a wrapped evaluator that lies nearest the flare the AI has
 * placed. next works only on its first call after reset. If the AI's placedFlare reference still
 * points to a component attached to an entity, next drains source and keeps the candidate with the
 * smallest squared distance to the flare's position. With no live flare, or on any later call, it
 * returns null.
 */
using haxe.root;

namespace model.component.ai.aggro
{
	public class ClosestToFlare : global::haxe.lang.HxObject, global::model.component.ai.aggro.IAggroEvaluator
	{
		
		public ClosestToFlare(global::haxe.lang.EmptyObject empty)
		{
		}
		
		
		public ClosestToFlare(global::model.component.ai.aggro.IAggroEvaluator source)
		{
			global::model.component.ai.aggro.ClosestToFlare.__hx_ctor_model_component_ai_aggro_ClosestToFlare(this, source);
		}
		
		
		public static void __hx_ctor_model_component_ai_aggro_ClosestToFlare(global::model.component.ai.aggro.ClosestToFlare __temp_me399, global::model.component.ai.aggro.IAggroEvaluator source)
		{
			__temp_me399.m_reset = ((bool) (false) );
			__temp_me399.source = source;
		}
		
		
		public static object __hx_createEmpty()
		{
			return new global::model.component.ai.aggro.ClosestToFlare(((global::haxe.lang.EmptyObject) (global::haxe.lang.EmptyObject.EMPTY) ));
		}
		
		
		public static object __hx_create(global::haxe.root.Array arr)
		{
			return new global::model.component.ai.aggro.ClosestToFlare(((global::model.component.ai.aggro.IAggroEvaluator) (arr[0]) ));
		}
		
		
		public static object __meta__;
		static ClosestToFlare()
		{
			object __temp_meta49 = null;
			object __temp_arrayId20 = new global::haxe.lang.DynamicObject(new int[]{1139550208}, new object[]{null}, new int[]{}, new double[]{});
			object __temp_arrayId21 = new global::haxe.lang.DynamicObject(new int[]{391323965}, new object[]{__temp_arrayId20}, new int[]{}, new double[]{});
			__temp_meta49 = new global::haxe.lang.DynamicObject(new int[]{9342585}, new object[]{__temp_arrayId21}, new int[]{}, new double[]{});
			global::model.component.ai.aggro.ClosestToFlare.__meta__ = __temp_meta49;
		}
		
		
		/// <summary>
		/// The wrapped source is reset too, since next drains it in one pass.
		/// </summary>
		public virtual void reset()
		{
			this.source.reset();
			this.m_reset = ((bool) (true) );
		}
		
		
		public virtual global::model.component.physics.PhysicsComponent next(global::model.component.ai.MobAIComponent ai, global::model.component.ai.ability.AbilityComponent ability)
		{
			// Later calls return null until reset.
			if (( ! (this.m_reset) ))
			{
				return null;
			}
			
			this.m_reset = ((bool) (false) );
			global::model.component.physics.PhysicsComponent bestTarget = null;
			bool loc_valueB = ((bool) (false) );
			global::model.component.physics.PhysicsRef this1 = ai.placedFlare;
			// The flare counts as live only when the reference holds a component whose entity is
			// still set; otherwise the source is left undrained.
			loc_valueB = ((bool) (((( ( ( this1.m_obj.component != null ) && ( this1.m_obj.component.entity != null ) ) ? (bool) (true) : (bool) (false) ))) != default(bool)) );
			if (( (bool) (( loc_valueB )) ))
			{
				// The flare position is read once, so every candidate is measured from the same
				// point.
				global::math.Vec2D flarePos = ((global::math.Vec2D) (((global::model.component.physics.PhysicsComponent) (((((global::model.component.physics.PhysicsComponent) (ai.placedFlare.m_obj.component) ))) ) ).body.position) );
				double bestDistance = ((double) (global::haxe.root.Math.POSITIVE_INFINITY) );
				global::model.component.physics.PhysicsComponent aggro = null;
				while (( ( aggro = this.source.next(ai, ability) ) != null ))
				{
					double dist = ((double) (0) );
					{
						global::math.Vec2D loc_vector = aggro.body.position;
						double result = ((double) (( loc_vector._x - flarePos._x )) );
						double loc_valueY = ((double) (( loc_vector._y - flarePos._y )) );
						// Squared distance is enough for ordering: offsets (3, 4) and (6, 0) give
						// 25 and 36, so the first candidate wins.
						dist = ((double) (( ( result * result ) + ( loc_valueY * loc_valueY ) )) );
					}
					
					// The strict < keeps the earliest candidate on a tie; an empty source leaves
					// bestTarget null.
					if (( dist < bestDistance ))
					{
						bestDistance = ((double) (dist) );
						bestTarget = ((global::model.component.physics.PhysicsComponent) (aggro) );
					}
					
				}
				
			}
			
			return bestTarget;
		}
		
		
		/// <summary>
		/// Evaluator whose candidates are compared; it is reset whenever this one is.
		/// </summary>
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
				
				
				case 842117339:
				{
					return this.source;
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
			{
				base.__hx_getFields(baseArr);
			}
			
		}
		
		
	}
}
