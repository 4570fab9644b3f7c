/*
 * Filter for StoreSystem.findRewards in selectPack: a one-argument predicate that is true for
 * entities having a PackComponent, kept as a single shared instance in __hx_current.
 */
using haxe.lang;

namespace ngui.store
{
	#pragma warning disable 109
	public class PackStoreItem_selectPack_59__Fun : global::haxe.lang.Function
	{
		public static global::ngui.store.PackStoreItem_selectPack_59__Fun __hx_current;
		public PackStoreItem_selectPack_59__Fun() : base(1, 0)
		{
		}
		
		public override object __hx_invoke1_o(double __fn_float1, object __fn_dyn1)
		{
			global::model.entity.ModelEntity item = ( __fn_dyn1 == global::haxe.lang.Runtime.undefined ) ? ((global::model.entity.ModelEntity) (((object) (__fn_float1) )) ) : ((global::model.entity.ModelEntity) (__fn_dyn1) );
			return item.hasComponent(typeof(global::model.component.pack.PackComponent));
		}
	}
}


#pragma warning restore 109
