/*
 * Filters a wrapped evaluator's candidates, passing on only those that a second evaluator does not
 * also produce. On the first next after reset it drains sourceToRemove into m_excludes. Every next
 * then pulls from source until it finds a candidate not in that list and returns it, or returns
 * null when source is exhausted. It yields a sequence, one candidate per call, and matching is by
 * reference, not by value.
 */
using haxe.root;

namespace model.component.ai.aggro
{
	public class Difference : global::haxe.lang.HxObject, global::model.component.ai.aggro.IAggroEvaluator
	{
		
		public Difference(global::haxe.lang.EmptyObject empty)
		{
		}
		
		
		public Difference(global::model.component.ai.aggro.IAggroEvaluator source, global::model.component.ai.aggro.IAggroEvaluator sourceToRemove)
		{
			global::model.component.ai.aggro.Difference.__hx_ctor_model_component_ai_aggro_Difference(this, source, sourceToRemove);
		}
		
		
		public static void __hx_ctor_model_component_ai_aggro_Difference(global::model.component.ai.aggro.Difference __temp_me400, global::model.component.ai.aggro.IAggroEvaluator source, global::model.component.ai.aggro.IAggroEvaluator sourceToRemove)
		{
			__temp_me400.source = source;
			__temp_me400.sourceToRemove = sourceToRemove;
		}
		
		
		public static object __hx_createEmpty()
		{
			return new global::model.component.ai.aggro.Difference(((global::haxe.lang.EmptyObject) (global::haxe.lang.EmptyObject.EMPTY) ));
		}
		
		
		public static object __hx_create(global::haxe.root.Array arr)
		{
			return new global::model.component.ai.aggro.Difference(((global::model.component.ai.aggro.IAggroEvaluator) (arr[0]) ), ((global::model.component.ai.aggro.IAggroEvaluator) (arr[1]) ));
		}
		
		
		public static object __meta__;
		static Difference()
		{
			object __temp_meta50 = null;
			object __temp_arrayId22 = new global::haxe.lang.DynamicObject(new int[]{1139550208}, new object[]{null}, new int[]{}, new double[]{});
			object __temp_arrayId23 = new global::haxe.lang.DynamicObject(new int[]{1216299435}, new object[]{__temp_arrayId22}, new int[]{}, new double[]{});
			__temp_meta50 = new global::haxe.lang.DynamicObject(new int[]{9342585}, new object[]{__temp_arrayId23}, new int[]{}, new double[]{});
			global::model.component.ai.aggro.Difference.__meta__ = __temp_meta50;
		}
		
		
		/// <summary>
		/// Setting m_excludes to null makes the next call rebuild the exclusion list from the
		/// freshly reset sourceToRemove.
		/// </summary>
		public virtual void reset()
		{
			this.source.reset();
			this.sourceToRemove.reset();
			this.m_excludes = null;
		}
		
		
		public virtual global::model.component.physics.PhysicsComponent next(global::model.component.ai.MobAIComponent ai, global::model.component.ai.ability.AbilityComponent ability)
		{
			// The field default is null, so the list is also built on the first call even if reset
			// was never invoked.
			if (( this.m_excludes == null ))
			{
				this.m_excludes = new global::haxe.root.Array<object>(new object[]{});
				global::model.component.physics.PhysicsComponent aggro = null;
				// sourceToRemove is drained completely here, so it yields nothing further in this
				// pass.
				while (( ( aggro = this.sourceToRemove.next(ai, ability) ) != null ))
				{
					this.m_excludes.push(((object) (aggro) ));
				}
				
			}
			
			global::model.component.physics.PhysicsComponent aggro1 = null;
			// Excluded candidates are consumed and dropped, and the loop continues within one call
			// until a survivor appears. Example: if source yields A, B, C and sourceToRemove
			// yields B, successive calls return A, C, then null.
			while (( ( aggro1 = this.source.next(ai, ability) ) != null ))
			{
				bool skip = ((bool) (false) );
				global::haxe.root.Array<object> array = ((global::haxe.root.Array<object>) (this.m_excludes) );
				int len = ((int) (array.length) );
				bool found = ((bool) (false) );
				{
					int _g = 0;
					// Linear scan of the exclusion list, so each candidate costs one comparison
					// per excluded item; duplicates in the list change nothing.
					while (( _g < len ))
					{
						int i = _g++;
						if (( ( (global::model.component.physics.PhysicsComponent) (array[i]) ) == aggro1 ))
						{
							found = ((bool) (true) );
							break;
						}
						
					}
					
				}
				
				skip = ((bool) (found) );
				if ( ! (skip) )
				{
					return aggro1;
				}
				
			}
			
			return null;
		}
		
		
		public global::model.component.ai.aggro.IAggroEvaluator source;
		
		public global::model.component.ai.aggro.IAggroEvaluator sourceToRemove;
		
		/// <summary>
		/// Excluded candidates for the current pass; null means they have not yet been collected.
		/// </summary>
		public global::haxe.root.Array<object> m_excludes;
		
		public override object __hx_setField(string @field, int hash, object @value, bool handleProperties)
		{
			switch (hash)
			{
				case 1216299435:
				{
					this.m_excludes = ((global::haxe.root.Array<object>) (global::haxe.root.Array<object>.__hx_cast<object>(((global::haxe.root.Array) (@value) ))) );
					return @value;
				}
				
				
				case 1029669914:
				{
					this.sourceToRemove = ((global::model.component.ai.aggro.IAggroEvaluator) (@value) );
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
				
				
				case 1216299435:
				{
					return this.m_excludes;
				}
				
				
				case 1029669914:
				{
					return this.sourceToRemove;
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
			baseArr.push("m_excludes");
			baseArr.push("sourceToRemove");
			baseArr.push("source");
			{
				base.__hx_getFields(baseArr);
			}
			
		}
		
		
	}
}
