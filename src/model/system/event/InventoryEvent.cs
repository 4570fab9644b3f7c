/*
 * Inventory add and remove events as a parameterized enum. Both cases store the item entity and
 * then the amount, differ only by index 0 or 1, and getTag maps that index to the case name.
 */
namespace model.system.@event
{
	public class InventoryEvent : haxe.lang.ParamEnum
	{
		public static readonly string[] __hx_constructs = new string[]{"InventoryAdd", "InventoryRemove"};
		public static model.system.@event.InventoryEvent InventoryAdd(model.entity.ModelEntity item, int amount)
		{
			return new model.system.@event.InventoryEvent(0, new object[]{item, amount});
		}
		
		public static model.system.@event.InventoryEvent InventoryRemove(model.entity.ModelEntity item, int amount)
		{
			return new model.system.@event.InventoryEvent(1, new object[]{item, amount});
		}
		
		public InventoryEvent(int index, object[] @params) : base(index, @params)
		{
		}
		
		public override string getTag()
		{
			return InventoryEvent.__hx_constructs[index];
		}
		
	}
}
