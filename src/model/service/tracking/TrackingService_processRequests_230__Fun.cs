/*
 * Response callback for the Kinesis path of processRequests. It keeps the Result in the shared
 * slot and sends errors and non-200 statuses to the warn closure. It then calls __return with
 * count[0] on success or 0 otherwise, and a success resets the service's failure count. The log
 * text uses the same wording as the PZ callback, and the type field tells the two paths apart.
 */
namespace model.service.tracking
{
	public class TrackingService_processRequests_230__Fun : global::haxe.lang.Function
	{
		public TrackingService_processRequests_230__Fun(global::haxe.lang.Function warn, global::model.service.tracking.ClientTrackingType type, global::model.Result[] result, int[] count, global::model.service.tracking.TrackingService _g, global::haxe.lang.Function __return) : base(1, 0)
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
			// Takes the Result from the dynamic slot, or from the numeric slot when the dynamic
			// one is undefined.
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
					global::HTTP.Response __temp_odecpt29 = response;
					// A non-200 reply, including the error Result that processKinesisRequests
					// builds when configuration is missing, leaves the count at 0.
					if (!(global::haxe.lang.Runtime.eq(__temp_odecpt29.status, 200)))
					{
						this.warn.__hx_invoke1_o(0, ((string) (global::haxe.lang.Runtime.concat(global::haxe.lang.Runtime.concat(global::haxe.lang.Runtime.concat(global::haxe.lang.Runtime.concat(global::haxe.lang.Runtime.concat("dispatchTracking bad status. type=", global::haxe.root.Std.@string(((object) (this.type) ))), " status="), global::haxe.lang.Runtime.toString(((object) (__temp_odecpt29.status) ))), " message="), __temp_odecpt29.message)) ));
					}
					else
					{
						// count[0] came from prepareKinesisRequests. With ten queued requests of
						// which six fit in the body, a success reports 6, not 10.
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
			
			// The count is passed numerically with the dynamic slot undefined. Unexpected Result
			// indexes report 0.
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
