/*
 * Filter callback for PackOfferAlert.create that takes one entity and reports whether it has a
 * PackComponent. It keeps one shared instance in __hx_current.
 */
using haxe.root;

namespace model.activity
{
	public class PackOfferAlert_create_63__Fun : global::haxe.lang.Function
	{
		public PackOfferAlert_create_63__Fun() : 
				base(1, 0)
		{
		}
		
		
		public override object __hx_invoke1_o(double __fn_float1, object __fn_dyn1)
		{
			// Takes the entity from the dynamic slot, or casts the boxed float slot when the
			// dynamic argument is undefined.
			global::model.entity.ModelEntity entity = ( (( global::haxe.lang.Runtime.undefined == __fn_dyn1 )) ? (((global::model.entity.ModelEntity) (((object) (__fn_float1)) )) ) : ((global::model.entity.ModelEntity) (__fn_dyn1) ));
			return entity.hasComponent(typeof(global::model.component.pack.PackComponent));
		}
		
		
		public static global::model.activity.PackOfferAlert_create_63__Fun __hx_current;
		
	}
}
