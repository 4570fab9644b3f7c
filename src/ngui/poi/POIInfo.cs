/*
 * Callback objects that POIInfo passes around for five flows: cancelling a raid, extending a raid,
 * moving between solo tutorial (FTUE) steps, starting a mission from team management, and handling
 * that start's result. Each class extends haxe.lang.Function, stores what it captures in fields,
 * and runs through __hx_invoke0_o (no arguments) or __hx_invoke1_o (one argument). One-element
 * arrays such as response, dialog and teamManagement act as shared boxes: one callback writes the
 * slot and another reads it later, so what a reader sees depends on which ran first. Callbacks
 * that capture nothing keep one reusable instance in a static __hx_current.
 * PopupManager.s_instance and the Locale components are created or loaded on first use.
 */
namespace ngui.poi {
	/// <summary>
	/// Takes no arguments and starts a raid cancel on the captured POIInfo, with
	/// ErrorGameMode.onResult as the handler for the outcome.
	/// </summary>
	public class POIInfo_onCancelRaid_428__Fun : haxe.lang.Function {
		
		public POIInfo_onCancelRaid_428__Fun(POIInfo _g) : base(0, 0) {
			this._g = _g;
		}
		
		
		public override object __hx_invoke0_o() {
			this._g.cancelRaid(new haxe.lang.Closure(typeof(controller.gamemode.ErrorGameMode), "onResult", 1748066140));
			// Reports success as soon as cancelRaid has been called; the cancel's own outcome goes
			// only to the onResult closure, not to whoever invoked this callback.
			return global::model.Nothing.Success;
		}
		
		
		public POIInfo _g;
		
	}
	
	
	/// <summary>
	/// Takes no arguments, has no effect and always returns Nothing.Success.
	/// </summary>
	public class POIInfo_onCancelRaid_433__Fun : haxe.lang.Function {
		
		public POIInfo_onCancelRaid_433__Fun() : base(0, 0) {
		}
		
		
		public override object __hx_invoke0_o() {
			return global::model.Nothing.Success;
		}
		
		
		/// <summary>
		/// Can hold one shared instance, since the callback captures no state.
		/// </summary>
		public static global::ngui.poi.POIInfo_onCancelRaid_433__Fun __hx_current;
		
	}
	
	
	/// <summary>
	/// Filter over GuildEvent values during a raid cancel: it returns true only for events with
	/// index 2 and records their result code.
	/// </summary>
	public class POIInfo_cancelRaid_446__Fun_0 : haxe.lang.Function {
		
		public POIInfo_cancelRaid_446__Fun_0(global::model.system.RaidCancelReturn[] response) : base(1, 0) {
			this.response = response;
		}
		
		
		public override object __hx_invoke1_o(double __fn_float1, object __fn_dyn1) {
			// A one-argument call arrives in two slots. When the dynamic slot is
			// Runtime.undefined, the value was passed through the float slot and is boxed from
			// __fn_float1; otherwise the dynamic slot is used as is.
			global::model.system.@event.GuildEvent _g = (global::model.system.@event.GuildEvent) ((__fn_dyn1 == global::haxe.lang.Runtime.undefined) ? ((global::model.system.@event.GuildEvent) ((object) (__fn_float1) ) ) : __fn_dyn1);
			switch (_g.index) {
				case 2:
				{
					// The event carries a numeric code in params[0], which is cast to int and then
					// to RaidCancelReturn.
					global::model.system.RaidCancelReturn err = ((global::model.system.RaidCancelReturn) (((int) (_g.@params[0]) )) );
					// Writes into the box shared with POIInfo_cancelRaid_446__Fun, which reads
					// response[0] when it runs.
					this.response[0] = err;
					return true;
				}
				
				default:
				{
					break;
				}
				
			}
			
			// Any other event index leaves response[0] as it was.
			return false;
		}
		
		
		/// <summary>
		/// One-element box shared with the completion callback; only slot 0 is used.
		/// </summary>
		public global::model.system.RaidCancelReturn[] response;
		
	}
	
	
	/// <summary>
	/// Action for the not-an-officer notification after a cancel: it has no effect and returns
	/// success.
	/// </summary>
	public class POIInfo_cancelRaid_457__Fun_0 : haxe.lang.Function {
		
		public POIInfo_cancelRaid_457__Fun_0() : base(0, 0) {
		}
		
		
		public override object __hx_invoke0_o() {
			return global::model.Nothing.Success;
		}
		
		
		/// <summary>
		/// Filled on first use in POIInfo_cancelRaid_446__Fun, so every such notification shares
		/// one instance.
		/// </summary>
		public static global::ngui.poi.POIInfo_cancelRaid_457__Fun_0 __hx_current;
		
	}
	
	
	/// <summary>
	/// Runs when the not-an-officer popup finishes, and turns the popup's Result into the value
	/// passed to __return.
	/// </summary>
	public class POIInfo_cancelRaid_457__Fun : haxe.lang.Function {
		
		public POIInfo_cancelRaid_457__Fun(haxe.lang.Function __return) : base(1, 0) {
			this.__return = __return;
		}
		
		
		public override object __hx_invoke1_o(double __fn_float1, object __fn_dyn1) {
			// Unpacks the argument the same way as the GuildEvent filters, picking the float slot
			// when the dynamic one is undefined.
			global::model.Result _g = (global::model.Result) ((__fn_dyn1 == global::haxe.lang.Runtime.undefined) ? ((global::model.Result) ((object) (__fn_float1) ) ) : __fn_dyn1);
			switch (_g.index) {
				// Index 0 is the error case: its payload is turned into a string and sent on as
				// Result.Error.
				case 0:
				{
					object v = _g.@params[0];
					string msg = global::haxe.lang.Runtime.toString(v);
					this.__return.__hx_invoke1_o(0, global::model.Result.Error(msg));
					break;
				}
				
				// Index 1 carries the Notification. It is only cast, and the caller gets
				// Nothing.Success.
				case 1:
				{
					global::ngui.Notification value = ((global::ngui.Notification) (_g.@params[0]) );
					this.__return.__hx_invoke1_o(0, global::model.Nothing.Success);
					break;
				}
				
				// With any other index, __return is not called at all.
				default:
				{
					break;
				}
				
			}
			
			return default(object);
		}
		
		
		public haxe.lang.Function __return;
		
	}
	
	
	/// <summary>
	/// Completion of a raid cancel. It hides the activity indicator and then branches on the code
	/// that the filter left in response[0]. NotAnOfficer shows a popup and leaves __return to the
	/// popup's callback; any other value goes back to the POI info view and reports success right
	/// away.
	/// </summary>
	public class POIInfo_cancelRaid_446__Fun : haxe.lang.Function {
		
		public POIInfo_cancelRaid_446__Fun(global::model.system.RaidCancelReturn[] response, global::ngui.poi.POIInfo _g1, haxe.lang.Function __return) : base(0, 0) {
			this.response = response;
			this._g1 = _g1;
			this.__return = __return;
		}
		
		
		public override object __hx_invoke0_o() {
			global::ui.ActivityIndicator.hide();
			// If no index-2 event stored a code, this reads whatever value the box started with.
			global::model.system.RaidCancelReturn _g = this.response[0];
			if (_g == global::model.system.RaidCancelReturn.NotAnOfficer) {
				global::model.component.locale.LocaleComponent titleLocale = default(global::model.component.locale.LocaleComponent);
				// Loads the "locale" singleton component once and caches it in Locale.m_template.
				// If the lookup returns an error (index 0), nothing is cached and m_template stays
				// unset.
				if (global::ngui.Locale.m_template == default(global::model.component.locale.LocaleComponent)) {
					global::model.Result templateResult = global::model.entity.ModelEntity.getSingletonComponent<object>("locale", default(string), typeof(global::model.component.locale.LocaleComponent));
					switch (templateResult.index) {
						case 0:
						{
							object v = templateResult.@params[0];
							string msg = global::haxe.lang.Runtime.toString(v);
							break;
						}
						
						case 1:
						{
							global::model.component.locale.LocaleComponent value = ((global::model.component.locale.LocaleComponent) (templateResult.@params[0]) );
							global::ngui.Locale.m_template = value;
							break;
						}
						
					}
					
				}
				
				// titleLocale is whatever m_template now holds; it is unset if the lookup failed.
				titleLocale = global::ngui.Locale.m_template;
				global::model.component.locale.LocaleComponent messageLocale = default(global::model.component.locale.LocaleComponent);
				// The same guard as above, so a second lookup only happens when the first one
				// failed; otherwise messageLocale is the same cached component.
				if (global::ngui.Locale.m_template == default(global::model.component.locale.LocaleComponent)) {
					global::model.Result messageResult = global::model.entity.ModelEntity.getSingletonComponent<object>("locale", default(string), typeof(global::model.component.locale.LocaleComponent));
					switch (messageResult.index) {
						case 0:
						{
							object v1 = messageResult.@params[0];
							string msg1 = global::haxe.lang.Runtime.toString(v1);
							break;
						}
						
						case 1:
						{
							global::model.component.locale.LocaleComponent value1 = ((global::model.component.locale.LocaleComponent) (messageResult.@params[0]) );
							global::ngui.Locale.m_template = value1;
							break;
						}
						
					}
					
				}
				
				messageLocale = global::ngui.Locale.m_template;
				global::model.component.locale.PreloadLocaleComponent preloadLocale = default(global::model.component.locale.PreloadLocaleComponent);
				// Loads and caches "preload_locale" into Locale.m_preload in the same way; it
				// supplies the button text.
				if (global::ngui.Locale.m_preload == default(global::model.component.locale.PreloadLocaleComponent)) {
					global::model.Result preloadResult = global::model.entity.ModelEntity.getSingletonComponent<object>("preload_locale", default(string), typeof(global::model.component.locale.PreloadLocaleComponent));
					switch (preloadResult.index) {
						case 0:
						{
							object v2 = preloadResult.@params[0];
							string msg2 = global::haxe.lang.Runtime.toString(v2);
							break;
						}
						
						case 1:
						{
							global::model.component.locale.PreloadLocaleComponent value2 = ((global::model.component.locale.PreloadLocaleComponent) (preloadResult.@params[0]) );
							global::ngui.Locale.m_preload = value2;
							break;
						}
						
					}
					
				}
				
				preloadLocale = global::ngui.Locale.m_preload;
				// Reuses the shared no-op action, creating and storing it the first time.
				global::ngui.poi.POIInfo_cancelRaid_457__Fun_0 current = default(global::ngui.poi.POIInfo_cancelRaid_457__Fun_0);
				if (global::ngui.poi.POIInfo_cancelRaid_457__Fun_0.__hx_current != null) {
					current = global::ngui.poi.POIInfo_cancelRaid_457__Fun_0.__hx_current;
				}
				else {
					current = new global::ngui.poi.POIInfo_cancelRaid_457__Fun_0();
					global::ngui.poi.POIInfo_cancelRaid_457__Fun_0.__hx_current = current;
				}
				
				haxe.lang.Function f = current;
				// f1 receives the popup's Result and is the only path by which __return is called
				// in this branch.
				haxe.lang.Function f1 = new global::ngui.poi.POIInfo_cancelRaid_457__Fun(this.__return);
				// Creates the PopupManager singleton on first use.
				if (global::ngui.PopupManager.s_instance == null) {
					global::ngui.PopupManager.s_instance = new global::ngui.PopupManager();
				}
				
				global::ngui.PopupManager popupManager = global::ngui.PopupManager.s_instance;
				// The notification takes the not-an-officer title and message strings from the
				// locale component and button_ok from the preload component, with f passed right
				// after the button text. f1 is handed to show as its last argument.
				popupManager.show<object>(new global::ngui.Notification(titleLocale.poi_info_guild_not_an_officer_title, null, messageLocale.poi_info_guild_not_an_officer_message, null, preloadLocale.button_ok, f, default(global::haxe.lang.Null<int>), null, null, null), default(global::haxe.lang.Null<bool>), f1);
			}
			else {
				// Any code other than NotAnOfficer, success or another error, ends up here.
				this._g1.returnToPOIInfo();
				this.__return.__hx_invoke1_o(0, global::model.Nothing.Success);
			}
			
			return default(object);
		}
		
		
		/// <summary>
		/// Same box that POIInfo_cancelRaid_446__Fun_0 writes.
		/// </summary>
		public global::model.system.RaidCancelReturn[] response;
		
		public global::ngui.poi.POIInfo _g1;
		
		/// <summary>
		/// Completion to report to; it is called at most once per invocation, either here or
		/// through f1.
		/// </summary>
		public haxe.lang.Function __return;
		
	}
	
	
	/// <summary>
	/// Runs once the extension cost check in doIfCanAfford lets the purchase go ahead. It closes
	/// the confirmation dialog and then asks the captured POIInfo to extend the raid, with
	/// ErrorGameMode.onResult as the outcome handler.
	/// </summary>
	public class POIInfo_onExtendRaid_493__Fun : haxe.lang.Function {
		
		public POIInfo_onExtendRaid_493__Fun(global::ngui.GuildCurrencyConfirmation[] dialog, global::ngui.poi.POIInfo _g) : base(0, 0) {
			this.dialog = dialog;
			this._g = _g;
		}
		
		
		public override object __hx_invoke0_o() {
			if (global::ngui.PopupManager.s_instance == null) {
				global::ngui.PopupManager.s_instance = new global::ngui.PopupManager();
			}
			
			global::ngui.PopupManager _g = global::ngui.PopupManager.s_instance;
			// dialog[0] is read now rather than at construction, so it holds whatever dialog the
			// creator stored after building this callback.
			_g.@remove(this.dialog[0]);
			this._g.extendRaid(new haxe.lang.Closure(typeof(global::controller.gamemode.ErrorGameMode), "onResult", 1748066140));
			return default(object);
		}
		
		
		public global::ngui.GuildCurrencyConfirmation[] dialog;
		
		public global::ngui.poi.POIInfo _g;
		
	}
	
	
	/// <summary>
	/// Receives the confirmation dialog's yes/no answer for a raid extension.
	/// </summary>
	public class POIInfo_onExtendRaid_489__Fun : haxe.lang.Function {
		
		public POIInfo_onExtendRaid_489__Fun(global::model.component.poi.RaidComponent raidData, double multiplier, global::ngui.GuildCurrencyConfirmation[] dialog, global::ngui.poi.POIInfo _g) : base(1, 0) {
			this.raidData = raidData;
			this.multiplier = multiplier;
			this.dialog = dialog;
			this._g = _g;
		}
		
		
		public override object __hx_invoke1_o(double __fn_float1, object __fn_dyn1) {
			// The answer may arrive through either argument slot and is turned into a bool with
			// Runtime.toBool.
			bool doit = ((__fn_dyn1 == global::haxe.lang.Runtime.undefined) ? (global::haxe.lang.Runtime.toBool(((object) (__fn_float1) ))) : (global::haxe.lang.Runtime.toBool(__fn_dyn1)));
			if (doit) {
				// On yes, builds a one-item cost list: an object holding the raid's
				// extensionStoreEntry plus two numbers, 1 and the captured multiplier. That list
				// goes to doIfCanAfford, with POIInfo_onExtendRaid_493__Fun as the action to run.
				global::ngui.CurrencyPrompt.doIfCanAfford(new global::haxe.root.Array<object>(new object[]{new global::haxe.lang.DynamicObject(new int[]{355793644}, new object[]{this.raidData.extensionStoreEntry}, new int[]{1331084153, 1829661742}, new double[]{1, this.multiplier})}), ((haxe.lang.Function) (new global::ngui.poi.POIInfo_onExtendRaid_493__Fun(this.dialog, this._g)) ));
			}
			else {
				// On no, only the dialog is removed and no extension is attempted.
				if (global::ngui.PopupManager.s_instance == null) {
					global::ngui.PopupManager.s_instance = new global::ngui.PopupManager();
				}
				
				global::ngui.PopupManager _g = global::ngui.PopupManager.s_instance;
				_g.@remove(this.dialog[0]);
			}
			
			// Returns success in both branches; whether the purchase or extension went through is
			// not reported here.
			return global::model.Nothing.Success;
		}
		
		
		public global::model.component.poi.RaidComponent raidData;
		
		/// <summary>
		/// Captured when the callback is built, so later changes to the caller's multiplier are not
		/// seen.
		/// </summary>
		public double multiplier;
		
		/// <summary>
		/// Box that holds the dialog; both branches remove dialog[0].
		/// </summary>
		public global::ngui.GuildCurrencyConfirmation[] dialog;
		
		public global::ngui.poi.POIInfo _g;
		
	}
	
	
	/// <summary>
	/// Extension counterpart of POIInfo_cancelRaid_446__Fun_0. It matches GuildEvent index 3
	/// instead of 2 and stores a RaidExtendReturn code.
	/// </summary>
	public class POIInfo_extendRaid_519__Fun_0 : haxe.lang.Function {
		
		public POIInfo_extendRaid_519__Fun_0(global::model.system.RaidExtendReturn[] response) : base(1, 0) {
			this.response = response;
		}
		
		
		public override object __hx_invoke1_o(double __fn_float1, object __fn_dyn1) {
			global::model.system.@event.GuildEvent _g = (global::model.system.@event.GuildEvent) ((__fn_dyn1 == global::haxe.lang.Runtime.undefined) ? ((global::model.system.@event.GuildEvent) ((object) (__fn_float1) ) ) : __fn_dyn1);
			switch (_g.index) {
				case 3:
				{
					// The numeric code in params[0] is cast through int to RaidExtendReturn.
					global::model.system.RaidExtendReturn err = ((global::model.system.RaidExtendReturn) (((int) (_g.@params[0]) )) );
					// Read later by POIInfo_extendRaid_519__Fun.
					this.response[0] = err;
					return true;
				}
				
				default:
				{
					break;
				}
				
			}
			
			return false;
		}
		
		
		/// <summary>
		/// One-element box shared with the extension completion.
		/// </summary>
		public global::model.system.RaidExtendReturn[] response;
		
	}
	
	
	/// <summary>
	/// Has no effect and serves as the action for the not-an-officer notification shown after an
	/// extension.
	/// </summary>
	public class POIInfo_extendRaid_530__Fun_0 : haxe.lang.Function {
		
		public POIInfo_extendRaid_530__Fun_0() : base(0, 0) {
		}
		
		
		public override object __hx_invoke0_o() {
			return global::model.Nothing.Success;
		}
		
		
		/// <summary>
		/// Filled on first use by POIInfo_extendRaid_519__Fun.
		/// </summary>
		public static global::ngui.poi.POIInfo_extendRaid_530__Fun_0 __hx_current;
		
	}
	
	
	/// <summary>
	/// Maps the extension popup's Result for __return: index 0 gives Result.Error with the payload
	/// as a string, index 1 gives Nothing.Success, and any other index gives no call.
	/// </summary>
	public class POIInfo_extendRaid_530__Fun : haxe.lang.Function {
		
		public POIInfo_extendRaid_530__Fun(haxe.lang.Function __return) : base(1, 0) {
			this.__return = __return;
		}
		
		
		public override object __hx_invoke1_o(double __fn_float1, object __fn_dyn1) {
			global::model.Result _g = (global::model.Result) ((__fn_dyn1 == global::haxe.lang.Runtime.undefined) ? ((global::model.Result) ((object) (__fn_float1) ) ) : __fn_dyn1);
			switch (_g.index) {
				case 0:
				{
					object v = _g.@params[0];
					string msg = global::haxe.lang.Runtime.toString(v);
					this.__return.__hx_invoke1_o(0, global::model.Result.Error(msg));
					break;
				}
				
				case 1:
				{
					global::ngui.Notification value = ((global::ngui.Notification) (_g.@params[0]) );
					this.__return.__hx_invoke1_o(0, global::model.Nothing.Success);
					break;
				}
				
				default:
				{
					break;
				}
				
			}
			
			return default(object);
		}
		
		
		public haxe.lang.Function __return;
		
	}
	
	
	/// <summary>
	/// Completion of a raid extension, with the same steps as the cancel completion. It hides the
	/// indicator, reads response[0], and shows a popup for NotAnOfficer; for any other code it
	/// returns to the POI info view and reports success.
	/// </summary>
	public class POIInfo_extendRaid_519__Fun : haxe.lang.Function {
		
		public POIInfo_extendRaid_519__Fun(global::model.system.RaidExtendReturn[] response, global::ngui.poi.POIInfo _g1, haxe.lang.Function __return) : base(0, 0) {
			this.response = response;
			this._g1 = _g1;
			this.__return = __return;
		}
		
		
		public override object __hx_invoke0_o() {
			global::ui.ActivityIndicator.hide();
			global::model.system.RaidExtendReturn _g = this.response[0];
			if (_g == global::model.system.RaidExtendReturn.NotAnOfficer) {
				global::model.component.locale.LocaleComponent titleLocale = default(global::model.component.locale.LocaleComponent);
				// Locale.m_template is loaded on first use and stays unset if the "locale" lookup
				// returns an error.
				if (global::ngui.Locale.m_template == default(global::model.component.locale.LocaleComponent)) {
					global::model.Result templateResult = global::model.entity.ModelEntity.getSingletonComponent<object>("locale", default(string), typeof(global::model.component.locale.LocaleComponent));
					switch (templateResult.index) {
						case 0:
						{
							object v = templateResult.@params[0];
							string msg = global::haxe.lang.Runtime.toString(v);
							break;
						}
						
						case 1:
						{
							global::model.component.locale.LocaleComponent value = ((global::model.component.locale.LocaleComponent) (templateResult.@params[0]) );
							global::ngui.Locale.m_template = value;
							break;
						}
						
					}
					
				}
				
				titleLocale = global::ngui.Locale.m_template;
				global::model.component.locale.LocaleComponent messageLocale = default(global::model.component.locale.LocaleComponent);
				// Queries again only if the first lookup left m_template unset.
				if (global::ngui.Locale.m_template == default(global::model.component.locale.LocaleComponent)) {
					global::model.Result messageResult = global::model.entity.ModelEntity.getSingletonComponent<object>("locale", default(string), typeof(global::model.component.locale.LocaleComponent));
					switch (messageResult.index) {
						case 0:
						{
							object v1 = messageResult.@params[0];
							string msg1 = global::haxe.lang.Runtime.toString(v1);
							break;
						}
						
						case 1:
						{
							global::model.component.locale.LocaleComponent value1 = ((global::model.component.locale.LocaleComponent) (messageResult.@params[0]) );
							global::ngui.Locale.m_template = value1;
							break;
						}
						
					}
					
				}
				
				messageLocale = global::ngui.Locale.m_template;
				global::model.component.locale.PreloadLocaleComponent preloadLocale = default(global::model.component.locale.PreloadLocaleComponent);
				// Caches "preload_locale" in Locale.m_preload on first successful lookup.
				if (global::ngui.Locale.m_preload == default(global::model.component.locale.PreloadLocaleComponent)) {
					global::model.Result preloadResult = global::model.entity.ModelEntity.getSingletonComponent<object>("preload_locale", default(string), typeof(global::model.component.locale.PreloadLocaleComponent));
					switch (preloadResult.index) {
						case 0:
						{
							object v2 = preloadResult.@params[0];
							string msg2 = global::haxe.lang.Runtime.toString(v2);
							break;
						}
						
						case 1:
						{
							global::model.component.locale.PreloadLocaleComponent value2 = ((global::model.component.locale.PreloadLocaleComponent) (preloadResult.@params[0]) );
							global::ngui.Locale.m_preload = value2;
							break;
						}
						
					}
					
				}
				
				preloadLocale = global::ngui.Locale.m_preload;
				// Shared no-op action for the notification's button.
				global::ngui.poi.POIInfo_extendRaid_530__Fun_0 current = default(global::ngui.poi.POIInfo_extendRaid_530__Fun_0);
				if (global::ngui.poi.POIInfo_extendRaid_530__Fun_0.__hx_current != null) {
					current = global::ngui.poi.POIInfo_extendRaid_530__Fun_0.__hx_current;
				}
				else {
					current = new global::ngui.poi.POIInfo_extendRaid_530__Fun_0();
					global::ngui.poi.POIInfo_extendRaid_530__Fun_0.__hx_current = current;
				}
				
				haxe.lang.Function f = current;
				haxe.lang.Function f1 = new global::ngui.poi.POIInfo_extendRaid_530__Fun(this.__return);
				if (global::ngui.PopupManager.s_instance == null) {
					global::ngui.PopupManager.s_instance = new global::ngui.PopupManager();
				}
				
				global::ngui.PopupManager popupManager = global::ngui.PopupManager.s_instance;
				// The title, message and OK texts come from the same locale fields used for a
				// cancel; f1 passes the popup's outcome to __return.
				popupManager.show<object>(new global::ngui.Notification(titleLocale.poi_info_guild_not_an_officer_title, null, messageLocale.poi_info_guild_not_an_officer_message, null, preloadLocale.button_ok, f, default(global::haxe.lang.Null<int>), null, null, null), default(global::haxe.lang.Null<bool>), f1);
			}
			else {
				// Every code other than NotAnOfficer takes this path and reports success at once.
				this._g1.returnToPOIInfo();
				this.__return.__hx_invoke1_o(0, global::model.Nothing.Success);
			}
			
			return default(object);
		}
		
		
		public global::model.system.RaidExtendReturn[] response;
		
		public global::ngui.poi.POIInfo _g1;
		
		public haxe.lang.Function __return;
		
	}
	
	
	/// <summary>
	/// Moves the solo tutorial to PointToReward by calling the captured f with that state. The
	/// value returned is cast to model.Result, so f must return a Result or null.
	/// </summary>
	public class POIInfo_setFTUEStepState_707__Fun : haxe.lang.Function {
		
		public POIInfo_setFTUEStepState_707__Fun(haxe.lang.Function f) : base(0, 0) {
			this.f = f;
		}
		
		
		public override object __hx_invoke0_o() {
			return ((global::model.Result) (this.f.__hx_invoke1_o(0, ((object) (global::ngui.poi.SoloPOIInfoFTUEState.PointToReward) ))) );
		}
		
		
		public haxe.lang.Function f;
		
	}
	
	
	/// <summary>
	/// Same pattern as the step above, using PlayerTapsDay1.
	/// </summary>
	public class POIInfo_setFTUEStepState_717__Fun : haxe.lang.Function {
		
		public POIInfo_setFTUEStepState_717__Fun(haxe.lang.Function f1) : base(0, 0) {
			this.f1 = f1;
		}
		
		
		public override object __hx_invoke0_o() {
			return ((global::model.Result) (this.f1.__hx_invoke1_o(0, ((object) (global::ngui.poi.SoloPOIInfoFTUEState.PlayerTapsDay1) ))) );
		}
		
		
		public haxe.lang.Function f1;
		
	}
	
	
	/// <summary>
	/// Same pattern, using PlayerTapsFight.
	/// </summary>
	public class POIInfo_setFTUEStepState_729__Fun : haxe.lang.Function {
		
		public POIInfo_setFTUEStepState_729__Fun(haxe.lang.Function f2) : base(0, 0) {
			this.f2 = f2;
		}
		
		
		public override object __hx_invoke0_o() {
			return ((global::model.Result) (this.f2.__hx_invoke1_o(0, ((object) (global::ngui.poi.SoloPOIInfoFTUEState.PlayerTapsFight) ))) );
		}
		
		
		public haxe.lang.Function f2;
		
	}
	
	
	/// <summary>
	/// Same pattern, passing Done as the final state.
	/// </summary>
	public class POIInfo_setFTUEStepState_743__Fun : haxe.lang.Function {
		
		public POIInfo_setFTUEStepState_743__Fun(haxe.lang.Function f3) : base(0, 0) {
			this.f3 = f3;
		}
		
		
		public override object __hx_invoke0_o() {
			return ((global::model.Result) (this.f3.__hx_invoke1_o(0, ((object) (global::ngui.poi.SoloPOIInfoFTUEState.Done) ))) );
		}
		
		
		public haxe.lang.Function f3;
		
	}
	
	
	/// <summary>
	/// Retry action given to attemptStartMission: it calls the captured startChangingTeam closure
	/// with false and returns its Result.
	/// </summary>
	public class POIInfo_gotoTeamManagement_824__Fun : haxe.lang.Function {
		
		public POIInfo_gotoTeamManagement_824__Fun(haxe.lang.Function f) : base(0, 0) {
			this.f = f;
		}
		
		
		public override object __hx_invoke0_o() {
			return ((global::model.Result) (this.f.__hx_invoke1_o(0, ((object) (false) ))) );
		}
		
		
		public haxe.lang.Function f;
		
	}
	
	
	/// <summary>
	/// Receives a bool once team selection ends. true tries to start the mission with the POIInfo's
	/// own combat type, and false goes back to the POI info view.
	/// </summary>
	public class POIInfo_gotoTeamManagement_820__Fun : haxe.lang.Function {
		
		public POIInfo_gotoTeamManagement_820__Fun(global::ngui.team.TeamManagement[] teamManagement, global::model.entity.ModelEntity mission, global::ngui.poi.POIInfo _g) : base(1, 0) {
			this.teamManagement = teamManagement;
			this.mission = mission;
			this._g = _g;
		}
		
		
		public override object __hx_invoke1_o(double __fn_float1, object __fn_dyn1) {
			bool b = ((bool) ((__fn_dyn1 == global::haxe.lang.Runtime.undefined) ? (global::haxe.lang.Runtime.toBool(((object) (__fn_float1) ))) : (global::haxe.lang.Runtime.toBool(__fn_dyn1))) );
			if (b) {
				// The borrowed unit is read from teamManagement[0] at call time, so it reflects
				// the team the player has just chosen.
				global::model.component.player.BorrowableUnit borrowableUnitForMission = this.teamManagement[0].m_teamGroup.m_borrowableUnit;
				// A failed start can retry by reopening team change through this wrapper.
				haxe.lang.Function retry = ((haxe.lang.Function) (new global::ngui.poi.POIInfo_gotoTeamManagement_824__Fun(((haxe.lang.Function) (new global::haxe.lang.Closure(this.teamManagement[0], "startChangingTeam", 2004173164)) ))) );
				// Passes the captured POIInfo's m_combatType, m_poi and m_seasonID together with
				// the mission. The result of attemptStartMission is returned unchanged.
				return global::ngui.StartMissionHelper.attemptStartMission(this._g.m_combatType, this._g.m_poi, this.mission, borrowableUnitForMission, this._g.m_seasonID, retry);
			}
			else {
				// An error from returnToPOIInfo is turned into Result.Error with its payload as a
				// string; success falls through to Nothing.Success.
				global::model.Result _g = this._g.returnToPOIInfo();
				switch (_g.index) {
					case 0:
					{
						object v = _g.@params[0];
						string err = global::haxe.lang.Runtime.toString(v);
						return global::model.Result.Error(err);
					}
					
					case 1:
					{
						global::model.Nothing val = ((global::model.Nothing) (_g.@params[0]) );
						global::model.Nothing nothing = val;
						break;
					}
					
					default:
					{
						break;
					}
					
				}
				
			}
			
			return global::model.Nothing.Success;
		}
		
		
		public ngui.team.TeamManagement[] teamManagement;
		
		public global::model.entity.ModelEntity mission;
		
		public global::ngui.poi.POIInfo _g;
		
	}
	
	
	/// <summary>
	/// Retry wrapper for the autoresolve path: it calls startChangingTeam with false.
	/// </summary>
	public class POIInfo_gotoTeamManagement_835__Fun : haxe.lang.Function {
		
		public POIInfo_gotoTeamManagement_835__Fun(haxe.lang.Function f1) : base(0, 0) {
			this.f1 = f1;
		}
		
		
		public override object __hx_invoke0_o() {
			return ((global::model.Result) (this.f1.__hx_invoke1_o(0, ((object) (false) ))) );
		}
		
		
		public haxe.lang.Function f1;
		
	}
	
	
	/// <summary>
	/// Mission start for autoresolve, where the bool argument chooses the combat type rather than
	/// whether to start.
	/// </summary>
	public class POIInfo_gotoTeamManagement_831__Fun : haxe.lang.Function {
		
		public POIInfo_gotoTeamManagement_831__Fun(global::ngui.team.TeamManagement[] teamManagement, global::model.entity.ModelEntity mission, global::ngui.poi.POIInfo _g) : base(1, 0) {
			this.teamManagement = teamManagement;
			this.mission = mission;
			this._g = _g;
		}
		
		
		public override object __hx_invoke1_o(double __fn_float1, object __fn_dyn1) {
			bool instant = ((bool) ((__fn_dyn1 == global::haxe.lang.Runtime.undefined) ? (global::haxe.lang.Runtime.toBool(((object) (__fn_float1) ))) : (global::haxe.lang.Runtime.toBool(__fn_dyn1))) );
			global::model.component.player.BorrowableUnit borrowableUnitForMission = this.teamManagement[0].m_teamGroup.m_borrowableUnit;
			haxe.lang.Function retry = ((haxe.lang.Function) (new global::ngui.poi.POIInfo_gotoTeamManagement_835__Fun(((haxe.lang.Function) (new global::haxe.lang.Closure(this.teamManagement[0], "startChangingTeam", 2004173164)) ))) );
			// For example, instant = true gives AutoresolveFullStamina and instant = false gives
			// Autoresolve. The POIInfo's m_combatType is not used on this path.
			global::model.CombatType combatType = ((instant) ? (model.CombatType.AutoresolveFullStamina) : (model.CombatType.Autoresolve));
			return global::ngui.StartMissionHelper.attemptStartMission(combatType, this._g.m_poi, this.mission, borrowableUnitForMission, this._g.m_seasonID, retry);
		}
		
		
		public ngui.team.TeamManagement[] teamManagement;
		
		public global::model.entity.ModelEntity mission;
		
		public global::ngui.poi.POIInfo _g;
		
	}
	
	
	/// <summary>
	/// Handles the Result of a mission start by passing it to ErrorGameMode.onResult.
	/// </summary>
	public class POIInfo_gotoTeamManagement_844__Fun : haxe.lang.Function {
		
		public POIInfo_gotoTeamManagement_844__Fun(global::ngui.poi.POIInfo _g) : base(1, 0) {
			this._g = _g;
		}
		
		
		public override object __hx_invoke1_o(double __fn_float1, object __fn_dyn1) {
			global::model.Result result = ((global::model.Result) ((__fn_dyn1 == global::haxe.lang.Runtime.undefined) ? ((global::model.Result) ((object) (__fn_float1) ) ) : __fn_dyn1) );
			bool _g = global::controller.gamemode.ErrorGameMode.onResult(result);
			// When onResult returns false, the POIInfo's background elements are shown again.
			if ( ! _g ) {
				this._g.showBackgroundElements();
			}
			
			return default(object);
		}
		
		
		public global::ngui.poi.POIInfo _g;
		
	}
	
	
}
