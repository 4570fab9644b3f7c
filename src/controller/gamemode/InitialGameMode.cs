/*
 * Runs the client's startup as a game mode. The base preload and a global resource preload come
 * first. Entering the mode then shows a loading interstitial, switches to an empty level, starts
 * music, sends tracking events and, if the network is reachable, dispatches a server handshake.
 * Progress from the handshake onward is split into four bands of the loading screen's progress
 * object, and ClientSystem events carrying a config are routed to processClientConfig. Each
 * asynchronous step is a small Function subclass that captures the mode and the final __return
 * callback; an Error result goes straight to __return, otherwise the next step starts, with
 * BootCrashManager recording milestones in between. Where the chain reaches its end here, it loads
 * the world scene into a new LoginGameMode and transitions to it, or reports success early when
 * this mode's resourceDomain has become unset.
 */
namespace controller.gamemode {
	public sealed class InitialGameMode : GameMode {
		/// <summary>
		/// Created by the full constructor, so instances built with the empty constructor leave it
		/// null. processHandshake binds a listener to it with destroyOnUse, handing that listener
		/// the progress bands, the ClientSystem bond and __return.
		/// </summary>
		public hsl.DirectSignaler<object> m_clientConfigReceivedSignaler;
		/// <summary>
		/// Written from UnityEngine.Time.time at the start of processHandshake. In this class it is
		/// otherwise only read or written through the reflection accessors below.
		/// </summary>
		public double m_sessionLoadStartTime;
		/// <summary>
		/// Null until the PreloadLoading interstitial finishes loading in the initialize chain. Its
		/// progressObject is what processHandshake splits into bands, and it is passed to the
		/// LoginGameMode constructor, so neither step may run before it is set.
		/// </summary>
		public ngui.PreloadLoading m_loadingScreen;
		/// <summary>
		/// Holds a GameObject carrying an AudioListener from the time the empty level is loaded
		/// until the login scene is set. At that point it is destroyed and the field is reset to
		/// null.
		/// </summary>
		public UnityEngine.GameObject m_tempAudioListener;
		/// <summary>
		/// Leaves every field at its default and skips both base initialization and signaler
		/// creation; __hx_createEmpty uses this path.
		/// </summary>
		public InitialGameMode(haxe.lang.EmptyObject empty) : base(haxe.lang.EmptyObject.EMPTY) {
		}
		public InitialGameMode() : base(haxe.lang.EmptyObject.EMPTY) {
			controller.gamemode.InitialGameMode.__hx_ctor_controller_gamemode_InitialGameMode(this);
		}
		/// <summary>
		/// Initializes the GameMode base with a default (unset) ResourceDomain, then creates the
		/// signaler with this mode passed as its first argument. Both full construction paths end
		/// here.
		/// </summary>
		public static  void __hx_ctor_controller_gamemode_InitialGameMode(controller.gamemode.InitialGameMode __temp_me85) {
			controller.gamemode.GameMode.__hx_ctor_controller_gamemode_GameMode(__temp_me85, default(utils.ResourceDomain));
			__temp_me85.m_clientConfigReceivedSignaler = new hsl.DirectSignaler<object>(((object) (__temp_me85) ), default(haxe.lang.Null<bool>));
		}
		public static new object __hx_createEmpty() {
			return new controller.gamemode.InitialGameMode(haxe.lang.EmptyObject.EMPTY);
		}
		/// <summary>
		/// The argument array is ignored; the result is always a fully constructed mode.
		/// </summary>
		public static new object __hx_create(haxe.root.Array arr) {
			return new controller.gamemode.InitialGameMode();
		}
		/// <summary>
		/// The same progress object and __return are wrapped for the next step. __return receives
		/// either the base preload's error or, after a successful base preload, the outcome of
		/// UIUtils.preloadGlobalResources — never both.
		/// </summary>
		public override  void onModePreload(utils.IProgressObject progress, haxe.lang.Function __return) {
			base.onModePreload(progress, new controller.gamemode.InitialGameMode_onModePreload_69__Fun(progress, __return));
		}
		/// <summary>
		/// Returns as soon as initialize has been started, not when startup completes. Errors from
		/// the later asynchronous steps therefore reach the completion closure below instead of
		/// this method's caller.
		/// </summary>
		public override  model.Result onModeEnter() {
			model.Result a = base.onModeEnter();
			// Index 0 carries an error message: it is rebuilt as a fresh Error and initialize is
			// skipped. Index 1 is success and falls through to initialize.
			switch (((int) (a.index) )) {
				case 0:
				{
					string b = haxe.lang.Runtime.toString(((object) (a.@params[0]) ));
					return model.Result.Error(b);
				}
				
				
				case 1:
				{
					model.Nothing c = ((model.Nothing) (a.@params[0]) );
					model.Nothing d = c;
					break;
				}
				
				
			}
			// The completion for the whole startup chain is a closure over onResult, named through
			// the ErrorGameMode type. Every Error produced later, including an unreachable
			// network, ends up there.
			this.initialize(new haxe.lang.Closure(typeof(controller.gamemode.ErrorGameMode), "onResult", 1748066140));
			return model.Nothing.Success;
		}
		/// <summary>
		/// Logs entry, then asks the shared InterstitialManager to load a new PreloadLoading. The
		/// _82 callback stores and shows it, loads the "Empty" level, and continues with audio
		/// setup, asset unloading and the handshake, passing __return along each step.
		/// </summary>
		public  void initialize(haxe.lang.Function __return) {
			controller.gamemode.InitialGameMode _g = this;
			object info = default(object);
			object fileName = info;
			// fileName is always null here. The DynamicObject supplies the logger with the method,
			// class and file names and a line value.
			logging.Logging.getLogger(null).log(logging.Level.DEBUG, "Enter InitialGameMode", fileName, new haxe.lang.DynamicObject(new int[]{302979532, 1547539107, 1648581351}, new object[]{"initialize", "controller.gamemode.InitialGameMode", "InitialGameMode.hx"}, new int[]{1981972957}, new double[]{81.0}));
			ngui.PreloadLoading loading = new ngui.PreloadLoading();
			haxe.lang.Function cb = new controller.gamemode.InitialGameMode_initialize_82__Fun(_g, __return);
			ngui.InterstitialManager instance = default(ngui.InterstitialManager);
			// Lazy singleton creation on first use. The same check-then-create pattern is repeated
			// below for ClientSystem, ServerDispatcher, GameModeController, PreferencesManager,
			// SoundManager and BootCrashManager.
			if (( ngui.InterstitialManager.s_instance == null )) {
				ngui.InterstitialManager.s_instance = new ngui.InterstitialManager();
			}
			instance = ngui.InterstitialManager.s_instance;
			instance.load<object>(loading, cb);
		}
		/// <summary>
		/// Starts the server handshake and prepares the continuation that runs when the client
		/// config signal fires. progress must be the loading screen's progress object, since every
		/// later band reports into it.
		/// </summary>
		public  void processHandshake(utils.IProgressObject progress, haxe.lang.Function __return) {
			controller.gamemode.InitialGameMode _g = this;
			this.m_sessionLoadStartTime = UnityEngine.Time.time;
			// Four consecutive ranges over the same parent: 0 to 0.1, 0.1 to 0.6, 0.6 to 0.9 and
			// 0.9 to 1.0. assetProgress drives loadGlobalAssets and sceneProgress the world scene
			// load further down the chain; all four are handed to the config listener.
			utils.PartialProgressObject handshakeProgress = new utils.PartialProgressObject(((double) (0.0) ), ((double) (0.1) ), progress);
			utils.PartialProgressObject assetProgress = new utils.PartialProgressObject(((double) (0.1) ), ((double) (0.6) ), progress);
			utils.PartialProgressObject sceneProgress = new utils.PartialProgressObject(((double) (0.6) ), ((double) (0.9) ), progress);
			utils.PartialProgressObject storeManagerProgress = new utils.PartialProgressObject(((double) (0.9) ), ((double) (1.0) ), progress);
			// The ClientSystem listener is bound before dispatchHandshake, so an event raised
			// during or after the dispatch reaches onClientEvent. The resulting Bond is passed to
			// the config listener.
			haxe.lang.Function clientEventCB = new haxe.lang.Closure(this, "onClientEvent", 919886576);
			model.system.ClientSystem instance = default(model.system.ClientSystem);
			if (( model.system.ClientSystem.m_instance == null )) {
				model.system.ClientSystem.m_instance = new model.system.ClientSystem();
			}
			instance = model.system.ClientSystem.m_instance;
			hsl.Bond bond = instance.signaler.bind(clientEventCB);
			object info = default(object);
			object fileName = info;
			logging.Logging.getLogger(null).log(logging.Level.DEBUG, "Dispatching handshake..", fileName, new haxe.lang.DynamicObject(new int[]{302979532, 1547539107, 1648581351}, new object[]{"processHandshake", "controller.gamemode.InitialGameMode", "InitialGameMode.hx"}, new int[]{1981972957}, new double[]{123.0}));
			model.network.ServerDispatcher instance1 = default(model.network.ServerDispatcher);
			if (( model.network.ServerDispatcher.m_instance == null )) {
				model.network.ServerDispatcher.m_instance = new model.network.ServerDispatcher();
			}
			instance1 = model.network.ServerDispatcher.m_instance;
			instance1.dispatchHandshake();
			// Bound after the handshake is dispatched, and the returned bond is marked
			// destroyOnUse. _g is captured so the listener can reach this mode's fields.
			this.m_clientConfigReceivedSignaler.bind(new controller.gamemode.InitialGameMode_processHandshake_127__Fun(storeManagerProgress, handshakeProgress, assetProgress, bond, sceneProgress, _g, __return)).destroyOnUse();
		}
		/// <summary>
		/// Sets the sprite scale first, then asks the shared GameModeController to move to
		/// loginMode with the default interstitial type and RootGameMode as the parent mode type.
		/// afterLoadMode, built around this mode, is the callback run after the new mode loads.
		/// </summary>
		public  void gotoLogin(controller.gamemode.LoginGameMode loginMode) {
			controller.gamemode.InitialGameMode _g = this;
			object info = default(object);
			object fileName = info;
			logging.Logging.getLogger(null).log(logging.Level.DEBUG, "gotoLogin", fileName, new haxe.lang.DynamicObject(new int[]{302979532, 1547539107, 1648581351}, new object[]{"gotoLogin", "controller.gamemode.InitialGameMode", "InitialGameMode.hx"}, new int[]{1981972957}, new double[]{184.0}));
			_g.setupDisplay();
			System.Type parentModeType = typeof(controller.gamemode.RootGameMode);
			haxe.lang.Function afterLoadMode = new controller.gamemode.InitialGameMode_gotoLogin_187__Fun(_g);
			controller.gamemode.GameModeController instance = default(controller.gamemode.GameModeController);
			if (( controller.gamemode.GameModeController.s_instance == null )) {
				controller.gamemode.GameModeController.s_instance = new controller.gamemode.GameModeController();
			}
			instance = controller.gamemode.GameModeController.s_instance;
			instance.transitionTo(loginMode, default(controller.gamemode.InterstitialType), parentModeType, afterLoadMode);
		}
		/// <summary>
		/// Resolves ITemplateDataStore from ServiceLocator and casts it to the concrete
		/// TemplateDataStore before loading. A registered service of another concrete type
		/// therefore throws inside the try and becomes an Error result, like any failure in load.
		/// </summary>
		public  model.Result loadTemplateData(serialization.stream.IInflateStream stream) {
			try {
				model.tpl.TemplateDataStore service = null;
				service = (( model.tpl.TemplateDataStore )(( model.tpl.ITemplateDataStore ) (( model.service.ServiceLocator.getService<object>(typeof(model.tpl.ITemplateDataStore)) ))) );
				service.load(stream);
			}
			catch (System.Exception ex) {
				// The caught exception is recorded in the runtime's shared exception slot before
				// being converted to a message.
				haxe.lang.Exceptions.exception = ex;
				// A HaxeException wraps a thrown value that is not itself an exception. Its obj is
				// unwrapped so the message shows that value instead of the wrapper.
				object err = ( (( ex is haxe.lang.HaxeException )) ? (( (( haxe.lang.HaxeException )(ex) )).obj ) : (ex) );
				// Any failure clears the cached template key before returning Error with the
				// prefix "Failed to load template data: " followed by the error text. Success
				// returns Nothing.Success.
				utils.CacheUrl.clearTemplateKey();
				return model.Result.Error(haxe.lang.Runtime.concat("Failed to load template data: ", haxe.root.Std.@string(err)));
			}
			
			return model.Nothing.Success;
		}
		/// <summary>
		/// Same shape as loadTemplateData, for the translation service. On failure it clears the
		/// string table cache key and prefixes the message with "Failed to load stringtable data:
		/// ".
		/// </summary>
		public  model.Result loadLocaleData(serialization.stream.IInflateStream stream) {
			try {
				model.service.translation.TranslationService service = null;
				service = (( model.service.translation.TranslationService )(( model.service.translation.ITranslationService ) (( model.service.ServiceLocator.getService<object>(typeof(model.service.translation.ITranslationService)) ))) );
				service.load(stream);
			}
			catch (System.Exception ex) {
				haxe.lang.Exceptions.exception = ex;
				object err = ( (( ex is haxe.lang.HaxeException )) ? (( (( haxe.lang.HaxeException )(ex) )).obj ) : (ex) );
				utils.CacheUrl.clearStringTableKey();
				return model.Result.Error(haxe.lang.Runtime.concat("Failed to load stringtable data: ", haxe.root.Std.@string(err)));
			}
			
			return model.Nothing.Success;
		}
		/// <summary>
		/// Chooses the setup path from the config object, whose fields are read dynamically by name
		/// and hash. The callback built in either branch receives config, this mode and __return.
		/// </summary>
		public  void processClientConfig(object config, haxe.lang.Function __return) {
			controller.gamemode.InitialGameMode _g = this;
			// Takes the asset bundle branch when bundleVersion reads as a non-null string. It
			// passes the platform, baseAssetURL and that same bundleVersion to
			// AssetBundleLoader.initialize.
			if (!Equals(haxe.lang.Runtime.toString(haxe.lang.Runtime.getField(config, "bundleVersion", 366505910, true)), default(string))) {
				model.system.ClientSystem instance = default(model.system.ClientSystem);
				if (( model.system.ClientSystem.m_instance == null )) {
					model.system.ClientSystem.m_instance = new model.system.ClientSystem();
				}
				instance = model.system.ClientSystem.m_instance;
				bundle.AssetBundleLoader.initialize(instance.getPlatform(), haxe.lang.Runtime.toString(haxe.lang.Runtime.getField(config, "baseAssetURL", 1034211472, true)), haxe.lang.Runtime.toString(haxe.lang.Runtime.getField(config, "bundleVersion", 366505910, true)), new controller.gamemode.InitialGameMode_processClientConfig_233__Fun(config, _g, __return));
			}
			else {
				// A one-slot array starting as null, shared with the callback so a stream can be
				// assigned into it after this method returns. The other branch caches template
				// data keyed by serverVersion.
				utils.FileInflateStream[] stream = new utils.FileInflateStream[]{default(utils.FileInflateStream)};
				utils.CacheUrl.cacheTemplateData(haxe.lang.Runtime.toString(haxe.lang.Runtime.getField(config, "serverVersion", 1196814997, true)), new controller.gamemode.InitialGameMode_processClientConfig_237__Fun(stream, config, _g, __return));
			}
		}
		/// <summary>
		/// Only the first ClientEvent variant, index 0, is handled: its first parameter is the
		/// config passed to processClientConfig. Every such event starts processClientConfig again,
		/// and all other variants are ignored.
		/// </summary>
		public  void onClientEvent(model.system.@event.ClientEvent @event) {
			controller.gamemode.InitialGameMode _g = this;
			switch (((int) (@event.index) )) {
				case 0:
				{
					object config = @event.@params[0];
					this.processClientConfig(config, new controller.gamemode.InitialGameMode_onClientEvent_261__Fun(_g));
					break;
				}
				
				
				default:
				{
					break;
				}
				
			}
			
		}
		/// <summary>
		/// Picks the global sprite scale from the asset set in use: 1.0 when ClientSystem reports
		/// retina assets, 2.0 otherwise. gotoLogin calls this just before the transition.
		/// </summary>
		public  void setupDisplay() {
			model.system.ClientSystem instance = default(model.system.ClientSystem);
			if (( model.system.ClientSystem.m_instance == null )) {
				model.system.ClientSystem.m_instance = new model.system.ClientSystem();
			}
			instance = model.system.ClientSystem.m_instance;
			bool isRetina = instance.usingRetinaAssets();
			if (isRetina) {
				haxe.root.SpriteEntityController.scale = 1.0f;
			}
			else {
				haxe.root.SpriteEntityController.scale = 2.0f;
			}
		}
		/// <summary>
		/// Called once per startup, from the step that also starts the music. The install event is
		/// sent only while the new-player flag is set, and the flag is cleared right after, so a
		/// later launch does not send it again. The session event and device event are sent every
		/// time.
		/// </summary>
		public  void sendTrackingEvents() {
			preferences.PreferencesManager instance = default(preferences.PreferencesManager);
			if (( preferences.PreferencesManager.m_instance == null )) {
				preferences.PreferencesManager.m_instance = new preferences.PreferencesManager();
			}
			instance = preferences.PreferencesManager.m_instance;
			bool isNewPlayerHack = instance.hasNewPlayerFlag();
			if (isNewPlayerHack) {
				model.service.tracking.InstallTracker installTracker = new model.service.tracking.InstallTracker();
				installTracker.dispatch(model.service.tracking.TrackingFilter.ClientOnly, default(haxe.lang.Null<double>), null, null);
				preferences.PreferencesManager instance1 = default(preferences.PreferencesManager);
				if (( preferences.PreferencesManager.m_instance == null )) {
					preferences.PreferencesManager.m_instance = new preferences.PreferencesManager();
				}
				instance1 = preferences.PreferencesManager.m_instance;
				instance1.clearNewPlayerFlag();
			}
			model.service.session.SessionService.sendSessionTrackingEvent();
			model.system.ClientSystem instance2 = default(model.system.ClientSystem);
			if (( model.system.ClientSystem.m_instance == null )) {
				model.system.ClientSystem.m_instance = new model.system.ClientSystem();
			}
			instance2 = model.system.ClientSystem.m_instance;
			utils.ClientPlatform platform = instance2.getPlatform();
			string deviceModel = ((string) (UnityEngine.SystemInfo.deviceModel) );
			int screenWidth = ((int) (UnityEngine.Screen.width) );
			int screenHeight = ((int) (UnityEngine.Screen.height) );
			// The device event carries platform, device model, screen width and height, OS string,
			// graphics and system memory, fill rate, processor count and type, and the device type
			// rendered as a string.
			model.service.tracking.DeviceTracker deviceTracker = new model.service.tracking.DeviceTracker(platform, deviceModel, screenWidth, screenHeight, ((string) (UnityEngine.SystemInfo.operatingSystem) ), ((int) (UnityEngine.SystemInfo.graphicsMemorySize) ), ((int) (UnityEngine.SystemInfo.systemMemorySize) ), ((int) (UnityEngine.SystemInfo.graphicsPixelFillrate) ), ((int) (UnityEngine.SystemInfo.processorCount) ), ((string) (UnityEngine.SystemInfo.processorType) ), haxe.root.Std.@string(UnityEngine.SystemInfo.deviceType));
			// Both tracker events here are dispatched with TrackingFilter.ClientOnly and no
			// numeric value.
			deviceTracker.dispatch(model.service.tracking.TrackingFilter.ClientOnly, default(haxe.lang.Null<double>), null, null);
		}
		/// <summary>
		/// Setter used for double-typed writes. Only m_sessionLoadStartTime is handled here; any
		/// other hash is passed to GameMode.
		/// </summary>
		public override  double __hx_setField_f(string field, int hash, double value, bool handleProperties) {
			switch (hash) {
				case 1515627941:
				{
					this.m_sessionLoadStartTime = ((double) (value) );
					return value;
				}
				
				
				default:
				{
					return base.__hx_setField_f(field, hash, value, handleProperties);
				}
				
			}
			
		}
		public override  object __hx_setField(string field, int hash, object value, bool handleProperties) {
			switch (hash) {
				case 24408100:
				{
					this.m_tempAudioListener = ((UnityEngine.GameObject) (value) );
					return value;
				}
				
				
				case 1573746806:
				{
					this.m_loadingScreen = ((ngui.PreloadLoading) (value) );
					return value;
				}
				
				
				case 1515627941:
				{
					this.m_sessionLoadStartTime = ((double) (haxe.lang.Runtime.toDouble(value)) );
					return value;
				}
				
				
				case 1822226165:
				{
					this.m_clientConfigReceivedSignaler = ((hsl.DirectSignaler<object>) (hsl.DirectSignaler<object>.__hx_cast<object>(((hsl.DirectSignaler) (value) ))) );
					return value;
				}
				
				
				default:
				{
					return base.__hx_setField(field, hash, value, handleProperties);
				}
				
			}
			
		}
		/// <summary>
		/// Method names yield a new Closure bound to this on every call, with the hash paired to
		/// the name shown in each case. Field hashes return the current field value, and unknown
		/// hashes fall back to GameMode.
		/// </summary>
		public override  object __hx_getField(string field, int hash, bool throwErrors, bool isCheck, bool handleProperties) {
			switch (hash) {
				case 1680358680:
				{
					return new haxe.lang.Closure(this, "sendTrackingEvents", 1680358680);
				}
				
				
				case 2038373701:
				{
					return new haxe.lang.Closure(this, "setupDisplay", 2038373701);
				}
				
				
				case 919886576:
				{
					return new haxe.lang.Closure(this, "onClientEvent", 919886576);
				}
				
				
				case 1488074876:
				{
					return new haxe.lang.Closure(this, "processClientConfig", 1488074876);
				}
				
				
				case 271340970:
				{
					return new haxe.lang.Closure(this, "loadLocaleData", 271340970);
				}
				
				
				case 1362204362:
				{
					return new haxe.lang.Closure(this, "loadTemplateData", 1362204362);
				}
				
				
				case 1903747270:
				{
					return new haxe.lang.Closure(this, "gotoLogin", 1903747270);
				}
				
				
				case 1805899912:
				{
					return new haxe.lang.Closure(this, "processHandshake", 1805899912);
				}
				
				
				case 1824207184:
				{
					return new haxe.lang.Closure(this, "initialize", 1824207184);
				}
				
				
				case 1678624150:
				{
					return new haxe.lang.Closure(this, "onModeEnter", 1678624150);
				}
				
				
				case 464534471:
				{
					return new haxe.lang.Closure(this, "onModePreload", 464534471);
				}
				
				
				case 24408100:
				{
					return this.m_tempAudioListener;
				}
				
				
				case 1573746806:
				{
					return this.m_loadingScreen;
				}
				
				
				case 1515627941:
				{
					return this.m_sessionLoadStartTime;
				}
				
				
				case 1822226165:
				{
					return this.m_clientConfigReceivedSignaler;
				}
				
				
				default:
				{
					return base.__hx_getField(field, hash, throwErrors, isCheck, handleProperties);
				}
				
			}
			
		}
		/// <summary>
		/// Double-typed getter; only m_sessionLoadStartTime is served here.
		/// </summary>
		public override  double __hx_getField_f(string field, int hash, bool throwErrors, bool handleProperties) {
			switch (hash) {
				case 1515627941:
				{
					return this.m_sessionLoadStartTime;
				}
				
				
				default:
				{
					return base.__hx_getField_f(field, hash, throwErrors, handleProperties);
				}
				
			}
			
		}
		/// <summary>
		/// Dispatches a call by hash with arguments from dynargs, cast to the parameter types; a
		/// wrong argument type throws on the cast. Void methods break out and return null, while
		/// loadLocaleData and loadTemplateData return their Result.
		/// </summary>
		public override  object __hx_invokeField(string field, int hash, haxe.root.Array dynargs) {
			switch (hash) {
				case 464534471:
				case 1678624150:
				{
					// The two overridden lifecycle methods are not called directly here but
					// through Runtime.slowCallField.
					return haxe.lang.Runtime.slowCallField(this, field, dynargs);
				}
				
				
				case 1680358680:
				{
					this.sendTrackingEvents();
					break;
				}
				
				
				case 2038373701:
				{
					this.setupDisplay();
					break;
				}
				
				
				case 919886576:
				{
					this.onClientEvent(( (( model.system.@event.ClientEvent )(dynargs[0]) )) );
					break;
				}
				
				
				case 1488074876:
				{
					this.processClientConfig(dynargs[0], ( (( haxe.lang.Function )(dynargs[1]) )) );
					break;
				}
				
				
				case 271340970:
				{
					return this.loadLocaleData(( (( serialization.stream.IInflateStream )(dynargs[0]) )));
				}
				
				
				case 1362204362:
				{
					return this.loadTemplateData(( (( serialization.stream.IInflateStream )(dynargs[0]) )));
				}
				
				
				case 1903747270:
				{
					this.gotoLogin(( (( controller.gamemode.LoginGameMode )(dynargs[0]) )));
					break;
				}
				
				
				case 1805899912:
				{
					this.processHandshake(( (( utils.IProgressObject )(dynargs[0]) )), ( (( haxe.lang.Function )(dynargs[1]) )));
					break;
				}
				
				
				case 1824207184:
				{
					this.initialize(( (( haxe.lang.Function )(dynargs[0]) )));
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
		/// Adds this class's four field names before the base class adds its own.
		/// </summary>
		public override  void __hx_getFields(haxe.root.Array<object> baseArr) {
			baseArr.push("m_tempAudioListener");
			baseArr.push("m_loadingScreen");
			baseArr.push("m_sessionLoadStartTime");
			baseArr.push("m_clientConfigReceivedSignaler");
			base.__hx_getFields(baseArr);
		}
	}
	/// <summary>
	/// Final step of onModePreload. It turns the preloadGlobalResources result into what __return
	/// expects: an error message is rewrapped as a new Error, and success becomes Nothing.Success.
	/// </summary>
	public class InitialGameMode_onModePreload_70__Fun : haxe.lang.Function {
		public haxe.lang.Function __return;
		public InitialGameMode_onModePreload_70__Fun(haxe.lang.Function __return) : base(1, 0) {
			this.__hx_ctor__controller_gamemode_InitialGameMode_onModePreload_70__Fun(__return);
		}
		public  void __hx_ctor__controller_gamemode_InitialGameMode_onModePreload_70__Fun(haxe.lang.Function __return) {
			this.__return = __return;
		}
		public override  object __hx_invoke1_o(double __fn_float1, object __fn_dyn1) {
			// The single argument is taken from the dynamic slot unless that slot holds the
			// undefined marker, in which case the float slot is cast instead. The same decoding
			// opens every one-argument callback below.
			model.Result _result = ((__fn_dyn1 == (global::haxe.lang.Runtime.undefined)) ? (((model.Result) ((object) (__fn_float1) ))) : (((model.Result) (__fn_dyn1) )));
			switch (((int) (_result.index) )) {
				case 0:
				{
					string msg = haxe.lang.Runtime.toString(((object) (_result.@params[0]) ));
					this.__return.__hx_invoke1_o(((double) (0.0) ), model.Result.Error(msg));
					break;
				}
				
				
				case 1:
				{
					model.Nothing _n = ((model.Nothing) (_result.@params[0]) );
					model.Nothing nothing = _n;
					this.__return.__hx_invoke1_o(((double) (0.0) ), model.Nothing.Success);
					break;
				}
				
				
			}
			
			return default(object);
		}
	}
	/// <summary>
	/// Continues onModePreload after the base preload, holding the caller's progress object and
	/// __return.
	/// </summary>
	public class InitialGameMode_onModePreload_69__Fun : haxe.lang.Function {
		public utils.IProgressObject progress;
		public haxe.lang.Function __return;
		public InitialGameMode_onModePreload_69__Fun(utils.IProgressObject progress, haxe.lang.Function __return) : base(1, 0) {
			this.__hx_ctor__controller_gamemode_InitialGameMode_onModePreload_69__Fun(progress, __return);
		}
		public  void __hx_ctor__controller_gamemode_InitialGameMode_onModePreload_69__Fun(utils.IProgressObject progress, haxe.lang.Function __return) {
			this.progress = progress;
			this.__return = __return;
		}
		public override  object __hx_invoke1_o(double __fn_float1, object __fn_dyn1) {
			model.Result _result = ((__fn_dyn1 == (global::haxe.lang.Runtime.undefined)) ? (((model.Result) ((object) (__fn_float1) ))) : (((model.Result) (__fn_dyn1) )));
			switch (((int) (_result.index) )) {
				case 0:
				{
					string msg = haxe.lang.Runtime.toString(((object) (_result.@params[0]) ));
					this.__return.__hx_invoke1_o(((double) (0.0) ), model.Result.Error(msg));
					break;
				}
				
				
				case 1:
				{
					model.Nothing _n = ((model.Nothing) (_result.@params[0]) );
					model.Nothing nothing = _n;
					// Reuses the same progress object that the base preload reported into, then
					// hands __return to the final forwarding step.
					ngui.UIUtils.preloadGlobalResources(this.progress, new controller.gamemode.InitialGameMode_onModePreload_70__Fun(this.__return));
					break;
				}
				
				
			}
			
			return default(object);
		}
	}
	/// <summary>
	/// Last link of the initialize chain: it passes the handshake chain's outcome to initialize's
	/// __return, rebuilding an error or reporting Nothing.Success.
	/// </summary>
	public class InitialGameMode_initialize_107__Fun : haxe.lang.Function {
		public haxe.lang.Function __return;
		public InitialGameMode_initialize_107__Fun(haxe.lang.Function __return) : base(1, 0) {
			this.__hx_ctor__controller_gamemode_InitialGameMode_initialize_107__Fun(__return);
		}
		public  void __hx_ctor__controller_gamemode_InitialGameMode_initialize_107__Fun(haxe.lang.Function __return) {
			this.__return = __return;
		}
		public override  object __hx_invoke1_o(double __fn_float1, object __fn_dyn1) {
			model.Result _result = ((__fn_dyn1 == (global::haxe.lang.Runtime.undefined)) ? (((model.Result) ((object) (__fn_float1) ))) : (((model.Result) (__fn_dyn1) )));
			switch (((int) (_result.index) )) {
				case 0:
				{
					string msg = haxe.lang.Runtime.toString(((object) (_result.@params[0]) ));
					this.__return.__hx_invoke1_o(((double) (0.0) ), model.Result.Error(msg));
					break;
				}
				
				
				case 1:
				{
					model.Nothing _n = ((model.Nothing) (_result.@params[0]) );
					model.Nothing nothing = _n;
					this.__return.__hx_invoke1_o(((double) (0.0) ), model.Nothing.Success);
					break;
				}
				
				
			}
			
			return default(object);
		}
	}
	/// <summary>
	/// Runs after unused assets are unloaded. It starts music, resets MainObject and sends
	/// tracking, then either stops with a network error or starts the handshake.
	/// </summary>
	public class InitialGameMode_initialize_89__Fun : haxe.lang.Function {
		public controller.gamemode.InitialGameMode _g;
		public haxe.lang.Function __return;
		public InitialGameMode_initialize_89__Fun(controller.gamemode.InitialGameMode _g, haxe.lang.Function __return) : base(0, 0) {
			this.__hx_ctor__controller_gamemode_InitialGameMode_initialize_89__Fun(_g, __return);
		}
		public  void __hx_ctor__controller_gamemode_InitialGameMode_initialize_89__Fun(controller.gamemode.InitialGameMode _g, haxe.lang.Function __return) {
			this._g = _g;
			this.__return = __return;
		}
		public override  object __hx_invoke0_o() {
			sound.SoundManager instance = default(sound.SoundManager);
			if (( sound.SoundManager.m_instance == null )) {
				sound.SoundManager.m_instance = new sound.SoundManager();
			}
			instance = sound.SoundManager.m_instance;
			instance.fadeMusicIn("sound/music/Zom_World_Screen_Music_01");
			haxe.root.MainObject.instance.reset();
			this._g.sendTrackingEvents();
			// With no reachability, the error is shown through ErrorGameMode.onResultDisplay as
			// NetworkRequiredError and also returned, and no handshake is sent. When the chain
			// started in onModeEnter, __return is the onResult closure, so the error reaches both.
			if (( UnityEngine.Application.internetReachability == UnityEngine.NetworkReachability.NotReachable )) {
				model.Result result = model.Result.Error("Network is unreachable");
				controller.gamemode.ErrorGameMode.onResultDisplay(result, controller.gamemode.ErrorType.NetworkRequiredError);
				this.__return.__hx_invoke1_o(((double) (0.0) ), result);
			}
			else {
				// m_loadingScreen is already set here, because this step is only created after the
				// interstitial loaded and showed successfully.
				this._g.processHandshake(this._g.m_loadingScreen.progressObject, new controller.gamemode.InitialGameMode_initialize_107__Fun(this.__return));
			}
			
			return default(object);
		}
	}
	/// <summary>
	/// Runs once the "Empty" level has loaded. It creates the temporary listener object so audio
	/// has a listener in that level, then unloads unused assets before continuing.
	/// </summary>
	public class InitialGameMode_initialize_86__Fun : haxe.lang.Function {
		public controller.gamemode.InitialGameMode _g;
		public haxe.lang.Function __return;
		public InitialGameMode_initialize_86__Fun(controller.gamemode.InitialGameMode _g, haxe.lang.Function __return) : base(0, 0) {
			this.__hx_ctor__controller_gamemode_InitialGameMode_initialize_86__Fun(_g, __return);
		}
		public  void __hx_ctor__controller_gamemode_InitialGameMode_initialize_86__Fun(controller.gamemode.InitialGameMode _g, haxe.lang.Function __return) {
			this._g = _g;
			this.__return = __return;
		}
		public override  object __hx_invoke0_o() {
			this._g.m_tempAudioListener = new UnityEngine.GameObject("_tempAudioListener");
			// The AudioListener is added as a component on the new GameObject; it is destroyed
			// again once the login scene is set.
			hugs.GameObjectMethods.addTypedComponent<object>(this._g.m_tempAudioListener, typeof(UnityEngine.AudioListener));
			utils.ClientAsyncOps.unloadUnusedAssets(new controller.gamemode.InitialGameMode_initialize_89__Fun(this._g, this.__return));
			return default(object);
		}
	}
	/// <summary>
	/// Receives the loaded PreloadLoading, or an error, from InterstitialManager.load.
	/// </summary>
	public class InitialGameMode_initialize_82__Fun : haxe.lang.Function {
		public controller.gamemode.InitialGameMode _g;
		public haxe.lang.Function __return;
		public InitialGameMode_initialize_82__Fun(controller.gamemode.InitialGameMode _g, haxe.lang.Function __return) : base(1, 0) {
			this.__hx_ctor__controller_gamemode_InitialGameMode_initialize_82__Fun(_g, __return);
		}
		public  void __hx_ctor__controller_gamemode_InitialGameMode_initialize_82__Fun(controller.gamemode.InitialGameMode _g, haxe.lang.Function __return) {
			this._g = _g;
			this.__return = __return;
		}
		public override  object __hx_invoke1_o(double __fn_float1, object __fn_dyn1) {
			model.Result _result = ((__fn_dyn1 == (global::haxe.lang.Runtime.undefined)) ? (((model.Result) ((object) (__fn_float1) ))) : (((model.Result) (__fn_dyn1) )));
			switch (((int) (_result.index) )) {
				case 0:
				{
					string msg = haxe.lang.Runtime.toString(((object) (_result.@params[0]) ));
					this.__return.__hx_invoke1_o(((double) (0.0) ), model.Result.Error(msg));
					break;
				}
				
				
				case 1:
				{
					ngui.PreloadLoading loadingScreen = ((ngui.PreloadLoading) (_result.@params[0]) );
					// Stored before show, so the later handshake step and the LoginGameMode can
					// reach the same loading screen.
					this._g.m_loadingScreen = loadingScreen;
					ngui.InterstitialManager interstitialManager = default(ngui.InterstitialManager);
					if (( ngui.InterstitialManager.s_instance == null )) {
						ngui.InterstitialManager.s_instance = new ngui.InterstitialManager();
					}
					interstitialManager = ngui.InterstitialManager.s_instance;
					// If showing fails, the show error goes to __return and no level is loaded.
					model.Result showResult = interstitialManager.show(this._g.m_loadingScreen);
					switch (((int) (showResult.index) )) {
						case 0:
						{
							string showMsg = haxe.lang.Runtime.toString(((object) (showResult.@params[0]) ));
							this.__return.__hx_invoke1_o(((double) (0.0) ), model.Result.Error(showMsg));
							break;
						}
						
						
						case 1:
						{
							model.Nothing _n = ((model.Nothing) (showResult.@params[0]) );
							model.Nothing nothing = _n;
							// Loads the level named "Empty" with the loading screen up, then
							// continues with the temporary audio listener step.
							utils.ClientAsyncOps.loadLevel("Empty", new controller.gamemode.InitialGameMode_initialize_86__Fun(this._g, this.__return));
							break;
						}
						
						
					}
					
					break;
				}
				
				
			}
			
			return default(object);
		}
	}
	/// <summary>
	/// Deferred to the end of a frame by the step below; it only calls gotoLogin with the captured
	/// login mode.
	/// </summary>
	public class InitialGameMode_processHandshake_178__Fun_0 : haxe.lang.Function {
		public controller.gamemode.LoginGameMode mode;
		public controller.gamemode.InitialGameMode _g;
		public InitialGameMode_processHandshake_178__Fun_0(controller.gamemode.LoginGameMode mode, controller.gamemode.InitialGameMode _g) : base(0, 0) {
			this.__hx_ctor__controller_gamemode_InitialGameMode_processHandshake_178__Fun_0(mode, _g);
		}
		public  void __hx_ctor__controller_gamemode_InitialGameMode_processHandshake_178__Fun_0(controller.gamemode.LoginGameMode mode, controller.gamemode.InitialGameMode _g) {
			this.mode = mode;
			this._g = _g;
		}
		public override  object __hx_invoke0_o() {
			this._g.gotoLogin(this.mode);
			return default(object);
		}
	}
	/// <summary>
	/// Final step of the world scene path, run after the boot progress is marked as Success.
	/// </summary>
	public class InitialGameMode_processHandshake_168__Fun_0 : haxe.lang.Function {
		public controller.gamemode.LoginGameMode mode;
		public controller.gamemode.InitialGameMode _g;
		public haxe.lang.Function __return;
		public InitialGameMode_processHandshake_168__Fun_0(controller.gamemode.LoginGameMode mode, controller.gamemode.InitialGameMode _g, haxe.lang.Function __return) : base(0, 0) {
			this.__hx_ctor__controller_gamemode_InitialGameMode_processHandshake_168__Fun_0(mode, _g, __return);
		}
		public  void __hx_ctor__controller_gamemode_InitialGameMode_processHandshake_168__Fun_0(controller.gamemode.LoginGameMode mode, controller.gamemode.InitialGameMode _g, haxe.lang.Function __return) {
			this.mode = mode;
			this._g = _g;
			this.__return = __return;
		}
		public override  object __hx_invoke0_o() {
			// If this mode's resourceDomain is unset, the login mode is discarded by disposing its
			// resource domain, and success is reported without a transition.
			if (Equals(this._g.resourceDomain, default(utils.ResourceDomain))) {
				this.mode.resourceDomain.dispose();
				this.__return.__hx_invoke1_o(((double) (0.0) ), model.Nothing.Success);
			}
			else {
				// Otherwise gotoLogin is deferred to the end of the frame, and success is reported
				// right away — before the transition actually starts.
				utils.ClientAsyncOps.waitForEndOfFrame(new controller.gamemode.InitialGameMode_processHandshake_178__Fun_0(this.mode, this._g));
				this.__return.__hx_invoke1_o(((double) (0.0) ), model.Nothing.Success);
			}
			
			return default(object);
		}
	}
	/// <summary>
	/// Receives the loaded world scene prefab, installs a copy in the login mode and records the
	/// Success boot milestone.
	/// </summary>
	public class InitialGameMode_processHandshake_162__Fun_2 : haxe.lang.Function {
		public UnityEngine.GameObject[] scene;
		public controller.gamemode.LoginGameMode mode;
		public controller.gamemode.InitialGameMode _g;
		public haxe.lang.Function __return;
		public InitialGameMode_processHandshake_162__Fun_2(UnityEngine.GameObject[] scene, controller.gamemode.LoginGameMode mode, controller.gamemode.InitialGameMode _g, haxe.lang.Function __return) : base(1, 0) {
			this.__hx_ctor__controller_gamemode_InitialGameMode_processHandshake_162__Fun_2(scene, mode, _g, __return);
		}
		public  void __hx_ctor__controller_gamemode_InitialGameMode_processHandshake_162__Fun_2(UnityEngine.GameObject[] scene, controller.gamemode.LoginGameMode mode, controller.gamemode.InitialGameMode _g, haxe.lang.Function __return) {
			this.scene = scene;
			this.mode = mode;
			this._g = _g;
			this.__return = __return;
		}
		public override  object __hx_invoke1_o(double __fn_float1, object __fn_dyn1) {
			model.Result _result = ((__fn_dyn1 == (global::haxe.lang.Runtime.undefined)) ? (((model.Result) ((object) (__fn_float1) ))) : (((model.Result) (__fn_dyn1) )));
			switch (((int) (_result.index) )) {
				case 0:
				{
					string msg = haxe.lang.Runtime.toString(((object) (_result.@params[0]) ));
					this.__return.__hx_invoke1_o(((double) (0.0) ), model.Result.Error(msg));
					break;
				}
				
				
				case 1:
				{
					UnityEngine.GameObject obj = ((UnityEngine.GameObject) (_result.@params[0]) );
					// scene[0] keeps the loaded prefab. A copy instantiated at the origin with no
					// rotation is what the login mode receives through setScene.
					this.scene[0] = obj;
					this.mode.setScene(((UnityEngine.GameObject) (UnityEngine.GameObject.Instantiate(this.scene[0], UnityEngine.Vector3.zero, UnityEngine.Quaternion.identity)) ));
					// The temporary listener is destroyed only after setScene, and the field is
					// cleared so a second destroy is not attempted through it.
					UnityEngine.GameObject.Destroy(this._g.m_tempAudioListener);
					this._g.m_tempAudioListener = default(UnityEngine.GameObject);
					haxe.lang.Function doNext = new controller.gamemode.InitialGameMode_processHandshake_168__Fun_0(this.mode, this._g, this.__return);
					utils.BootCrashManager instance = default(utils.BootCrashManager);
					if (( utils.BootCrashManager.m_instance == null )) {
						utils.BootCrashManager.m_instance = new utils.BootCrashManager();
					}
					instance = utils.BootCrashManager.m_instance;
					instance.updateBootProgress(utils.BootCrashManagerStep.Success, doNext);
					break;
				}
				
				
			}
			
			return default(object);
		}
	}
	/// <summary>
	/// Wraps the scene load so the "scenes/world" loading count in the resource domain is released
	/// before the result is forwarded.
	/// </summary>
	public class InitialGameMode_processHandshake_162__Fun_1 : haxe.lang.Function {
		public utils.ResourceDomain _g1;
		public haxe.lang.Function __return1;
		public InitialGameMode_processHandshake_162__Fun_1(utils.ResourceDomain _g1, haxe.lang.Function __return1) : base(1, 0) {
			this.__hx_ctor__controller_gamemode_InitialGameMode_processHandshake_162__Fun_1(_g1, __return1);
		}
		public  void __hx_ctor__controller_gamemode_InitialGameMode_processHandshake_162__Fun_1(utils.ResourceDomain _g1, haxe.lang.Function __return1) {
			this._g1 = _g1;
			this.__return1 = __return1;
		}
		public override  object __hx_invoke1_o(double __fn_float1, object __fn_dyn1) {
			model.Result result = ((__fn_dyn1 == (global::haxe.lang.Runtime.undefined)) ? (((model.Result) ((object) (__fn_float1) ))) : (((model.Result) (__fn_dyn1) )));
			// A count above 1 is reduced by one; a count of 1 or less removes the key. For
			// example, a count of 2 becomes 1, and a count of 1 clears the entry. Nothing changes
			// if the key is already gone.
			if (this._g1.m_loadingResources.exists("scenes/world")) {
				haxe.lang.Null<int> cnt = this._g1.m_loadingResources.get("scenes/world");
				if (( cnt.value > 1 )) {
					int tmp = ( cnt.value - 1 );
					this._g1.m_loadingResources.set("scenes/world", tmp);
				}
				else {
					this._g1.m_loadingResources.remove("scenes/world");
				}
				
			}
			
			// The result is forwarded whether the load succeeded or failed, so the count is always
			// released first.
			this.__return1.__hx_invoke1_o(((double) (0.0) ), result);
			return default(object);
		}
	}
	/// <summary>
	/// Runs after the AfterLoadGlobalAssets milestone. It builds the login mode and loads the world
	/// scene into that mode's resource domain.
	/// </summary>
	public class InitialGameMode_processHandshake_155__Fun_0 : haxe.lang.Function {
		public utils.PartialProgressObject sceneProgress;
		public controller.gamemode.InitialGameMode _g;
		public haxe.lang.Function __return;
		public InitialGameMode_processHandshake_155__Fun_0(utils.PartialProgressObject sceneProgress, controller.gamemode.InitialGameMode _g, haxe.lang.Function __return) : base(0, 0) {
			this.__hx_ctor__controller_gamemode_InitialGameMode_processHandshake_155__Fun_0(sceneProgress, _g, __return);
		}
		public  void __hx_ctor__controller_gamemode_InitialGameMode_processHandshake_155__Fun_0(utils.PartialProgressObject sceneProgress, controller.gamemode.InitialGameMode _g, haxe.lang.Function __return) {
			this.sceneProgress = sceneProgress;
			this._g = _g;
			this.__return = __return;
		}
		public override  object __hx_invoke0_o() {
			// An unset resourceDomain on this mode ends the chain with success, and no login mode
			// is created.
			if (Equals(this._g.resourceDomain, default(utils.ResourceDomain))) {
				this.__return.__hx_invoke1_o(((double) (0.0) ), model.Nothing.Success);
			}
			else {
				controller.gamemode.LoginGameMode mode = new controller.gamemode.LoginGameMode(this._g.m_loadingScreen);
				// One-slot holder shared with the result callback, which fills it with the loaded
				// prefab.
				UnityEngine.GameObject[] scene = new UnityEngine.GameObject[]{default(UnityEngine.GameObject)};
				utils.ResourceDomain _g1 = mode.resourceDomain;
				haxe.lang.Function __return1 = new controller.gamemode.InitialGameMode_processHandshake_162__Fun_2(scene, mode, this._g, this.__return);
				utils.ResourceDomain ret = _g1;
				// Marks "scenes/world" as loading in the login mode's resource domain before
				// requesting it: a missing key counts as 0 and becomes 1, an existing 1 becomes 2.
				// The wrapper step undoes this increment when the load finishes.
				int cnt = 0;
				if (_g1.m_loadingResources.exists("scenes/world")) {
					cnt = _g1.m_loadingResources.get("scenes/world").value;
				}
				
				int tmp = ( cnt + 1 );
				_g1.m_loadingResources.set("scenes/world", tmp);
				// Requests the scene as a GameObject, reporting into sceneProgress. The result
				// passes first through the count release step, then to the scene install step.
				_g1.getResource_<object>("scenes/world", typeof(UnityEngine.GameObject), this.sceneProgress, new controller.gamemode.InitialGameMode_processHandshake_162__Fun_1(ret, __return1));
			}
			
			return default(object);
		}
	}
	/// <summary>
	/// Runs after UIUtils.loadGlobalAssets. An error goes to __return; success records the
	/// AfterLoadGlobalAssets milestone before the scene step runs.
	/// </summary>
	public class InitialGameMode_processHandshake_153__Fun_0 : haxe.lang.Function {
		public utils.PartialProgressObject sceneProgress;
		public controller.gamemode.InitialGameMode _g;
		public haxe.lang.Function __return;
		public InitialGameMode_processHandshake_153__Fun_0(utils.PartialProgressObject sceneProgress, controller.gamemode.InitialGameMode _g, haxe.lang.Function __return) : base(1, 0) {
			this.__hx_ctor__controller_gamemode_InitialGameMode_processHandshake_153__Fun_0(sceneProgress, _g, __return);
		}
		public  void __hx_ctor__controller_gamemode_InitialGameMode_processHandshake_153__Fun_0(utils.PartialProgressObject sceneProgress, controller.gamemode.InitialGameMode _g, haxe.lang.Function __return) {
			this.sceneProgress = sceneProgress;
			this._g = _g;
			this.__return = __return;
		}
		public override  object __hx_invoke1_o(double __fn_float1, object __fn_dyn1) {
			model.Result _result = ((__fn_dyn1 == (global::haxe.lang.Runtime.undefined)) ? (((model.Result) ((object) (__fn_float1) ))) : (((model.Result) (__fn_dyn1) )));
			switch (((int) (_result.index) )) {
				case 0:
				{
					string msg = haxe.lang.Runtime.toString(((object) (_result.@params[0]) ));
					this.__return.__hx_invoke1_o(((double) (0.0) ), model.Result.Error(msg));
					break;
				}
				
				
				case 1:
				{
					model.Nothing _n = ((model.Nothing) (_result.@params[0]) );
					model.Nothing nothing = _n;
					haxe.lang.Function doNext = new controller.gamemode.InitialGameMode_processHandshake_155__Fun_0(this.sceneProgress, this._g, this.__return);
					utils.BootCrashManager instance = default(utils.BootCrashManager);
					if (( utils.BootCrashManager.m_instance == null )) {
						utils.BootCrashManager.m_instance = new utils.BootCrashManager();
					}
					instance = utils.BootCrashManager.m_instance;
					instance.updateBootProgress(utils.BootCrashManagerStep.AfterLoadGlobalAssets, doNext);
					break;
				}
				
				
			}
			
			return default(object);
		}
	}
	/// <summary>
	/// Runs after the AfterBundlePreload milestone. It stops with success if this mode's
	/// resourceDomain is unset, otherwise it loads global assets into the asset progress band.
	/// </summary>
	public class InitialGameMode_processHandshake_147__Fun_0 : haxe.lang.Function {
		public utils.PartialProgressObject sceneProgress;
		public utils.PartialProgressObject assetProgress;
		public controller.gamemode.InitialGameMode _g;
		public haxe.lang.Function __return;
		public InitialGameMode_processHandshake_147__Fun_0(utils.PartialProgressObject sceneProgress, utils.PartialProgressObject assetProgress, controller.gamemode.InitialGameMode _g, haxe.lang.Function __return) : base(0, 0) {
			this.__hx_ctor__controller_gamemode_InitialGameMode_processHandshake_147__Fun_0(sceneProgress, assetProgress, _g, __return);
		}
		public  void __hx_ctor__controller_gamemode_InitialGameMode_processHandshake_147__Fun_0(utils.PartialProgressObject sceneProgress, utils.PartialProgressObject assetProgress, controller.gamemode.InitialGameMode _g, haxe.lang.Function __return) {
			this.sceneProgress = sceneProgress;
			this.assetProgress = assetProgress;
			this._g = _g;
			this.__return = __return;
		}
		public override  object __hx_invoke0_o() {
			if (Equals(this._g.resourceDomain, default(utils.ResourceDomain))) {
				this.__return.__hx_invoke1_o(((double) (0.0) ), model.Nothing.Success);
			}
			else {
				ngui.UIUtils.loadGlobalAssets(this.assetProgress, new controller.gamemode.InitialGameMode_processHandshake_153__Fun_0(this.sceneProgress, this._g, this.__return));
			}
			
			return default(object);
		}
	}
	/// <summary>
	/// Handles the bundle preload result: an error goes to __return, while success is logged and
	/// recorded as AfterBundlePreload before the global asset step.
	/// </summary>
	public class InitialGameMode_processHandshake_143__Fun : haxe.lang.Function {
		public utils.PartialProgressObject sceneProgress;
		public utils.PartialProgressObject assetProgress;
		public controller.gamemode.InitialGameMode _g;
		public haxe.lang.Function __return;
		public InitialGameMode_processHandshake_143__Fun(utils.PartialProgressObject sceneProgress, utils.PartialProgressObject assetProgress, controller.gamemode.InitialGameMode _g, haxe.lang.Function __return) : base(1, 0) {
			this.__hx_ctor__controller_gamemode_InitialGameMode_processHandshake_143__Fun(sceneProgress, assetProgress, _g, __return);
		}
		public  void __hx_ctor__controller_gamemode_InitialGameMode_processHandshake_143__Fun(utils.PartialProgressObject sceneProgress, utils.PartialProgressObject assetProgress, controller.gamemode.InitialGameMode _g, haxe.lang.Function __return) {
			this.sceneProgress = sceneProgress;
			this.assetProgress = assetProgress;
			this._g = _g;
			this.__return = __return;
		}
		public override  object __hx_invoke1_o(double __fn_float1, object __fn_dyn1) {
			model.Result _result = ((__fn_dyn1 == (global::haxe.lang.Runtime.undefined)) ? (((model.Result) ((object) (__fn_float1) ))) : (((model.Result) (__fn_dyn1) )));
			switch (((int) (_result.index) )) {
				case 0:
				{
					string msg = haxe.lang.Runtime.toString(((object) (_result.@params[0]) ));
					this.__return.__hx_invoke1_o(((double) (0.0) ), model.Result.Error(msg));
					break;
				}
				
				
				case 1:
				{
					model.Nothing _n = ((model.Nothing) (_result.@params[0]) );
					model.Nothing nothing = _n;
					object info = default(object);
					object fileName = info;
					logging.Logging.getLogger(null).log(logging.Level.DEBUG, "Finished preload", fileName, new haxe.lang.DynamicObject(new int[]{302979532, 1547539107, 1648581351}, new object[]{"processHandshake", "controller.gamemode.InitialGameMode", "InitialGameMode.hx"}, new int[]{1981972957}, new double[]{144.0}));
					haxe.lang.Function doNext = new controller.gamemode.InitialGameMode_processHandshake_147__Fun_0(this.sceneProgress, this.assetProgress, this._g, this.__return);
					utils.BootCrashManager instance = default(utils.BootCrashManager);
					if (( utils.BootCrashManager.m_instance == null )) {
						utils.BootCrashManager.m_instance = new utils.BootCrashManager();
					}
					instance = utils.BootCrashManager.m_instance;
					instance.updateBootProgress(utils.BootCrashManagerStep.AfterBundlePreload, doNext);
					break;
				}
				
				
			}
			
			return default(object);
		}
	}
}
