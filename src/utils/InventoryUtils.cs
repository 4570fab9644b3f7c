/*
 * Counts the units in a list of inventory entities, counting each stack by its stack size and
 * every other entity as one.
 */
using haxe.lang;
using model.entity;
using ui;
using model.component;
using model.component.stackable;

namespace utils {
	public class InventoryUtils : HxObject, global::continuation.Async {
		
		public InventoryUtils(EmptyObject empty) {
		}
		
		public InventoryUtils() {
			utils.InventoryUtils.__hx_ctor_utils_InventoryUtils(this);
		}
		
		
		public static void __hx_ctor_utils_InventoryUtils(
				InventoryUtils __temp_me1357) {
		}
		
		
		/// <summary>
		/// Example: one entity without a StackableComponent plus a stack of 5 gives 6, and an empty
		/// list gives 0.
		/// </summary>
		public static int getCount(global::haxe.root.Array<object> items) {
			unchecked {
				int totalCount = 0;
				{
					int _g = 0;
					while ((_g < items.length)) {
						ModelEntity item = ((ModelEntity) (items[_g]));
						 ++_g;
						 StackableComponent stackable = default(StackableComponent);
						   System.Type type =
												 typeof(model.component.stackable.StackableComponent);
						   StackableComponent val = null;
						   System.Type key = type;
						   // Looks in the entity's type-to-component map first and calls
						   // getComponent_ only when the type is not a key there.
						   if (item.m_componentTypeMap.exists(key)) {
							val =
									((StackableComponent) ((object)
									(((ModelComponent) (item.m_componentTypeMap.get(key).value)))));
							
						}
						else {
							val =
									((StackableComponent)
									(item.getComponent_<object>(type)));
						}
						stackable = val;
						// An entity with no stackable component counts as a single unit.
						if ((stackable == null)) {
							++totalCount;
						}
						else {
							totalCount += stackable.currentStackSize;
						}
						
					}
					
				}
				
				return totalCount;
			}
		}
		
		
		public static object __hx_createEmpty() {
			return new utils.InventoryUtils(EmptyObject.EMPTY);
		}
		
		
		public static object __hx_create(global::haxe.root.Array arr) {
			return new utils.InventoryUtils();
		}
	}
}
