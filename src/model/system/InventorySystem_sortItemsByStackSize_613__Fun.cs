/*
 * Compares two item entities by stack size for sorting. Each entity's size is its
 * StackableComponent's currentStackSize, or 1 when it has no such component. The result is the
 * first size minus the second, so a negative value puts the first entity earlier and the order is
 * ascending. It keeps no per-call state.
 */
using System;
namespace model.system {
	public class InventorySystem_sortItemsByStackSize_613__Fun : haxe.lang.Function {
		
		public static InventorySystem_sortItemsByStackSize_613__Fun __hx_current;
		
		public InventorySystem_sortItemsByStackSize_613__Fun() : base(2, 1) {
		}
		
		
		public override double __hx_invoke2_f(double __fn_float1, object __fn_dyn1, double __fn_float2, object __fn_dyn2) {
			// Both arguments are unpacked with the same undefined-marker rule; the second is read
			// first, which does not change the result.
			model.entity.ModelEntity second = ((model.entity.ModelEntity) (  (((__fn_dyn2 == haxe.lang.Runtime.undefined)) ? (((model.entity.ModelEntity) (((object) (((double) (__fn_float2) ))) ))) : ((model.entity.ModelEntity) (__fn_dyn2) )  ) ) );
			model.entity.ModelEntity first = ((model.entity.ModelEntity) (  (((__fn_dyn1 == haxe.lang.Runtime.undefined)) ? (((model.entity.ModelEntity) (((object) (((double) (__fn_float1) ))) ))) : ((model.entity.ModelEntity) (__fn_dyn1) )  ) ) );
			model.component.stackable.StackableComponent stackable = default(model.component.stackable.StackableComponent);
			global::System.Type stackableType = typeof(model.component.stackable.StackableComponent);
			model.component.stackable.StackableComponent firstStackable = default(model.component.stackable.StackableComponent);
			global::System.Type firstLookup = stackableType;
			// Type-map lookup first, falling back to getComponent_ with the same Type when the map
			// has no entry.
			if (first.m_componentTypeMap.exists(firstLookup)) {
				firstStackable =  ((model.component.stackable.StackableComponent) (((object) (((model.component.ModelComponent) (first.m_componentTypeMap.@get(firstLookup).value) )) )) ) ;
			}
			else {
				firstStackable =  ((model.component.stackable.StackableComponent) (((object) (first.getComponent_<object>(stackableType)) )) ) ;
			}
			
			stackable = firstStackable;
			int firstSize = 0;
			// An entity without a stackable component counts as a single item.
			if ((stackable != null)) {
				firstSize = stackable.currentStackSize;
			}
			else {
				firstSize = 1;
			}
			
			global::System.Type secondType = typeof(model.component.stackable.StackableComponent);
			model.component.stackable.StackableComponent secondStackable = default(model.component.stackable.StackableComponent);
			global::System.Type secondLookup = secondType;
			if (second.m_componentTypeMap.exists(secondLookup)) {
				secondStackable =  ((model.component.stackable.StackableComponent) (((object) (((model.component.ModelComponent) (second.m_componentTypeMap.@get(secondLookup).value) )) )) ) ;
			}
			else {
				secondStackable =  ((model.component.stackable.StackableComponent) (((object) (second.getComponent_<object>(secondType)) )) ) ;
			}
			
			// The same local is reused for the second entity's component, so the first size must
			// already be read by this point.
			stackable = secondStackable;
			int secondSize = 0;
			if ((stackable != null)) {
				secondSize = stackable.currentStackSize;
			}
			else {
				secondSize = 1;
			}
			
			// Example: stacks of 5 and 1 (or no component) give 5 − 1 = 4, so the first entity
			// sorts after the second. Equal sizes give 0.
			return  ( ((double) (firstSize - secondSize) ) ) ;
		}
		
		
	}
}
