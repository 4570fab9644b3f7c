/*
 * Completion callback for sendNotifications. It receives the final Result and ignores it, so an
 * Error and a success both end without further action.
 */
using haxe.lang;
using model;

namespace notification
{
    public class EventCompleteNotificationManager_checkAndSendNotifications_67__Fun : Function
    {
        public static EventCompleteNotificationManager_checkAndSendNotifications_67__Fun __hx_current;
        public EventCompleteNotificationManager_checkAndSendNotifications_67__Fun():base(1, 0)
		{
		}
		public override object __hx_invoke1_o(double __fn_float1, object __fn_dyn1)
		{
			// Reads the Result from the dynamic slot, and uses the float slot instead when the
			// dynamic slot holds Runtime.undefined.
			Result _g = __fn_dyn1 == Runtime.undefined ? (Result) (object) __fn_float1 : (Result) __fn_dyn1;
			switch (_g.index)
			{
				case 0:
				{
					string reason = global::haxe.lang.Runtime.toString(_g.@params[0]);
					object _1 = null;
					break;
				}
				
				
				case 1:
				{
					Nothing __g1 = ((Nothing) (_g.@params[0]) );
					Nothing _ = ((Nothing) (__g1) );
					break;
				}
				
			}
			
			return null;
		}
    }
}
