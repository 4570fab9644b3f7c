/*
 * Yields, one per call, the physics components held in the mob AI's
 * attackableObjectsBlockingPursuit list, following the IAggroEvaluator pattern of one reset
 * followed by repeated next calls. The only state is m_index, a cursor into that list. reset
 * rewinds it to 0, and next returns the entry at the cursor and advances it, giving null once the
 * list is exhausted. The remaining members expose m_index and the two methods to the haxe
 * runtime's dynamic field access, which dispatches on field hashes.
 */
using haxe.root;

namespace model.component.ai.aggro
{
	public class AttackableObjectsBlockingPursuit : global::haxe.lang.HxObject, global::model.component.ai.aggro.IAggroEvaluator
	{
		
		/// <summary>
		/// Builds an instance without running the constructor body; __hx_createEmpty uses this
		/// path.
		/// </summary>
		public AttackableObjectsBlockingPursuit(global::haxe.lang.EmptyObject empty)
		{
		}
		
		
		public AttackableObjectsBlockingPursuit()
		{
			global::model.component.ai.aggro.AttackableObjectsBlockingPursuit.__hx_ctor_model_component_ai_aggro_AttackableObjectsBlockingPursuit(this);
		}
		
		
		public static void __hx_ctor_model_component_ai_aggro_AttackableObjectsBlockingPursuit(global::model.component.ai.aggro.AttackableObjectsBlockingPursuit __temp_me393)
		{
		}
		
		
		public static object __hx_createEmpty()
		{
			return new global::model.component.ai.aggro.AttackableObjectsBlockingPursuit(((global::haxe.lang.EmptyObject) (global::haxe.lang.EmptyObject.EMPTY) ));
		}
		
		
		public static object __hx_create(global::haxe.root.Array arr)
		{
			return new global::model.component.ai.aggro.AttackableObjectsBlockingPursuit();
		}
		
		
		/// <summary>
		/// Static metadata object for the runtime; its inner key repeats the hash that the field
		/// accessors below use for m_index.
		/// </summary>
		public static object __meta__;
		static AttackableObjectsBlockingPursuit()
		{
			object __temp_meta46 = null;
			object __temp_arrayId11 = new global::haxe.lang.DynamicObject(new int[]{1139550208}, new object[]{null}, new int[]{}, new double[]{});
			object __temp_arrayId12 = new global::haxe.lang.DynamicObject(new int[]{1855943296}, new object[]{__temp_arrayId11}, new int[]{}, new double[]{});
			__temp_meta46 = new global::haxe.lang.DynamicObject(new int[]{9342585}, new object[]{__temp_arrayId12}, new int[]{}, new double[]{});
			global::model.component.ai.aggro.AttackableObjectsBlockingPursuit.__meta__ = __temp_meta46;
		}
		
		
		/// <summary>
		/// Rewinds the cursor so the following next starts again at the first list entry; callers
		/// must reset before each pass because next never wraps around on its own.
		/// </summary>
		public virtual void reset()
		{
			this.m_index = ((int) (0) );
		}
		
		
		/// <summary>
		/// The list is read live on each call, so entries added or removed between calls change
		/// what comes back; each entry is a ModelComponentRef whose component is cast to
		/// PhysicsComponent. Example: with three entries, the calls after reset return entries 0, 1
		/// and 2, then null on every later call until reset.
		/// </summary>
		public virtual global::model.component.physics.PhysicsComponent next(global::model.component.ai.MobAIComponent ai, global::model.component.ai.ability.AbilityComponent instance)
		{
			if (( this.m_index < ai.attackableObjectsBlockingPursuit.m_array.length ))
			{
				int id = this.m_index++;
				return ((global::model.component.physics.PhysicsComponent) (((global::model.entity.ModelComponentRef) (ai.attackableObjectsBlockingPursuit.m_array[id]) ).component) );
			}
			
			return null;
		}
		
		
		/// <summary>
		/// Cursor into ai.attackableObjectsBlockingPursuit; it starts at 0 from the field default,
		/// so a fresh instance enumerates from the start even before reset.
		/// </summary>
		public int m_index;
		
		/// <summary>
		/// On the numeric setter path the double is truncated toward zero by the int cast, so
		/// setting 2.7 stores 2.
		/// </summary>
		public override double __hx_setField_f(string @field, int hash, double @value, bool handleProperties)
		{
			switch (hash)
			{
				case 1855943296:
				{
					this.m_index = ((int) (@value) );
					return @value;
				}
				
				
				default:
				{
					return base.__hx_setField_f(@field, hash, @value, handleProperties);
				}
				
			}
			
		}
		
		
		public override object __hx_setField(string @field, int hash, object @value, bool handleProperties)
		{
			switch (hash)
			{
				case 1855943296:
				{
					this.m_index = ((int) (global::haxe.lang.Runtime.toInt(@value)) );
					return @value;
				}
				
				
				default:
				{
					return base.__hx_setField(@field, hash, @value, handleProperties);
				}
				
			}
			
		}
		
		
		/// <summary>
		/// Method hashes return a Closure bound to this instance, the m_index hash returns the
		/// boxed value, and any other hash goes to the base class.
		/// </summary>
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
				
				
				case 1855943296:
				{
					return this.m_index;
				}
				
				
				default:
				{
					return base.__hx_getField(@field, hash, throwErrors, isCheck, handleProperties);
				}
				
			}
			
		}
		
		
		public override double __hx_getField_f(string @field, int hash, bool throwErrors, bool handleProperties)
		{
			switch (hash)
			{
				case 1855943296:
				{
					return ((double) (this.m_index) );
				}
				
				
				default:
				{
					return base.__hx_getField_f(@field, hash, throwErrors, handleProperties);
				}
				
			}
			
		}
		
		
		/// <summary>
		/// The reset case breaks to the final return, so a dynamic call to reset yields null.
		/// </summary>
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
			baseArr.push("m_index");
			{
				base.__hx_getFields(baseArr);
			}
			
		}
		
		
	}
}
