/*
 * Response callback for the PZ path of processRequests. It stores the Result in the slot shared
 * with that method, and reports errors or non-200 statuses through the warn closure. It always
 * finishes by calling __return with a count: count[0] after an HTTP 200, otherwise 0. A success
 * also resets the service's consecutive failure count.
 */
namespace model.service.tracking
{
	public class TrackingService_processRequests_226__Fun : global::haxe.lang.Function
	{
		public TrackingService_processRequests_226__Fun(global::haxe.lang.Function warn, global::model.service.tracking.ClientTrackingType type, global::model.Result[] result, int[] count, global::model.service.tracking.TrackingService _g, global::haxe.lang.Function __return) : base(1, 0)
		{
			this.warn = warn;
			this.type = type;
			this.result = result;
			this.count = count;
			this._g = _g;
			this.__return = __return;
		}
		
		
		public override object __hx_invoke1_o(double __fn_float1, object __fn_dyn1)
		{
			// The Result arrives in the dynamic slot, or in the numeric slot when the dynamic one
			// is undefined. Both paths cast it to Result.
			global::model.Result result1 = (((__fn_dyn1 == global::haxe.lang.Runtime.undefined)) ? (((global::model.Result) (((object) (__fn_float1) )) )) : (((global::model.Result) (__fn_dyn1) )));
			this.result[0] = result1;
			int c = 0;
			switch (global::haxe.lang.Runtime.toInt(((object) (this.result[0].index) )))
			{
				case 0:
				{
					string err = global::haxe.lang.Runtime.toString(this.result[0].@params[0]);
					this.warn.__hx_invoke1_o(0, ((string) (global::haxe.lang.Runtime.concat(global::haxe.lang.Runtime.concat(global::haxe.lang.Runtime.concat("dispatchTracking failed. type=", global::haxe.root.Std.@string(((object) (this.type) ))), " error="), err)) ));
					break;
				}
				
				
				case 1:
				{
					global::HTTP.Response response = ((global::HTTP.Response) (this.result[0].@params[0]) );
					global::HTTP.Response __temp_odecpt28 = response;
					// Any status other than 200, such as 500, is treated as a failure. The warning
					// includes the status and message, and the count stays 0.
					if (!(global::haxe.lang.Runtime.eq(__temp_odecpt28.status, 200)))
					{
						this.warn.__hx_invoke1_o(0, ((string) (global::haxe.lang.Runtime.concat(global::haxe.lang.Runtime.concat(global::haxe.lang.Runtime.concat(global::haxe.lang.Runtime.concat(global::haxe.lang.Runtime.concat("dispatchTracking bad status. type=", global::haxe.root.Std.@string(((object) (this.type) ))), " status="), global::haxe.lang.Runtime.toString(((object) (__temp_odecpt28.status) ))), " message="), __temp_odecpt28.message)) ));
					}
					else
					{
						// count[0] was set to the full batch length before dispatch, so a success
						// reports every request sent. The reset means the next warning needs ten
						// new failures.
						this._g.m_consecutiveFailures = 0;
						c = ((int) (this.count[0]) );
					}
					
					break;
				}
				
				
				default:
				{
					break;
				}
				
			}
			
			// The count goes in the numeric argument slot, with the dynamic slot marked undefined.
			// A Result index other than 0 or 1 also reports 0.
			this.__return.__hx_invoke1_o(c, global::haxe.lang.Runtime.undefined);
			return null;
		}
		
		
		public global::haxe.lang.Function warn;
		
		public global::model.service.tracking.ClientTrackingType type;
		
		public global::model.Result[] result;
		
		public int[] count;
		
		public global::model.service.tracking.TrackingService _g;
		
		public global::haxe.lang.Function __return;
		
	}
}
