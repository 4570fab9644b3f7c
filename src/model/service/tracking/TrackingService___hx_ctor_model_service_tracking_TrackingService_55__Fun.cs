/*
 * Serves as the onCleared callback given to the worker in TrackingService's constructor. When
 * invoked with no arguments, it stores the current bundle version as the tracking version. The
 * next startup then compares equal and clearCargo is false. A single instance is cached in
 * __hx_current and reused.
 */
namespace model.service.tracking
{
	public class TrackingService___hx_ctor_model_service_tracking_TrackingService_55__Fun : global::haxe.lang.Function
	{
		public static global::model.service.tracking.TrackingService___hx_ctor_model_service_tracking_TrackingService_55__Fun __hx_current;
		
		public TrackingService___hx_ctor_model_service_tracking_TrackingService_55__Fun() : base(0, 0)
		{
		}
		
		
		public override object __hx_invoke0_o()
		{
			global::preferences.PreferencesManager preferencesManager = null;
			if (global::preferences.PreferencesManager.m_instance == null)
			{
				global::preferences.PreferencesManager.m_instance = new global::preferences.PreferencesManager();
			}
			
			preferencesManager = global::preferences.PreferencesManager.m_instance;
			preferencesManager.setTrackingVersion(global::BundleSettings.version);
			return null;
		}
		
	}
}
