/*
 * Tracks startup so that a crash report waiting from a previous launch can be uploaded before boot
 * passes the step it last reached. init reads the step stored earlier through PreferencesManager.
 * If the configuration holds HOCKEYAPP_APPID, init also starts PZHockeyAppBridge and asks it
 * whether an upload is pending. Each updateBootProgress call stores the new step and then runs its
 * continuation. When the new step equals the stored one and an upload is pending, the continuation
 * is instead bound to m_uploadCompleteSignaler and runs when onUploadComplete dispatches. The
 * __hx_ members expose the four instance fields and three methods by name hash for dynamic access.
 */
namespace utils {
	public class BootCrashManagerStep : global::haxe.lang.Enum {
		
		/// <summary>
		/// Tag names indexed by constructor index, so the order here must match the indices passed
		/// to the constructors below, because getTag reads this array.
		/// </summary>
		public static readonly string[] __hx_constructs = new string[]{"None", "GotoInitial", "AfterHandshake", "AfterBundlePreload", "AfterLoadGlobalAssets", "Success"};
		
		public static readonly global::utils.BootCrashManagerStep None = new global::utils.BootCrashManagerStep(0);
		
		public static readonly global::utils.BootCrashManagerStep GotoInitial = new global::utils.BootCrashManagerStep(1);
		
		public static readonly global::utils.BootCrashManagerStep AfterHandshake = new global::utils.BootCrashManagerStep(2);
		
		public static readonly global::utils.BootCrashManagerStep AfterBundlePreload = new global::utils.BootCrashManagerStep(3);
		
		public static readonly global::utils.BootCrashManagerStep AfterLoadGlobalAssets = new global::utils.BootCrashManagerStep(4);
		
		public static readonly global::utils.BootCrashManagerStep Success = new global::utils.BootCrashManagerStep(5);
		
		public BootCrashManagerStep(int index) : base(index) {
		}
		
		
		public override string getTag() {
			return global::utils.BootCrashManagerStep.__hx_constructs[this.index];
		}
		
		
	}
}


namespace utils {
	public class BootCrashUploadResult : global::haxe.lang.ParamEnum {
		
		public static readonly string[] __hx_constructs = new string[]{"Success", "Failed", "UserCanceled"};
		
		public static readonly global::utils.BootCrashUploadResult Success = new global::utils.BootCrashUploadResult(0, null);
		
		public static readonly global::utils.BootCrashUploadResult UserCanceled = new global::utils.BootCrashUploadResult(2, null);
		
		/// <summary>
		/// Failed is the only constructor with a parameter: the error string is stored as its
		/// single entry.
		/// </summary>
		public static global::utils.BootCrashUploadResult Failed(string error) { return new global::utils.BootCrashUploadResult(1, new object[]{error}); }
		
		public BootCrashUploadResult(int index, object[] @params) : base(index, @params) {
		}
		
		
		public override string getTag() {
			return global::utils.BootCrashUploadResult.__hx_constructs[this.index];
		}
		
		
	}
}


namespace utils {
	public class BootCrashManager : global::haxe.lang.HxObject, global::continuation.Async {
		
		/// <summary>
		/// Created on the first call to get_instance and reused after that.
		/// </summary>
		public static global::utils.BootCrashManager m_instance = default(global::utils.BootCrashManager);
		
		/// <summary>
		/// Set by init and cleared when updateBootProgress reaches Success. While it is set, a
		/// second init call is refused.
		/// </summary>
		public bool m_isBooting;
		
		/// <summary>
		/// Step read from preferences in init, before any updateBootProgress call stores a new one.
		/// </summary>
		public global::utils.BootCrashManagerStep m_lastBootStep;
		
		/// <summary>
		/// Stays false unless the configuration key is present and the bridge reports a pending
		/// upload.
		/// </summary>
		public bool m_hasPendingUpload;
		
		public global::hsl.DirectSignaler<object> m_uploadCompleteSignaler;
		
		public BootCrashManager(global::haxe.lang.EmptyObject empty) {
		}
		
		
		public BootCrashManager() {
			global::utils.BootCrashManager.__hx_ctor_utils_BootCrashManager(this);
		}
		
		
		public static void __hx_ctor_utils_BootCrashManager(global::utils.BootCrashManager __temp_me1321) {
			__temp_me1321.m_hasPendingUpload = false;
			__temp_me1321.m_isBooting = false;
			__temp_me1321.m_uploadCompleteSignaler = new global::hsl.DirectSignaler<object>(((global::utils.BootCrashManager) (__temp_me1321) ), default(global::haxe.lang.Null<bool>));
		}
		
		
		public static global::utils.BootCrashManager get_instance() {
			if (( global::utils.BootCrashManager.m_instance == default(global::utils.BootCrashManager) )) {
				global::utils.BootCrashManager.m_instance = new global::utils.BootCrashManager();
			}
			
			return global::utils.BootCrashManager.m_instance;
		}
		
		
		public new static object __hx_createEmpty() {
			return new global::utils.BootCrashManager(((global::haxe.lang.EmptyObject) (global::haxe.lang.EmptyObject.EMPTY) ));
		}
		
		
		public new static object __hx_create(global::haxe.root.Array arr) {
			return new global::utils.BootCrashManager();
		}
		
		
		public virtual void init(global::haxe.root.MainObject mainObject, string callbackMethodName, global::haxe.lang.Function addLogCallback) {
			// A repeated call only logs an error and returns, leaving the state from the first
			// call as it was.
			if (this.m_isBooting) {
				object pos = default(object);
				object pos1 = pos;
				global::logging.Logging.getLogger(default(string)).log(global::logging.Level.ERROR, "Attempted to initialize BootCrashManager twice", pos1, new global::haxe.lang.DynamicObject(new int[]{302979532, 1547539107, 1648581351}, new object[]{"init", "utils.BootCrashManager", "BootCrashManager.hx"}, new int[]{1981972957}, new double[]{62.0} ));
				return;
			}
			
			this.m_isBooting = true;
			global::preferences.PreferencesManager preferencesManager = ((global::preferences.PreferencesManager) (default(global::preferences.PreferencesManager)) );
			if (( global::preferences.PreferencesManager.m_instance == default(global::preferences.PreferencesManager) )) {
				global::preferences.PreferencesManager.m_instance = new global::preferences.PreferencesManager();
			}
			
			preferencesManager = global::preferences.PreferencesManager.m_instance;
			// This must be read before updateBootProgress calls setBootStep, which would overwrite
			// the value that is compared later.
			this.m_lastBootStep = preferencesManager.getBootStep();
			this.m_hasPendingUpload = false;
			global::model.service.configuration.IConfiguration def = ((global::model.service.configuration.IConfiguration) (global::model.service.ServiceLocator.getService<object>(typeof(global::model.service.configuration.IConfiguration))) );
			if (def.hasProperty("HOCKEYAPP_APPID")) {
				global::PZHockeyAppBridge.StartHockeyManager(def.getString("HOCKEYAPP_APPID", default(string)), global::BundleSettings.identifier, global::BundleSettings.version, ((global::UnityEngine.Component) (mainObject) ).gameObject, callbackMethodName);
				// Passes 0.0 and a closure over PZHockeyAppBridge.LogCallback to the
				// caller-supplied addLogCallback.
				addLogCallback.__hx_invoke1_o(((double) (0) ), new global::haxe.lang.Closure(typeof(global::PZHockeyAppBridge), "LogCallback", 1512793673));
				this.m_hasPendingUpload = global::PZHockeyAppBridge.HasPendingUpload();
			}
			else {
				// Without the key, m_hasPendingUpload stays false, so updateBootProgress never has
				// to wait.
				object pos = default(object);
				object pos1 = pos;
				global::logging.Logging.getLogger(default(string)).log(global::logging.Level.DEBUG, "No HOCKEYAPP_APPID found, so HockeyApp has not been started", pos1, new global::haxe.lang.DynamicObject(new int[]{302979532, 1547539107, 1648581351}, new object[]{"init", "utils.BootCrashManager", "BootCrashManager.hx"}, new int[]{1981972957}, new double[]{81.0} ));
			}
			
		}
		
		
		/// <summary>
		/// __return is the continuation and runs exactly once per call, either now or after the
		/// upload completes. If init has not run or booting has ended, the call only invokes it.
		/// </summary>
		public virtual void updateBootProgress(global::utils.BootCrashManagerStep step, global::haxe.lang.Function __return) {
			global::utils.BootCrashManager self = this;
			if (( !(this.m_isBooting) )) {
				__return.__hx_invoke0_o();
				return;
			}
			
			global::preferences.PreferencesManager prefsManager = ((global::preferences.PreferencesManager) (default(global::preferences.PreferencesManager)) );
			if (( global::preferences.PreferencesManager.m_instance == default(global::preferences.PreferencesManager) )) {
				global::preferences.PreferencesManager.m_instance = new global::preferences.PreferencesManager();
			}
			
			prefsManager = global::preferences.PreferencesManager.m_instance;
			// Each step is stored even when the continuation will wait.
			prefsManager.setBootStep(step);
			switch (this.m_lastBootStep.index) {
				// A stored step of None (index 0) lets boot continue at once, and m_isBooting is
				// left as it is.
				case 0:
				{
					__return.__hx_invoke0_o();
					break;
				}
				
				
				default:
				{
					// For example, if the last launch stored AfterHandshake and an upload is
					// pending, the call for AfterHandshake binds the continuation to the signaler
					// and returns without running it.
					if (( global::haxe.root.Type.enumEq<object>(step, this.m_lastBootStep) && this.m_hasPendingUpload )) {
						this.m_uploadCompleteSignaler.bindVoid(new global::utils.BootCrashManager_updateBootProgress_102__Fun(((global::utils.BootCrashManagerStep) (step) ), ((global::utils.BootCrashManager) (self) ), ((global::haxe.lang.Function) (__return) ))).destroyOnUse();
					}
					else {
						// Reaching Success ends booting, so later calls pass straight through.
						if (global::haxe.root.Type.enumEq<object>(step, global::utils.BootCrashManagerStep.Success)) {
							this.m_isBooting = false;
						}
						
						__return.__hx_invoke0_o();
					}
					
					break;
				}
				
			}
			
		}
		
		
		/// <summary>
		/// Receives the outcome of the upload, logs it, and releases any continuation held by
		/// updateBootProgress.
		/// </summary>
		public virtual void onUploadComplete(global::utils.BootCrashUploadResult result) {
			object pos = default(object);
			object pos1 = pos;
			global::logging.Logging.getLogger(default(string)).log(global::logging.Level.DEBUG, global::haxe.lang.Runtime.concat("BootCrashManager upload result: ", global::haxe.root.Std.@string(result)), pos1, new global::haxe.lang.DynamicObject(new int[]{302979532, 1547539107, 1648581351}, new object[]{"onUploadComplete", "utils.BootCrashManager", "BootCrashManager.hx"}, new int[]{1981972957}, new double[]{124.0} ));
			// The flag is cleared before dispatching, so a later call for the same step does not
			// wait again.
			this.m_hasPendingUpload = false;
			this.m_uploadCompleteSignaler.dispatch(((global::haxe.lang.Null<object>) (default(global::haxe.lang.Null<object>)) ), ((object) (default(object)) ));
		}
		
		
		/// <summary>
		/// Writes a field chosen by its name hash, converting the value to the field's type.
		/// Unknown hashes go to the base class.
		/// </summary>
		public override object __hx_setField(string field, int hash, object value, bool handleProperties) {
			switch (hash) {
				case 1324086177:
				{
					this.m_uploadCompleteSignaler = ((global::hsl.DirectSignaler<object>) (global::hsl.DirectSignaler<object>.__hx_cast<object>(((global::hsl.DirectSignaler) (value) ))) );
					return value;
				}
				
				
				case 233100624:
				{
					this.m_hasPendingUpload = global::haxe.lang.Runtime.toBool(value);
					return value;
				}
				
				
				case 2016982886:
				{
					this.m_lastBootStep = ((global::utils.BootCrashManagerStep) (value) );
					return value;
				}
				
				
				case 1101027220:
				{
					this.m_isBooting = global::haxe.lang.Runtime.toBool(value);
					return value;
				}
				
				
				default:
				{
					return base.__hx_setField(field, hash, value, handleProperties);
				}
				
			}
			
		}
		
		
		/// <summary>
		/// Method hashes return a Closure bound to this instance, while field hashes return the
		/// current value.
		/// </summary>
		public override object __hx_getField(string field, int hash, bool throwErrors, bool isCheck, bool handleProperties) {
			switch (hash) {
				case 1123351897:
				{
					return new global::haxe.lang.Closure(this, "onUploadComplete", 1123351897);
				}
				
				
				case 1498412456:
				{
					return new global::haxe.lang.Closure(this, "updateBootProgress", 1498412456);
				}
				
				
				case 1169898256:
				{
					return new global::haxe.lang.Closure(this, "init", 1169898256);
				}
				
				
				case 1324086177:
				{
					return this.m_uploadCompleteSignaler;
				}
				
				
				case 233100624:
				{
					return this.m_hasPendingUpload;
				}
				
				
				case 2016982886:
				{
					return this.m_lastBootStep;
				}
				
				
				case 1101027220:
				{
					return this.m_isBooting;
				}
				
				
				default:
				{
					return base.__hx_getField(field, hash, throwErrors, isCheck, handleProperties);
				}
				
			}
			
		}
		
		
		/// <summary>
		/// Calls the method matching the hash with arguments cast from dynargs, and returns null
		/// after a handled call.
		/// </summary>
		public override object __hx_invokeField(string field, int hash, global::haxe.root.Array dynargs) {
			switch (hash) {
				case 1123351897:
				{
					this.onUploadComplete(((global::utils.BootCrashUploadResult) (dynargs[0]) ));
					break;
				}
				
				
				case 1498412456:
				{
					this.updateBootProgress(((global::utils.BootCrashManagerStep) (dynargs[0]) ), ((global::haxe.lang.Function) (dynargs[1]) ));
					break;
				}
				
				
				case 1169898256:
				{
					this.init(((global::haxe.root.MainObject) (dynargs[0]) ), global::haxe.lang.Runtime.toString(dynargs[1]), ((global::haxe.lang.Function) (dynargs[2]) ));
					break;
				}
				
				
				default:
				{
					return base.__hx_invokeField(field, hash, dynargs);
				}
				
			}
			
			return default(object);
		}
		
		
		/// <summary>
		/// Adds the four instance field names before the base class adds its own.
		/// </summary>
		public override void __hx_getFields(global::haxe.root.Array<object> baseArr) {
			baseArr.push("m_uploadCompleteSignaler");
			baseArr.push("m_hasPendingUpload");
			baseArr.push("m_lastBootStep");
			baseArr.push("m_isBooting");
			{
				base.__hx_getFields(baseArr);
			}
			
		}
		
		
	}
}


namespace utils {
	/// <summary>
	/// Continuation held until the upload completes. It keeps the step, the manager and the
	/// caller's __return so that it can finish the deferred updateBootProgress call.
	/// </summary>
	public class BootCrashManager_updateBootProgress_102__Fun : global::haxe.lang.Function {
		
		public BootCrashManager_updateBootProgress_102__Fun(global::utils.BootCrashManagerStep step, global::utils.BootCrashManager _g1, global::haxe.lang.Function __return) : base(0, 0) {
			this.step = step;
			this._g1 = _g1;
			this.__return = __return;
		}
		
		
		public override object __hx_invoke0_o() {
			// Repeats the Success check from the non-waiting branch so that booting ends the same
			// way after a wait.
			if (global::haxe.root.Type.enumEq<object>(this.step, global::utils.BootCrashManagerStep.Success)) {
				this._g1.m_isBooting = false;
			}
			
			this.__return.__hx_invoke0_o();
			return default(object);
		}
		
		
		public global::utils.BootCrashManagerStep step;
		public global::utils.BootCrashManager _g1;
		public global::haxe.lang.Function __return;
	}
}
