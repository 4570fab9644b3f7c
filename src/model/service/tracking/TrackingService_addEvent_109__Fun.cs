/*
 * Completion callback passed with every request queued by addEvent. It takes the Result from the
 * dynamic argument slot, or from the numeric slot when the dynamic one is undefined. It then
 * discards the Result and returns null. One instance is cached in __hx_current.
 */
namespace model.service.tracking
{
	public class TrackingService_addEvent_109__Fun : global::haxe.lang.Function
	{
		public static global::model.service.tracking.TrackingService_addEvent_109__Fun __hx_current;
		
		public TrackingService_addEvent_109__Fun() : base(1, 0)
		{
		}
		
		
		public override object __hx_invoke1_o(double __fn_float1, object __fn_dyn1)
		{
			global::model.Result result = (((__fn_dyn1 == global::haxe.lang.Runtime.undefined)) ? (((global::model.Result) (((object) (__fn_float1) )) )) : (((global::model.Result) (__fn_dyn1) )));
			return null;
		}
		
	}
}
