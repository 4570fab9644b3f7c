/*
 * Holds the callback objects that carry the client's boot sequence from a received configuration
 * result to the login screen, plus a notification subclass. Most classes extend
 * haxe.lang.Function, keep their captured values in public fields, and when invoked either report
 * a model.Result to a caller-supplied __return callback or build the next callback and hand it on.
 * A Result with index 0 is an error whose text is forwarded as Result.Error, and index 1 is
 * success with its payload in params[0]. In the handshake chain, each stage that checks the
 * InitialGameMode's resourceDomain reports Success early when it is null; stages are linked
 * through the lazily created BootCrashManager singleton's updateBootProgress and lead to global
 * assets, the world scene and finally gotoLogin. The client-config chain caches and loads template
 * data, then the string table for the preferred language, then copies clientConfig fields into the
 * configuration service.
 */
using System;
using haxe.lang;
using UnityEngine;

namespace controller.gamemode {
	/// <summary>
	/// Last step of the handshake chain: a zero-argument callback that switches the InitialGameMode
	/// to the prepared login mode. It is handed to waitForEndOfFrame by
	/// InitialGameMode_processHandshake_168__Fun.
	/// </summary>
	public class InitialGameMode_processHandshake_178__Fun : haxe.lang.Function {
		public InitialGameMode_processHandshake_178__Fun(controller.gamemode.LoginGameMode mode1, controller.gamemode.InitialGameMode _g) : base(0, 0) {
			this.mode1 = mode1;
			this._g = _g;
		}
		
		
		/// <summary>
		/// The login mode whose scene was set up in the scene-loaded step; passed unchanged to
		/// gotoLogin.
		/// </summary>
		public controller.gamemode.LoginGameMode mode1;
		
		public controller.gamemode.InitialGameMode _g;
		
		/// <summary>
		/// Returns null like the other invoke overrides in this file; the outcome is carried by
		/// gotoLogin, not by the return value.
		/// </summary>
		public override object __hx_invoke0_o() {
			this._g.gotoLogin(this.mode1);
			return default(object);
		}
		
	}
	
	
	/// <summary>
	/// Runs after the boot manager records the Success step. It reports Success to __return on both
	/// branches; only when resourceDomain is still set does it also queue the switch to the login
	/// mode.
	/// </summary>
	public class InitialGameMode_processHandshake_168__Fun : haxe.lang.Function {
		public InitialGameMode_processHandshake_168__Fun(controller.gamemode.LoginGameMode mode1, controller.gamemode.InitialGameMode _g, haxe.lang.Function __return) : base(0, 0) {
			this.mode1 = mode1;
			this._g = _g;
			this.__return = __return;
		}
		
		
		public controller.gamemode.LoginGameMode mode1;
		
		public controller.gamemode.InitialGameMode _g;
		
		public haxe.lang.Function __return;
		
		public override object __hx_invoke0_o() {
			// When the InitialGameMode's resourceDomain is null the login mode is not switched to,
			// so the resource domain that login mode created for itself is disposed here.
			if (this._g.resourceDomain == null) {
				this.mode1.resourceDomain.dispose();
				this.__return.__hx_invoke1_o(((double) (0) ), ((model.Nothing) (model.Nothing.Success) ));
			}
			else {
				// gotoLogin is not called directly; the callback is handed to waitForEndOfFrame
				// and __return is invoked right after that hand-off.
				utils.ClientAsyncOps.waitForEndOfFrame(new controller.gamemode.InitialGameMode_processHandshake_178__Fun(this.mode1, this._g));
				this.__return.__hx_invoke1_o(((double) (0) ), ((model.Nothing) (model.Nothing.Success) ));
			}
			
			return default(object);
		}
		
	}
	
	
	/// <summary>
	/// Receives the world-scene load result. On error it reports Result.Error; on success it
	/// instantiates the loaded object as the login mode's scene, removes the temporary audio
	/// listener and records the Success boot step with InitialGameMode_processHandshake_168__Fun
	/// queued next.
	/// </summary>
	public class InitialGameMode_processHandshake_162__Fun_0 : haxe.lang.Function {
		public InitialGameMode_processHandshake_162__Fun_0(UnityEngine.GameObject[] scene1, controller.gamemode.LoginGameMode mode1, controller.gamemode.InitialGameMode _g, haxe.lang.Function __return) : base(1, 0) {
			this.scene1 = scene1;
			this.mode1 = mode1;
			this._g = _g;
			this.__return = __return;
		}
		
		
		/// <summary>
		/// One-slot array shared with the step that created it, used as a mutable cell so the
		/// loaded scene object is visible to both.
		/// </summary>
		public UnityEngine.GameObject[] scene1;
		
		public controller.gamemode.LoginGameMode mode1;
		
		public controller.gamemode.InitialGameMode _g;
		
		public haxe.lang.Function __return;
		
		public override object __hx_invoke1_o(double __fn_float1, object __fn_dyn1) {
			// The argument arrives either as a number in __fn_float1 with __fn_dyn1 set to
			// Runtime.undefined, or as an object in __fn_dyn1; the ternary picks whichever slot
			// holds it before the cast to Result.
			model.Result result = ((model.Result) (((__fn_dyn1 == haxe.lang.Runtime.undefined) ? ((object) (__fn_float1) ) : __fn_dyn1) ) );
			switch (result.index) {
			    case 0:
			    {
			    	string error = ((string) (haxe.lang.Runtime.toString(result.@params[0])) );
			    	this.__return.__hx_invoke1_o(((double) (0) ), ((model.Result) (model.Result.Error(error)) ));
			    	break;
			    }
			
			
			    case 1:
			    {
			    	// The success payload is the loaded GameObject, used as the template for the
			    	// copy made below.
			    	UnityEngine.GameObject loadedScene = ((UnityEngine.GameObject) (result.@params[0]) );
			    	this.scene1[0] = default(UnityEngine.GameObject);
			    	this.scene1[0] = loadedScene;
			    	// The loaded object is cloned with Instantiate at the origin with no rotation;
			    	// the clone, not the loaded asset, becomes the login mode's scene.
			    	this.mode1.setScene(((UnityEngine.GameObject) (UnityEngine.Object.Instantiate(((UnityEngine.Object) (this.scene1[0]) ), UnityEngine.Vector3.zero, UnityEngine.Quaternion.identity)) ));
			    	// Once the scene exists the temporary audio listener is destroyed and the
			    	// field is cleared so it no longer references that object.
			    	UnityEngine.Object.Destroy(((UnityEngine.Object) (this._g.m_tempAudioListener) ));
			    	this._g.m_tempAudioListener = default(UnityEngine.GameObject);
			    	haxe.lang.Function onSuccessStep = new controller.gamemode.InitialGameMode_processHandshake_168__Fun(this.mode1, this._g, this.__return);
			    	utils.BootCrashManager bootCrashManager = default(utils.BootCrashManager);
			    	// BootCrashManager is created lazily on first use; the same check precedes
			    	// every updateBootProgress call in this file.
			    	if ((utils.BootCrashManager.m_instance == null)) {
			    		utils.BootCrashManager.m_instance = new utils.BootCrashManager();
			    	}
			    	
			    	bootCrashManager = utils.BootCrashManager.m_instance;
			    	// The next step runs only through the callback given to updateBootProgress, so
			    	// this call is what continues the sequence.
			    	bootCrashManager.updateBootProgress(((utils.BootCrashManagerStep) (utils.BootCrashManagerStep.Success) ), ((haxe.lang.Function) (onSuccessStep) ));
			    	break;
			    }
			
			
			}
			
			return default(object);
		}
		
	}
	
	
	/// <summary>
	/// Wraps the world-scene load callback so the in-flight count added for "scenes/world" is
	/// undone before the unchanged Result is forwarded.
	/// </summary>
	public class InitialGameMode_processHandshake_162__Fun : haxe.lang.Function {
		public InitialGameMode_processHandshake_162__Fun(utils.ResourceDomain _g2, haxe.lang.Function __return2) : base(1, 0) {
			this._g2 = _g2;
			this.__return2 = __return2;
		}
		
		
		public utils.ResourceDomain _g2;
		
		public haxe.lang.Function __return2;
		
		public override object __hx_invoke1_o(double __fn_float1, object __fn_dyn1) {
			model.Result result = ((model.Result) (((__fn_dyn1 == haxe.lang.Runtime.undefined) ? ((object) (__fn_float1) ) : __fn_dyn1) ) );
			model.Result loadResult = ((model.Result) (result) );
			// A count above 1 is decremented and a count of 1 or less removes the key: 2 becomes
			// 1, and 1 removes the entry, so this path never leaves the entry at zero.
			if (this._g2.m_loadingResources.exists(@"scenes/world")) {
				haxe.lang.Null<int> count = ((haxe.lang.Null<int>) (this._g2.m_loadingResources.@get(@"scenes/world")) );
				if ((count.@value > 1)) {
					int remaining = ((int) (count.@value - 1) );
					this._g2.m_loadingResources.@set(@"scenes/world", remaining);
				}
				else  {
					this._g2.m_loadingResources.remove(@"scenes/world");
				}
				
			}
			
			// The result is forwarded after the bookkeeping, so the count is already updated when
			// the scene-loaded step runs, for errors as well as successes.
			this.__return2.__hx_invoke1_o(((double) (0) ), ((model.Result) (loadResult) ));
			return default(object);
		}
		
	}
	
	
	/// <summary>
	/// Runs after the global-assets boot step. It creates the LoginGameMode, marks "scenes/world"
	/// as loading in that mode's resource domain and requests the scene as a GameObject, reporting
	/// progress to sceneProgress.
	/// </summary>
	public class InitialGameMode_processHandshake_155__Fun : haxe.lang.Function {
		public InitialGameMode_processHandshake_155__Fun(utils.PartialProgressObject sceneProgress, controller.gamemode.InitialGameMode _g, haxe.lang.Function __return) : base(0, 0) {
			this.sceneProgress = sceneProgress;
			this._g = _g;
			this.__return = __return;
		}
		
		
		public utils.PartialProgressObject sceneProgress;
		
		public controller.gamemode.InitialGameMode _g;
		
		public haxe.lang.Function __return;
		
		public override object __hx_invoke0_o() {
			// A null resourceDomain on the InitialGameMode ends the chain with Success before any
			// login mode is created.
			if (this._g.resourceDomain == null) {
				this.__return.__hx_invoke1_o(((double) (0) ), ((model.Nothing) (model.Nothing.Success) ));
			}
			else {
				// The login mode shares the InitialGameMode's loading screen; the scene request
				// uses the login mode's own resourceDomain, not _g.resourceDomain.
				controller.gamemode.LoginGameMode loginMode = new controller.gamemode.LoginGameMode(this._g.m_loadingScreen);
				// Starts empty; the scene-loaded step fills slot 0.
				UnityEngine.GameObject[] scene = new UnityEngine.GameObject[]{default(UnityEngine.GameObject)};
				utils.ResourceDomain resourceDomain = ((utils.ResourceDomain) (loginMode.resourceDomain) );
				haxe.lang.Function onSceneLoaded = new controller.gamemode.InitialGameMode_processHandshake_162__Fun_0(scene, loginMode, this._g, this.__return);
				utils.ResourceDomain domain = ((utils.ResourceDomain) (resourceDomain) );
				int loadingCount = ((int) (0) );
				// Increments the in-flight count for the key: an absent key gives 0 + 1 = 1 and an
				// existing 1 gives 2. The wrapper passed to getResource_ undoes this when the load
				// reports back.
				if (resourceDomain.m_loadingResources.exists(@"scenes/world")) {
					loadingCount = ((int) (resourceDomain.m_loadingResources.@get(@"scenes/world").@value) );
				}
				
				int newCount = ((int) (loadingCount + 1) );
				resourceDomain.m_loadingResources.@set(@"scenes/world", newCount);
				// domain and resourceDomain are the same object, so the wrapper's decrement acts
				// on the map incremented above.
				resourceDomain.getResource_<object>(@"scenes/world", typeof(UnityEngine.GameObject), this.sceneProgress, new controller.gamemode.InitialGameMode_processHandshake_162__Fun(domain, onSceneLoaded));
			}
			
			return default(object);
		}
		
	}
	
	
	/// <summary>
	/// Receives the result of loading global assets; an error is forwarded, and a success records
	/// the AfterLoadGlobalAssets boot step with the scene-loading step queued next.
	/// </summary>
	public class InitialGameMode_processHandshake_153__Fun : haxe.lang.Function {
		public InitialGameMode_processHandshake_153__Fun(utils.PartialProgressObject sceneProgress, controller.gamemode.InitialGameMode _g, haxe.lang.Function __return) : base(1, 0) {
			this.sceneProgress = sceneProgress;
			this._g = _g;
			this.__return = __return;
		}
		
		
		public utils.PartialProgressObject sceneProgress;
		
		public controller.gamemode.InitialGameMode _g;
		
		public haxe.lang.Function __return;
		
		public override object __hx_invoke1_o(double __fn_float1, object __fn_dyn1) {
			model.Result result = ((model.Result) (((__fn_dyn1 == haxe.lang.Runtime.undefined) ? ((object) (__fn_float1) ) : __fn_dyn1) ) );
			model.Result assetResult = ((model.Result) (result) );
			switch (assetResult.index) {
			    case 0:
			    {
			    	string error = ((string) (haxe.lang.Runtime.toString(assetResult.@params[0])) );
			    	this.__return.__hx_invoke1_o(((double) (0) ), ((model.Result) (model.Result.Error(error)) ));
			    	break;
			    }
			
			
			    case 1:
			    {
			    	model.Nothing nothing = ((model.Nothing) (assetResult.@params[0]) );
			    	haxe.lang.Function next = new controller.gamemode.InitialGameMode_processHandshake_155__Fun(this.sceneProgress, this._g, this.__return);
			    	utils.BootCrashManager bootCrashManager = default(utils.BootCrashManager);
			    	if ((utils.BootCrashManager.m_instance == null)) {
			    		utils.BootCrashManager.m_instance = new utils.BootCrashManager();
			    	}
			    	
			    	bootCrashManager = utils.BootCrashManager.m_instance;
			    	// The scene load starts only when the boot manager invokes next.
			    	bootCrashManager.updateBootProgress(((utils.BootCrashManagerStep) (utils.BootCrashManagerStep.AfterLoadGlobalAssets) ), ((haxe.lang.Function) (next) ));
			    	break;
			    }
			
			
			}
			
			return default(object);
		}
		
	}
	
	
	/// <summary>
	/// Runs after the AfterBundlePreload boot step; unless resourceDomain is null, it loads global
	/// assets into assetProgress and continues in InitialGameMode_processHandshake_153__Fun.
	/// </summary>
	public class InitialGameMode_processHandshake_147__Fun : haxe.lang.Function {
		public InitialGameMode_processHandshake_147__Fun(utils.PartialProgressObject sceneProgress, utils.PartialProgressObject assetProgress, controller.gamemode.InitialGameMode _g, haxe.lang.Function __return) : base(0, 0) {
			this.sceneProgress = sceneProgress;
			this.assetProgress = assetProgress;
			this._g = _g;
			this.__return = __return;
		}
		
		
		public utils.PartialProgressObject sceneProgress;
		
		public utils.PartialProgressObject assetProgress;
		
		public controller.gamemode.InitialGameMode _g;
		
		public haxe.lang.Function __return;
		
		public override object __hx_invoke0_o() {
			if (this._g.resourceDomain == null) {
				this.__return.__hx_invoke1_o(((double) (0) ), ((model.Nothing) (model.Nothing.Success) ));
			}
			else {
				ngui.UIUtils.loadGlobalAssets(this.assetProgress, new controller.gamemode.InitialGameMode_processHandshake_153__Fun(this.sceneProgress, this._g, this.__return));
			}
			
			return default(object);
		}
		
	}
	
	
	/// <summary>
	/// Runs after the AfterHandshake boot step. It initializes the services that depend on the
	/// handshake, then preloads bundles when an AssetBundleLoader instance exists, or without one
	/// records AfterBundlePreload directly so global assets load next.
	/// </summary>
	public class InitialGameMode_processHandshake_136__Fun : haxe.lang.Function {
		public InitialGameMode_processHandshake_136__Fun(utils.PartialProgressObject sceneProgress, utils.PartialProgressObject downloadProgress, utils.PartialProgressObject assetProgress, controller.gamemode.InitialGameMode _g, haxe.lang.Function __return) : base(0, 0) {
			this.sceneProgress = sceneProgress;
			this.downloadProgress = downloadProgress;
			this.assetProgress = assetProgress;
			this._g = _g;
			this.__return = __return;
		}
		
		
		public utils.PartialProgressObject sceneProgress;
		
		public utils.PartialProgressObject downloadProgress;
		
		public utils.PartialProgressObject assetProgress;
		
		public controller.gamemode.InitialGameMode _g;
		
		public haxe.lang.Function __return;
		
		public override object __hx_invoke0_o() {
			// Called before the loader check, so these services are initialized on both branches.
			haxe.root.MainObject.initializeServicesAfterHandshake();
			if ((bundle.AssetBundleLoader.s_instance != null)) {
				object extra = default(object);
				logging.Logging.getLogger(default(string)).log(logging.Level.DEBUG, ((string) (@"Start preload") ), ((object) (extra) ), new haxe.lang.DynamicObject(new int[]{302979532, 1547539107, 1648581351}, new object[]{@"processHandshake", @"controller.gamemode.InitialGameMode", @"InitialGameMode.hx"}, new int[]{1981972957}, new double[]{142}));
				// Completion of the preload goes to InitialGameMode_processHandshake_143__Fun with
				// the same captured values; this branch records no boot step itself.
				bundle.AssetBundleLoader.s_instance.downloadAllBundlesToPreload(this.downloadProgress, new controller.gamemode.InitialGameMode_processHandshake_143__Fun(this.sceneProgress, this.assetProgress, this._g, this.__return));
			}
			else {
				// Without a bundle loader there is nothing to preload, so the chain moves straight
				// to the step that follows preloading.
				haxe.lang.Function afterPreload = new controller.gamemode.InitialGameMode_processHandshake_147__Fun(this.sceneProgress, this.assetProgress, this._g, this.__return);
				utils.BootCrashManager bootCrashManager = default(utils.BootCrashManager);
				if ((utils.BootCrashManager.m_instance == null)) {
					utils.BootCrashManager.m_instance = new utils.BootCrashManager();
				}
				
				bootCrashManager = utils.BootCrashManager.m_instance;
				// InitialGameMode_processHandshake_147__Fun runs only when the boot manager calls
				// it back.
				bootCrashManager.updateBootProgress(((utils.BootCrashManagerStep) (utils.BootCrashManagerStep.AfterBundlePreload) ), ((haxe.lang.Function) (afterPreload) ));
			}
			
			return default(object);
		}
		
	}
	
	
	/// <summary>
	/// Start of the handshake chain: receives the client-config Result. It forwards an error; on
	/// success it destroys the binding it was given and, if resourceDomain is set, marks handshake
	/// progress complete and records the AfterHandshake boot step with
	/// InitialGameMode_processHandshake_136__Fun queued.
	/// </summary>
	public class InitialGameMode_processHandshake_127__Fun : haxe.lang.Function {
		public InitialGameMode_processHandshake_127__Fun(utils.PartialProgressObject sceneProgress, utils.PartialProgressObject handshakeProgress, utils.PartialProgressObject downloadProgress, hsl.Bond binding, utils.PartialProgressObject assetProgress, controller.gamemode.InitialGameMode _g, haxe.lang.Function __return) : base(1, 0) {
			this.sceneProgress = sceneProgress;
			this.handshakeProgress = handshakeProgress;
			this.downloadProgress = downloadProgress;
			this.binding = binding;
			this.assetProgress = assetProgress;
			this._g = _g;
			this.__return = __return;
		}
		
		
		/// <summary>
		/// Each progress object is a separate part of the boot progress, passed along the chain to
		/// the stage that fills it.
		/// </summary>
		public utils.PartialProgressObject sceneProgress;
		
		public utils.PartialProgressObject handshakeProgress;
		
		public utils.PartialProgressObject downloadProgress;
		
		/// <summary>
		/// Destroyed once a successful config result arrives; an error result leaves it as is.
		/// </summary>
		public hsl.Bond binding;
		
		public utils.PartialProgressObject assetProgress;
		
		public controller.gamemode.InitialGameMode _g;
		
		public haxe.lang.Function __return;
		
		public override object __hx_invoke1_o(double __fn_float1, object __fn_dyn1) {
			model.Result result = ((model.Result) (((__fn_dyn1 == haxe.lang.Runtime.undefined) ? ((object) (__fn_float1) ) : __fn_dyn1) ) );
			model.Result configResult = ((model.Result) (result) );
			switch (configResult.index) {
			    case 0:
			    {
			    	string error = ((string) (haxe.lang.Runtime.toString(configResult.@params[0])) );
			    	this.__return.__hx_invoke1_o(((double) (0) ), ((model.Result) (model.Result.Error(error)) ));
			    	break;
			    }
			
			
			    case 1:
			    {
			    	model.Nothing nothing = ((model.Nothing) (configResult.@params[0]) );
			    	object extra = default(object);
			    	logging.Logging.getLogger(default(string)).log(logging.Level.DEBUG, ((string) (@"Client config received!") ), ((object) (extra) ), new haxe.lang.DynamicObject(new int[]{302979532, 1547539107, 1648581351}, new object[]{@"processHandshake", @"controller.gamemode.InitialGameMode", @"InitialGameMode.hx"}, new int[]{1981972957}, new double[]{128}));
			    	// The binding is destroyed before the resourceDomain check, so it is released
			    	// whichever way that check goes.
			    	this.binding.destroy();
			    	if (this._g.resourceDomain == null) {
			    		this.__return.__hx_invoke1_o(((double) (0) ), ((model.Nothing) (model.Nothing.Success) ));
			    	}
			    	else {
			    		// Sets the handshake part to 1, its full value, before later stages fill
			    		// their own parts.
			    		this.handshakeProgress.set(((double) (1) ));
			    		haxe.lang.Function afterHandshake = new controller.gamemode.InitialGameMode_processHandshake_136__Fun(this.sceneProgress, this.downloadProgress, this.assetProgress, this._g, this.__return);
			    		utils.BootCrashManager bootCrashManager = default(utils.BootCrashManager);
			    		if ((utils.BootCrashManager.m_instance == null)) {
			    			utils.BootCrashManager.m_instance = new utils.BootCrashManager();
			    		}
			    		
			    		bootCrashManager = utils.BootCrashManager.m_instance;
			    		bootCrashManager.updateBootProgress(((utils.BootCrashManagerStep) (utils.BootCrashManagerStep.AfterHandshake) ), ((haxe.lang.Function) (afterHandshake) ));
			    	}
			    	
			    	break;
			    }
			
			
			}
			
			return default(object);
		}
		
	}
	
	
	/// <summary>
	/// Handles the Result of starting the login mode. An error goes to ErrorGameMode.onResult; a
	/// success sends a session-load tracking event and then starts background bundle downloads when
	/// a loader exists.
	/// </summary>
	public class InitialGameMode_gotoLogin_187__Fun : haxe.lang.Function {
		public InitialGameMode_gotoLogin_187__Fun(controller.gamemode.InitialGameMode _g) : base(1, 0) {
			this._g = _g;
		}
		
		
		public controller.gamemode.InitialGameMode _g;
		
		public override object __hx_invoke1_o(double __fn_float1, object __fn_dyn1) {
			model.Result result = ((model.Result) (((__fn_dyn1 == haxe.lang.Runtime.undefined) ? ((object) (__fn_float1) ) : __fn_dyn1) ) );
			model.Result loginResult = ((model.Result) (result) );
			switch (loginResult.index) {
			    case 0:
			    {
			    	controller.gamemode.ErrorGameMode.onResult(loginResult);
			    	break;
			    }
			
			
			    case 1:
			    {
			    	int loadSeconds = default(int);
			    	// Load time is whole seconds since m_sessionLoadStartTime, rounded down: a
			    	// start of 3.2 and a current time of 12.7 give 9.5, floored to 9.
			    	double elapsed = ((double) (UnityEngine.Time.time - this._g.m_sessionLoadStartTime) );
			    	double floored = ((double) (global::System.Math.Floor(elapsed)) );
			    	loadSeconds = ((int) (floored) );
			    	int downloadedSize = ((int) (bundle.AssetBundleLoader.totalSizeDownloaded) );
			    	string bundleVersion = ((string) (bundle.AssetBundleLoader.bundleVersion) );
			    	// True only when the device reports reachability via local area network; any
			    	// other state, including unreachable, gives false.
			    	bool isLocalAreaNetwork = ((bool) ((UnityEngine.Application.internetReachability == UnityEngine.NetworkReachability.ReachableViaLocalAreaNetwork)) );
			    	model.service.tracking.UILoadTracker tracker = new model.service.tracking.UILoadTracker(((model.service.tracking.UILoadType) (model.service.tracking.UILoadType.SessionLoad) ), ((int) (loadSeconds) ), ((int) (downloadedSize) ), ((string) (bundleVersion) ), ((bool) (isLocalAreaNetwork) ));
			    	// Dispatched with the ClientOnly filter and no further options.
			    	tracker.dispatch(((model.service.tracking.TrackingFilter) (model.service.tracking.TrackingFilter.ClientOnly) ), default(haxe.lang.Null<double>), null, null);
			    	// Background download starts only after the session load has been tracked, and
			    	// only when a loader instance exists.
			    	if ((bundle.AssetBundleLoader.s_instance != null)) {
			    		bundle.AssetBundleLoader.s_instance.startBackgroundDownload();
			    	}
			    	
			    	break;
			    }
			
			
			}
			
			return default(object);
		}
		
	}
	
	
	/// <summary>
	/// Last step of the client-config chain: loads the cached string table into locale data, then,
	/// when the config has a clientConfig object, copies each of its fields into the configuration
	/// service and reports Success.
	/// </summary>
	public class InitialGameMode_processClientConfig_242__Fun_0 : haxe.lang.Function {
		public InitialGameMode_processClientConfig_242__Fun_0(utils.FileInflateStream[] stringData, object config, controller.gamemode.InitialGameMode _g, haxe.lang.Function __return) : base(1, 0) {
			this.stringData = stringData;
			this.config = config;
			this._g = _g;
			this.__return = __return;
		}
		
		
		public utils.FileInflateStream[] stringData;
		
		public object config;
		
		public controller.gamemode.InitialGameMode _g;
		
		public haxe.lang.Function __return;
		
		public override object __hx_invoke1_o(double __fn_float1, object __fn_dyn1) {
			model.Result result = ((model.Result) (((__fn_dyn1 == haxe.lang.Runtime.undefined) ? ((object) (__fn_float1) ) : __fn_dyn1) ) );
			switch (result.index) {
			    case 0:
			    {
			    	string error = ((string) (haxe.lang.Runtime.toString(result.@params[0])) );
			    	this.__return.__hx_invoke1_o(((double) (0) ), ((model.Result) (model.Result.Error(error)) ));
			    	break;
			    }
			
			
			    case 1:
			    {
			    	utils.FileInflateStream stream = ((utils.FileInflateStream) (result.@params[0]) );
			    	// The stream is stored in the one-slot cell from the previous step before
			    	// loading.
			    	this.stringData[0] = default(utils.FileInflateStream);
			    	this.stringData[0] = stream;
			    	// loadLocaleData returns its Result directly, so a parse error is forwarded
			    	// here the same way as a download error.
			    	model.Result localeResult = this._g.loadLocaleData(this.stringData[0]);
			    	switch (localeResult.index) {
			    	    case 0:
			    	    {
			    	    	string localeError = ((string) (haxe.lang.Runtime.toString(localeResult.@params[0])) );
			    	    	this.__return.__hx_invoke1_o(((double) (0) ), ((model.Result) (model.Result.Error(localeError)) ));
			    	    	break;
			    	    }
			    	
			    	
			    	    case 1:
			    	    {
			    	    	model.Nothing nothing = ((model.Nothing) (localeResult.@params[0]) );
			    	    	// A missing clientConfig is not an error: the copy is skipped and
			    	    	// Success is still reported.
			    	    	if ((haxe.lang.Runtime.getField(this.config, "clientConfig", 1249107821, true) != null)) {
			    	    		// The IConfiguration service is cast to FileConfiguration for
			    	    		// setProperty; the cast throws if the registered service is
			    	    		// another implementation.
			    	    		model.service.configuration.FileConfiguration configuration = ((model.service.configuration.FileConfiguration) (((model.service.configuration.FileConfiguration) (((model.service.configuration.IConfiguration) (model.service.ServiceLocator.getService<object>(typeof(model.service.configuration.IConfiguration))) )) )) );
			    	    		int index = default(int);
			    	    		// Reflect.fields lists the object's field names and each is read
			    	    		// again by name and set as a property, so an object with fields a
			    	    		// and b gives two setProperty calls and an empty object sets
			    	    		// nothing.
			    	    		haxe.root.Array<object> keys = ((haxe.root.Array<object>) (haxe.root.Reflect.fields(haxe.lang.Runtime.getField(this.config, "clientConfig", 1249107821, true))) );
			    	    		{
			    	    			{
			    	    				index = 0;
			    	    				while ((index < keys.length)) {
			    	    					string key = ((string) (haxe.lang.Runtime.toString(keys[index])) );
			    	    					// index is advanced as soon as the key is read, so the
			    	    					// loop ends after the last name.
			    	    					index++;
			    	    					object value = default(object);
			    	    					value = haxe.root.Reflect.field(haxe.lang.Runtime.getField(this.config, "clientConfig", 1249107821, true), key);
			    	    					configuration.setProperty(key, ((object) (value) ));
			    	    				}
			    	    				
			    	    			}
			    	    			
			    	    		}
			    	    	}
			    	    	
			    	    	this.__return.__hx_invoke1_o(((double) (0) ), ((model.Nothing) (model.Nothing.Success) ));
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
	/// Receives the cached template data. After loadTemplateData succeeds it reads the preferred
	/// language from the PreferencesManager singleton and requests the string table for the server
	/// version and that language, continuing in InitialGameMode_processClientConfig_242__Fun_0.
	/// </summary>
	public class InitialGameMode_processClientConfig_237__Fun_0 : haxe.lang.Function {
		public InitialGameMode_processClientConfig_237__Fun_0(utils.FileInflateStream[] templateData, object config, controller.gamemode.InitialGameMode _g, haxe.lang.Function __return) : base(1, 0) {
			this.templateData = templateData;
			this.config = config;
			this._g = _g;
			this.__return = __return;
		}
		
		
		public utils.FileInflateStream[] templateData;
		
		public object config;
		
		public controller.gamemode.InitialGameMode _g;
		
		public haxe.lang.Function __return;
		
		public override object __hx_invoke1_o(double __fn_float1, object __fn_dyn1) {
			model.Result result = ((model.Result) (((__fn_dyn1 == haxe.lang.Runtime.undefined) ? ((object) (__fn_float1) ) : __fn_dyn1) ) );
			switch (result.index) {
			    case 0:
			    {
			    	string error = ((string) (haxe.lang.Runtime.toString(result.@params[0])) );
			    	this.__return.__hx_invoke1_o(((double) (0) ), ((model.Result) (model.Result.Error(error)) ));
			    	break;
			    }
			
			
			    case 1:
			    {
			    	utils.FileInflateStream stream = ((utils.FileInflateStream) (result.@params[0]) );
			    	this.templateData[0] = default(utils.FileInflateStream);
			    	this.templateData[0] = stream;
			    	model.Result templateResult = this._g.loadTemplateData(this.templateData[0]);
			    	switch (templateResult.index) {
			    	    case 0:
			    	    {
			    	    	string templateError = ((string) (haxe.lang.Runtime.toString(templateResult.@params[0])) );
			    	    	this.__return.__hx_invoke1_o(((double) (0) ), ((model.Result) (model.Result.Error(templateError)) ));
			    	    	break;
			    	    }
			    	
			    	
			    	    case 1:
			    	    {
			    	    	model.Nothing nothing = ((model.Nothing) (templateResult.@params[0]) );
			    	    	preferences.PreferencesManager preferencesManager = default(preferences.PreferencesManager);
			    	    	// PreferencesManager is created on first use, like BootCrashManager.
			    	    	if ((preferences.PreferencesManager.m_instance == null)) {
			    	    		preferences.PreferencesManager.m_instance = new preferences.PreferencesManager();
			    	    	}
			    	    	
			    	    	preferencesManager = preferences.PreferencesManager.m_instance;
			    	    	model.Language language = ((model.Language) (preferencesManager.getLanguage()) );
			    	    	utils.FileInflateStream[] stringData = new utils.FileInflateStream[]{default(utils.FileInflateStream)};
			    	    	// serverVersion is read from the untyped config by name and converted
			    	    	// with Runtime.toString; both cache requests in this chain use that
			    	    	// same value.
			    	    	utils.CacheUrl.cacheStringTable(haxe.lang.Runtime.toString(haxe.lang.Runtime.getField(this.config, "serverVersion", 1196814997, true)), ((model.Language) (language) ), new controller.gamemode.InitialGameMode_processClientConfig_242__Fun_0(stringData, this.config, this._g, this.__return));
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
	/// Start of the client-config chain: on a successful config Result it requests template data
	/// for the config's serverVersion, and an error is forwarded as Result.Error.
	/// </summary>
	public class InitialGameMode_processClientConfig_233__Fun : haxe.lang.Function {
		public InitialGameMode_processClientConfig_233__Fun(object config, controller.gamemode.InitialGameMode _g, haxe.lang.Function __return) : base(1, 0) {
			this.config = config;
			this._g = _g;
			this.__return = __return;
		}
		
		
		public object config;
		
		public controller.gamemode.InitialGameMode _g;
		
		public haxe.lang.Function __return;
		
		public override object __hx_invoke1_o(double __fn_float1, object __fn_dyn1) {
			model.Result result = ((model.Result) (((__fn_dyn1 == haxe.lang.Runtime.undefined) ? ((object) (__fn_float1) ) : __fn_dyn1) ) );
			model.Result configResult = ((model.Result) (result) );
			switch (configResult.index) {
			    case 0:
			    {
			    	string error = ((string) (haxe.lang.Runtime.toString(configResult.@params[0])) );
			    	this.__return.__hx_invoke1_o(((double) (0) ), ((model.Result) (model.Result.Error(error)) ));
			    	break;
			    }
			
			
			    case 1:
			    {
			    	model.Nothing nothing = ((model.Nothing) (configResult.@params[0]) );
			    	// A fresh one-slot cell for the template stream, filled by the next step.
			    	utils.FileInflateStream[] templateData = new utils.FileInflateStream[]{default(utils.FileInflateStream)};
			    	utils.CacheUrl.cacheTemplateData(haxe.lang.Runtime.toString(haxe.lang.Runtime.getField(this.config, "serverVersion", 1196814997, true)), new controller.gamemode.InitialGameMode_processClientConfig_237__Fun_0(templateData, this.config, this._g, this.__return));
			    	break;
			    }
			
			
			}
			
			return default(object);
		}
		
	}
	
	
	/// <summary>
	/// Same locale loading and clientConfig copy as InitialGameMode_processClientConfig_242__Fun_0,
	/// reached from InitialGameMode_processClientConfig_237__Fun; only the cell field is named
	/// stringData1.
	/// </summary>
	public class InitialGameMode_processClientConfig_242__Fun : haxe.lang.Function {
		public InitialGameMode_processClientConfig_242__Fun(utils.FileInflateStream[] stringData1, object config, controller.gamemode.InitialGameMode _g, haxe.lang.Function __return) : base(1, 0) {
			this.stringData1 = stringData1;
			this.config = config;
			this._g = _g;
			this.__return = __return;
		}
		
		
		public utils.FileInflateStream[] stringData1;
		
		public object config;
		
		public controller.gamemode.InitialGameMode _g;
		
		public haxe.lang.Function __return;
		
		public override object __hx_invoke1_o(double __fn_float1, object __fn_dyn1) {
			model.Result result = ((model.Result) (((__fn_dyn1 == haxe.lang.Runtime.undefined) ? ((object) (__fn_float1) ) : __fn_dyn1) ) );
			switch (result.index) {
			    case 0:
			    {
			    	string error = ((string) (haxe.lang.Runtime.toString(result.@params[0])) );
			    	this.__return.__hx_invoke1_o(((double) (0) ), ((model.Result) (model.Result.Error(error)) ));
			    	break;
			    }
			
			
			    case 1:
			    {
			    	utils.FileInflateStream stream = ((utils.FileInflateStream) (result.@params[0]) );
			    	this.stringData1[0] = default(utils.FileInflateStream);
			    	this.stringData1[0] = stream;
			    	model.Result localeResult = this._g.loadLocaleData(this.stringData1[0]);
			    	switch (localeResult.index) {
			    	    case 0:
			    	    {
			    	    	string localeError = ((string) (haxe.lang.Runtime.toString(localeResult.@params[0])) );
			    	    	this.__return.__hx_invoke1_o(((double) (0) ), ((model.Result) (model.Result.Error(localeError)) ));
			    	    	break;
			    	    }
			    	
			    	
			    	    case 1:
			    	    {
			    	    	model.Nothing nothing = ((model.Nothing) (localeResult.@params[0]) );
			    	    	if ((haxe.lang.Runtime.getField(this.config, "clientConfig", 1249107821, true) != null)) {
			    	    		model.service.configuration.FileConfiguration configuration = ((model.service.configuration.FileConfiguration) (((model.service.configuration.FileConfiguration) (((model.service.configuration.IConfiguration) (model.service.ServiceLocator.getService<object>(typeof(model.service.configuration.IConfiguration))) )) )) );
			    	    		int index = default(int);
			    	    		haxe.root.Array<object> keys = ((haxe.root.Array<object>) (haxe.root.Reflect.fields(haxe.lang.Runtime.getField(this.config, "clientConfig", 1249107821, true))) );
			    	    		{
			    	    			{
			    	    				index = 0;
			    	    				while ((index < keys.length)) {
			    	    					string key = ((string) (haxe.lang.Runtime.toString(keys[index])) );
			    	    					index++;
			    	    					object value = default(object);
			    	    					value = haxe.root.Reflect.field(haxe.lang.Runtime.getField(this.config, "clientConfig", 1249107821, true), key);
			    	    					configuration.setProperty(key, ((object) (value) ));
			    	    				}
			    	    				
			    	    			}
			    	    			
			    	    		}
			    	    	}
			    	    	
			    	    	this.__return.__hx_invoke1_o(((double) (0) ), ((model.Nothing) (model.Nothing.Success) ));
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
	/// Same template step as InitialGameMode_processClientConfig_237__Fun_0, except that it
	/// continues in InitialGameMode_processClientConfig_242__Fun.
	/// </summary>
	public class InitialGameMode_processClientConfig_237__Fun : haxe.lang.Function {
		public InitialGameMode_processClientConfig_237__Fun(utils.FileInflateStream[] templateData1, object config, controller.gamemode.InitialGameMode _g, haxe.lang.Function __return) : base(1, 0) {
			this.templateData1 = templateData1;
			this.config = config;
			this._g = _g;
			this.__return = __return;
		}
		
		
		public utils.FileInflateStream[] templateData1;
		
		public object config;
		
		public controller.gamemode.InitialGameMode _g;
		
		public haxe.lang.Function __return;
		
		public override object __hx_invoke1_o(double __fn_float1, object __fn_dyn1) {
			model.Result result = ((model.Result) (((__fn_dyn1 == haxe.lang.Runtime.undefined) ? ((object) (__fn_float1) ) : __fn_dyn1) ) );
			switch (result.index) {
			    case 0:
			    {
			    	string error = ((string) (haxe.lang.Runtime.toString(result.@params[0])) );
			    	this.__return.__hx_invoke1_o(((double) (0) ), ((model.Result) (model.Result.Error(error)) ));
			    	break;
			    }
			
			
			    case 1:
			    {
			    	utils.FileInflateStream stream = ((utils.FileInflateStream) (result.@params[0]) );
			    	this.templateData1[0] = default(utils.FileInflateStream);
			    	this.templateData1[0] = stream;
			    	model.Result templateResult = this._g.loadTemplateData(this.templateData1[0]);
			    	switch (templateResult.index) {
			    	    case 0:
			    	    {
			    	    	string templateError = ((string) (haxe.lang.Runtime.toString(templateResult.@params[0])) );
			    	    	this.__return.__hx_invoke1_o(((double) (0) ), ((model.Result) (model.Result.Error(templateError)) ));
			    	    	break;
			    	    }
			    	
			    	
			    	    case 1:
			    	    {
			    	    	model.Nothing nothing = ((model.Nothing) (templateResult.@params[0]) );
			    	    	preferences.PreferencesManager preferencesManager = default(preferences.PreferencesManager);
			    	    	if ((preferences.PreferencesManager.m_instance == null)) {
			    	    		preferences.PreferencesManager.m_instance = new preferences.PreferencesManager();
			    	    	}
			    	    	
			    	    	preferencesManager = preferences.PreferencesManager.m_instance;
			    	    	model.Language language = ((model.Language) (preferencesManager.getLanguage()) );
			    	    	utils.FileInflateStream[] stringData = new utils.FileInflateStream[]{default(utils.FileInflateStream)};
			    	    	// A new cell is made for each string-table request, so a stream from
			    	    	// an earlier request is not reused.
			    	    	utils.CacheUrl.cacheStringTable(haxe.lang.Runtime.toString(haxe.lang.Runtime.getField(this.config, "serverVersion", 1196814997, true)), ((model.Language) (language) ), new controller.gamemode.InitialGameMode_processClientConfig_242__Fun(stringData, this.config, this._g, this.__return));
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
	/// Passes a received Result to listeners of m_clientConfigReceivedSignaler without inspecting
	/// it.
	/// </summary>
	public class InitialGameMode_onClientEvent_261__Fun : haxe.lang.Function {
		public InitialGameMode_onClientEvent_261__Fun(controller.gamemode.InitialGameMode _g) : base(1, 0) {
			this._g = _g;
		}
		
		
		public controller.gamemode.InitialGameMode _g;
		
		public override object __hx_invoke1_o(double __fn_float1, object __fn_dyn1) {
			model.Result result = ((model.Result) (((__fn_dyn1 == haxe.lang.Runtime.undefined) ? ((object) (__fn_float1) ) : __fn_dyn1) ) );
			// The Result is wrapped in a Null<object> flagged as holding a value, so an Error
			// result is delivered as a present value too.
			this._g.m_clientConfigReceivedSignaler.dispatch(((haxe.lang.Null<object>) (new haxe.lang.Null<object>(((model.Result) (result) ), true)) ), null);
			return default(object);
		}
		
	}
	
	
	/// <summary>
	/// A Notification whose click handling reports the callback's Result; construction and dynamic
	/// creation go straight to the Notification setup.
	/// </summary>
	public class BannedPrompt : ngui.Notification {
		/// <summary>
		/// Empty constructor used by __hx_createEmpty; it skips the setup done in
		/// __hx_ctor_controller_gamemode_BannedPrompt.
		/// </summary>
		public BannedPrompt(haxe.lang.EmptyObject empty) : base(haxe.lang.EmptyObject.EMPTY) {
		}
		
		
		public BannedPrompt(int title, haxe.root.Array<object> titleParams, int message, haxe.root.Array<object> messageParams, int confirmLabel, haxe.lang.Function confirmCallback, haxe.lang.Null<int> cancelLabel, haxe.lang.Function cancelCallback, haxe.lang.Function closeCallback, ngui.NotificationUIType type) : base(haxe.lang.EmptyObject.EMPTY) {
			controller.gamemode.BannedPrompt.__hx_ctor_controller_gamemode_BannedPrompt(this, title, titleParams, message, messageParams, confirmLabel, confirmCallback, cancelLabel, cancelCallback, closeCallback, type);
		}
		
		
		/// <summary>
		/// Holds the constructor body so the typed constructor reaches Notification's setup with
		/// the same ten arguments; __hx_create reaches it through that constructor.
		/// </summary>
		public static void __hx_ctor_controller_gamemode_BannedPrompt(controller.gamemode.BannedPrompt instance, int title, haxe.root.Array<object> titleParams, int message, haxe.root.Array<object> messageParams, int confirmLabel, haxe.lang.Function confirmCallback, haxe.lang.Null<int> cancelLabel, haxe.lang.Function cancelCallback, haxe.lang.Function closeCallback, ngui.NotificationUIType type) {
			ngui.Notification.__hx_ctor_ngui_Notification(instance, title, titleParams, message, messageParams, confirmLabel, confirmCallback, cancelLabel, cancelCallback, closeCallback, type);
		}
		
		
		public static new object __hx_createEmpty() {
			return new controller.gamemode.BannedPrompt(haxe.lang.EmptyObject.EMPTY);
		}
		
		
		/// <summary>
		/// Builds an instance from an argument array in constructor order: ints at 0, 2 and 4,
		/// parameter arrays at 1 and 3, callbacks at 5, 7 and 8, an optional int label at 6 and the
		/// UI type at 9.
		/// </summary>
		public static new object __hx_create(haxe.root.Array arr) {
			return new controller.gamemode.BannedPrompt(((int) (global::haxe.lang.Runtime.toInt(arr[0])) ), ((haxe.root.Array<object>) (((haxe.root.Array<object>) (haxe.root.Array<object>.__hx_cast<object>(((haxe.root.Array) (arr[1]) )))) )), ((int) (global::haxe.lang.Runtime.toInt(arr[2])) ), ((haxe.root.Array<object>) (((haxe.root.Array<object>) (haxe.root.Array<object>.__hx_cast<object>(((haxe.root.Array) (arr[3]) )))) )), ((int) (global::haxe.lang.Runtime.toInt(arr[4])) ), ((haxe.lang.Function) (((haxe.lang.Function) (arr[5]) )) ), ((haxe.lang.Null<int>) (haxe.lang.Null<object>.ofDynamic<int>(arr[6])) ), ((haxe.lang.Function) (((haxe.lang.Function) (arr[7]) )) ), ((haxe.lang.Function) (((haxe.lang.Function) (arr[8]) )) ), ((ngui.NotificationUIType) (((ngui.NotificationUIType) (arr[9]) )) ));
		}
		
		
		/// <summary>
		/// A null callback counts as success. Otherwise the callback must return a model.Result: an
		/// error becomes a new Result.Error with the same text, and success yields Nothing.Success.
		/// </summary>
		public override model.Result onClick(haxe.lang.Function callback) {
			if ((callback != null)) {
				model.Result result = ((model.Result) (((model.Result) (callback.__hx_invoke0_o())) ));
				switch (result.index) {
				    case 0:
				    {
				    	string error = ((string) (haxe.lang.Runtime.toString(result.@params[0])) );
				    	return model.Result.Error(error);
				    }
				
				
				    case 1:
				    {
				    	model.Nothing nothing = ((model.Nothing) (result.@params[0]) );
				    	break;
				    }
				
				
				}
				
			}
			
			return model.Nothing.Success;
		}
		
		
		/// <summary>
		/// For the hash checked here it returns a closure bound to this instance's onClick, so
		/// dynamic access reaches the override; any other hash goes to the base lookup.
		/// </summary>
		public override object __hx_getField(string field, int hash, bool throwErrors, bool isCheck, bool handleProperties) {
			switch (hash) {
			    case 1587288745:
			    {
			    	return new haxe.lang.Closure(this, @"onClick", 1587288745);
			    }
			
			
			    default:
			    {
			    	return base.__hx_getField(field, hash, throwErrors, isCheck, handleProperties);
			    }
			
			
			}
			
		}
		
		
	}
	
	
}
