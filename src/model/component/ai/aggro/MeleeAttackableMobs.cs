/*
 * Yields mobs from the AI's meleeAttackableMobs collection. With no source, it walks the
 * collection's backing array by m_index and returns each reference's component in order. With a
 * source, it passes on only those of source's candidates that are present in the collection's set.
 * reset rewinds the index, and resets source when there is one. The remaining members route
 * dynamic field access by hash.
 */
using haxe.lang;
using System;

namespace model.component.ai.aggro
{
	public class MeleeAttackableMobs : HxObject, IAggroEvaluator
	{
		public MeleeAttackableMobs(EmptyObject empty) : base()
		{
		}
		
		
		public MeleeAttackableMobs(global::model.component.ai.aggro.IAggroEvaluator source) : base()
		{
			global::model.component.ai.aggro.MeleeAttackableMobs.__hx_ctor_model_component_ai_aggro_MeleeAttackableMobs(this, source);
		}
		
		
		public static void __hx_ctor_model_component_ai_aggro_MeleeAttackableMobs(global::model.component.ai.aggro.MeleeAttackableMobs __temp_me407, global::model.component.ai.aggro.IAggroEvaluator source)
		{
			__temp_me407.source = source;
		}
		
		
		public static object __meta__;
		public static object __hx_createEmpty()
		{
			return new global::model.component.ai.aggro.MeleeAttackableMobs(((EmptyObject) (EmptyObject.EMPTY) ));
		}
		
		
		public static object __hx_create(global::haxe.root.Array arr)
		{
			return new global::model.component.ai.aggro.MeleeAttackableMobs(((global::model.component.ai.aggro.IAggroEvaluator) (arr[0]) ));
		}
		
		
		static MeleeAttackableMobs()
		{
			object indexMeta = ((global::haxe.lang.DynamicObject) (new global::haxe.lang.DynamicObject(new int[]{1139550208}, new object[]{null}, new int[]{}, new double[]{})) );
			object fieldsMeta = ((global::haxe.lang.DynamicObject) (new global::haxe.lang.DynamicObject(new int[]{1855943296}, new object[]{indexMeta}, new int[]{}, new double[]{})) );
			global::model.component.ai.aggro.MeleeAttackableMobs.__meta__ = ((global::haxe.lang.DynamicObject) (new global::haxe.lang.DynamicObject(new int[]{9342585}, new object[]{fieldsMeta}, new int[]{}, new double[]{})) );
		}
		
		
		public global::model.component.ai.aggro.IAggroEvaluator source;
		
		/// <summary>
		/// Next position in meleeAttackableMobs.m_array on the sourceless path. It is left
		/// untouched when source is set.
		/// </summary>
		public int m_index;
		
		public virtual void reset()
		{
			if (( this.source != default(global::model.component.ai.aggro.IAggroEvaluator) ))
			{
				this.source.reset();
			}
			this.m_index = 0;
		}
		
		
		public virtual global::model.component.physics.PhysicsComponent next(global::model.component.ai.MobAIComponent ai, global::model.component.ai.ability.AbilityComponent ability)
		{
			if (( this.source == default(global::model.component.ai.aggro.IAggroEvaluator) ))
			{
				// The array's length is read again on each call, so entries appended during a pass
				// are reached, and removals shift which entry comes next.
				if (( this.m_index < ai.meleeAttackableMobs.m_array.length ))
				{
					int index = this.m_index++;
					// The reference's component is cast to PhysicsComponent. A reference with a
					// null component yields null, which a caller looping until null treats as the
					// end of the pass.
					return ((global::model.component.physics.PhysicsComponent) (((object) (((global::model.entity.ModelComponentRef) (ai.meleeAttackableMobs.m_array[index]) ).component) )) );
				}
				return default(global::model.component.physics.PhysicsComponent);
			}
			global::model.component.physics.PhysicsComponent elem = default(global::model.component.physics.PhysicsComponent);
			// Candidates not in the set are used up from source and dropped for this pass.
			while (( ( elem = this.source.next(ai, ability) ) != default(global::model.component.physics.PhysicsComponent) ))
			{
				// Membership is tested through the set's map, a keyed lookup, instead of scanning
				// m_array.
				if (ai.meleeAttackableMobs.m_set.m_map.exists(elem))
				{
					return elem;
				}
			}
			return default(global::model.component.physics.PhysicsComponent);
		}
		
		
		public override double __hx_setField_f(string field, int hash, double value, bool handleProperties)
		{
			switch (hash)
			{
				case 1855943296:
				{
					this.m_index = ((int) (value) );
					return value;
				}
				
				
				default:
				{
					return base.__hx_setField_f(field, hash, value, handleProperties);
				}
				
			}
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
				
				
				case 1855943296:
				{
					this.m_index = ((int) (global::haxe.lang.Runtime.toInt(value)) );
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
				
				
				case 1855943296:
				{
					return this.m_index;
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
		
		
		public override double __hx_getField_f(string field, int hash, bool throwErrors, bool handleProperties)
		{
			switch (hash)
			{
				case 1855943296:
				{
					return ((double) (this.m_index) );
				}
				
				
				default:
				{
					return base.__hx_getField_f(field, hash, throwErrors, handleProperties);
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
			// Lists this class's fields before the base class appends its own.
			baseArr.push("m_index");
			baseArr.push("source");
			base.__hx_getFields(baseArr);
		}
		
	}
}
