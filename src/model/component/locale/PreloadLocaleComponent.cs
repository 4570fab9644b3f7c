/*
 * Holds a fixed set of integer values named for loading messages, error titles and messages,
 * confirmations and buttons, plus three integer lists, and exposes them to the haxe runtime's
 * dynamic field access. Reads and writes by name arrive as an integer hash of the field name. Each
 * of the four access methods switches on that hash, touches the matching field, and otherwise
 * passes the call to ModelComponent unchanged. The same hashes key the static __meta__ table,
 * which has one entry per field, and __hx_getFields lists the same names as strings. Adding or
 * renaming a field therefore means updating the declaration, every switch, the name list and the
 * metadata keys together.
 */
using haxe.lang;
using haxe.root;

namespace model.component.locale
{
	/// <summary>
	/// Sealed, so no subclass can add fields or override the hash dispatch below. Every field is
	/// public, so other code can also read and write them directly without going through the
	/// switches.
	/// </summary>
	public sealed class PreloadLocaleComponent : ModelComponent
	{
		/// <summary>
		/// Builds an instance without running the initialisation routine. The argument is ignored
		/// and ModelComponent always receives EmptyObject.EMPTY. All fields stay at their defaults
		/// (0 for the ints, null for the lists), which is the blank object __hx_createEmpty hands
		/// out.
		/// </summary>
		public PreloadLocaleComponent(haxe.lang.EmptyObject empty) : base(haxe.lang.EmptyObject.EMPTY)
		{
		}
		
		
		/// <summary>
		/// Passes EmptyObject.EMPTY to the base, just as the other constructor does, and then runs
		/// the initialisation routine explicitly. That one call is the only difference between the
		/// two construction paths.
		/// </summary>
		public PreloadLocaleComponent() : base( haxe.lang.EmptyObject.EMPTY )
		{
			// The initialisation lives in a static method that takes the instance, so it can be
			// run on an object that already exists.
			model.component.locale.PreloadLocaleComponent.__hx_ctor_model_component_locale_PreloadLocaleComponent(this);
		}
		
		
		/// <summary>
		/// Adds no steps of its own beyond running ModelComponent's routine. None of the fields
		/// declared here are assigned, so after construction they still hold 0 or null.
		/// </summary>
		public static   void __hx_ctor_model_component_locale_PreloadLocaleComponent(model.component.locale.PreloadLocaleComponent __temp_me506)
		{
			model.component.ModelComponent.__hx_ctor_model_component_ModelComponent(__temp_me506);
		}
		
		
		/// <summary>
		/// Returns the constant 0 for this type. It is static and marked new, so a call resolves by
		/// the type named at the call site and is never dispatched virtually through
		/// ModelComponent.
		/// </summary>
		public static new   int ___deflatable_version()
		{
			return 0;
		}
		
		
		/// <summary>
		/// Factory for an uninitialised instance, built through the constructor that ignores its
		/// argument. The result is typed object, so callers must cast it before touching the
		/// fields.
		/// </summary>
		public static new   object __hx_createEmpty()
		{
			return new model.component.locale.PreloadLocaleComponent(haxe.lang.EmptyObject.EMPTY);
		}
		
		
		/// <summary>
		/// Factory for a fully initialised instance. The arr argument is never read, so any
		/// constructor arguments passed in are dropped.
		/// </summary>
		public static new   object __hx_create(Array arr)
		{
			return new model.component.locale.PreloadLocaleComponent();
		}
		
		
		/// <summary>
		/// Numeric write path, used when a double is assigned by field hash. Only the 38 int fields
		/// are handled here; the three list fields have no case, so a double aimed at them goes to
		/// the base class. The field name string and handleProperties are only forwarded, never
		/// inspected.
		/// </summary>
		public override   double __hx_setField_f(string field, int hash, double value, bool handleProperties)
		{
			// Because this is unchecked, a double outside the int range, or NaN, yields an
			// unspecified int in the casts below instead of throwing OverflowException.
			unchecked
			{
				// Matching is by hash alone. Each case label must equal the hash of that field's
				// name and must agree with the labels in the other three switches and in the
				// metadata keys.
				switch (hash)
				{
					case 889215953:
					{
						// The cast truncates toward zero, so 3.7 stores 3 and -2.9 stores -2.
						this.loading_msg_world = ((int) (((double) (value) )) );
						// Returns the double exactly as passed in, not the stored int. A caller
						// assigning 3.7 gets 3.7 back, while a later read of the field gives 3.
						return value;
					}
					
					
					// The four mission labels are consecutive integers, 246722365 to 246722368,
					// matching missions 1 to 4 in reverse case order. Each label maps to exactly
					// one field, so keep the pairs straight if any of them is edited.
					case 246722368:
					{
						this.loading_msg_mission_4 = ((int) (((double) (value) )) );
						return value;
					}
					
					
					case 246722367:
					{
						this.loading_msg_mission_3 = ((int) (((double) (value) )) );
						return value;
					}
					
					
					case 246722366:
					{
						this.loading_msg_mission_2 = ((int) (((double) (value) )) );
						return value;
					}
					
					
					case 246722365:
					{
						this.loading_msg_mission_1 = ((int) (((double) (value) )) );
						return value;
					}
					
					
					case 1603247848:
					{
						this.loading_msg_login = ((int) (((double) (value) )) );
						return value;
					}
					
					
					case 1335022934:
					{
						this.loading_msg_generic = ((int) (((double) (value) )) );
						return value;
					}
					
					
					case 417905897:
					{
						this.loading_updating = ((int) (((double) (value) )) );
						return value;
					}
					
					
					case 1121548123:
					{
						this.loading_connecting = ((int) (((double) (value) )) );
						return value;
					}
					
					
					case 1174089377:
					{
						this.error_title = ((int) (((double) (value) )) );
						return value;
					}
					
					
					case 1359449141:
					{
						this.error_title_maintenance = ((int) (((double) (value) )) );
						return value;
					}
					
					
					case 1054112775:
					{
						this.error_title_connection_lost = ((int) (((double) (value) )) );
						return value;
					}
					
					
					case 893704261:
					{
						this.error_title_connection_error = ((int) (((double) (value) )) );
						return value;
					}
					
					
					case 340122481:
					{
						this.error_title_update_available = ((int) (((double) (value) )) );
						return value;
					}
					
					
					case 514740137:
					{
						this.error_msg_idle = ((int) (((double) (value) )) );
						return value;
					}
					
					
					case 1741991519:
					{
						this.error_msg_logout = ((int) (((double) (value) )) );
						return value;
					}
					
					
					case 1095868192:
					{
						this.error_msg_update_required = ((int) (((double) (value) )) );
						return value;
					}
					
					
					case 85790124:
					{
						this.error_msg_session_mismatch = ((int) (((double) (value) )) );
						return value;
					}
					
					
					case 1925386218:
					{
						this.error_msg_network_lost = ((int) (((double) (value) )) );
						return value;
					}
					
					
					case 310407781:
					{
						this.error_msg_network_required = ((int) (((double) (value) )) );
						return value;
					}
					
					
					case 2040332952:
					{
						this.error_msg_server = ((int) (((double) (value) )) );
						return value;
					}
					
					
					case 170152340:
					{
						this.error_msg_maintenance_twitch = ((int) (((double) (value) )) );
						return value;
					}
					
					
					case 594380318:
					{
						this.error_msg_maintenance = ((int) (((double) (value) )) );
						return value;
					}
					
					
					case 603362466:
					{
						this.error_msg_generic = ((int) (((double) (value) )) );
						return value;
					}
					
					
					case 1492359295:
					{
						this.error_confirm_update = ((int) (((double) (value) )) );
						return value;
					}
					
					
					case 1439524303:
					{
						this.error_confirm_reload = ((int) (((double) (value) )) );
						return value;
					}
					
					
					case 1470790046:
					{
						this.error_confirm_go = ((int) (((double) (value) )) );
						return value;
					}
					
					
					case 441212774:
					{
						this.error_confirm_try_again = ((int) (((double) (value) )) );
						return value;
					}
					
					
					case 1502284293:
					{
						this.button_submit = ((int) (((double) (value) )) );
						return value;
					}
					
					
					case 1208556442:
					{
						this.button_resume = ((int) (((double) (value) )) );
						return value;
					}
					
					
					case 937990817:
					{
						this.button_play = ((int) (((double) (value) )) );
						return value;
					}
					
					
					case 1343248521:
					{
						this.button_ok = ((int) (((double) (value) )) );
						return value;
					}
					
					
					case 1043696590:
					{
						this.button_end = ((int) (((double) (value) )) );
						return value;
					}
					
					
					case 1632610196:
					{
						this.button_continue = ((int) (((double) (value) )) );
						return value;
					}
					
					
					case 1995916125:
					{
						this.button_change = ((int) (((double) (value) )) );
						return value;
					}
					
					
					case 2008588135:
					{
						this.button_cancel = ((int) (((double) (value) )) );
						return value;
					}
					
					
					case 1043548985:
					{
						this.button_buy = ((int) (((double) (value) )) );
						return value;
					}
					
					
					case 782190292:
					{
						this.button_back = ((int) (((double) (value) )) );
						return value;
					}
					
					
					// Any other hash goes to the base with all arguments unchanged. That includes
					// the three list fields and any name this class does not declare, so how an
					// unknown field is handled is decided by ModelComponent.
					default:
					{
						return base.__hx_setField_f(field, hash, value, handleProperties);
					}
					
				}
				
			}
		}
		
		
		/// <summary>
		/// General write path for boxed values, covering all 41 fields: first the three lists, then
		/// the same int fields as the numeric path. Like that method, it returns the incoming
		/// object rather than the value that was stored.
		/// </summary>
		public override   object __hx_setField(string field, int hash, object value, bool handleProperties)
		{
			unchecked
			{
				switch (hash)
				{
					case 1722004490:
					{
						// The value is cast to Array first, so a non-array object throws
						// InvalidCastException before the field is touched. __hx_cast<int> then
						// produces the Array<int> type the field requires.
						this.loading_tips_zombie = ((Array<int>) (Array<object>.__hx_cast<int>(((Array) (value) ))) );
						return value;
					}
					
					
					case 1409031625:
					{
						this.loading_tips_human = ((Array<int>) (Array<object>.__hx_cast<int>(((Array) (value) ))) );
						return value;
					}
					
					
					case 1651579547:
					{
						this.loading_tips = ((Array<int>) (Array<object>.__hx_cast<int>(((Array) (value) ))) );
						return value;
					}
					
					
					// From here on the int cases repeat the numeric path's labels in the same
					// order.
					case 889215953:
					{
						// The boxed value goes through Runtime.toInt rather than a plain C# cast,
						// so how a boxed double, an int or null becomes the stored int is decided
						// by that runtime helper.
						this.loading_msg_world = ((int) (global::haxe.lang.Runtime.toInt(value)) );
						return value;
					}
					
					
					case 246722368:
					{
						this.loading_msg_mission_4 = ((int) (global::haxe.lang.Runtime.toInt(value)) );
						return value;
					}
					
					
					case 246722367:
					{
						this.loading_msg_mission_3 = ((int) (global::haxe.lang.Runtime.toInt(value)) );
						return value;
					}
					
					
					case 246722366:
					{
						this.loading_msg_mission_2 = ((int) (global::haxe.lang.Runtime.toInt(value)) );
						return value;
					}
					
					
					case 246722365:
					{
						this.loading_msg_mission_1 = ((int) (global::haxe.lang.Runtime.toInt(value)) );
						return value;
					}
					
					
					case 1603247848:
					{
						this.loading_msg_login = ((int) (global::haxe.lang.Runtime.toInt(value)) );
						return value;
					}
					
					
					case 1335022934:
					{
						this.loading_msg_generic = ((int) (global::haxe.lang.Runtime.toInt(value)) );
						return value;
					}
					
					
					case 417905897:
					{
						this.loading_updating = ((int) (global::haxe.lang.Runtime.toInt(value)) );
						return value;
					}
					
					
					case 1121548123:
					{
						this.loading_connecting = ((int) (global::haxe.lang.Runtime.toInt(value)) );
						return value;
					}
					
					
					case 1174089377:
					{
						this.error_title = ((int) (global::haxe.lang.Runtime.toInt(value)) );
						return value;
					}
					
					
					case 1359449141:
					{
						this.error_title_maintenance = ((int) (global::haxe.lang.Runtime.toInt(value)) );
						return value;
					}
					
					
					case 1054112775:
					{
						this.error_title_connection_lost = ((int) (global::haxe.lang.Runtime.toInt(value)) );
						return value;
					}
					
					
					case 893704261:
					{
						this.error_title_connection_error = ((int) (global::haxe.lang.Runtime.toInt(value)) );
						return value;
					}
					
					
					case 340122481:
					{
						this.error_title_update_available = ((int) (global::haxe.lang.Runtime.toInt(value)) );
						return value;
					}
					
					
					case 514740137:
					{
						this.error_msg_idle = ((int) (global::haxe.lang.Runtime.toInt(value)) );
						return value;
					}
					
					
					case 1741991519:
					{
						this.error_msg_logout = ((int) (global::haxe.lang.Runtime.toInt(value)) );
						return value;
					}
					
					
					case 1095868192:
					{
						this.error_msg_update_required = ((int) (global::haxe.lang.Runtime.toInt(value)) );
						return value;
					}
					
					
					case 85790124:
					{
						this.error_msg_session_mismatch = ((int) (global::haxe.lang.Runtime.toInt(value)) );
						return value;
					}
					
					
					case 1925386218:
					{
						this.error_msg_network_lost = ((int) (global::haxe.lang.Runtime.toInt(value)) );
						return value;
					}
					
					
					case 310407781:
					{
						this.error_msg_network_required = ((int) (global::haxe.lang.Runtime.toInt(value)) );
						return value;
					}
					
					
					case 2040332952:
					{
						this.error_msg_server = ((int) (global::haxe.lang.Runtime.toInt(value)) );
						return value;
					}
					
					
					case 170152340:
					{
						this.error_msg_maintenance_twitch = ((int) (global::haxe.lang.Runtime.toInt(value)) );
						return value;
					}
					
					
					case 594380318:
					{
						this.error_msg_maintenance = ((int) (global::haxe.lang.Runtime.toInt(value)) );
						return value;
					}
					
					
					case 603362466:
					{
						this.error_msg_generic = ((int) (global::haxe.lang.Runtime.toInt(value)) );
						return value;
					}
					
					
					case 1492359295:
					{
						this.error_confirm_update = ((int) (global::haxe.lang.Runtime.toInt(value)) );
						return value;
					}
					
					
					case 1439524303:
					{
						this.error_confirm_reload = ((int) (global::haxe.lang.Runtime.toInt(value)) );
						return value;
					}
					
					
					case 1470790046:
					{
						this.error_confirm_go = ((int) (global::haxe.lang.Runtime.toInt(value)) );
						return value;
					}
					
					
					case 441212774:
					{
						this.error_confirm_try_again = ((int) (global::haxe.lang.Runtime.toInt(value)) );
						return value;
					}
					
					
					case 1502284293:
					{
						this.button_submit = ((int) (global::haxe.lang.Runtime.toInt(value)) );
						return value;
					}
					
					
					case 1208556442:
					{
						this.button_resume = ((int) (global::haxe.lang.Runtime.toInt(value)) );
						return value;
					}
					
					
					case 937990817:
					{
						this.button_play = ((int) (global::haxe.lang.Runtime.toInt(value)) );
						return value;
					}
					
					
					case 1343248521:
					{
						this.button_ok = ((int) (global::haxe.lang.Runtime.toInt(value)) );
						return value;
					}
					
					
					case 1043696590:
					{
						this.button_end = ((int) (global::haxe.lang.Runtime.toInt(value)) );
						return value;
					}
					
					
					case 1632610196:
					{
						this.button_continue = ((int) (global::haxe.lang.Runtime.toInt(value)) );
						return value;
					}
					
					
					case 1995916125:
					{
						this.button_change = ((int) (global::haxe.lang.Runtime.toInt(value)) );
						return value;
					}
					
					
					case 2008588135:
					{
						this.button_cancel = ((int) (global::haxe.lang.Runtime.toInt(value)) );
						return value;
					}
					
					
					case 1043548985:
					{
						this.button_buy = ((int) (global::haxe.lang.Runtime.toInt(value)) );
						return value;
					}
					
					
					case 782190292:
					{
						this.button_back = ((int) (global::haxe.lang.Runtime.toInt(value)) );
						return value;
					}
					
					
					// Unknown hashes fall through to ModelComponent with the field name and the
					// flag left intact.
					default:
					{
						return base.__hx_setField(field, hash, value, handleProperties);
					}
					
				}
				
			}
		}
		
		
		/// <summary>
		/// Boxed read path. Int fields come back boxed as int, so a caller that wants a double must
		/// unbox accordingly or use __hx_getField_f instead. List fields come back as the stored
		/// Array&lt;int&gt;, which is null if it was never assigned.
		/// </summary>
		public override   object __hx_getField(string field, int hash, bool throwErrors, bool isCheck, bool handleProperties)
		{
			unchecked
			{
				switch (hash)
				{
					case 1722004490:
					{
						return this.loading_tips_zombie;
					}
					
					
					case 1409031625:
					{
						return this.loading_tips_human;
					}
					
					
					case 1651579547:
					{
						return this.loading_tips;
					}
					
					
					case 889215953:
					{
						return this.loading_msg_world;
					}
					
					
					case 246722368:
					{
						return this.loading_msg_mission_4;
					}
					
					
					case 246722367:
					{
						return this.loading_msg_mission_3;
					}
					
					
					case 246722366:
					{
						return this.loading_msg_mission_2;
					}
					
					
					case 246722365:
					{
						return this.loading_msg_mission_1;
					}
					
					
					case 1603247848:
					{
						return this.loading_msg_login;
					}
					
					
					case 1335022934:
					{
						return this.loading_msg_generic;
					}
					
					
					case 417905897:
					{
						return this.loading_updating;
					}
					
					
					case 1121548123:
					{
						return this.loading_connecting;
					}
					
					
					case 1174089377:
					{
						return this.error_title;
					}
					
					
					case 1359449141:
					{
						return this.error_title_maintenance;
					}
					
					
					case 1054112775:
					{
						return this.error_title_connection_lost;
					}
					
					
					case 893704261:
					{
						return this.error_title_connection_error;
					}
					
					
					case 340122481:
					{
						return this.error_title_update_available;
					}
					
					
					case 514740137:
					{
						return this.error_msg_idle;
					}
					
					
					case 1741991519:
					{
						return this.error_msg_logout;
					}
					
					
					case 1095868192:
					{
						return this.error_msg_update_required;
					}
					
					
					case 85790124:
					{
						return this.error_msg_session_mismatch;
					}
					
					
					case 1925386218:
					{
						return this.error_msg_network_lost;
					}
					
					
					case 310407781:
					{
						return this.error_msg_network_required;
					}
					
					
					case 2040332952:
					{
						return this.error_msg_server;
					}
					
					
					case 170152340:
					{
						return this.error_msg_maintenance_twitch;
					}
					
					
					case 594380318:
					{
						return this.error_msg_maintenance;
					}
					
					
					case 603362466:
					{
						return this.error_msg_generic;
					}
					
					
					case 1492359295:
					{
						return this.error_confirm_update;
					}
					
					
					case 1439524303:
					{
						return this.error_confirm_reload;
					}
					
					
					case 1470790046:
					{
						return this.error_confirm_go;
					}
					
					
					case 441212774:
					{
						return this.error_confirm_try_again;
					}
					
					
					case 1502284293:
					{
						return this.button_submit;
					}
					
					
					case 1208556442:
					{
						return this.button_resume;
					}
					
					
					case 937990817:
					{
						return this.button_play;
					}
					
					
					case 1343248521:
					{
						return this.button_ok;
					}
					
					
					case 1043696590:
					{
						return this.button_end;
					}
					
					
					case 1632610196:
					{
						return this.button_continue;
					}
					
					
					case 1995916125:
					{
						return this.button_change;
					}
					
					
					case 2008588135:
					{
						return this.button_cancel;
					}
					
					
					case 1043548985:
					{
						return this.button_buy;
					}
					
					
					case 782190292:
					{
						return this.button_back;
					}
					
					
					default:
					{
						// throwErrors and isCheck are not read in this class. They only matter for
						// hashes forwarded here, so for unknown names their meaning comes from the
						// base.
						return base.__hx_getField(field, hash, throwErrors, isCheck, handleProperties);
					}
					
				}
				
			}
		}
		
		
		/// <summary>
		/// Numeric read path. It widens each int field to double, which is exact for every int
		/// value. The list fields have no case here, so asking for one of them as a number goes to
		/// the base.
		/// </summary>
		public override   double __hx_getField_f(string field, int hash, bool throwErrors, bool handleProperties)
		{
			unchecked
			{
				switch (hash)
				{
					case 889215953:
					{
						// For example, a stored 42 comes back as 42.0. After a numeric write of
						// 3.7 this returns 3.0, not 3.7.
						return ((double) (this.loading_msg_world) );
					}
					
					
					case 246722368:
					{
						return ((double) (this.loading_msg_mission_4) );
					}
					
					
					case 246722367:
					{
						return ((double) (this.loading_msg_mission_3) );
					}
					
					
					case 246722366:
					{
						return ((double) (this.loading_msg_mission_2) );
					}
					
					
					case 246722365:
					{
						return ((double) (this.loading_msg_mission_1) );
					}
					
					
					case 1603247848:
					{
						return ((double) (this.loading_msg_login) );
					}
					
					
					case 1335022934:
					{
						return ((double) (this.loading_msg_generic) );
					}
					
					
					case 417905897:
					{
						return ((double) (this.loading_updating) );
					}
					
					
					case 1121548123:
					{
						return ((double) (this.loading_connecting) );
					}
					
					
					case 1174089377:
					{
						return ((double) (this.error_title) );
					}
					
					
					case 1359449141:
					{
						return ((double) (this.error_title_maintenance) );
					}
					
					
					case 1054112775:
					{
						return ((double) (this.error_title_connection_lost) );
					}
					
					
					case 893704261:
					{
						return ((double) (this.error_title_connection_error) );
					}
					
					
					case 340122481:
					{
						return ((double) (this.error_title_update_available) );
					}
					
					
					case 514740137:
					{
						return ((double) (this.error_msg_idle) );
					}
					
					
					case 1741991519:
					{
						return ((double) (this.error_msg_logout) );
					}
					
					
					case 1095868192:
					{
						return ((double) (this.error_msg_update_required) );
					}
					
					
					case 85790124:
					{
						return ((double) (this.error_msg_session_mismatch) );
					}
					
					
					case 1925386218:
					{
						return ((double) (this.error_msg_network_lost) );
					}
					
					
					case 310407781:
					{
						return ((double) (this.error_msg_network_required) );
					}
					
					
					case 2040332952:
					{
						return ((double) (this.error_msg_server) );
					}
					
					
					case 170152340:
					{
						return ((double) (this.error_msg_maintenance_twitch) );
					}
					
					
					case 594380318:
					{
						return ((double) (this.error_msg_maintenance) );
					}
					
					
					case 603362466:
					{
						return ((double) (this.error_msg_generic) );
					}
					
					
					case 1492359295:
					{
						return ((double) (this.error_confirm_update) );
					}
					
					
					case 1439524303:
					{
						return ((double) (this.error_confirm_reload) );
					}
					
					
					case 1470790046:
					{
						return ((double) (this.error_confirm_go) );
					}
					
					
					case 441212774:
					{
						return ((double) (this.error_confirm_try_again) );
					}
					
					
					case 1502284293:
					{
						return ((double) (this.button_submit) );
					}
					
					
					case 1208556442:
					{
						return ((double) (this.button_resume) );
					}
					
					
					case 937990817:
					{
						return ((double) (this.button_play) );
					}
					
					
					case 1343248521:
					{
						return ((double) (this.button_ok) );
					}
					
					
					case 1043696590:
					{
						return ((double) (this.button_end) );
					}
					
					
					case 1632610196:
					{
						return ((double) (this.button_continue) );
					}
					
					
					case 1995916125:
					{
						return ((double) (this.button_change) );
					}
					
					
					case 2008588135:
					{
						return ((double) (this.button_cancel) );
					}
					
					
					case 1043548985:
					{
						return ((double) (this.button_buy) );
					}
					
					
					case 782190292:
					{
						return ((double) (this.button_back) );
					}
					
					
					default:
					{
						// Hashes of the list fields, and any unknown hash, go to ModelComponent.
						return base.__hx_getField_f(field, hash, throwErrors, handleProperties);
					}
					
				}
				
			}
		}
		
		
		/// <summary>
		/// Appends this class's 41 field names to the caller's array and then lets the base append
		/// its own, so this class's names come first in the result. The strings must match the
		/// declared field names, because those names hash to the labels the switches above
		/// recognise.
		/// </summary>
		public override   void __hx_getFields(Array<object> baseArr)
		{
			// Plain strings are pushed into an Array<object>: the three list fields first, then
			// the 38 int fields in the same order as the switch cases.
			baseArr.push("loading_tips_zombie");
			baseArr.push("loading_tips_human");
			baseArr.push("loading_tips");
			baseArr.push("loading_msg_world");
			baseArr.push("loading_msg_mission_4");
			baseArr.push("loading_msg_mission_3");
			baseArr.push("loading_msg_mission_2");
			baseArr.push("loading_msg_mission_1");
			baseArr.push("loading_msg_login");
			baseArr.push("loading_msg_generic");
			baseArr.push("loading_updating");
			baseArr.push("loading_connecting");
			baseArr.push("error_title");
			baseArr.push("error_title_maintenance");
			baseArr.push("error_title_connection_lost");
			baseArr.push("error_title_connection_error");
			baseArr.push("error_title_update_available");
			baseArr.push("error_msg_idle");
			baseArr.push("error_msg_logout");
			baseArr.push("error_msg_update_required");
			baseArr.push("error_msg_session_mismatch");
			baseArr.push("error_msg_network_lost");
			baseArr.push("error_msg_network_required");
			baseArr.push("error_msg_server");
			baseArr.push("error_msg_maintenance_twitch");
			baseArr.push("error_msg_maintenance");
			baseArr.push("error_msg_generic");
			baseArr.push("error_confirm_update");
			baseArr.push("error_confirm_reload");
			baseArr.push("error_confirm_go");
			baseArr.push("error_confirm_try_again");
			baseArr.push("button_submit");
			baseArr.push("button_resume");
			baseArr.push("button_play");
			baseArr.push("button_ok");
			baseArr.push("button_end");
			baseArr.push("button_continue");
			baseArr.push("button_change");
			baseArr.push("button_cancel");
			baseArr.push("button_buy");
			baseArr.push("button_back");
			{
				// Runs after this class's pushes, so the base class's names follow these. The
				// surrounding braces are just a block and do not change behaviour.
				base.__hx_getFields(baseArr);
			}
			
		}
		
		
		/// <summary>
		/// This int field and the ones below it, down to loading_msg_world, start at 0. Nothing in
		/// this class assigns them except the hash setters, and any code may also write them
		/// directly.
		/// </summary>
		public int button_back;
		
		public int button_buy;
		
		public int button_cancel;
		
		public int button_change;
		
		public int button_continue;
		
		public int button_end;
		
		public int button_ok;
		
		public int button_play;
		
		public int button_resume;
		
		public int button_submit;
		
		public int error_confirm_try_again;
		
		public int error_confirm_go;
		
		public int error_confirm_reload;
		
		public int error_confirm_update;
		
		public int error_msg_generic;
		
		public int error_msg_maintenance;
		
		public int error_msg_maintenance_twitch;
		
		public int error_msg_server;
		
		public int error_msg_network_required;
		
		public int error_msg_network_lost;
		
		public int error_msg_session_mismatch;
		
		public int error_msg_update_required;
		
		public int error_msg_logout;
		
		public int error_msg_idle;
		
		public int error_title_update_available;
		
		public int error_title_connection_error;
		
		public int error_title_connection_lost;
		
		public int error_title_maintenance;
		
		public int error_title;
		
		public int loading_connecting;
		
		public int loading_updating;
		
		public int loading_msg_generic;
		
		public int loading_msg_login;
		
		public int loading_msg_mission_1;
		
		public int loading_msg_mission_2;
		
		public int loading_msg_mission_3;
		
		public int loading_msg_mission_4;
		
		public int loading_msg_world;
		
		/// <summary>
		/// The three list fields default to null. Apart from direct assignment, only the boxed
		/// write path can set them, because the numeric setter has no case for them.
		/// </summary>
		public Array<int> loading_tips;
		
		public Array<int> loading_tips_human;
		
		public Array<int> loading_tips_zombie;
		
		/// <summary>
		/// Static metadata, built once in the static constructor. It holds a single entry whose
		/// value is the per-field table assembled below.
		/// </summary>
		public static object __meta__;
		/// <summary>
		/// Runs once, before the type is first used. It only fills __meta__ and never touches an
		/// instance.
		/// </summary>
		static PreloadLocaleComponent()
		{
			// A local that starts as null and is replaced below by the per-field table; it exists
			// only to build __meta__.
			object _hx___meta_obj0 = null;
			
			// Each of these 41 objects has the same shape: a single entry keyed 742910010 whose
			// value is null, and no numeric entries. They are separate instances, one per field,
			// so no two fields share an entry object.
			object _hx_local_4 = new global::haxe.lang.DynamicObject(new int[]{742910010}, new object[]{null}, new int[]{}, new double[]{});
			object _hx_local_5 = new global::haxe.lang.DynamicObject(new int[]{742910010}, new object[]{null}, new int[]{}, new double[]{});
			object _hx_local_6 = new global::haxe.lang.DynamicObject(new int[]{742910010}, new object[]{null}, new int[]{}, new double[]{});
			object _hx_local_7 = new global::haxe.lang.DynamicObject(new int[]{742910010}, new object[]{null}, new int[]{}, new double[]{});
			object _hx_local_8 = new global::haxe.lang.DynamicObject(new int[]{742910010}, new object[]{null}, new int[]{}, new double[]{});
			object _hx_local_9 = new global::haxe.lang.DynamicObject(new int[]{742910010}, new object[]{null}, new int[]{}, new double[]{});
			object _hx_local_10 = new global::haxe.lang.DynamicObject(new int[]{742910010}, new object[]{null}, new int[]{}, new double[]{});
			object _hx_local_11 = new global::haxe.lang.DynamicObject(new int[]{742910010}, new object[]{null}, new int[]{}, new double[]{});
			object _hx_local_12 = new global::haxe.lang.DynamicObject(new int[]{742910010}, new object[]{null}, new int[]{}, new double[]{});
			object _hx_local_13 = new global::haxe.lang.DynamicObject(new int[]{742910010}, new object[]{null}, new int[]{}, new double[]{});
			object _hx_local_14 = new global::haxe.lang.DynamicObject(new int[]{742910010}, new object[]{null}, new int[]{}, new double[]{});
			object _hx_local_15 = new global::haxe.lang.DynamicObject(new int[]{742910010}, new object[]{null}, new int[]{}, new double[]{});
			object _hx_local_16 = new global::haxe.lang.DynamicObject(new int[]{742910010}, new object[]{null}, new int[]{}, new double[]{});
			object _hx_local_17 = new global::haxe.lang.DynamicObject(new int[]{742910010}, new object[]{null}, new int[]{}, new double[]{});
			object _hx_local_18 = new global::haxe.lang.DynamicObject(new int[]{742910010}, new object[]{null}, new int[]{}, new double[]{});
			object _hx_local_19 = new global::haxe.lang.DynamicObject(new int[]{742910010}, new object[]{null}, new int[]{}, new double[]{});
			object _hx_local_20 = new global::haxe.lang.DynamicObject(new int[]{742910010}, new object[]{null}, new int[]{}, new double[]{});
			object _hx_local_21 = new global::haxe.lang.DynamicObject(new int[]{742910010}, new object[]{null}, new int[]{}, new double[]{});
			object _hx_local_22 = new global::haxe.lang.DynamicObject(new int[]{742910010}, new object[]{null}, new int[]{}, new double[]{});
			object _hx_local_23 = new global::haxe.lang.DynamicObject(new int[]{742910010}, new object[]{null}, new int[]{}, new double[]{});
			object _hx_local_24 = new global::haxe.lang.DynamicObject(new int[]{742910010}, new object[]{null}, new int[]{}, new double[]{});
			object _hx_local_25 = new global::haxe.lang.DynamicObject(new int[]{742910010}, new object[]{null}, new int[]{}, new double[]{});
			object _hx_local_26 = new global::haxe.lang.DynamicObject(new int[]{742910010}, new object[]{null}, new int[]{}, new double[]{});
			object _hx_local_27 = new global::haxe.lang.DynamicObject(new int[]{742910010}, new object[]{null}, new int[]{}, new double[]{});
			object _hx_local_28 = new global::haxe.lang.DynamicObject(new int[]{742910010}, new object[]{null}, new int[]{}, new double[]{});
			object _hx_local_29 = new global::haxe.lang.DynamicObject(new int[]{742910010}, new object[]{null}, new int[]{}, new double[]{});
			object _hx_local_30 = new global::haxe.lang.DynamicObject(new int[]{742910010}, new object[]{null}, new int[]{}, new double[]{});
			object _hx_local_31 = new global::haxe.lang.DynamicObject(new int[]{742910010}, new object[]{null}, new int[]{}, new double[]{});
			object _hx_local_32 = new global::haxe.lang.DynamicObject(new int[]{742910010}, new object[]{null}, new int[]{}, new double[]{});
			object _hx_local_33 = new global::haxe.lang.DynamicObject(new int[]{742910010}, new object[]{null}, new int[]{}, new double[]{});
			object _hx_local_34 = new global::haxe.lang.DynamicObject(new int[]{742910010}, new object[]{null}, new int[]{}, new double[]{});
			object _hx_local_35 = new global::haxe.lang.DynamicObject(new int[]{742910010}, new object[]{null}, new int[]{}, new double[]{});
			object _hx_local_36 = new global::haxe.lang.DynamicObject(new int[]{742910010}, new object[]{null}, new int[]{}, new double[]{});
			object _hx_local_37 = new global::haxe.lang.DynamicObject(new int[]{742910010}, new object[]{null}, new int[]{}, new double[]{});
			object _hx_local_38 = new global::haxe.lang.DynamicObject(new int[]{742910010}, new object[]{null}, new int[]{}, new double[]{});
			object _hx_local_39 = new global::haxe.lang.DynamicObject(new int[]{742910010}, new object[]{null}, new int[]{}, new double[]{});
			object _hx_local_40 = new global::haxe.lang.DynamicObject(new int[]{742910010}, new object[]{null}, new int[]{}, new double[]{});
			object _hx_local_41 = new global::haxe.lang.DynamicObject(new int[]{742910010}, new object[]{null}, new int[]{}, new double[]{});
			object _hx_local_42 = new global::haxe.lang.DynamicObject(new int[]{742910010}, new object[]{null}, new int[]{}, new double[]{});
			object _hx_local_43 = new global::haxe.lang.DynamicObject(new int[]{742910010}, new object[]{null}, new int[]{}, new double[]{});
			object _hx_local_44 = new global::haxe.lang.DynamicObject(new int[]{742910010}, new object[]{null}, new int[]{}, new double[]{});
			// The keys are the same hashes the switches use, one per field including the three
			// lists, listed in ascending order. Each key pairs by position with the object at the
			// same index in the second array, so both arrays must stay 41 long and aligned. For
			// example, the first key, 85790124 (error_msg_session_mismatch), gets _hx_local_24,
			// and the last, 2040332952 (error_msg_server), gets _hx_local_21.
			_hx___meta_obj0 = new global::haxe.lang.DynamicObject(new int[]{85790124, 170152340, 246722365, 246722366, 246722367, 246722368, 310407781, 340122481, 417905897, 441212774, 514740137, 594380318, 603362466, 782190292, 889215953, 893704261, 937990817, 1043548985, 1043696590, 1054112775, 1095868192, 1121548123, 1174089377, 1208556442, 1335022934, 1343248521, 1359449141, 1409031625, 1439524303, 1470790046, 1492359295, 1502284293, 1603247848, 1632610196, 1651579547, 1722004490, 1741991519, 1925386218, 1995916125, 2008588135, 2040332952}, new object[]{_hx_local_24, _hx_local_20, _hx_local_37, _hx_local_38, _hx_local_39, _hx_local_40, _hx_local_22, _hx_local_28, _hx_local_34, _hx_local_14, _hx_local_27, _hx_local_19, _hx_local_18, _hx_local_4, _hx_local_41, _hx_local_29, _hx_local_11, _hx_local_5, _hx_local_9, _hx_local_30, _hx_local_25, _hx_local_33, _hx_local_32, _hx_local_12, _hx_local_35, _hx_local_10, _hx_local_31, _hx_local_43, _hx_local_16, _hx_local_15, _hx_local_17, _hx_local_13, _hx_local_36, _hx_local_8, _hx_local_42, _hx_local_44, _hx_local_26, _hx_local_23, _hx_local_7, _hx_local_6, _hx_local_21}, new int[]{}, new double[]{});
			// Wraps the per-field table under the single key 9342585 and stores the result in the
			// static __meta__ field. The inner table cannot be reached any other way.
			global::model.component.locale.PreloadLocaleComponent.__meta__ = new global::haxe.lang.DynamicObject(new int[]{9342585}, new object[]{_hx___meta_obj0}, new int[]{}, new double[]{});
		}
		
	}
}
