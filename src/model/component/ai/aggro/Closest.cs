/*
 * Reorders the candidates of a wrapped evaluator by their distance from the AI's own position. On
 * the first next after reset it drains source, wraps each candidate in a pooled HeapItem whose
 * value is the squared distance, and hands the batch to an IntrusiveBinHeap. Each next, including
 * that first one, then extracts one item, returns its candidate and sends the item back to the
 * pool. The heap is reused across resets, and a pass ends with null once the heap is empty.
 */
using utils;

namespace model.component.ai.aggro
{
	public class Closest : global::haxe.lang.HxObject, global::model.component.ai.aggro.IAggroEvaluator
	{
		
		public Closest(global::haxe.lang.EmptyObject empty)
		{
		}
		
		
		public Closest(global::model.component.ai.aggro.IAggroEvaluator source)
		{
			global::model.component.ai.aggro.Closest.__hx_ctor_model_component_ai_aggro_Closest(this, source);
		}
		
		
		public static void __hx_ctor_model_component_ai_aggro_Closest(global::model.component.ai.aggro.Closest __temp_me396, global::model.component.ai.aggro.IAggroEvaluator source)
		{
			__temp_me396.m_reset = ((bool) (false) );
			__temp_me396.source = source;
		}
		
		
		public static object __hx_createEmpty()
		{
			return new global::model.component.ai.aggro.Closest(((global::haxe.lang.EmptyObject) (global::haxe.lang.EmptyObject.EMPTY) ));
		}
		
		
		public static object __hx_create(global::haxe.root.Array arr)
		{
			return new global::model.component.ai.aggro.Closest(((global::model.component.ai.aggro.IAggroEvaluator) (arr[0]) ));
		}
		
		
		public static object __meta__;
		static Closest()
		{
			object __temp_meta47 = null;
			object __temp_arrayId13 = new global::haxe.lang.DynamicObject(new int[]{1139550208}, new object[]{null}, new int[]{}, new double[]{});
			object __temp_arrayId14 = new global::haxe.lang.DynamicObject(new int[]{1139550208}, new object[]{null}, new int[]{}, new double[]{});
			object __temp_arrayId15 = new global::haxe.lang.DynamicObject(new int[]{218274174, 391323965}, new object[]{__temp_arrayId13, __temp_arrayId14}, new int[]{}, new double[]{});
			__temp_meta47 = new global::haxe.lang.DynamicObject(new int[]{9342585}, new object[]{__temp_arrayId15}, new int[]{}, new double[]{});
			global::model.component.ai.aggro.Closest.__meta__ = __temp_meta47;
		}
		
		
		/// <summary>
		/// reset must run before the first next, because m_heap is only created here; later resets
		/// clear and reuse the existing heap.
		/// </summary>
		public virtual void reset()
		{
			this.source.reset();
			this.m_reset = ((bool) (true) );
			if (( this.m_heap == null ))
			{
				this.m_heap = new global::utils.IntrusiveBinHeap(((global::utils._FastArray._FastArray<global::utils.IntrusiveBinHeapItem>) (null) ));
			}
			else
			{
				this.m_heap.clear();
			}
			
		}
		
		
		public virtual global::model.component.physics.PhysicsComponent next(global::model.component.ai.MobAIComponent ai, global::model.component.ai.ability.AbilityComponent ability)
		{
			// Candidates are gathered once per reset, using the AI position read at that moment,
			// so movement during the pass does not reorder the remaining items.
			if (this.m_reset)
			{
				this.m_reset = ((bool) (false) );
				utils._FastArray._FastArray<utils.IntrusiveBinHeapItem> heapPresort = new utils._FastArray._FastArray<utils.IntrusiveBinHeapItem>();
				math.Vec2D aiPos = ai.physics.body.position;
				global::model.component.physics.PhysicsComponent aggro = null;
				while (( ( aggro = this.source.next(ai, ability) ) != null ))
				{
					double dist = ((double) (0) );
					{
						global::math.Vec2D loc_vector = aggro.body.position;
						double result = ((double) (( loc_vector._x - aiPos._x )) );
						double loc_valueY = ((double) (( loc_vector._y - aiPos._y )) );
						// Squared distance keeps the same order as true distance without a square
						// root: an offset of (3, 4) stores 25.
						dist = ((double) (( ( result * result ) + ( loc_valueY * loc_valueY ) )) );
					}
					
					global::model.component.ai.aggro._Closest.HeapItem heapItem = default(global::model.component.ai.aggro._Closest.HeapItem);
					global::model.component.ai.aggro._Closest.HeapItem this1 = default(global::model.component.ai.aggro._Closest.HeapItem);
					// Reuses an item returned by dispose when the shared pool has one, and
					// allocates otherwise.
					if (( global::model.component.ai.aggro._Closest.HeapItem.s_pool.length > 0 ))
					{
						this1 = global::model.component.ai.aggro._Closest.HeapItem.s_pool.pop();
					}
					else
					{
						this1 = new global::model.component.ai.aggro._Closest.HeapItem();
					}
					
					this1.value = ((double) (dist) );
					this1.potential = ((global::model.component.physics.PhysicsComponent) (aggro) );
					heapItem = ((global::model.component.ai.aggro._Closest.HeapItem) (this1) );
					heapPresort.push(((utils.IntrusiveBinHeapItem) (heapItem) ));
				}
				
				// adopt takes the whole batch at once rather than inserting items one by one.
				this.m_heap.adopt(heapPresort);
			}
			
			// An empty heap, whether from an empty source or a finished pass, ends the sequence.
			if (( this.m_heap.m_heap.length == 0 ))
			{
				return null;
			}
			
			global::model.component.ai.aggro._Closest.HeapItem next = default(global::model.component.ai.aggro._Closest.HeapItem);
			// The candidate is read before dispose puts the item back in the pool, where a later
			// pass may overwrite it.
			next = ((global::model.component.ai.aggro._Closest.HeapItem) (this.m_heap.extract()) );
			global::model.component.physics.PhysicsComponent result1 = ((global::model.component.physics.PhysicsComponent) (next.potential) );
			next.dispose();
			return result1;
		}
		
		
		public global::model.component.ai.aggro.IAggroEvaluator source;
		
		/// <summary>
		/// Holds the pending candidates of the current pass between calls; the ordering comes from
		/// IntrusiveBinHeap, keyed on each item's value.
		/// </summary>
		public utils.IntrusiveBinHeap m_heap;
		
		/// <summary>
		/// Set by reset and cleared once the batch has been built.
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
				
				
				case 218274174:
				{
					this.m_heap = ((global::utils.IntrusiveBinHeap) (@value) );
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
				
				
				case 218274174:
				{
					return this.m_heap;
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
			baseArr.push("m_heap");
			baseArr.push("source");
			{
				base.__hx_getFields(baseArr);
			}
			
		}
		
		
	}
}
