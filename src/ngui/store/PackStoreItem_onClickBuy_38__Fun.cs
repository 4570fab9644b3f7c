/*
 * Shared zero-argument function that returns Success; onClickBuy passes it as the inventory-full
 * notification's leave action.
 */
using haxe.lang;

namespace ngui.store
{
	#pragma warning disable 109
	public class PackStoreItem_onClickBuy_38__Fun : global::haxe.lang.Function
	{
		public static global::ngui.store.PackStoreItem_onClickBuy_38__Fun __hx_current;
		public PackStoreItem_onClickBuy_38__Fun() : base(0, 0)
		{
		}
		
		public override object __hx_invoke0_o()
		{
			return global::model.Nothing.Success;
		}
	}
}


#pragma warning restore 109
