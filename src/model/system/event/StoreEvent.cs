/*
 * A one-case enum for a finished purchase. It stores the store entry ID and then the response, and
 * getTag maps index 0 to its name.
 */
namespace model.system.@event
{
	public class StoreEvent : haxe.lang.ParamEnum
	{
		public static readonly string[] __hx_constructs = new string[]{"PurchaseComplete"};
		public static model.system.@event.StoreEvent PurchaseComplete(string storeEntryID, PurchaseCompleteReturn response)
		{
			return new model.system.@event.StoreEvent(0, new object[]{storeEntryID, response});
		}
		
		public StoreEvent(int index, object[] @params) : base(index, @params)
		{
		}
		
		public override string getTag()
		{
			return StoreEvent.__hx_constructs[index];
		}
		
	}
}
