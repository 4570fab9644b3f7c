/*
 * Heap entry that pairs a candidate physics component with its sort value for Closest's
 * IntrusiveBinHeap, and recycles itself through a static pool. Closest takes an item from s_pool
 * when it holds one, otherwise allocates, then fills value and potential. After extracting an item
 * Closest calls dispose, which runs the base dispose and pushes the item back onto s_pool.
 */
using utils;

namespace model.component.ai.aggro._Closest
{
	public class HeapItem : global::utils.IntrusiveBinHeapItem
	{
		
		public HeapItem(global::haxe.lang.EmptyObject empty) : base(((global::haxe.lang.EmptyObject) (global::haxe.lang.EmptyObject.EMPTY) ))
		{
		}
		
		
		public HeapItem() : base(((global::haxe.lang.EmptyObject) (global::haxe.lang.EmptyObject.EMPTY) ))
		{
			global::model.component.ai.aggro._Closest.HeapItem.__hx_ctor_model_component_ai_aggro__Closest_HeapItem(this);
		}
		
		
		public static void __hx_ctor_model_component_ai_aggro__Closest_HeapItem(global::model.component.ai.aggro._Closest.HeapItem __temp_me397)
		{
			// The base item starts with value 0; Closest overwrites it with the squared distance.
			global::utils.IntrusiveBinHeapItem.__hx_ctor_utils_IntrusiveBinHeapItem(__temp_me397, ((double) (0) ));
		}
		
		
		public static object __hx_createEmpty()
		{
			return new global::model.component.ai.aggro._Closest.HeapItem(((global::haxe.lang.EmptyObject) (global::haxe.lang.EmptyObject.EMPTY) ));
		}
		
		
		public static object __hx_create(global::haxe.root.Array arr)
		{
			return new global::model.component.ai.aggro._Closest.HeapItem();
		}
		
		
		/// <summary>
		/// Shared by every Closest instance; it grows by one with each dispose and shrinks when
		/// Closest pops an item.
		/// </summary>
		public static global::utils._FastArray._FastArray<global::model.component.ai.aggro._Closest.HeapItem> s_pool;
		static HeapItem()
		{
			global::model.component.ai.aggro._Closest.HeapItem.s_pool = new utils._FastArray._FastArray<global::model.component.ai.aggro._Closest.HeapItem>();
		}
		
		
		/// <summary>
		/// After dispose the item sits in the pool and may be refilled by a later pass, so
		/// potential must be read first. Disposing an item twice would put it in the pool twice.
		/// </summary>
		public override void dispose()
		{
			base.dispose();
			model.component.ai.aggro._Closest.HeapItem.s_pool.push(((global::model.component.ai.aggro._Closest.HeapItem) (((global::model.component.ai.aggro._Closest.HeapItem) (this) )) ));
		}
		
		
		/// <summary>
		/// The candidate this entry orders; Closest returns it when the item is extracted.
		/// </summary>
		public global::model.component.physics.PhysicsComponent potential;
		
		public override object __hx_setField(string @field, int hash, object @value, bool handleProperties)
		{
			switch (hash)
			{
				case 1934835166:
				{
					this.potential = ((global::model.component.physics.PhysicsComponent) (@value) );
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
				case 994869407:
				{
					return new global::haxe.lang.Closure(this, "dispose", 994869407);
				}
				
				
				case 1934835166:
				{
					return this.potential;
				}
				
				
				default:
				{
					return base.__hx_getField(@field, hash, throwErrors, isCheck, handleProperties);
				}
				
			}
			
		}
		
		
		public override void __hx_getFields(global::haxe.root.Array<object> baseArr)
		{
			baseArr.push("potential");
			{
				base.__hx_getFields(baseArr);
			}
			
		}
		
		
	}
}
