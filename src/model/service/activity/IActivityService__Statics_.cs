/*
 * A null-safe cast helper: it returns null for a null IActivityService and otherwise defers to the
 * interface's own cast method.
 */
using haxe.lang;

namespace model.service.activity
{
	public class IActivityService__Statics_{
		
		public static   object __hx_cast<K_c_c, D_c_c>(global::model.service.activity.IActivityService me)
		{
			return ( (me != null) ? (me.model_service_activity_IActivityService_cast<K_c_c, D_c_c>()) : default(object) );
		}
		
	}
}
