using System;
using haxe.root;
using model;
using haxe.lang;
namespace controller.gamemode{

	/// <summary>
	/// Base class for a screen-level mode that the controller below keeps on a stack. The public
	/// lifecycle methods change the loaded, applied and active flags and then call the matching
	/// virtual on* hook, so subclasses override the hooks rather than the lifecycle methods. The
	/// order the controller uses is: preload once, enter, suspend and resume while other modes sit
	/// above it, then leave and afterLeave when it is popped.
	/// </summary>
	public class GameMode : global::haxe.lang.HxObject, global::continuation.Async, global::haxe.lang.IHxObject, global::utils.MemTrack {
		/// <summary>
		/// Used only by __hx_createEmpty. The static constructor body never runs, so resourceDomain
		/// stays null and all flags stay false.
		/// </summary>
		public GameMode(haxe.lang.EmptyObject empty) {
		}
		
		
		/// <summary>
		/// Delegates to the static constructor body so that subclasses can run the same setup
		/// through the same helper.
		/// </summary>
		public GameMode(utils.ResourceDomain parentDomain) {
			global::controller.gamemode.GameMode.__hx_ctor_controller_gamemode_GameMode(this, parentDomain);
		}
		
		
		/// <summary>
		/// Runs the shared setup. A null parent falls back to ResourceDomain.root, so every mode
		/// gets a domain. The child domain is named after the runtime class of the instance, not
		/// after GameMode, so a subclass gets a child named with the subclass's full class name.
		/// </summary>
		public static void __hx_ctor_controller_gamemode_GameMode(global::controller.gamemode.GameMode __temp_me76, utils.ResourceDomain parentDomain) {
			if ((parentDomain == null)) {
				parentDomain = global::utils.ResourceDomain.root;
			}
			
			__temp_me76.resourceDomain = parentDomain.addChild(global::haxe.root.Type.getClassName(global::haxe.root.Type.getClass<object>(__temp_me76)));
			__temp_me76.loaded = false;
		}
		
		
		/// <summary>
		/// Reflection factory that builds an instance without running the constructor body; fields
		/// keep their default values.
		/// </summary>
		public static new object __hx_createEmpty() {
			return new global::controller.gamemode.GameMode(((global::haxe.lang.EmptyObject) (global::haxe.lang.EmptyObject.EMPTY)));
		}
		
		
		/// <summary>
		/// Reflection factory. arr[0] is the parent domain; a null there still reaches the root
		/// fallback in the constructor body.
		/// </summary>
		public static new object __hx_create(global::haxe.root.Array arr) {
			return new global::controller.gamemode.GameMode(((global::utils.ResourceDomain) (arr[0])));
		}
		
		
		/// <summary>
		/// Owned by this mode. onAfterModeLeave disposes it and sets it to null, so it is not
		/// usable after the mode has been popped.
		/// </summary>
		public   utils.ResourceDomain resourceDomain;
		
		/// <summary>
		/// Becomes true only in the preload continuation after onModePreload reports success. Once
		/// it is true, preload answers at once, and pushMode and transitionTo_ skip the load queue.
		/// </summary>
		public   bool loaded;
		
		/// <summary>
		/// The callback is always invoked with a Result as its second argument; the double argument
		/// is unused. If the mode is not yet loaded, onModePreload runs with a wrapping
		/// continuation that sets loaded only on success. An Error leaves loaded false, so a later
		/// call retries the whole preload.
		/// </summary>
		public   virtual   void preload(utils.IProgressObject progress, global::haxe.lang.Function __return) {
			// Captured so that the continuation can set loaded on this instance.
			global::controller.gamemode.GameMode self = this;
			if ((!(this.loaded))) {
				this.onModePreload(progress, new global::controller.gamemode.GameMode_preload_45__Fun(self, __return));
			}
			else {
				// Already loaded: the callback runs synchronously, before preload returns.
				__return.__hx_invoke1_o(default(double), global::model.Nothing.Success);
			}
			
		}
		
		
		/// <summary>
		/// True from enter until leave. The queued transition continuation reads it on the parent
		/// mode to detect that the parent was popped while the load was running.
		/// </summary>
		public   bool applied;
		
		/// <summary>
		/// True while the mode is entered and not suspended, meaning it is the top of the
		/// controller's stack. suspend clears it and resume sets it again.
		/// </summary>
		public   bool active;
		
		/// <summary>
		/// Both flags are set before onModeEnter runs, so the hook already sees the mode as applied
		/// and active. If the hook returns an Error, the flags stay true; the message is copied
		/// into a new Error. On success the hook's own Result is replaced by Nothing.Success.
		/// </summary>
		public   virtual   global::model.Result enter() {
			this.applied = true;
			this.active = true;
			global::model.Result enterResult = this.onModeEnter();
			// Index 0 is the Error case, with its message in params[0]; index 1 is success and
			// carries no data used here.
			switch (enterResult.index) {
				case 0:
				{
					string message = global::haxe.lang.Runtime.toString(enterResult.@params[0]);
					return global::model.Result.Error(message);
				}
				
				
				case 1:
				{
					break;
				}
				
			}
			
			return global::model.Nothing.Success;
		}
		
		
		/// <summary>
		/// The hook runs while applied and active are still true. Both are cleared only after the
		/// hook returns.
		/// </summary>
		public   virtual   void leave() {
			this.onModeLeave();
			this.applied = false;
			this.active = false;
		}
		
		
		/// <summary>
		/// The controller calls this after the mode has been removed from the stack. With the
		/// default hook, this is where the resource domain is released.
		/// </summary>
		public   virtual   void afterLeave() {
			this.onAfterModeLeave();
		}
		
		
		/// <summary>
		/// active is cleared before the hook, so onModeSuspend already sees the mode as inactive.
		/// applied stays true because the mode is still on the stack.
		/// </summary>
		public   virtual   void suspend() {
			this.active = false;
			this.onModeSuspend();
		}
		
		
		/// <summary>
		/// active is set before the hook, mirroring suspend.
		/// </summary>
		public   virtual   void resume() {
			this.active = true;
			this.onModeResume();
		}
		
		
		/// <summary>
		/// Default load step: it succeeds at once and synchronously. An override reports its
		/// outcome through __return with a Result; passing an Error keeps loaded false.
		/// </summary>
		public   virtual   void onModePreload(utils.IProgressObject progress, global::haxe.lang.Function __return) {
			__return.__hx_invoke1_o(default(double), global::model.Nothing.Success);
		}
		
		
		/// <summary>
		/// Default enter step: it always succeeds. An override can return Result.Error(message) to
		/// make enter and pushMode_ fail with that message.
		/// </summary>
		public   virtual   global::model.Result onModeEnter() {
			return global::model.Nothing.Success;
		}
		
		
		public   virtual   void onModeSuspend() {
		}
		
		
		public   virtual   void onModeResume() {
		}
		
		
		public   virtual   void onModeLeave() {
		}
		
		
		/// <summary>
		/// The null check and reset make a second call do nothing. A subclass that overrides this
		/// without calling base keeps its resource domain alive.
		/// </summary>
		public   virtual   void onAfterModeLeave() {
			if ((this.resourceDomain != null)) {
				this.resourceDomain.dispose();
				this.resourceDomain = default(global::utils.ResourceDomain);
			}
			
		}
		
		
		/// <summary>
		/// The return value controls how the controller walks the stack: true lets the mode below
		/// also get the call, and false stops the walk at this mode.
		/// </summary>
		public   virtual   bool onUpdate(double deltaTime) {
			return true;
		}
		
		
		/// <summary>
		/// Same rule as onUpdate: true passes the back press on to the mode below, and false
		/// consumes it.
		/// </summary>
		public   virtual   bool onBackPressed() {
			return true;
		}
		
		
		/// <summary>
		/// Same propagation rule as onUpdate, for the fixed-step tick.
		/// </summary>
		public   virtual   bool onFixedUpdate(double deltaTime) {
			return true;
		}
		
		
		/// <summary>
		/// Waits for the end of the frame first. The chained continuation then releases inactive
		/// draw calls, forces a garbage collection and unloads assets, and only after that calls
		/// __return with no arguments.
		/// </summary>
		public   virtual   void forceAssetUnload(global::haxe.lang.Function __return) {
			global::utils.ClientAsyncOps.waitForEndOfFrame(new global::controller.gamemode.GameMode_forceAssetUnload_138__Fun(__return));
		}
		
		
		/// <summary>
		/// Reflection setter keyed by the precomputed hash of the field name. Bool fields are
		/// converted with Runtime.toBool; any hash not listed falls through to the base class.
		/// </summary>
		public override   object __hx_setField(string @field, int hash, object value, bool handleProperties) {
			switch (hash) {
				case 373703110:
				{
					this.active = global::haxe.lang.Runtime.toBool(value);
					return value;
				}
				
				
				case 1311666493:
				{
					this.applied = global::haxe.lang.Runtime.toBool(value);
					return value;
				}
				
				
				case 1483687941:
				{
					this.loaded = global::haxe.lang.Runtime.toBool(value);
					return value;
				}
				
				
				case 1504186546:
				{
					this.resourceDomain = ((utils.ResourceDomain) (value) );
					return value;
				}
				
				
				default:
				{
					return base.__hx_setField(field, hash, value, handleProperties);
				}
				
			}
			
		}
		
		
		/// <summary>
		/// Reflection getter. A method name yields a Closure bound to this instance with the same
		/// hash, so it can be invoked later through __hx_invokeField. A data field yields its
		/// current value.
		/// </summary>
		public override   object __hx_getField(string @field, int hash, bool throwErrors, bool isCheck, bool handleProperties) {
			switch (hash) {
				case 1888598756:
				{
					return new global::haxe.lang.Closure(this, "forceAssetUnload", 1888598756);
				}
				
				
				case 102801342:
				{
					return new global::haxe.lang.Closure(this, "onFixedUpdate", 102801342);
				}
				
				
				case 384819292:
				{
					return new global::haxe.lang.Closure(this, "onBackPressed", 384819292);
				}
				
				
				case 1722973320:
				{
					return new global::haxe.lang.Closure(this, "onUpdate", 1722973320);
				}
				
				
				case 1137086039:
				{
					return new global::haxe.lang.Closure(this, "onAfterModeLeave", 1137086039);
				}
				
				
				case 1708821877:
				{
					return new global::haxe.lang.Closure(this, "onModeLeave", 1708821877);
				}
				
				
				case 728399727:
				{
					return new global::haxe.lang.Closure(this, "onModeResume", 728399727);
				}
				
				
				case 1572610938:
				{
					return new global::haxe.lang.Closure(this, "onModeSuspend", 1572610938);
				}
				
				
				case 1678624150:
				{
					return new global::haxe.lang.Closure(this, "onModeEnter", 1678624150);
				}
				
				
				case 464534471:
				{
					return new global::haxe.lang.Closure(this, "onModePreload", 464534471);
				}
				
				
				case 142895533:
				{
					return new global::haxe.lang.Closure(this, "resume", 142895533);
				}
				
				
				case 2001678204:
				{
					return new global::haxe.lang.Closure(this, "suspend", 2001678204);
				}
				
				
				case 1433049403:
				{
					return new global::haxe.lang.Closure(this, "afterLeave", 1433049403);
				}
				
				
				case 1918055671:
				{
					return new global::haxe.lang.Closure(this, "leave", 1918055671);
				}
				
				
				case 1887857944:
				{
					return new global::haxe.lang.Closure(this, "enter", 1887857944);
				}
				
				
				case 893601737:
				{
					return new global::haxe.lang.Closure(this, "preload", 893601737);
				}
				
				
				case 373703110:
				{
					return this.active;
				}
				
				
				case 1311666493:
				{
					return this.applied;
				}
				
				
				case 1483687941:
				{
					return this.loaded;
				}
				
				
				case 1504186546:
				{
					return this.resourceDomain;
				}
				
				
				default:
				{
					return base.__hx_getField(field, hash, throwErrors, isCheck, handleProperties);
				}
				
			}
			
		}
		
		
		/// <summary>
		/// Reflection dispatch keyed by name hash. Arguments are cast from dynargs in declaration
		/// order. Methods that return a value return it directly, while void methods break out of
		/// the switch and return null at the end.
		/// </summary>
		public override   object __hx_invokeField(string @field, int hash, global::haxe.root.Array dynargs) {
			switch (hash) {
				case 1888598756:
				{
					this.forceAssetUnload(((global::haxe.lang.Function) (dynargs[0]) ));
					break;
				}
				
				
				case 102801342:
				{
					return this.onFixedUpdate(global::haxe.lang.Runtime.toDouble(dynargs[0]));
				}
				
				
				case 384819292:
				{
					return this.onBackPressed();
				}
				
				
				case 1722973320:
				{
					return this.onUpdate(global::haxe.lang.Runtime.toDouble(dynargs[0]));
				}
				
				
				case 1137086039:
				{
					this.onAfterModeLeave();
					break;
				}
				
				
				case 1708821877:
				{
					this.onModeLeave();
					break;
				}
				
				
				case 728399727:
				{
					this.onModeResume();
					break;
				}
				
				
				case 1572610938:
				{
					this.onModeSuspend();
					break;
				}
				
				
				case 1678624150:
				{
					return this.onModeEnter();
				}
				
				
				case 464534471:
				{
					this.onModePreload(((global::utils.IProgressObject) (dynargs[0]) ), ((global::haxe.lang.Function) (dynargs[1]) ));
					break;
				}
				
				
				case 142895533:
				{
					this.resume();
					break;
				}
				
				
				case 2001678204:
				{
					this.suspend();
					break;
				}
				
				
				case 1433049403:
				{
					this.afterLeave();
					break;
				}
				
				
				case 1918055671:
				{
					this.leave();
					break;
				}
				
				
				case 1887857944:
				{
					return this.enter();
				}
				
				
				case 893601737:
				{
					this.preload(((global::utils.IProgressObject) (dynargs[0]) ), ((global::haxe.lang.Function) (dynargs[1]) ));
					break;
				}
				
				
				default:
				{
					return base.__hx_invokeField(field, hash, dynargs);
				}
				
			}
			
			// Reached only by the void methods above.
			return default(object);
		}
		
		
		/// <summary>
		/// Lists only the data fields of this class, then lets the base class append its own.
		/// </summary>
		public override   void __hx_getFields(global::haxe.root.Array<object> baseArr) {
			baseArr.push("active");
			baseArr.push("applied");
			baseArr.push("loaded");
			baseArr.push("resourceDomain");
			{
				base.__hx_getFields(baseArr);
			}
			
		}
		
		
	}
}


namespace controller.gamemode{

	/// <summary>
	/// Selects what is shown while a mode preloads. The index of each case matches its position in
	/// __hx_constructs, and preloadMode switches on that index.
	/// </summary>
	public  class InterstitialType : global::haxe.lang.ParamEnum {
		
		public  InterstitialType(int index, object[] @params) : base(index, @params) {
			
		}
		
		
		/// <summary>
		/// Order must match the indices used by the factories below, because getTag looks names up
		/// by index.
		/// </summary>
		public static readonly string[] __hx_constructs = new string[]{"PostcardInterstitial", "TextureInterstitial", "BlurInterstitial", "Existing"};
		
		/// <summary>
		/// Index 0. preloadMode reads params[0] as the faction, params[1] as the POI id and
		/// params[2] as the mission id. If either id is null, a generic loading screen is shown
		/// instead of one built from the ids.
		/// </summary>
		public static global::controller.gamemode.InterstitialType PostcardInterstitial(model.Faction faction, string poiID, string missionID) {
			return new global::controller.gamemode.InterstitialType(0, new object[]{faction, poiID, missionID});
		}
		
		
		/// <summary>
		/// Index 1. The texture is wrapped in a FullscreenTexture and loaded through
		/// InterstitialManager.
		/// </summary>
		public static global::controller.gamemode.InterstitialType TextureInterstitial(UnityEngine.RenderTexture tex) {
			return new global::controller.gamemode.InterstitialType(1, new object[]{tex});
		}
		
		
		/// <summary>
		/// Index 2. It has no parameters, so one shared instance is enough. preloadMode pushes a UI
		/// blur for it.
		/// </summary>
		public static readonly global::controller.gamemode.InterstitialType BlurInterstitial = new global::controller.gamemode.InterstitialType(2, null);
		
		/// <summary>
		/// Index 3. preloadMode passes the given progress object straight to the mode's preload; a
		/// null one is replaced with a SimpleProgressObject.
		/// </summary>
		public static global::controller.gamemode.InterstitialType Existing(utils.IProgressObject progressObject) {
			return new global::controller.gamemode.InterstitialType(3, new object[]{progressObject});
		}
		
		
		/// <summary>
		/// Maps the index back to its case name; for example, Existing has index 3 and yields
		/// "Existing".
		/// </summary>
		public override   string getTag() {
			return global::controller.gamemode.InterstitialType.__hx_constructs[this.index];
		}
		
		
	}
}


namespace controller.gamemode{

	/// <summary>
	/// Notifications sent through GameModeController.signaler around stack changes. Each case
	/// carries the affected mode in params[0].
	/// </summary>
	public  class GameModeEvent : global::haxe.lang.ParamEnum {
		
		public  GameModeEvent(int index, object[] @params) : base(index, @params) {
			
		}
		
		
		/// <summary>
		/// Order must match the indices passed in the factories below.
		/// </summary>
		public static readonly string[] __hx_constructs = new string[]{"BeforeEnter", "AfterEnter", "BeforeLeave", "AfterLeave", "BeforeSuspend", "AfterResume"};
		
		/// <summary>
		/// Sent by pushMode_ just before the mode is pushed and entered.
		/// </summary>
		public static global::controller.gamemode.GameModeEvent BeforeEnter(controller.gamemode.GameMode mode) {
			return new global::controller.gamemode.GameModeEvent(0, new object[]{mode});
		}
		
		
		/// <summary>
		/// Sent by pushMode_ only after enter succeeded; a failed enter skips it.
		/// </summary>
		public static global::controller.gamemode.GameModeEvent AfterEnter(controller.gamemode.GameMode mode) {
			return new global::controller.gamemode.GameModeEvent(1, new object[]{mode});
		}
		
		
		/// <summary>
		/// Sent by popMode while the mode is still on top and has not yet left.
		/// </summary>
		public static global::controller.gamemode.GameModeEvent BeforeLeave(controller.gamemode.GameMode mode) {
			return new global::controller.gamemode.GameModeEvent(2, new object[]{mode});
		}
		
		
		/// <summary>
		/// Sent by popMode last, after the mode below has resumed and AfterResume has been sent.
		/// </summary>
		public static global::controller.gamemode.GameModeEvent AfterLeave(controller.gamemode.GameMode mode) {
			return new global::controller.gamemode.GameModeEvent(3, new object[]{mode});
		}
		
		
		/// <summary>
		/// Sent by pushMode_ for the current top before it is suspended to make room for a new
		/// mode.
		/// </summary>
		public static global::controller.gamemode.GameModeEvent BeforeSuspend(controller.gamemode.GameMode mode) {
			return new global::controller.gamemode.GameModeEvent(4, new object[]{mode});
		}
		
		
		/// <summary>
		/// Sent by popMode for the new top after it has resumed.
		/// </summary>
		public static global::controller.gamemode.GameModeEvent AfterResume(controller.gamemode.GameMode mode) {
			return new global::controller.gamemode.GameModeEvent(5, new object[]{mode});
		}
		
		
		/// <summary>
		/// Maps the index back to its case name through __hx_constructs.
		/// </summary>
		public override   string getTag() {
			return global::controller.gamemode.GameModeEvent.__hx_constructs[this.index];
		}
		
		
	}
}


namespace controller.gamemode {
    using System;
    using hsl;
    using ngui;
    using utils;
    using haxe.lang;
    using haxe.root;
    using model;
    using ui;
    using model.component.ui;
    using UnityEngine;
    using controller.gamemode;
    using bundle;

	/// <summary>
	/// Keeps the stack of active modes, with the last element as the top, and fires GameModeEvent
	/// notifications on every push and pop. Modes that are not loaded go through m_operationQueue,
	/// whose worker is processQueuedLoad; the stack is changed only after the load reports back.
	/// Per-frame calls walk the stack from the top down.
	/// </summary>
	public class GameModeController : global::haxe.lang.HxObject, global::continuation.Async, global::haxe.lang.IHxObject {
		
		/// <summary>
		/// Starts with no instance; get_instance creates it on first use.
		/// </summary>
		static GameModeController() {
			global::controller.gamemode.GameModeController.s_instance = default(global::controller.gamemode.GameModeController);
		}
		
		
		public GameModeController(haxe.lang.EmptyObject empty) {
		}
		
		
		/// <summary>
		/// Delegates to the shared setup so that subclasses can reuse it.
		/// </summary>
		public GameModeController() {
			global::controller.gamemode.GameModeController.__hx_ctor_controller_gamemode_GameModeController(this);
		}
		
		
		/// <summary>
		/// The queue is created with 1 and a Closure on processQueuedLoad found by name and hash,
		/// so every queued item reaches preloadMode. The signaler is created with this controller
		/// as its owner.
		/// </summary>
		public static void __hx_ctor_controller_gamemode_GameModeController(global::controller.gamemode.GameModeController __temp_me80) {
			__temp_me80.m_modeStack = new global::haxe.root.Array<object>(new object[]{});
			__temp_me80.m_operationQueue = new global::utils.RateLimitQueue<object, object>(1, new global::haxe.lang.Closure(__temp_me80, "processQueuedLoad", 1289950408));
			__temp_me80.signaler = new global::hsl.DirectSignaler<object>(((object) (__temp_me80) ), default(global::haxe.lang.Null<bool>));
		}
		
		
		public static new object __hx_createEmpty() {
			return new global::controller.gamemode.GameModeController(((global::haxe.lang.EmptyObject) (global::haxe.lang.EmptyObject.EMPTY)));
		}
		
		
		public static new object __hx_create(global::haxe.root.Array arr) {
			return new global::controller.gamemode.GameModeController();
		}
		
		
		/// <summary>
		/// Holds the lazily created controller; it is read and filled only through get_instance.
		/// </summary>
		public static global::controller.gamemode.GameModeController s_instance;
		
		/// <summary>
		/// The one controller, made on first use.
		/// </summary>
		public static global::controller.gamemode.GameModeController get_instance() {
			if (global::controller.gamemode.GameModeController.s_instance == null) {
				global::controller.gamemode.GameModeController.s_instance = new global::controller.gamemode.GameModeController();
			}
			return global::controller.gamemode.GameModeController.s_instance;
		}
		
		/// <summary>
		/// Scans from the top of the stack down and returns the first mode whose runtime type
		/// matches. For a stack [A, B, C] where A and C both match, C is returned. Returns
		/// default(T), which is null for reference types, when no mode matches.
		/// </summary>
		public   virtual   T getCurrentModeOfType<T>(global::System.Type type) {
			int index = this.m_modeStack.length;
			// Post-decrement: the body sees length-1 down to 0, and an empty stack never enters
			// the loop.
			while (((index--) > 0)) {
				if (global::haxe.root.Std.@is(((object) (((global::controller.gamemode.GameMode) (this.m_modeStack[index]) )) ), type)) {
					return global::haxe.lang.Runtime.genericCast<T>(((global::controller.gamemode.GameMode) (this.m_modeStack[index]) ));
				}
				
			}
			
			return default(T);
		}
		
		
		/// <summary>
		/// Sends GameModeEvent values to listeners, synchronously inside pushMode_ and popMode.
		/// </summary>
		public   hsl.DirectSignaler<object> signaler;
		
		/// <summary>
		/// Replaced as a whole by abandonLoadingModes, so callers should not keep a reference to
		/// it.
		/// </summary>
		public   utils.RateLimitQueue<object, object> m_operationQueue;
		
		/// <summary>
		/// Index 0 is the bottom and the last element is the top, the active mode. Only pushMode_
		/// and popMode change it.
		/// </summary>
		public   global::haxe.root.Array<object> m_modeStack;
		
		/// <summary>
		/// Marks the current queue as cancelled and puts a fresh queue with the same worker in its
		/// place, so loads queued from now on are not affected by the flag.
		/// </summary>
		public   virtual   void abandonLoadingModes() {
			this.m_operationQueue.m_cancelled = true;
			this.m_operationQueue = new global::utils.RateLimitQueue<object, object>(1, new global::haxe.lang.Closure(this, "processQueuedLoad", 1289950408));
		}
		
		
		/// <summary>
		/// Pauses background bundle downloads only if the loader singleton exists. The flag is
		/// captured so that the wrapping continuation resumes downloads only when they were paused
		/// here, and it does so before forwarding the transition result.
		/// </summary>
		public   virtual   void transitionTo(controller.gamemode.GameMode mode, controller.gamemode.InterstitialType interstitial, global::System.Type parent, global::haxe.lang.Function __return) {
			bool bundlesInitialized = !(global::bundle.AssetBundleLoader.s_instance == default(global::bundle.AssetBundleLoader));
			if (bundlesInitialized) {
				global::bundle.AssetBundleLoader.s_instance.pauseBackgroundDownload();
			}
			
			this.transitionTo_(mode, interstitial, parent, new global::controller.gamemode.GameModeController_transitionTo_103__Fun(bundlesInitialized, __return));
		}
		
		
		/// <summary>
		/// Replaces everything above the topmost mode of type parent with mode. The result is Error
		/// when no such parent exists or when load or enter fails. It is Success(true) after the
		/// push, and Success(false) when the parent was popped during an asynchronous load.
		/// </summary>
		public   virtual   void transitionTo_(controller.gamemode.GameMode mode, controller.gamemode.InterstitialType interstitial, global::System.Type parent, global::haxe.lang.Function __return) {
			controller.gamemode.GameModeController self = this;
			controller.gamemode.GameMode parentMode = default(controller.gamemode.GameMode);
			int index = this.m_modeStack.length;
			// Searches from the top, so the nearest matching ancestor is used as the parent.
			while (((index--) > 0)) {
				if (global::haxe.root.Std.@is(((object) (((global::controller.gamemode.GameMode) (this.m_modeStack[index]) )) ), parent)) {
					parentMode = ((global::controller.gamemode.GameMode) (this.m_modeStack[index]) );
					break;
				}
				
			}
			
			// For example, a missing parent type yields an Error whose text starts with "No mode
			// in stack of type " followed by the type's string form. The stack is left unchanged.
			if ((parentMode == null)) {
				__return.__hx_invoke1_o(default(double), global::model.Result.Error(global::haxe.lang.Runtime.concat("No mode in stack of type ", global::haxe.root.Std.@string(parent))));
			}
			else if ((!(mode.loaded))) {
				// Not loaded: the mode and interstitial are wrapped in an object with the fields
				// mode and interstitial, which processQueuedLoad reads back by the same names and
				// hashes. The stack is changed only in the continuation, after the load finishes.
				this.m_operationQueue.queue(((object) (new global::haxe.lang.DynamicObject(new int[]{1214305123, 2082699948}, new object[]{mode, interstitial}, new int[]{}, new double[]{})) ), new global::controller.gamemode.GameModeController_transitionTo__128__Fun(parentMode, mode, self, __return));
			}
			else {
				controller.gamemode.GameMode top = default(controller.gamemode.GameMode);
				// Pops until the parent is on top; the parent itself stays. For a stack [Root,
				// Map, Battle] with parent Map, Battle is popped, which resumes Map, and then mode
				// is pushed above Map, which suspends Map again.
				while (true) {
					controller.gamemode.GameMode result = default(controller.gamemode.GameMode);
					int count = self.m_modeStack.length;
					result = ((count > 0) ? ((global::controller.gamemode.GameMode) (self.m_modeStack[(count - 1)]) ) : default(controller.gamemode.GameMode));
					top = result;
					if ((top != parentMode)) {
						self.popMode();
					}
					else {
						break;
					}
					
				}
				
				// Runs after the pops and before the push, so draw calls left inactive by the
				// popped modes are released first.
				UIDrawCall.ReleaseInactive();
				global::model.Result pushResult = self.pushMode_(mode);
				switch (pushResult.index) {
					case 0:
					{
						string message = global::haxe.lang.Runtime.toString(pushResult.@params[0]);
						__return.__hx_invoke1_o(default(double), global::model.Result.Error(message));
						break;
					}
					
					
					case 1:
					{
						// Success carries true to tell this completed transition apart from the
						// cancelled one, which carries false.
						__return.__hx_invoke1_o(default(double), global::model.Result.Success(((object) (true) )));
						break;
					}
					
				}
				
			}
			
		}
		
		
		/// <summary>
		/// Runs mode.preload behind the kind of screen chosen by interstitial; an already loaded
		/// mode succeeds at once. Every path ends in a continuation that receives the caller's
		/// __return. The one-element uiHolder and progress arrays are boxes shared with those
		/// continuations, so values written by one step can be read by the next.
		/// </summary>
		public   virtual   void preloadMode(controller.gamemode.GameMode mode, controller.gamemode.InterstitialType interstitial, global::haxe.lang.Function __return) {
			if ((!(mode.loaded))) {
				// Each array is a single mutable slot, captured by reference by the continuation
				// objects.
				global::ngui.UI[] uiHolder = new global::ngui.UI[1];
				global::utils.IProgressObject[] progress = new global::utils.IProgressObject[1];
				if ((interstitial != null)) {
					if ((interstitial != null)) {
						switch (interstitial.index) {
							case 0:
							{
								string missionID = global::haxe.lang.Runtime.toString(interstitial.@params[2]);
								string poiID = global::haxe.lang.Runtime.toString(interstitial.@params[1]);
								// The faction is stored boxed as an int in params[0] and is cast
								// back to the enum here.
								global::model.Faction faction = ((global::model.Faction) (((int) (interstitial.@params[0]) )) );
								global::ngui.LoadingParent[] loadingScreen = new global::ngui.LoadingParent[1];
								// Without both ids, a generic Loading screen is used, with all
								// tips, generic progress text and no postcard.
								if ((global::haxe.lang.Runtime.eq(poiID, default(string)) || global::haxe.lang.Runtime.eq(missionID, default(string)))) {
									loadingScreen[0] = new global::ngui.Loading(((global::model.Faction) (faction) ), model.component.ui.LoadingTipType.AllTips, ngui.ProgressTextType.GenericText, model.component.ui.PostcardState.None);
									global::ngui.LoadingParent[] nextLoadingScreen = new global::ngui.LoadingParent[1];
									global::haxe.lang.Function cb = new global::controller.gamemode.GameModeController_preloadMode_162__Fun_0(progress, mode, loadingScreen, nextLoadingScreen, uiHolder, interstitial, __return);
									global::ngui.InterstitialManager instance = default(global::ngui.InterstitialManager);
									// Creates the InterstitialManager singleton on first use; the
									// same pattern is repeated in each branch.
									if ((global::ngui.InterstitialManager.s_instance == null)) {
										global::ngui.InterstitialManager.s_instance = new global::ngui.InterstitialManager();
									}
									
									instance = global::ngui.InterstitialManager.s_instance;
									// The manager loads the screen and is given a continuation
									// that holds the progress and screen slots, the mode and the
									// caller's __return.
									instance.load<object>(loadingScreen[0], cb);
								}
								else {
									// Builds a screen from the POI and mission ids. An Error here
									// goes straight to __return and the mode is not preloaded.
									global::model.Result postcard = global::ngui.LoadingParent.createLoadingScreen(poiID, missionID);
									switch (postcard.index) {
										case 0:
										{
											string s = global::haxe.lang.Runtime.toString(postcard.@params[0]);
											__return.__hx_invoke1_o(default(double), global::model.Result.Error(s));
											break;
										}
										
										
										case 1:
										{
											global::ngui.LoadingParent pcard = ((global::ngui.LoadingParent) (postcard.@params[0]) );
											loadingScreen[0] = pcard;
											global::ngui.LoadingParent[] nextLoadingScreen = new global::ngui.LoadingParent[1];
											// Uses a different continuation class from the
											// generic-screen branch, but with the same captured
											// slots.
											global::haxe.lang.Function cb1 = new global::controller.gamemode.GameModeController_preloadMode_162__Fun(progress, mode, loadingScreen, nextLoadingScreen, uiHolder, interstitial, __return);
											global::ngui.InterstitialManager instance1 = default(global::ngui.InterstitialManager);
											if ((global::ngui.InterstitialManager.s_instance == null)) {
												global::ngui.InterstitialManager.s_instance = new global::ngui.InterstitialManager();
											}
											
											instance1 = global::ngui.InterstitialManager.s_instance;
											instance1.load<object>(loadingScreen[0], cb1);
											break;
										}
										
									}
									
								}
								
								break;
							}
							
							
							// Reuses the caller's progress object so that an interstitial already
							// on screen can report this load's progress.
							case 3:
							{
								global::utils.IProgressObject progressObject = ((global::utils.IProgressObject) (interstitial.@params[0]) );
								progress[0] = progressObject;
								if ((progress[0] == null)) {
									progress[0] = new global::utils.SimpleProgressObject();
								}
								
								mode.preload(progress[0], new global::controller.gamemode.GameModeController_preloadMode_180__Fun_2(uiHolder, interstitial, __return));
								break;
							}
							
							
							// Shows the render texture fullscreen while loading. The progress slot
							// is still empty here and is passed to the continuation that way.
							case 1:
							{
								UnityEngine.RenderTexture tex = ((UnityEngine.RenderTexture) (interstitial.@params[0]) );
								global::ngui.FullscreenTexture tex1 = new global::ngui.FullscreenTexture(((UnityEngine.Texture) (tex) ));
								global::haxe.lang.Function cb2 = new global::controller.gamemode.GameModeController_preloadMode_169__Fun(progress, mode, uiHolder, interstitial, __return);
								global::ngui.InterstitialManager instance2 = default(global::ngui.InterstitialManager);
								if ((global::ngui.InterstitialManager.s_instance == null)) {
									global::ngui.InterstitialManager.s_instance = new global::ngui.InterstitialManager();
								}
								
								instance2 = global::ngui.InterstitialManager.s_instance;
								instance2.load<object>(tex1, cb2);
								break;
							}
							
							
							// Pushes a blur layer on the UIManager singleton, creating it if
							// needed, and then preloads with a fresh progress object.
							case 2:
							{
								global::ui.UIManager instance3 = default(global::ui.UIManager);
								if ((global::ui.UIManager.s_instance == null)) {
									global::ui.UIManager.s_instance = new global::ui.UIManager();
								}
								
								instance3 = global::ui.UIManager.s_instance;
								instance3.blur.push();
								if ((progress[0] == null)) {
									progress[0] = new global::utils.SimpleProgressObject();
								}
								
								mode.preload(progress[0], new global::controller.gamemode.GameModeController_preloadMode_180__Fun_0(uiHolder, interstitial, __return));
								break;
							}
							
						}
						
					}
					
				}
				else {
					// No interstitial: the preload runs with a fresh SimpleProgressObject and
					// nothing is shown.
					if ((progress[0] == null)) {
						progress[0] = new global::utils.SimpleProgressObject();
					}
					
					mode.preload(progress[0], new global::controller.gamemode.GameModeController_preloadMode_180__Fun(uiHolder, interstitial, __return));
				}
				
			}
			else {
				// Already loaded: success is reported synchronously, with nothing shown.
				__return.__hx_invoke1_o(default(double), global::model.Nothing.Success);
			}
			
		}
		
		
		/// <summary>
		/// Worker for m_operationQueue. It unpacks the object built by pushMode or transitionTo_;
		/// the lookups pass true as their last argument.
		/// </summary>
		public   virtual   void processQueuedLoad(object item, global::haxe.lang.Function __return) {
			this.preloadMode(((controller.gamemode.GameMode) (global::haxe.lang.Runtime.getField(item, "mode", 1214305123, true)) ), ((controller.gamemode.InterstitialType) (global::haxe.lang.Runtime.getField(item, "interstitial", 2082699948, true)) ), __return);
		}
		
		
		/// <summary>
		/// Same split as transitionTo_, without popping. A loaded mode is pushed synchronously and
		/// pushMode_'s Result is passed on; otherwise the push waits for the queued load.
		/// </summary>
		public   virtual   void pushMode(controller.gamemode.GameMode mode, controller.gamemode.InterstitialType interstitial, global::haxe.lang.Function __return) {
			controller.gamemode.GameModeController self = this;
			if ((!(mode.loaded))) {
				this.m_operationQueue.queue(((object) (new global::haxe.lang.DynamicObject(new int[]{1214305123, 2082699948}, new object[]{mode, interstitial}, new int[]{}, new double[]{})) ), new global::controller.gamemode.GameModeController_pushMode_207__Fun(mode, self, __return));
			}
			else {
				__return.__hx_invoke1_o(default(double), this.pushMode_(mode));
			}
			
		}
		
		
		/// <summary>
		/// Order: BeforeSuspend for the old top, old top suspend, BeforeEnter, push, enter,
		/// AfterEnter. If enter returns an Error, the mode stays on the stack, the previous mode
		/// stays suspended, AfterEnter is not sent, and the Error is returned.
		/// </summary>
		public   virtual   global::model.Result pushMode_(controller.gamemode.GameMode mode) {
			controller.gamemode.GameMode prevMode = default(controller.gamemode.GameMode);
			controller.gamemode.GameMode result = default(controller.gamemode.GameMode);
			int stackLength = this.m_modeStack.length;
			result = ((stackLength > 0) ? ((global::controller.gamemode.GameMode) (this.m_modeStack[(stackLength - 1)]) ) : default(controller.gamemode.GameMode));
			prevMode = result;
			if ((prevMode != null)) {
				controller.gamemode.GameMode result1 = default(controller.gamemode.GameMode);
				int stackLength1 = this.m_modeStack.length;
				result1 = ((stackLength1 > 0) ? ((global::controller.gamemode.GameMode) (this.m_modeStack[(stackLength1 - 1)]) ) : default(controller.gamemode.GameMode));
				global::controller.gamemode.GameModeEvent beforeSuspend = global::controller.gamemode.GameModeEvent.BeforeSuspend(result1);
				global::controller.gamemode.GameModeEvent beforeSuspendEvent = beforeSuspend;
				// The event is wrapped in a Null marked as having a value; the second argument is
				// passed as null.
				this.signaler.dispatch(new global::haxe.lang.Null<object>(beforeSuspendEvent, true), null);
				controller.gamemode.GameMode result2 = default(controller.gamemode.GameMode);
				int stackLength2 = this.m_modeStack.length;
				result2 = ((stackLength2 > 0) ? ((global::controller.gamemode.GameMode) (this.m_modeStack[(stackLength2 - 1)]) ) : default(controller.gamemode.GameMode));
				result2.suspend();
			}
			
			controller.gamemode.GameModeEvent beforeEnter = global::controller.gamemode.GameModeEvent.BeforeEnter(mode);
			controller.gamemode.GameModeEvent beforeEnterEvent = beforeEnter;
			this.signaler.dispatch(new global::haxe.lang.Null<object>(beforeEnterEvent, true), null);
			// The push comes before enter, so while onModeEnter runs, peekMode and
			// getCurrentModeOfType already see the new mode on top.
			this.m_modeStack.push(((controller.gamemode.GameMode) (mode) ));
			global::model.Result enterResult = mode.enter();
			switch (enterResult.index) {
				case 0:
				{
					string s = global::haxe.lang.Runtime.toString(enterResult.@params[0]);
					return global::model.Result.Error(s);
				}
				
				
				case 1:
				{
					break;
				}
				
			}
			
			controller.gamemode.GameModeEvent afterEnter = global::controller.gamemode.GameModeEvent.AfterEnter(mode);
			controller.gamemode.GameModeEvent afterEnterEvent = afterEnter;
			this.signaler.dispatch(new global::haxe.lang.Null<object>(afterEnterEvent, true), null);
			return global::model.Nothing.Success;
		}
		
		
		/// <summary>
		/// Leaves and removes the top mode, then resumes the one below it. It must not be called on
		/// an empty stack, because null is dereferenced when it is empty.
		/// </summary>
		/// <summary>
		/// The mode on top of the stack, or null when the stack is empty.
		/// </summary>
		public   virtual   controller.gamemode.GameMode peekMode() {
			int len = this.m_modeStack.length;
			return ( len > 0 ) ? ((controller.gamemode.GameMode) (this.m_modeStack[len - 1]) ) : null;
		}
		
		
		/// <summary>
		/// Order: BeforeLeave and leave on the top, pop it, call its afterLeave, resume the new
		/// top, send AfterResume for the new top, then send AfterLeave for the popped mode. Returns
		/// the popped mode, whose resource domain the default afterLeave has already disposed.
		/// </summary>
		public   virtual   controller.gamemode.GameMode popMode() {
			controller.gamemode.GameMode currMode = default(controller.gamemode.GameMode);
			controller.gamemode.GameMode result = default(controller.gamemode.GameMode);
			int stackLength = this.m_modeStack.length;
			result = ((stackLength > 0) ? ((global::controller.gamemode.GameMode) (this.m_modeStack[(stackLength - 1)]) ) : default(controller.gamemode.GameMode));
			currMode = result;
			controller.gamemode.GameModeEvent beforeLeave = global::controller.gamemode.GameModeEvent.BeforeLeave(currMode);
			controller.gamemode.GameModeEvent beforeLeaveEvent = beforeLeave;
			this.signaler.dispatch(new global::haxe.lang.Null<object>(beforeLeaveEvent, true), null);
			controller.gamemode.GameMode result1 = default(controller.gamemode.GameMode);
			int stackLength1 = this.m_modeStack.length;
			result1 = ((stackLength1 > 0) ? ((global::controller.gamemode.GameMode) (this.m_modeStack[(stackLength1 - 1)]) ) : default(controller.gamemode.GameMode));
			result1.leave();
			controller.gamemode.GameMode result3 = default(controller.gamemode.GameMode);
			// The mode that left is removed only after leave has run, so listeners of BeforeLeave
			// and the leave hook still see it on top.
			result3 = ((controller.gamemode.GameMode) (this.m_modeStack.pop().value) );
			controller.gamemode.GameMode prevMode = ((controller.gamemode.GameMode) (result3) );
			// Runs after removal, so the mode is no longer on the stack while it releases its
			// resources.
			prevMode.afterLeave();
			controller.gamemode.GameMode result2 = default(controller.gamemode.GameMode);
			int stackLength2 = this.m_modeStack.length;
			result2 = ((stackLength2 > 0) ? ((global::controller.gamemode.GameMode) (this.m_modeStack[(stackLength2 - 1)]) ) : default(controller.gamemode.GameMode));
			// The mode that was directly below becomes the top and is resumed before any
			// after-events are sent.
			result2.resume();
			controller.gamemode.GameMode result4 = default(controller.gamemode.GameMode);
			int stackLength3 = this.m_modeStack.length;
			result4 = ((stackLength3 > 0) ? ((global::controller.gamemode.GameMode) (this.m_modeStack[(stackLength3 - 1)]) ) : default(controller.gamemode.GameMode));
			global::controller.gamemode.GameModeEvent afterResume = global::controller.gamemode.GameModeEvent.AfterResume(result4);
			controller.gamemode.GameModeEvent afterResumeEvent = afterResume;
			this.signaler.dispatch(new global::haxe.lang.Null<object>(afterResumeEvent, true), null);
			controller.gamemode.GameModeEvent afterLeave = global::controller.gamemode.GameModeEvent.AfterLeave(prevMode);
			controller.gamemode.GameModeEvent afterLeaveEvent = afterLeave;
			this.signaler.dispatch(new global::haxe.lang.Null<object>(afterLeaveEvent, true), null);
			return ((controller.gamemode.GameMode) (prevMode) );
		}
		
		
		/// <summary>
		/// Walks from the top down and stops at the first mode that returns false. For a stack [A,
		/// B, C] where C returns true and B returns false, A is not updated.
		/// </summary>
		public   virtual   void onUpdate(double deltaTime) {
			int index = this.m_modeStack.length;
			while (((index--) > 0)) {
				if ( !((controller.gamemode.GameMode) (this.m_modeStack[index]) ).onUpdate(deltaTime)) {
					break;
				}
				
			}
			
		}
		
		
		/// <summary>
		/// Same top-down walk and stop rule as onUpdate, for the fixed-step tick.
		/// </summary>
		public   virtual   void onFixedUpdate(double deltaTime) {
			int index = this.m_modeStack.length;
			while (((index--) > 0)) {
				if ( !((controller.gamemode.GameMode) (this.m_modeStack[index]) ).onFixedUpdate(deltaTime)) {
					break;
				}
				
			}
			
		}
		
		
		/// <summary>
		/// Top-down walk in which the first mode returning false consumes the back press; modes
		/// below it never see it.
		/// </summary>
		public   virtual   void onBackPressed() {
			int index = this.m_modeStack.length;
			while (((index--) > 0)) {
				if ( !((controller.gamemode.GameMode) (this.m_modeStack[index]) ).onBackPressed()) {
					break;
				}
				
			}
			
		}
		
		
		/// <summary>
		/// Reflection setter. Generic fields are converted with __hx_cast because the value arrives
		/// as the non-generic runtime type.
		/// </summary>
		public override   object __hx_setField(string @field, int hash, object value, bool handleProperties) {
			switch (hash) {
				case 262538067:
				{
					this.m_modeStack = ((global::haxe.root.Array<object>) (global::haxe.root.Array<object>.__hx_cast<object>(((global::haxe.root.Array) (value) ))) );
					return value;
				}
				
				
				case 893769404:
				{
					this.m_operationQueue = ((global::utils.RateLimitQueue<object, object>) (global::utils.RateLimitQueue<object, object>.__hx_cast<object, object>(((global::utils.RateLimitQueue) (value) ))) );
					return value;
				}
				
				
				case 87879893:
				{
					this.signaler = ((global::hsl.DirectSignaler<object>) (global::hsl.DirectSignaler<object>.__hx_cast<object>(((global::hsl.DirectSignaler) (value) ))) );
					return value;
				}
				
				
				default:
				{
					return base.__hx_setField(field, hash, value, handleProperties);
				}
				
			}
			
		}
		
		
		/// <summary>
		/// Reflection getter. Methods come back as bound Closures with matching hashes, and data
		/// fields as their values.
		/// </summary>
		public override   object __hx_getField(string @field, int hash, bool throwErrors, bool isCheck, bool handleProperties) {
			switch (hash) {
				case 384819292:
				{
					return new global::haxe.lang.Closure(this, "onBackPressed", 384819292);
				}
				
				
				case 102801342:
				{
					return new global::haxe.lang.Closure(this, "onFixedUpdate", 102801342);
				}
				
				
				case 1722973320:
				{
					return new global::haxe.lang.Closure(this, "onUpdate", 1722973320);
				}
				
				
				case 1125906836:
				{
					return new global::haxe.lang.Closure(this, "popMode", 1125906836);
				}
				
				
				case 1349749602:
				{
					return new global::haxe.lang.Closure(this, "pushMode_", 1349749602);
				}
				
				
				case 391251549:
				{
					return new global::haxe.lang.Closure(this, "pushMode", 391251549);
				}
				
				
				case 1289950408:
				{
					return new global::haxe.lang.Closure(this, "processQueuedLoad", 1289950408);
				}
				
				
				case 1958174668:
				{
					return new global::haxe.lang.Closure(this, "preloadMode", 1958174668);
				}
				
				
				case 344161263:
				{
					return new global::haxe.lang.Closure(this, "transitionTo_", 344161263);
				}
				
				
				case 232662640:
				{
					return new global::haxe.lang.Closure(this, "transitionTo", 232662640);
				}
				
				
				case 124577385:
				{
					return new global::haxe.lang.Closure(this, "abandonLoadingModes", 124577385);
				}
				
				
				case 497779543:
				{
					return new global::haxe.lang.Closure(this, "getCurrentModeOfType", 497779543);
				}
				
				
				case 262538067:
				{
					return this.m_modeStack;
				}
				
				
				case 893769404:
				{
					return this.m_operationQueue;
				}
				
				
				case 87879893:
				{
					return this.signaler;
				}
				
				
				default:
				{
					return base.__hx_getField(field, hash, throwErrors, isCheck, handleProperties);
				}
				
			}
			
		}
		
		
		/// <summary>
		/// Reflection dispatch. Void methods fall through to return null, and getCurrentModeOfType
		/// is called with object as its type argument.
		/// </summary>
		public override   object __hx_invokeField(string @field, int hash, global::haxe.root.Array dynargs) {
			switch (hash) {
				case 384819292:
				{
					this.onBackPressed();
					break;
				}
				
				
				case 102801342:
				{
					this.onFixedUpdate(global::haxe.lang.Runtime.toDouble(dynargs[0]));
					break;
				}
				
				
				case 1722973320:
				{
					this.onUpdate(global::haxe.lang.Runtime.toDouble(dynargs[0]));
					break;
				}
				
				
				case 1125906836:
				{
					return this.popMode();
				}
				
				
				case 1349749602:
				{
					return this.pushMode_(((controller.gamemode.GameMode) (dynargs[0]) ));
				}
				
				
				case 391251549:
				{
					this.pushMode(((controller.gamemode.GameMode) (dynargs[0]) ), ((controller.gamemode.InterstitialType) (dynargs[1]) ), ((global::haxe.lang.Function) (dynargs[2]) ));
					break;
				}
				
				
				case 1289950408:
				{
					this.processQueuedLoad(dynargs[0], ((global::haxe.lang.Function) (dynargs[1]) ));
					break;
				}
				
				
				case 1958174668:
				{
					this.preloadMode(((controller.gamemode.GameMode) (dynargs[0]) ), ((controller.gamemode.InterstitialType) (dynargs[1]) ), ((global::haxe.lang.Function) (dynargs[2]) ));
					break;
				}
				
				
				case 344161263:
				{
					this.transitionTo_(((controller.gamemode.GameMode) (dynargs[0]) ), ((controller.gamemode.InterstitialType) (dynargs[1]) ), ((global::System.Type) (dynargs[2]) ), ((global::haxe.lang.Function) (dynargs[3]) ));
					break;
				}
				
				
				case 232662640:
				{
					this.transitionTo(((controller.gamemode.GameMode) (dynargs[0]) ), ((controller.gamemode.InterstitialType) (dynargs[1]) ), ((global::System.Type) (dynargs[2]) ), ((global::haxe.lang.Function) (dynargs[3]) ));
					break;
				}
				
				
				case 124577385:
				{
					this.abandonLoadingModes();
					break;
				}
				
				
				case 497779543:
				{
					return this.getCurrentModeOfType<object>(((global::System.Type) (dynargs[0]) ));
				}
				
				
				default:
				{
					return base.__hx_invokeField(field, hash, dynargs);
				}
				
			}
			
			return default(object);
		}
		
		
		/// <summary>
		/// Names the reflected fields of this class before the base class adds its own.
		/// </summary>
		public override   void __hx_getFields(global::haxe.root.Array<object> baseArr) {
			baseArr.push("m_modeStack");
			baseArr.push("m_operationQueue");
			baseArr.push("signaler");
			baseArr.push("currentMode");
			{
				base.__hx_getFields(baseArr);
			}
			
		}
		
		
	}
}


namespace controller.gamemode{

	/// <summary>
	/// Continuation of transitionTo. It restarts background bundle downloads only when they were
	/// paused, then passes the transition Result on unchanged.
	/// </summary>
	public class GameModeController_transitionTo_103__Fun : global::haxe.lang.Function {
		
		public GameModeController_transitionTo_103__Fun(bool bundlesInitialized, global::haxe.lang.Function __return) : base(1, 0) {
			this.bundlesInitialized = bundlesInitialized;
			this.__return = __return;
		}
		
		
		public bool bundlesInitialized;
		
		public global::haxe.lang.Function __return;
		
		public override   object __hx_invoke1_o(double __fn_float1, object __fn_dyn1) {
			global::model.Result modeTransitionResult = ((global::model.Result) (__fn_dyn1) );
			if (this.bundlesInitialized) {
				global::bundle.AssetBundleLoader.s_instance.resumeBackgroundDownload();
			}
			
			this.__return.__hx_invoke1_o(default(double), modeTransitionResult);
			return default(object);
		}
		
		
	}
}


namespace controller.gamemode{

	/// <summary>
	/// Runs after a queued load for transitionTo_. A load Error is forwarded. Otherwise it checks
	/// that the parent found earlier is still on the stack before doing the same pop-and-push as
	/// the synchronous path.
	/// </summary>
	public class GameModeController_transitionTo__128__Fun : global::haxe.lang.Function {
		
		public GameModeController_transitionTo__128__Fun(controller.gamemode.GameMode parentMode, controller.gamemode.GameMode mode, controller.gamemode.GameModeController _g, global::haxe.lang.Function __return) : base(1, 0) {
			this.parentMode = parentMode;
			this.mode = mode;
			this._g = _g;
			this.__return = __return;
		}
		
		
		public controller.gamemode.GameMode parentMode;
		
		public controller.gamemode.GameMode mode;
		
		public controller.gamemode.GameModeController _g;
		
		public global::haxe.lang.Function __return;
		
		public override   object __hx_invoke1_o(double __fn_float1, object __fn_dyn1) {
			controller.gamemode.GameModeController _gthis = this._g;
			controller.gamemode.GameMode mode = this.mode;
			controller.gamemode.GameMode parentMode = this.parentMode;
			global::haxe.lang.Function __return = this.__return;
			global::model.Result loadResult = ((global::model.Result) (__fn_dyn1) );
			global::model.Result o = loadResult;
			switch (o.index) {
				case 0:
				{
					string s = global::haxe.lang.Runtime.toString(o.@params[0]);
					__return.__hx_invoke1_o(default(double), global::model.Result.Error(s));
					break;
				}
				
				
				case 1:
				{
					// leave clears applied when a mode is popped, so false means the parent left
					// the stack while the load was running. The stack is then left untouched, and
					// the caller gets Success(false) rather than an Error.
					if ((!(parentMode.applied))) {
						object logMessage = default(object);
						object logError = logMessage;
						// Logs at debug level, with the method, class and file name attached as
						// position information.
						global::logging.Logging.getLogger(default(string)).log(logging.Level.DEBUG, global::haxe.lang.Runtime.concat(global::haxe.lang.Runtime.concat("Cancelled transition to ", global::haxe.root.Std.@string(mode)), ": parent mode was popped"), logError, new global::haxe.lang.DynamicObject(new int[]{302979532, 1547539107, 1648581351}, new object[]{"transitionTo_", "controller.gamemode.GameModeController", "GameModeController.hx"}, new int[]{1981972957}, new double[]{131}));
						__return.__hx_invoke1_o(default(double), global::model.Result.Success(((object) (false) )));
					}
					else {
						controller.gamemode.GameMode top = default(controller.gamemode.GameMode);
						while (true) {
							controller.gamemode.GameMode result = default(controller.gamemode.GameMode);
							int count = _gthis.m_modeStack.length;
							result = ((count > 0) ? ((global::controller.gamemode.GameMode) (_gthis.m_modeStack[(count - 1)]) ) : default(controller.gamemode.GameMode));
							top = result;
							// Pops everything above the parent, firing the usual leave and resume
							// events for each mode.
							if ((top != parentMode)) {
								_gthis.popMode();
							}
							else {
								break;
							}
							
						}
						
						UIDrawCall.ReleaseInactive();
						// Pushes the loaded mode above the parent. An enter failure is reported as
						// an Error carrying the same message.
						global::model.Result o1 = _gthis.pushMode_(mode);
						switch (o1.index) {
							case 0:
							{
								string s1 = global::haxe.lang.Runtime.toString(o1.@params[0]);
								__return.__hx_invoke1_o(default(double), global::model.Result.Error(s1));
								break;
							}
							
							
							case 1:
							{
								__return.__hx_invoke1_o(default(double), global::model.Result.Success(((object) (true) )));
								break;
							}
							
						}
						
					}
					
					break;
				}
				
			}
			
			return default(object);
		}
		
		
	}
}


namespace controller.gamemode{

	/// <summary>
	/// Continuation of GameMode.preload. It sets loaded only when onModePreload reports success, so
	/// a failed load is tried again on the next call.
	/// </summary>
	public class GameMode_preload_45__Fun : global::haxe.lang.Function {
		
		public GameMode_preload_45__Fun(controller.gamemode.GameMode _g, global::haxe.lang.Function __return) : base(1, 0) {
			this._g = _g;
			this.__return = __return;
		}
		
		
		public controller.gamemode.GameMode _g;
		
		public global::haxe.lang.Function __return;
		
		public override   object __hx_invoke1_o(double __fn_float1, object __fn_dyn1) {
			global::model.Result res = ((global::model.Result) (__fn_dyn1) );
			controller.gamemode.GameMode _gthis = this._g;
			global::haxe.lang.Function __return = this.__return;
			global::model.Result o = res;
			switch (o.index) {
				case 0:
				{
					string s = global::haxe.lang.Runtime.toString(o.@params[0]);
					__return.__hx_invoke1_o(default(double), global::model.Result.Error(s));
					break;
				}
				
				
				case 1:
				{
					// Set before the callback, so code run by __return already sees the mode as
					// loaded.
					_gthis.loaded = true;
					__return.__hx_invoke1_o(default(double), global::model.Nothing.Success);
					break;
				}
				
			}
			
			return default(object);
		}
		
		
	}
}


namespace controller.gamemode{

	/// <summary>
	/// Runs after the end of the frame. It first frees what it can, and only then asks for unused
	/// assets to be unloaded.
	/// </summary>
	public class GameMode_forceAssetUnload_138__Fun : global::haxe.lang.Function {
		
		public GameMode_forceAssetUnload_138__Fun(global::haxe.lang.Function __return) : base(0, 0) {
			this.__return = __return;
		}
		
		
		public global::haxe.lang.Function __return;
		
		public override   object __hx_invoke0_o() {
			global::haxe.lang.Function __return = this.__return;
			UIDrawCall.ReleaseInactive();
			// Collecting and then waiting for finalizers lets objects freed by finalizers drop
			// their references before the asset unload runs.
			global::System.GC.Collect();
			global::System.GC.WaitForPendingFinalizers();
			global::utils.ClientAsyncOps.unloadAssets(new global::controller.gamemode.GameMode_forceAssetUnload_145__Fun(__return));
			return default(object);
		}
		
		
	}
}


namespace controller.gamemode{

	/// <summary>
	/// Final step of forceAssetUnload: it tells the caller, with no arguments, that the asset
	/// unload has finished.
	/// </summary>
	public class GameMode_forceAssetUnload_145__Fun : global::haxe.lang.Function {
		
		public GameMode_forceAssetUnload_145__Fun(global::haxe.lang.Function __return) : base(0, 0) {
			this.__return = __return;
		}
		
		
		public global::haxe.lang.Function __return;
		
		public override   object __hx_invoke0_o() {
			this.__return.__hx_invoke0_o();
			return default(object);
		}
		
		
	}
}
