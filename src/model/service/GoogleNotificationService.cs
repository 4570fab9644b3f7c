/*
 * Provides Android notifications: local ones are scheduled through EtceteraAndroid and tracked in
 * an id-keyed map, and push registration goes through Google Cloud Messaging when the
 * configuration holds a sender id. onLogin starts a GoogleNotifRegister worker stamped with the
 * current reset count. The worker listens to the static GoogleCloudMessagingManager events and
 * hands the outcome to a GoogleNotificationService_onLogin_49__Fun callback, which sends the token
 * to the server only if no reset happened in between. The shared PreferencesManager singleton
 * keeps pending notification ids, which clearAllNotifications reads back to cancel. The __hx_
 * members expose fields and methods by name hash for dynamic access.
 */
using System;
using haxe.lang;

namespace model.service
{
	/// <summary>
	/// The counters m_resetCount and m_maxNotification start at zero, and m_localNotifications
	/// holds one entry per scheduled notification still being tracked, keyed by its id.
	/// </summary>
	public sealed class GoogleNotificationService : haxe.lang.HxObject, continuation.Async, haxe.lang.IHxObject, INotificationService, IService
	{
		/// <summary>
		/// Builds an instance without running the initialising body, so the counters stay 0 and
		/// m_localNotifications stays null until something sets them; __hx_createEmpty uses this.
		/// </summary>
		public GoogleNotificationService(haxe.lang.EmptyObject empty)
		{
		}
		
		
		public GoogleNotificationService() : base()
		{
			global::model.service.GoogleNotificationService.__hx_ctor_model_service_GoogleNotificationService(this);
		}
		
		
		/// <summary>
		/// Gets the configuration through ServiceLocator, and when it has the sender id property
		/// asks Google Cloud Messaging to check for notifications right away. The map is created
		/// here, so it exists before any schedule or cancel call on a normally constructed
		/// instance.
		/// </summary>
		public static   void __hx_ctor_model_service_GoogleNotificationService(global::model.service.GoogleNotificationService __temp_me749)
		{
			__temp_me749.m_maxNotification = 0;
			__temp_me749.m_resetCount = 0;
			global::model.service.configuration.IConfiguration config = ((global::model.service.configuration.IConfiguration) (global::model.service.ServiceLocator.getService<object>(typeof(global::model.service.configuration.IConfiguration))) );
			if (config.hasProperty("GOOGLE_GCM_SENDER_ID"))
			{
				global::GoogleCloudMessaging.checkForNotifications();
			}
			
			__temp_me749.m_localNotifications = new global::haxe.ds.IntMap<object>();
		}
		
		
		/// <summary>
		/// Sets numeric fields by name hash from a double, truncating to int; any hash not handled
		/// here goes to the base class.
		/// </summary>
		public override   double __hx_setField_f(string field, int hash, double value, bool handleProperties)
		{
			switch (hash)
			{
				case 903307421:
				{
					this.m_maxNotification = ((int) (value) );
					return value;
				}
				
				
				case 67827282:
				{
					this.m_resetCount = ((int) (value) );
					return value;
				}
				
				
				default:
				{
					return base.__hx_setField_f(field, hash, value, handleProperties);
				}
				
			}
		}
		
		
		/// <summary>
		/// The object form of dynamic assignment casts the map back to a typed IntMap and converts
		/// the counters with Runtime.toInt, but returns the value as it was given rather than the
		/// converted one.
		/// </summary>
		public override   object __hx_setField(string field, int hash, object value, bool handleProperties)
		{
			switch (hash)
			{
				case 338260623:
				{
					this.m_localNotifications = ((global::haxe.ds.IntMap<object>) (global::haxe.ds.IntMap<object>.__hx_cast<object>(((global::haxe.ds.IntMap) (value) ))) );
					return value;
				}
				
				
				case 903307421:
				{
					this.m_maxNotification = global::haxe.lang.Runtime.toInt(value);
					return value;
				}
				
				
				case 67827282:
				{
					this.m_resetCount = global::haxe.lang.Runtime.toInt(value);
					return value;
				}
				
				
				default:
				{
					return base.__hx_setField(field, hash, value, handleProperties);
				}
				
			}
		}
		
		
		/// <summary>
		/// A method-name hash yields a Closure bound to this instance, a field-name hash yields the
		/// field's current value, and anything else is passed to the base class.
		/// </summary>
		public override   object __hx_getField(string field, int hash, bool throwErrors, bool isCheck, bool handleProperties)
		{
			switch (hash)
			{
				case 397263026:
				{
					return new global::haxe.lang.Closure(this, "getNotifications", 397263026);
				}
				
				
				case 844530932:
				{
					return new global::haxe.lang.Closure(this, "clearAllNotifications", 844530932);
				}
				
				
				case 1320976261:
				{
					return new global::haxe.lang.Closure(this, "cancelNotification", 1320976261);
				}
				
				
				case 1175303138:
				{
					return new global::haxe.lang.Closure(this, "scheduleNotification", 1175303138);
				}
				
				
				case 872933090:
				{
					return new global::haxe.lang.Closure(this, "registerForNotifications", 872933090);
				}
				
				
				case 741496644:
				{
					return new global::haxe.lang.Closure(this, "localNotificationsEnabled", 741496644);
				}
				
				
				case 331878707:
				{
					return new global::haxe.lang.Closure(this, "pushNotificationsEnabled", 331878707);
				}
				
				
				case 254900170:
				{
					return new global::haxe.lang.Closure(this, "onLogin", 254900170);
				}
				
				
				case 1724402127:
				{
					return new global::haxe.lang.Closure(this, "reset", 1724402127);
				}
				
				
				case 338260623:
				{
					return this.m_localNotifications;
				}
				
				
				case 903307421:
				{
					return this.m_maxNotification;
				}
				
				
				case 67827282:
				{
					return this.m_resetCount;
				}
				
				
				default:
				{
					return base.__hx_getField(field, hash, throwErrors, isCheck, handleProperties);
				}
				
			}
		}
		
		
		public override   double __hx_getField_f(string field, int hash, bool throwErrors, bool handleProperties)
		{
			switch (hash)
			{
				case 903307421:
				{
					return ((double) (this.m_maxNotification) );
				}
				
				
				case 67827282:
				{
					return ((double) (this.m_resetCount) );
				}
				
				
				default:
				{
					return base.__hx_getField_f(field, hash, throwErrors, handleProperties);
				}
				
			}
		}
		
		
		/// <summary>
		/// Calls a method by hash. Void methods break to the final null, while scheduleNotification
		/// reads the seconds, the template name and the parameter array from dynargs positions 0, 1
		/// and 2.
		/// </summary>
		public override   object __hx_invokeField(string field, int hash, global::haxe.root.Array dynargs)
		{
			switch (hash)
			{
				case 844530932:
				{
					this.clearAllNotifications();
					break;
				}
				
				
				case 254900170:
				{
					this.onLogin();
					break;
				}
				
				
				case 1724402127:
				{
					this.reset();
					break;
				}
				
				
				case 872933090:
				{
					this.registerForNotifications();
					break;
				}
				
				
				case 741496644:
				{
					return this.localNotificationsEnabled();
				}
				
				
				case 331878707:
				{
					return this.pushNotificationsEnabled();
				}
				
				
				case 1175303138:
				{
					return this.scheduleNotification(global::haxe.lang.Runtime.toInt(dynargs.__get(0)), global::haxe.lang.Runtime.toString(dynargs.__get(1)), ((global::haxe.root.Array<object>) (global::haxe.root.Array<object>.__hx_cast<object>(((global::haxe.root.Array) (dynargs.__get(2)) ))) ));
				}
				
				
				case 1320976261:
				{
					this.cancelNotification(global::haxe.lang.Runtime.toInt(dynargs.__get(0)));
					break;
				}
				
				
				case 397263026:
				{
					return this.getNotifications();
				}
				
				
				default:
				{
					return base.__hx_invokeField(field, hash, dynargs);
				}
				
			}
			
			return null;
		}
		
		
		/// <summary>
		/// Adds this class's three instance field names before the base class appends its own.
		/// </summary>
		public override   void __hx_getFields(global::haxe.root.Array<object> baseArr)
		{
			baseArr.push("m_localNotifications");
			baseArr.push("m_maxNotification");
			baseArr.push("m_resetCount");
			{
				base.__hx_getFields(baseArr);
			}
			
		}
		
		
		/// <summary>
		/// Advancing the counter makes any registration already in flight stale: the worker keeps
		/// the old value, and its callback skips the server registration when the two differ.
		/// </summary>
		public    void reset()
		{
			this.m_resetCount++;
		}
		
		
		/// <summary>
		/// Returns at once when there is no sender id. Otherwise the worker gets the sender id as
		/// its key and the reset count as its stamp; for example, started at count 2, if reset runs
		/// before registration completes the count becomes 3 and the token is not sent.
		/// </summary>
		public    void onLogin()
		{
			global::model.service.GoogleNotificationService _gthis = this;
			global::model.service.configuration.IConfiguration config = ((global::model.service.configuration.IConfiguration) (global::model.service.ServiceLocator.getService<object>(typeof(global::model.service.configuration.IConfiguration))) );
			if (! (config.hasProperty("GOOGLE_GCM_SENDER_ID")) )
			{
				return;
			}
			
			string gcmID = config.getString("GOOGLE_GCM_SENDER_ID", default(string));
			global::model.service.GoogleNotifRegister worker = new global::model.service.GoogleNotifRegister(gcmID, this.m_resetCount);
			worker.go(new global::model.service.GoogleNotificationService_onLogin_49__Fun(worker, _gthis));
		}
		
		
		/// <summary>
		/// Reports push notifications as available without checking any platform state;
		/// localNotificationsEnabled does the same.
		/// </summary>
		public    bool pushNotificationsEnabled()
		{
			return true;
		}
		
		
		public    bool localNotificationsEnabled()
		{
			return true;
		}
		
		
		/// <summary>
		/// Left empty because push registration is started from onLogin instead.
		/// </summary>
		public    void registerForNotifications()
		{
		}
		
		
		/// <summary>
		/// Looks up the NotificationComponent singleton named by template. A lookup failure comes
		/// back as an Error result carrying its message, and nothing is scheduled or recorded.
		/// </summary>
		public    global::model.Result scheduleNotification(int secondsFromNow, string template, global::haxe.root.Array<object> @params)
		{
			global::model.component.notification.NotificationComponent comp = default(global::model.component.notification.NotificationComponent);
			{
				global::model.Result _g = global::model.entity.ModelEntity.getSingletonComponent<object>(template, default(global::haxe.lang.Null<string>), typeof(global::model.component.notification.NotificationComponent));
				switch (_g.index)
				{
					case 0:
					{
						return global::model.Result.Error(global::haxe.lang.Runtime.toString(_g.@params[0]));
					}
					
					
					case 1:
					{
						global::model.component.notification.NotificationComponent comp1 = ((global::model.component.notification.NotificationComponent) (_g.@params[0]) );
						comp = comp1;
						break;
					}
					
				}
				
			}
			
			// The title, sub title and ticker text are each translated with the same params, so
			// the three templates share one parameter list.
			string title = global::utils.LocaleUtils.translate(comp.title, @params);
			string message = global::utils.LocaleUtils.translate(comp.subTitle, @params);
			string tickerText = global::utils.LocaleUtils.translate(comp.tickerText, @params);
			// id takes the counter's value before it is advanced, so the first notification after
			// a clear gets id 0; the advanced value is what is recorded as pending in the
			// preferences.
			int id = this.m_maxNotification;
			int pendingID;
			global::preferences.PreferencesManager _g1;
			{
				global::preferences.PreferencesManager hx__g = default(global::preferences.PreferencesManager);
				int hx__g1 = ((int) (++this.m_maxNotification) );
				pendingID = hx__g1;
				// The PreferencesManager singleton is created here on first use, when its static
				// instance is still null.
				if (global::preferences.PreferencesManager.m_instance == null)
				{
					global::preferences.PreferencesManager.m_instance = new global::preferences.PreferencesManager();
				}
				
				hx__g = global::preferences.PreferencesManager.m_instance;
				_g1 = hx__g;
			}
			
			global::preferences.PreferencesManager preferences1 = _g1;
			preferences1.addPendingGoogleNotification(pendingID);
			// Schedules with the delay in seconds, using the same small icon name that
			// GOOGLE_LOLLIPOP_NOTIF_SMALL holds.
			global::EtceteraAndroid.scheduleNotification(((long) (secondsFromNow) ), title, message, tickerText, default(string), "lollipop_notif_small", default(string), id);
			global::haxe.lang.DynamicObject dynObj = default(global::haxe.lang.DynamicObject);
			// The trigger is DateUtils.now() plus secondsFromNow * 1000, so a delay of 60 adds
			// 60000. The entry holds the translated message and this trigger, and replaces any
			// earlier entry stored under the same id.
			double trigger = ((double) (((global::utils.DateUtils.now() + (secondsFromNow * 1000))) ) );
			dynObj = ((global::haxe.lang.DynamicObject) (new global::haxe.lang.DynamicObject(new int[]{437335495}, new object[]{message}, new int[]{1103849732}, new double[]{trigger})) );
			this.m_localNotifications.@set(id, dynObj);
			return global::model.Result.Success(id);
		}
		
		
		/// <summary>
		/// Cancels at the platform even when the id is not tracked; the map entry is removed only
		/// if present, so an unknown id leaves the map unchanged.
		/// </summary>
		public    void cancelNotification(int id)
		{
			global::EtceteraAndroid.cancelNotification(id);
			if (this.m_localNotifications.exists(id))
			{
				this.m_localNotifications.@remove(id);
			}
			
		}
		
		
		/// <summary>
		/// Cancels in two passes and then resets local tracking. The counter returns to 0 and a
		/// fresh map replaces the old one, so getNotifications returns an empty array afterwards.
		/// </summary>
		public    void clearAllNotifications()
		{
			{
				global::preferences.PreferencesManager preferences = default(global::preferences.PreferencesManager);
				
						preferences = null;
						
				if (global::preferences.PreferencesManager.m_instance == null)
				{
					global::preferences.PreferencesManager.m_instance = new global::preferences.PreferencesManager();
				}
				
				
						preferences = global::preferences.PreferencesManager.m_instance;
						
				// First pass: each id returned by clearOldPendingNotifications is cancelled one by
				// one.
				global::haxe.root.Array<int> clearedPendingIDs = ((global::haxe.root.Array<int>) (preferences.clearOldPendingNotifications()) );
				{
					int _g = 0;
					
					while (_g < clearedPendingIDs.length)
					{
						int id = clearedPendingIDs[_g];
						++_g;
						global::EtceteraAndroid.cancelNotification(id);
					}
					
				}
				
			}
			
			{
				global::preferences.PreferencesManager preferences1 = default(global::preferences.PreferencesManager);
				
						preferences1 = null;
						
				if (global::preferences.PreferencesManager.m_instance == null)
				{
					global::preferences.PreferencesManager.m_instance = new global::preferences.PreferencesManager();
				}
				
				
						preferences1 = global::preferences.PreferencesManager.m_instance;
						
				// Second pass: the preferences return a count, and ids 0 up to count minus 1 are
				// cancelled, so a count of 3 cancels ids 0, 1 and 2.
				int nbIDs = preferences1.clearPendingGoogleNotifications();
				int _g1 = 0;
				int _g2 = nbIDs;
				
				while (_g1 < _g2)
				{
					int i = _g1++;
					global::EtceteraAndroid.cancelNotification(i);
				}
				
			}
			
			this.m_maxNotification = 0;
			this.m_localNotifications = new global::haxe.ds.IntMap<object>();
		}
		
		
		/// <summary>
		/// Copies every tracked entry into a new array in the IntMap's iteration order. The map
		/// itself is left unchanged, and an empty map gives an empty array.
		/// </summary>
		public    global::haxe.root.Array<object> getNotifications()
		{
			global::haxe.root.Array<object> notifications = new global::haxe.root.Array<object>(new object[]{});
			// The value iterator is driven dynamically, calling hasNext and next by name through
			// Runtime.callField.
			object __temp_iterator90 = new global::haxe.ds._IntMap.IntMapValueIterator<object>(this.m_localNotifications);
			while (global::haxe.lang.Runtime.toBool(global::haxe.lang.Runtime.callField(__temp_iterator90, "hasNext", 407283053, null)))
			{
				object notif = global::haxe.lang.Runtime.callField(__temp_iterator90, "next", 1224901875, null);
				notifications.push(notif);
			}
			
			return notifications;
		}
		
		
		/// <summary>
		/// Bumped by reset and compared against a worker's stamp to drop stale registrations.
		/// </summary>
		public    int m_resetCount;
		
		/// <summary>
		/// Source of the next id for scheduleNotification; clearAllNotifications sets it back to 0.
		/// </summary>
		public    int m_maxNotification;
		
		public    global::haxe.ds.IntMap<object> m_localNotifications;
		
		/// <summary>
		/// Holds the configuration key name, set in the static constructor; the methods use the
		/// same text as literals rather than reading this field.
		/// </summary>
		public static string GOOGLE_GCM_SENDER_ID;
		
		public static string GOOGLE_LOLLIPOP_NOTIF_SMALL;
		
		public static   object __hx_createEmpty()
		{
			return new global::model.service.GoogleNotificationService(((global::haxe.lang.EmptyObject) (global::haxe.lang.EmptyObject.EMPTY) ));
		}
		
		
		/// <summary>
		/// Ignores arr and runs the full constructor, including the configuration lookup.
		/// </summary>
		public static   object __hx_create(global::haxe.root.Array arr)
		{
			return new global::model.service.GoogleNotificationService();
		}
		
		
		static GoogleNotificationService()
		{
			global::model.service.GoogleNotificationService.GOOGLE_GCM_SENDER_ID = "GOOGLE_GCM_SENDER_ID";
			global::model.service.GoogleNotificationService.GOOGLE_LOLLIPOP_NOTIF_SMALL = "lollipop_notif_small";
		}
		
		
	}

}

namespace model.service
{
	/// <summary>
	/// The callback that onLogin passes to GoogleNotifRegister.go. It keeps the worker and the
	/// service so their stamps can be compared when registration ends.
	/// </summary>
	public class GoogleNotificationService_onLogin_49__Fun : haxe.lang.Function
	{
		public GoogleNotificationService_onLogin_49__Fun(global::model.service.GoogleNotifRegister worker, global::model.service.GoogleNotificationService _gthis) : base(1, 0)
		{
			this.worker = worker;
			this._g = _gthis;
		}
		
		
		public override   object __hx_invoke1_o(double __fn_float1, object __fn_dyn1)
		{
			// The single argument may arrive in the double slot; when the object slot is
			// undefined, the double is boxed and cast to Result.
			global::model.Result result = ( (__fn_dyn1 == global::haxe.lang.Runtime.undefined) ? ((global::model.Result) (((object) (__fn_float1) )) ) : ((global::model.Result) (__fn_dyn1) ) );
			switch (result.index)
			{
				// On error the message is logged as a warning, tagged with the onLogin method,
				// class and source file, and nothing else happens.
				case 0:
				{
					string msg = global::haxe.lang.Runtime.toString(result.@params[0]);
					object e = default(object);
					object e1 = e;
					global::logging.Logging.getLogger(default(string)).log(global::logging.Level.WARNING, msg, e1, new global::haxe.lang.DynamicObject(new int[]{302979532, 1547539107, 1648581351}, new object[]{"onLogin", "model.service.GoogleNotificationService", "GoogleNotificationService.hx"}, new int[]{1981972957}, new double[]{((double) (51) )}));
					break;
				}
				
				
				case 1:
				{
					global::model.Nothing n = ((global::model.Nothing) (result.@params[0]) );
					// Acts only while the worker's stamp still equals the service's reset count;
					// after a reset the token is dropped.
					if (this.worker.currentStamp == this._g.m_resetCount)
					{
						// Sends a device registration request with the token and the GCM type
						// through the ServerDispatcher singleton, which is created on first use.
						global::model.network.ServerRequest request = global::model.network.ServerRequest.RegisterDevice(this.worker.token, global::model.service.notification.NotificationType.GCM);
						global::model.network.ServerDispatcher _g = default(global::model.network.ServerDispatcher);
						
								_g = null;
								
						if (global::model.network.ServerDispatcher.m_instance == null)
						{
							global::model.network.ServerDispatcher.m_instance = new global::model.network.ServerDispatcher();
						}
						
						
								_g = global::model.network.ServerDispatcher.m_instance;
								
						_g.dispatch(request, default(global::haxe.lang.Null<bool>));
						// The token also goes to the helper object on MainObject.instance, but
						// only when that object is set.
						if (global::haxe.root.MainObject.instance.helpShift != null)
						{
							global::haxe.root.MainObject.instance.helpShift.registerDeviceToken(this.worker.token);
						}
						
					}
					
					break;
				}
				
			}
			
			return null;
		}
		
		
		public global::model.service.GoogleNotifRegister worker;
		
		public global::model.service.GoogleNotificationService _g;
		
	}


}
namespace model.service
{
	/// <summary>
	/// Performs one registration with Google Cloud Messaging and reports the outcome through the
	/// callback given to go.
	/// </summary>
	public class GoogleNotifRegister : haxe.lang.HxObject
	{
		public GoogleNotifRegister(haxe.lang.EmptyObject empty)
		{
		}
		
		
		public GoogleNotifRegister(string key, int stamp) : base()
		{
			global::model.service.GoogleNotifRegister.__hx_ctor_model_service_GoogleNotifRegister(this, key, stamp);
		}
		
		
		/// <summary>
		/// Stores the sender key and the stamp; token stays null until registration succeeds.
		/// </summary>
		public static  void __hx_ctor_model_service_GoogleNotifRegister(global::model.service.GoogleNotifRegister __temp_me750, string key, int stamp)
		{
			__temp_me750.m_key = key;
			__temp_me750.currentStamp = stamp;
		}
		
		
		public override   double __hx_setField_f(string field, int hash, double value, bool handleProperties)
		{
			switch (hash)
			{
				case 1259820298:
				{
					this.currentStamp = ((int) (value) );
					return value;
				}
				
				
				default:
				{
					return base.__hx_setField_f(field, hash, value, handleProperties);
				}
				
			}
		}
		
		
		public override   object __hx_setField(string field, int hash, object value, bool handleProperties)
		{
			switch (hash)
			{
				case 338395897:
				{
					this.token = global::haxe.lang.Runtime.toString(value);
					return value;
				}
				
				
				case 1259820298:
				{
					this.currentStamp = global::haxe.lang.Runtime.toInt(value);
					return value;
				}
				
				
				case 30017933:
				{
					this.m_key = global::haxe.lang.Runtime.toString(value);
					return value;
				}
				
				
				case 174416084:
				{
					this.m_done = ((haxe.lang.Function) (value) );
					return value;
				}
				
				
				default:
				{
					return base.__hx_setField(field, hash, value, handleProperties);
				}
				
			}
		}
		
		
		public override   object __hx_getField(string field, int hash, bool throwErrors, bool isCheck, bool handleProperties)
		{
			switch (hash)
			{
				case 1853630372:
				{
					return new global::haxe.lang.Closure(this, "registrationFailedEvent", 1853630372);
				}
				
				
				case 993824210:
				{
					return new global::haxe.lang.Closure(this, "registrationSucceededEvent", 993824210);
				}
				
				
				case 1114501250:
				{
					return new global::haxe.lang.Closure(this, "done", 1114501250);
				}
				
				
				case 23080:
				{
					return new global::haxe.lang.Closure(this, "go", 23080);
				}
				
				
				case 338395897:
				{
					return this.token;
				}
				
				
				case 1259820298:
				{
					return this.currentStamp;
				}
				
				
				case 30017933:
				{
					return this.m_key;
				}
				
				
				case 174416084:
				{
					return this.m_done;
				}
				
				
				default:
				{
					return base.__hx_getField(field, hash, throwErrors, isCheck, handleProperties);
				}
				
			}
		}
		
		
		public override   double __hx_getField_f(string field, int hash, bool throwErrors, bool handleProperties)
		{
			switch (hash)
			{
				case 1259820298:
				{
					return ((double) (this.currentStamp) );
				}
				
				
				default:
				{
					return base.__hx_getField_f(field, hash, throwErrors, handleProperties);
				}
				
			}
		}
		
		
		public override   object __hx_invokeField(string field, int hash, global::haxe.root.Array dynargs)
		{
			switch (hash)
			{
				case 1853630372:
				{
					this.registrationFailedEvent(global::haxe.lang.Runtime.toString(dynargs.__get(0)));
					break;
				}
				
				
				case 993824210:
				{
					this.registrationSucceededEvent(global::haxe.lang.Runtime.toString(dynargs.__get(0)));
					break;
				}
				
				
				case 1114501250:
				{
					this.done(((global::model.Result) (dynargs.__get(0)) ));
					break;
				}
				
				
				case 23080:
				{
					this.go(((haxe.lang.Function) (dynargs.__get(0)) ));
					break;
				}
				
				
				default:
				{
					return base.__hx_invokeField(field, hash, dynargs);
				}
				
			}
			
			return null;
		}
		
		
		public override   void __hx_getFields(global::haxe.root.Array<object> baseArr)
		{
			baseArr.push("token");
			baseArr.push("currentStamp");
			baseArr.push("m_key");
			baseArr.push("m_done");
			{
				base.__hx_getFields(baseArr);
			}
			
		}
		
		
		/// <summary>
		/// Subscribes both handlers to the static events and stores the callback before calling
		/// register, because the handlers read m_done. The events are static, so every subscribed
		/// worker receives each event.
		/// </summary>
		public virtual    void go(haxe.lang.Function callback)
		{
			global::GoogleCloudMessagingManager.registrationSucceededEvent += new global::System.Action<string>(this.registrationSucceededEvent);
			global::GoogleCloudMessagingManager.registrationFailedEvent += new global::System.Action<string>(this.registrationFailedEvent);
			this.m_done = callback;
			global::GoogleCloudMessaging.register(this.m_key);
		}
		
		
		/// <summary>
		/// Unsubscribes both handlers and passes the result to the callback; the failure path goes
		/// through here.
		/// </summary>
		public    void done(global::model.Result result)
		{
			global::GoogleCloudMessagingManager.registrationSucceededEvent -= new global::System.Action<string>(this.registrationSucceededEvent);
			global::GoogleCloudMessagingManager.registrationFailedEvent -= new global::System.Action<string>(this.registrationFailedEvent);
			this.m_done.__hx_invoke1_o(((double) (0) ), result);
		}
		
		
		/// <summary>
		/// Stores the token for the callback to read, unsubscribes both handlers, then signals
		/// success with Nothing.Success.
		/// </summary>
		public virtual    void registrationSucceededEvent(string token)
		{
			this.token = token;
			global::GoogleCloudMessagingManager.registrationSucceededEvent -= new global::System.Action<string>(this.registrationSucceededEvent);
			global::GoogleCloudMessagingManager.registrationFailedEvent -= new global::System.Action<string>(this.registrationFailedEvent);
			this.m_done.__hx_invoke1_o(((double) (0) ), ((global::model.Nothing) (global::model.Nothing.Success) ));
		}
		
		
		/// <summary>
		/// Wraps the platform error text in an Error result, so an error of X gives a message
		/// ending in error=X.
		/// </summary>
		public virtual    void registrationFailedEvent(string error)
		{
			this.done(global::model.Result.Error(global::haxe.lang.Runtime.concat("Remote Notification Registration Failed. error=", ((object) (error) ))));
		}
		
		
		public    global::haxe.lang.Function m_done;
		
		public    string m_key;
		
		/// <summary>
		/// The service's reset count at the moment this worker was created.
		/// </summary>
		public    int currentStamp;
		
		public    string token;
		
		public static   object __hx_createEmpty()
		{
			return new global::model.service.GoogleNotifRegister(((global::haxe.lang.EmptyObject) (global::haxe.lang.EmptyObject.EMPTY) ));
		}
		
		
		/// <summary>
		/// Dynamic creation expects the key at index 0 and the stamp at index 1.
		/// </summary>
		public static   object __hx_create(global::haxe.root.Array arr)
		{
			return new global::model.service.GoogleNotifRegister(global::haxe.lang.Runtime.toString(arr.__get(0)), global::haxe.lang.Runtime.toInt(arr.__get(1)));
		}
		
		
	}

}
