/*
 * Keeps the alert to show: one queue per AlertPriority value, indexed by the enum's index, plus a
 * single service alert that takes precedence over every queue. The constructor builds the empty
 * queues, loads each priority's last dismissed time from PreferencesManager and subscribes
 * onClientEvent to the ClientSystem signaler; destroy removes that subscription. addAlert files
 * and sorts alerts, getAlert returns the first one newer than its priority's last dismissal, and
 * onDismissed drops a shown alert and persists its time, so dismissed alerts stay hidden after a
 * restart. Client events of index 1 replace or clear the service alert.
 */
namespace ngui {
	public class AlertViewModel : haxe.lang.HxObject, global::continuation.Async, global::haxe.lang.IHxObject {
		/// <summary>
		/// Bare constructor used by __hx_createEmpty; it leaves every field null and binds nothing,
		/// so getAlert and addAlert need m_alerts set first.
		/// </summary>
		public    AlertViewModel(haxe.lang.EmptyObject empty) {
			unchecked {
				#line 19 "Source/ngui/AlertViewModel.hx"
				{
				}
				
			}
		}
		
		
		public    AlertViewModel() {
			global::ngui.AlertViewModel.__hx_ctor_ngui_AlertViewModel(this);
		}
		
		
		public static   void __hx_ctor_ngui_AlertViewModel(global::ngui.AlertViewModel __temp_me1024){
			unchecked {
				#line 20 "Source/ngui/AlertViewModel.hx"
				// The number of enum values fixes the number of queues and of stored times; both
				// arrays are indexed by AlertPriority.index.
				global::haxe.root.Array<object> alertPriorities = global::haxe.root.Type.allEnums<object>(typeof(global::model.activity.AlertPriority));
				#line 21 "Source/ngui/AlertViewModel.hx"
				global::haxe.root.Array<object> alerts = new global::haxe.root.Array<object>(new object[]{});
				#line 22 "Source/ngui/AlertViewModel.hx"
				{
					#line 23 "Source/ngui/AlertViewModel.hx"
					int _g = 0;
					#line 23 "Source/ngui/AlertViewModel.hx"
					int _g1 = alertPriorities.length;
					#line 148 "Source/ngui/AlertViewModel.hx"
					// Each queue is its own empty array, so alerts of different priorities never
					// share storage.
					while (( _g < _g1 )) {
						#line 24 "Source/ngui/AlertViewModel.hx"
						int i = _g++;
						#line 25 "Source/ngui/AlertViewModel.hx"
						((global::haxe.root.Array<object>) (alerts) ).push(new global::haxe.root.Array<object>(new object[]{}));
					}
					
				}
				
				#line 27 "Source/ngui/AlertViewModel.hx"
				__temp_me1024.m_alerts = alerts;
				#line 29 "Source/ngui/AlertViewModel.hx"
				global::haxe.root.Array<double> times = new global::haxe.root.Array<double>(new double[]{});
				#line 30 "Source/ngui/AlertViewModel.hx"
				{
					#line 31 "Source/ngui/AlertViewModel.hx"
					int _g2 = 0;
					#line 31 "Source/ngui/AlertViewModel.hx"
					int _g11 = alertPriorities.length;
					#line 148 "Source/ngui/AlertViewModel.hx"
					while (( _g2 < _g11 )) {
						#line 32 "Source/ngui/AlertViewModel.hx"
						int i1 = _g2++;
						#line 33 "Source/ngui/AlertViewModel.hx"
						// PreferencesManager and ClientSystem are created here on first use if no
						// instance exists yet, so construction does not rely on them existing
						// beforehand.
						if (( global::preferences.PreferencesManager.m_instance == default(global::preferences.PreferencesManager) )) {
							#line 34 "Source/ngui/AlertViewModel.hx"
							global::preferences.PreferencesManager.m_instance = new global::preferences.PreferencesManager();
						}
						
						#line 35 "Source/ngui/AlertViewModel.hx"
						global::preferences.PreferencesManager @ref = global::preferences.PreferencesManager.m_instance;
						#line 36 "Source/ngui/AlertViewModel.hx"
						((global::haxe.root.Array<double>) (times) ).push(@ref.getLastDismissedAlertTime(i1));
					}
					
				}
				
				#line 38 "Source/ngui/AlertViewModel.hx"
				__temp_me1024.m_lastDismissedAlertTimes = times;
				#line 40 "Source/ngui/AlertViewModel.hx"
				// destroy builds a new closure with the same target and method name to unbind,
				// rather than keeping this one.
				global::haxe.lang.Function onClientEvent = new global::haxe.lang.Closure(__temp_me1024, "onClientEvent", 919886576);
				#line 42 "Source/ngui/AlertViewModel.hx"
				if (( global::model.system.ClientSystem.m_instance == default(global::model.system.ClientSystem) )) {
					#line 43 "Source/ngui/AlertViewModel.hx"
					global::model.system.ClientSystem.m_instance = new global::model.system.ClientSystem();
				}
				
				#line 44 "Source/ngui/AlertViewModel.hx"
				global::model.system.ClientSystem clientSystem = global::model.system.ClientSystem.m_instance;
				#line 45 "Source/ngui/AlertViewModel.hx"
				clientSystem.signaler.bind(onClientEvent);
			}
		}
		
		
		public static new   object __hx_createEmpty() {
			unchecked {
				return new global::ngui.AlertViewModel(((global::haxe.lang.EmptyObject) (global::haxe.lang.EmptyObject.EMPTY) ));
			}
		}
		
		
		public static new   object __hx_create(global::haxe.root.Array arr) {
			unchecked {
				return new global::ngui.AlertViewModel();
			}
		}
		
		
		/// <summary>
		/// Per-priority queues, each sorted by ascending time after addAlert; getAlert and
		/// onDismissed scan them from index 0 upward.
		/// </summary>
		public  global::haxe.root.Array<object> m_alerts;
		
		/// <summary>
		/// Alert set from a client event; while not null, getAlert returns it ahead of all queued
		/// alerts.
		/// </summary>
		public  global::model.activity.IAlert m_serviceAlert;
		
		/// <summary>
		/// Per-priority time of the last dismissed alert, mirrored to PreferencesManager; queued
		/// alerts with a time at or below it count as already seen.
		/// </summary>
		public  global::haxe.root.Array<double> m_lastDismissedAlertTimes;
		
		public virtual   void destroy(){
			unchecked {
				#line 49 "Source/ngui/AlertViewModel.hx"
				global::haxe.lang.Function onClientEvent = new global::haxe.lang.Closure(this, "onClientEvent", 919886576);
				#line 50 "Source/ngui/AlertViewModel.hx"
				if (( global::model.system.ClientSystem.m_instance == default(global::model.system.ClientSystem) )) {
					#line 51 "Source/ngui/AlertViewModel.hx"
					global::model.system.ClientSystem.m_instance = new global::model.system.ClientSystem();
				}
				
				#line 52 "Source/ngui/AlertViewModel.hx"
				global::model.system.ClientSystem @ref = global::model.system.ClientSystem.m_instance;
				#line 53 "Source/ngui/AlertViewModel.hx"
				@ref.signaler.unbind(onClientEvent);
			}
		}
		
		
		/// <summary>
		/// Returns the service alert when present. Otherwise it scans queues from index 0 and drops
		/// from each queue's front every alert whose time is at or below that priority's last
		/// dismissed time. Example: with last dismissed 100 and queue times [90, 100, 120], it
		/// removes 90 and 100 and returns the 120 alert. Returns null once every queue is empty.
		/// The pruning changes m_alerts, so calling this has side effects.
		/// </summary>
		public virtual   global::model.activity.IAlert getAlert(){
			unchecked {
				#line 57 "Source/ngui/AlertViewModel.hx"
				if (( this.m_serviceAlert != default(global::model.activity.IAlert) )) {
					#line 58 "Source/ngui/AlertViewModel.hx"
					return this.m_serviceAlert;
				}
				
				#line 60 "Source/ngui/AlertViewModel.hx"
				{
					#line 61 "Source/ngui/AlertViewModel.hx"
					int _g = 0;
					#line 61 "Source/ngui/AlertViewModel.hx"
					int _g1 = this.m_alerts.length;
					#line 61 "Source/ngui/AlertViewModel.hx"
					while (( _g < _g1 )) {
						#line 62 "Source/ngui/AlertViewModel.hx"
						int i = _g++;
						#line 63 "Source/ngui/AlertViewModel.hx"
						global::haxe.root.Array<object> alerts = global::haxe.root.Array<object>.__hx_cast<object>(((global::haxe.root.Array) (this.m_alerts[i]) ));
						#line 64 "Source/ngui/AlertViewModel.hx"
						double lastDismissedTime = this.m_lastDismissedAlertTimes[i];
						#line 65 "Source/ngui/AlertViewModel.hx"
						while (( alerts.length > 0 )) {
							#line 66 "Source/ngui/AlertViewModel.hx"
							// The comparison is inclusive (<= 0), so an alert stamped exactly at
							// the dismissal time is dropped too.
							if (( global::haxe.lang.Runtime.compare(global::haxe.lang.Runtime.getField_f(( (global::model.activity.IAlert) (alerts[0]) ), "time", 1291635725, true), ((object) (lastDismissedTime) )) <= 0 )) {
								#line 67 "Source/ngui/AlertViewModel.hx"
								alerts.shift();
							}
							else {
								#line 69 "Source/ngui/AlertViewModel.hx"
								return ( (global::model.activity.IAlert) (alerts[0]) );
							}
							
						}
						
					}
					
				}
				
				#line 73 "Source/ngui/AlertViewModel.hx"
				return default(global::model.activity.IAlert);
			}
		}
		
		
		/// <summary>
		/// Appends notif to the queue for its priority, then re-sorts that queue. The priority
		/// field must be an AlertPriority whose index lies within m_alerts.
		/// </summary>
		public virtual   void addAlert(global::model.activity.IAlert notif){
			unchecked {
				#line 77 "Source/ngui/AlertViewModel.hx"
				global::haxe.root.Array<object> arr = global::haxe.root.Array<object>.__hx_cast<object>(((global::haxe.root.Array) (this.m_alerts[((global::model.activity.AlertPriority) (global::haxe.lang.Runtime.getField(notif, "priority", 993950564, true)) ).index]) ));
				#line 78 "Source/ngui/AlertViewModel.hx"
				arr.push(notif);
				#line 76 "Source/ngui/AlertViewModel.hx"
				// Looks up the same queue again by the same priority, so it is the array the alert
				// was just pushed to.
				global::haxe.root.Array<object> arr1 = global::haxe.root.Array<object>.__hx_cast<object>(((global::haxe.root.Array) (this.m_alerts[((global::model.activity.AlertPriority) (global::haxe.lang.Runtime.getField(notif, "priority", 993950564, true)) ).index]) ));
				#line 82 "Source/ngui/AlertViewModel.hx"
				object f;
				#line 82 "Source/ngui/AlertViewModel.hx"
				// Reuses one shared comparator instance, creating and caching it on first use.
				if (( global::ngui.AlertViewModel_addAlert_70__Fun.__hx_current != default(global::ngui.AlertViewModel_addAlert_70__Fun) )) {
					#line 82 "Source/ngui/AlertViewModel.hx"
					f = global::ngui.AlertViewModel_addAlert_70__Fun.__hx_current;
				}
				else {
					#line 82 "Source/ngui/AlertViewModel.hx"
					f = new global::ngui.AlertViewModel_addAlert_70__Fun();
					#line 82 "Source/ngui/AlertViewModel.hx"
					global::ngui.AlertViewModel_addAlert_70__Fun.__hx_current = ( (global::ngui.AlertViewModel_addAlert_70__Fun) (f) );
				}
				
				#line 82 "Source/ngui/AlertViewModel.hx"
				// The comparator orders by ascending time, so the oldest alert sits at index 0,
				// where getAlert and onDismissed look.
				arr1.sort(((global::haxe.lang.Function) (f) ));
			}
		}
		
		
		/// <summary>
		/// A dismissable service alert is cleared; a non-dismissable one stays and nothing else
		/// happens. With no service alert, the first queue by index whose front alert can be
		/// dismissed loses that alert. Its onDismissed runs, and its time becomes the priority's
		/// last dismissed time both in memory and in preferences. The loop then stops, so at most
		/// one alert goes per call. Returns Success in every case.
		/// </summary>
		public virtual   global::model.Result onDismissed(){
			unchecked {
				#line 87 "Source/ngui/AlertViewModel.hx"
				if (( this.m_serviceAlert != default(global::model.activity.IAlert) )) {
					#line 9 "Source/ngui/AlertViewModel.hx"
					if (global::haxe.lang.Runtime.toBool(global::haxe.lang.Runtime.getField(this.m_serviceAlert, "canBeDismissed", 272254390, true))) {
						#line 89 "Source/ngui/AlertViewModel.hx"
						this.m_serviceAlert = default(global::model.activity.IAlert);
					}
					
				}
				else {
					#line 94 "Source/ngui/AlertViewModel.hx"
					{
						#line 95 "Source/ngui/AlertViewModel.hx"
						int _g = 0;
						#line 95 "Source/ngui/AlertViewModel.hx"
						int _g1 = this.m_alerts.length;
						#line 95 "Source/ngui/AlertViewModel.hx"
						while (( _g < _g1 )) {
							#line 96 "Source/ngui/AlertViewModel.hx"
							int i = _g++;
							#line 97 "Source/ngui/AlertViewModel.hx"
							global::haxe.root.Array<object> alerts = global::haxe.root.Array<object>.__hx_cast<object>(((global::haxe.root.Array) (this.m_alerts[i]) ));
							#line 8 "Source/ngui/AlertViewModel.hx"
							// Empty queues and queues whose front alert cannot be dismissed are
							// skipped, so a later queue's alert may be dismissed instead.
							if (( alerts.length > 0 )) {
								#line 8 "Source/ngui/AlertViewModel.hx"
								if (global::haxe.lang.Runtime.toBool(global::haxe.lang.Runtime.getField(( (global::model.activity.IAlert) (alerts[0]) ), "canBeDismissed", 272254390, true))) {
									#line 99 "Source/ngui/AlertViewModel.hx"
									global::model.activity.IAlert alert = ( (global::model.activity.IAlert) (alerts.shift().@value) );
									#line 100 "Source/ngui/AlertViewModel.hx"
									alert.onDismissed();
									#line 101 "Source/ngui/AlertViewModel.hx"
									double time = ((double) (global::haxe.lang.Runtime.getField_f(alert, "time", 1291635725, true)) );
									#line 102 "Source/ngui/AlertViewModel.hx"
									((global::haxe.root.Array<double>) (this.m_lastDismissedAlertTimes) )[i] = time;
									#line 104 "Source/ngui/AlertViewModel.hx"
									if (( global::preferences.PreferencesManager.m_instance == default(global::preferences.PreferencesManager) )) {
										#line 105 "Source/ngui/AlertViewModel.hx"
										global::preferences.PreferencesManager.m_instance = new global::preferences.PreferencesManager();
									}
									
									#line 106 "Source/ngui/AlertViewModel.hx"
									global::preferences.PreferencesManager @ref = global::preferences.PreferencesManager.m_instance;
									#line 107 "Source/ngui/AlertViewModel.hx"
									// Stored under the queue index, which is the key the
									// constructor reads back with getLastDismissedAlertTime.
									@ref.setLastDismissedAlertTime(i, time);
									break;
								}
								
							}
							
						}
						
					}
					
				}
				
				#line 112 "Source/ngui/AlertViewModel.hx"
				return global::model.Nothing.Success;
			}
		}
		
		
		/// <summary>
		/// Only event index 1 is handled: params[0] is the message and params[1] the link. An empty
		/// message clears the service alert; any other message builds a ServiceAlert whose action
		/// opens the link. An empty link is turned into null so the action opens nothing. Other
		/// events are ignored.
		/// </summary>
		public virtual   void onClientEvent(global::model.system.@event.ClientEvent @event){
			unchecked {
				#line 116 "Source/ngui/AlertViewModel.hx"
				switch (@event.index) {
					case 1:
					{
						#line 119 "Source/ngui/AlertViewModel.hx"
						{
							#line 120 "Source/ngui/AlertViewModel.hx"
							global::haxe.root.Array<object> @params = @event.@params;
							#line 121 "Source/ngui/AlertViewModel.hx"
							string link2 = global::haxe.lang.Runtime.toString(@params[1]);
							#line 122 "Source/ngui/AlertViewModel.hx"
							string message = global::haxe.lang.Runtime.toString(@params[0]);
							#line 125 "Source/ngui/AlertViewModel.hx"
							string link1 = default(string);
							#line 126 "Source/ngui/AlertViewModel.hx"
							if (global::utils.StringUtils.isNullOrEmpty(link2)) {
								#line 127 "Source/ngui/AlertViewModel.hx"
								link1 = default(string);
							}
							else {
								#line 129 "Source/ngui/AlertViewModel.hx"
								link1 = link2;
							}
							
							#line 132 "Source/ngui/AlertViewModel.hx"
							if (global::utils.StringUtils.isNullOrEmpty(message)) {
								#line 133 "Source/ngui/AlertViewModel.hx"
								this.m_serviceAlert = default(global::model.activity.IAlert);
							}
							else {
								#line 135 "Source/ngui/AlertViewModel.hx"
								this.m_serviceAlert = new global::model.activity.ServiceAlert(message, new global::ngui.AlertViewModel_onClientEvent_97__Fun(link1));
							}
							
						}
						
						#line 139 "Source/ngui/AlertViewModel.hx"
						break;
					}
					
					
					default:
					{
						#line 141 "Source/ngui/AlertViewModel.hx"
						break;
					}
					
				}
				
			}
		}
		
		
		/// <summary>
		/// Reflective setter keyed by the field-name hash; arrays are cast through Array.__hx_cast
		/// to the field's element type, and unknown hashes go to the base class.
		/// </summary>
		public override   object __hx_setField(string @field, int hash, object value, bool handleProperties){
			unchecked {
				switch (hash) {
					case 197931147:
					{
						this.m_lastDismissedAlertTimes = global::haxe.root.Array<object>.__hx_cast<double>(((global::haxe.root.Array) (value) ));
						return value;
					}
					
					
					case 615406905:
					{
						this.m_serviceAlert = ( (global::model.activity.IAlert) (value) );
						return value;
					}
					
					
					case 66044521:
					{
						this.m_alerts = global::haxe.root.Array<object>.__hx_cast<object>(((global::haxe.root.Array) (value) ));
						return value;
					}
					
					
					default:
					{
						return base.__hx_setField(field, hash, value, handleProperties);
					}
					
				}
				
			}
		}
		
		
		/// <summary>
		/// Reflective getter: method hashes return a new Closure bound to this instance, and field
		/// hashes return the field's current value.
		/// </summary>
		public override   object __hx_getField(string @field, int hash, bool throwErrors, bool isCheck, bool handleProperties){
			unchecked {
				switch (hash) {
					case 919886576:
					{
						return new global::haxe.lang.Closure(this, "onClientEvent", 919886576);
					}
					
					
					case 45707530:
					{
						return new global::haxe.lang.Closure(this, "onDismissed", 45707530);
					}
					
					
					case 451640699:
					{
						return new global::haxe.lang.Closure(this, "addAlert", 451640699);
					}
					
					
					case 23422694:
					{
						return new global::haxe.lang.Closure(this, "getAlert", 23422694);
					}
					
					
					case 612773114:
					{
						return new global::haxe.lang.Closure(this, "destroy", 612773114);
					}
					
					
					case 197931147:
					{
						return this.m_lastDismissedAlertTimes;
					}
					
					
					case 615406905:
					{
						return this.m_serviceAlert;
					}
					
					
					case 66044521:
					{
						return this.m_alerts;
					}
					
					
					default:
					{
						return base.__hx_getField(field, hash, throwErrors, isCheck, handleProperties);
					}
					
				}
				
			}
		}
		
		
		/// <summary>
		/// Reflective call: void methods break out and end with null, while getAlert and
		/// onDismissed return their own result.
		/// </summary>
		public override   object __hx_invokeField(string @field, int hash, global::haxe.root.Array dynargs){
			unchecked {
				switch (hash) {
					case 919886576:
					{
						this.onClientEvent(( (global::model.system.@event.ClientEvent) (dynargs[0]) ));
						break;
					}
					
					
					case 45707530:
					{
						return this.onDismissed();
					}
					
					
					case 451640699:
					{
						this.addAlert(( (global::model.activity.IAlert) (dynargs[0]) ));
						break;
					}
					
					
					case 23422694:
					{
						return this.getAlert();
					}
					
					
					case 612773114:
					{
						this.destroy();
						break;
					}
					
					
					default:
					{
						return base.__hx_invokeField(field, hash, dynargs);
					}
					
				}
				
				return default(object);
			}
		}
		
		
		/// <summary>
		/// Adds this class's field names before the base class appends its own.
		/// </summary>
		public override   void __hx_getFields(global::haxe.root.Array<object> baseArr){
			unchecked {
				baseArr.push("m_lastDismissedAlertTimes");
				baseArr.push("m_serviceAlert");
				baseArr.push("m_alerts");
				base.__hx_getFields(baseArr);
			}
		}
		
		
	}
	
	
}


namespace ngui {
	public class AlertViewModel_addAlert_70__Fun : haxe.lang.Function {
		public    AlertViewModel_addAlert_70__Fun() : base(2, 1) {
			unchecked {
			}
		}
		
		
		/// <summary>
		/// Cache for the shared comparator instance used by addAlert.
		/// </summary>
		public static global::ngui.AlertViewModel_addAlert_70__Fun __hx_current;
		
		/// <summary>
		/// After the argument swap this is compare(first.time, second.time): for times 30 and 10 it
		/// yields 1, so the older alert moves to the front.
		/// </summary>
		public override   double __hx_invoke2_f(double __fn_float1, object __fn_dyn1, double __fn_float2, object __fn_dyn2){
			unchecked {
				#line 83 "Source/ngui/AlertViewModel.hx"
				// A value passed through the double slot, marked by undefined in the object slot,
				// is boxed before the cast.
				global::model.activity.IAlert a = ( (( __fn_dyn2 == global::haxe.lang.Runtime.undefined )) ? (( (global::model.activity.IAlert) (((object) (__fn_float2) )) )) : (( (global::model.activity.IAlert) (__fn_dyn2) )) );
				#line 84 "Source/ngui/AlertViewModel.hx"
				global::model.activity.IAlert b = ( (( __fn_dyn1 == global::haxe.lang.Runtime.undefined )) ? (( (global::model.activity.IAlert) (((object) (__fn_float1) )) )) : (( (global::model.activity.IAlert) (__fn_dyn1) )) );
				#line 85 "Source/ngui/AlertViewModel.hx"
				return global::haxe.root.Reflect.compare<double>(((double) (global::haxe.lang.Runtime.getField_f(b, "time", 1291635725, true)) ), ((double) (global::haxe.lang.Runtime.getField_f(a, "time", 1291635725, true)) ));
			}
		}
		
		
	}
	
	
}


namespace ngui {
	/// <summary>
	/// Action attached to a service alert: opens the captured link with
	/// UnityEngine.Application.OpenURL when it is not null, then reports Success either way.
	/// </summary>
	public class AlertViewModel_onClientEvent_97__Fun : haxe.lang.Function {
		public    AlertViewModel_onClientEvent_97__Fun(string link1) : base(0, 0) {
			unchecked {
				#line 136 "Source/ngui/AlertViewModel.hx"
				this.link1 = link1;
			}
		}
		
		
		/// <summary>
		/// Null when the client event carried an empty link.
		/// </summary>
		public  string link1;
		
		public override   object __hx_invoke0_o(){
			unchecked {
				#line 136 "Source/ngui/AlertViewModel.hx"
				if (( ! (string.Equals(this.link1, default(string))) )) {
					#line 137 "Source/ngui/AlertViewModel.hx"
					global::UnityEngine.Application.OpenURL(this.link1);
				}
				
				#line 139 "Source/ngui/AlertViewModel.hx"
				return global::model.Nothing.Success;
			}
		}
		
		
	}
	
	
}
