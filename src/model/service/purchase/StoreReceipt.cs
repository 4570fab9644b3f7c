/*
 * Tagged receipt value for two stores: Apple holds one receipt string at index 0, and Google holds
 * purchase data and a signature at index 1.
 */
namespace model.service.purchase {
	public class StoreReceipt : haxe.lang.ParamEnum {
        public StoreReceipt(int index, object[] @params) : base(index, @params) {
		}
		
		
		public static global::model.service.purchase.StoreReceipt Apple(string receipt) {
			return new global::model.service.purchase.StoreReceipt(0, new object[]{receipt});
		}
		
		
		public static global::model.service.purchase.StoreReceipt Google(string purchaseData, string signature) {
			return new global::model.service.purchase.StoreReceipt(1, new object[]{purchaseData, signature});
		}
		
		
		public override string getTag() {
			return global::model.service.purchase.StoreReceipt.__hx_constructs[this.index];
		}
		
		
		/// <summary>
		/// Tag names in index order; getTag reads this array by index, so its order must match the
		/// indices used by Apple and Google.
		/// </summary>
		public static readonly string[] __hx_constructs = new string[]{"Apple", "Google"};
		
	}
}
