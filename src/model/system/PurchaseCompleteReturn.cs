namespace model.system
{
	/// <summary>
	/// Outcome of a store purchase as carried by StoreEvent.PurchaseComplete and the server's
	/// PurchaseComplete event. Index 0 carries the granted rewards; index 1 is a purchase that
	/// went through without rewards to show, which the store screens report as a failed buy.
	/// </summary>
	public class PurchaseCompleteReturn : haxe.lang.ParamEnum
	{
		public static readonly string[] __hx_constructs = new string[]{"Purchased", "Failed"};
		
		public static model.system.PurchaseCompleteReturn Purchased(model.system.RewardsReturn rewards)
		{
			return new model.system.PurchaseCompleteReturn(0, new object[]{rewards});
		}
		
		public static readonly model.system.PurchaseCompleteReturn Failed = new model.system.PurchaseCompleteReturn(1, new object[]{});
		
		public PurchaseCompleteReturn(int index, object[] @params) : base(index, @params)
		{
		}
		
		public override string getTag()
		{
			return model.system.PurchaseCompleteReturn.__hx_constructs[index];
		}
		
	}
}
