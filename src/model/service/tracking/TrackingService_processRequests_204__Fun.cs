/*
 * Warning closure that processRequests creates for one TrackingService. Each call adds one to the
 * service's consecutive failure count and logs only on some counts.
 */
namespace model.service.tracking
{
	public class TrackingService_processRequests_204__Fun : global::haxe.lang.Function
	{
		public TrackingService_processRequests_204__Fun(global::model.service.tracking.TrackingService _g) : base(1, 0)
		{
			this._g = _g;
		}
		
		
		public override object __hx_invoke1_o(double __fn_float1, object __fn_dyn1)
		{
			string message = (((__fn_dyn1 == global::haxe.lang.Runtime.undefined)) ? (global::haxe.lang.Runtime.toString(((object) (__fn_float1) ))) : (global::haxe.lang.Runtime.toString(__fn_dyn1)));
			++this._g.m_consecutiveFailures;
			// Only every tenth failure is logged: counts 10, 20 and 30 log a warning with the
			// count appended, while counts 1 to 9 stay silent.
			if (this._g.m_consecutiveFailures % 10 == 0)
			{
				global::logging.Logging.getLogger(null).log(global::logging.Level.WARNING, global::haxe.lang.Runtime.concat(message, global::haxe.lang.Runtime.concat(" ", global::haxe.lang.Runtime.toString(((object) (this._g.m_consecutiveFailures) )))), ((object) (null) ), new global::haxe.lang.DynamicObject(new int[]{302979532, 1547539107, 1648581351}, new object[]{"processRequests", "model.service.tracking.TrackingService", "TrackingService.hx"}, new int[]{1981972957}, new double[]{207}));
			}
			
			return null;
		}
		
		
		public global::model.service.tracking.TrackingService _g;
		
	}
}
