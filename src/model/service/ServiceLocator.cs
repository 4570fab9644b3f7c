using haxe.lang;
namespace model.service
{
	/// <summary>
	/// The registry of services, keyed by the type they are asked for (an interface such as
	/// ITemplateDataStore or IDataStore). The start of the program registers them with
	/// registerService; getService answers null for a type nobody registered.
	/// </summary>
	public class ServiceLocator : global::haxe.lang.HxObject
	{
		public ServiceLocator(global::haxe.lang.EmptyObject empty)
		{
		}
		
		
		public ServiceLocator()
		{
		}
		
		
		public static global::System.Collections.Generic.Dictionary<global::System.Type, object> s_services = new global::System.Collections.Generic.Dictionary<global::System.Type, object>();
		
		public static void registerService(global::System.Type type, object service)
		{
			global::model.service.ServiceLocator.s_services[type] = service;
		}
		
		
		public static void removeService(global::System.Type type)
		{
			global::model.service.ServiceLocator.s_services.Remove(type);
		}
		
		
		public static T getService<T>(global::System.Type type)
		{
			object service = null;
			if (global::model.service.ServiceLocator.s_services.TryGetValue(type, out service))
			{
				return global::haxe.lang.Runtime.genericCast<T>(service);
			}
			
			return default(T);
		}
		
		
		public static bool hasService<T>(global::System.Type type)
		{
			return global::model.service.ServiceLocator.s_services.ContainsKey(type);
		}
		
		
	}
}
