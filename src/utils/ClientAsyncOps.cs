/*
 * Static helpers that turn Unity asynchronous work (yield instructions, AsyncOperation,
 * AssetBundleRequest, WWW, HTTP.Request, signals and thread-pool jobs) into calls of a
 * haxe.lang.Function completion. Most helpers build an IEnumerator with one of the transform*
 * methods and start it on MainObject.instance, which also supplies the per-frame update callbacks.
 * Each transform* coroutine records ServerDispatcher's disableCount before waiting and runs the
 * completion only if the count is unchanged afterwards; transformWWW can skip that check. The
 * small Function subclasses after the class adapt completions, for example by dropping the result
 * or casting the loaded asset. The ClientDeviceType enum sits alongside.
 */
using System;
namespace utils{
	using haxe.lang;
	
	/// <remarks>
	///     General utility methods.
	/// </remarks>
	public class ClientAsyncOps : global::haxe.lang.HxObject, continuation.Async, global::haxe.lang.IHxObject{
		/// <summary>
		/// Takes the EmptyObject marker and does no setup; __hx_createEmpty uses it.
		/// </summary>
		public ClientAsyncOps( EmptyObject empty ){
		}
		
		
		/// <summary>
		/// Runs the static constructor helper, which has an empty body, so no state is set up.
		/// </summary>
		public ClientAsyncOps(){
			utils.ClientAsyncOps.__hx_ctor_utils_ClientAsyncOps(this);
		}
		
		
		public static   void __hx_ctor_utils_ClientAsyncOps(utils.ClientAsyncOps __temp_me1331){
		}
		
		
		/// <summary>
		/// Registers completion with MainObject's update callbacks, so it runs from a later update
		/// rather than inside this call.
		/// </summary>
		public static   void waitOneUpdate(global::haxe.lang.Function completion){
			global::haxe.root.MainObject.instance.addUpdateCallback(completion);
		}
		
		/// <summary>
		/// Like waitOneUpdate, but registers with MainObject's fixed-update callbacks.
		/// </summary>
		public static   void waitOneFixedUpdate(global::haxe.lang.Function completion){
			global::haxe.root.MainObject.instance.addFixedUpdateCallback(completion);
		}
		
		
		/// <summary>
		/// Yields the instruction once to Unity and then passes the instruction itself to compl as
		/// its single argument.
		/// </summary>
		public static global::System.Collections.IEnumerator transformYield(global::UnityEngine.YieldInstruction o, global::haxe.lang.Function compl){
			// Snapshot taken before waiting: if the count is 3 here and 4 when the wait ends,
			// compl is never called and the result is dropped without notice.
			int disableCount = global::model.network.ServerDispatcher.get_instance().disableCount;
			yield return o;
			if (global::model.network.ServerDispatcher.get_instance().disableCount == disableCount) {
				// A one-argument Function takes a double slot and an object slot; the adapters
				// below read the object slot unless it holds Runtime.undefined, so the 0 here is
				// ignored.
				compl.__hx_invoke1_o(((double) (0) ), o);
			}
			
		}
		
		
		/// <summary>
		/// Starts the request, reports Progress to p once per frame until isDone, then hands the
		/// request to compl under the same disableCount check.
		/// </summary>
		public static global::System.Collections.IEnumerator transformHTTPRequest(global::HTTP.Request o, global::utils.IProgressObject p, global::haxe.lang.Function compl){
			int disableCount = global::model.network.ServerDispatcher.get_instance().disableCount;
			// The request is only sent here, so a caller must not send it itself before passing it
			// in.
			o.Send();
			while ( ! (o.isDone) ) {
				// p is optional; a null p only skips progress reporting.
				if (p != default(global::utils.IProgressObject)) {
					p.set(o.Progress);
				}
				
				// Yielding null resumes the coroutine on the next frame, so isDone and progress
				// are polled once per frame.
				yield return default(object);
			}
			
			if (global::model.network.ServerDispatcher.get_instance().disableCount == disableCount) {
				compl.__hx_invoke1_o(((double) (0) ), o);
			}
			
		}
		
		
		/// <summary>
		/// Polls an already-started bundle request through its AsyncOperation base class; nothing
		/// is started here.
		/// </summary>
		public static global::System.Collections.IEnumerator transformBundleRequest(global::UnityEngine.AssetBundleRequest o, global::utils.IProgressObject p, global::haxe.lang.Function compl){
			int disableCount = global::model.network.ServerDispatcher.get_instance().disableCount;
			while ( ! (((global::UnityEngine.AsyncOperation) (o) ).isDone) ) {
				if (p != default(global::utils.IProgressObject)) {
					p.set(((global::UnityEngine.AsyncOperation) (o) ).progress);
				}
				
				yield return default(object);
			}
			
			if (global::model.network.ServerDispatcher.get_instance().disableCount == disableCount) {
				compl.__hx_invoke1_o(((double) (0) ), o);
			}
			
		}
		
		
		/// <summary>
		/// Same polling loop as transformBundleRequest, for a plain AsyncOperation.
		/// </summary>
		public static global::System.Collections.IEnumerator transformAsyncOp(global::UnityEngine.AsyncOperation o, global::utils.IProgressObject p, global::haxe.lang.Function compl){
			int disableCount = global::model.network.ServerDispatcher.get_instance().disableCount;
			while ( ! (o.isDone) ) {
				if (p != default(global::utils.IProgressObject)) {
					p.set(o.progress);
				}
				
				yield return default(object);
			}
			
			if (global::model.network.ServerDispatcher.get_instance().disableCount == disableCount) {
				compl.__hx_invoke1_o(((double) (0) ), o);
			}
			
		}
		
		
		/// <summary>
		/// Same polling loop for a WWW; when ignoreDisabledServer is true the completion runs even
		/// if disableCount changed during the download.
		/// </summary>
		public static global::System.Collections.IEnumerator transformWWW(global::UnityEngine.WWW o, global::utils.IProgressObject p, bool ignoreDisabledServer, global::haxe.lang.Function compl){
			int disableCount = global::model.network.ServerDispatcher.get_instance().disableCount;
			while ( ! (o.isDone) ) {
				if (p != default(global::utils.IProgressObject)) {
					p.set(o.progress);
				}
				
				yield return default(object);
			}
			
			if (ignoreDisabledServer || (global::model.network.ServerDispatcher.get_instance().disableCount == disableCount)) {
				compl.__hx_invoke1_o(((double) (0) ), o);
			}
			
		}
		
		
		/// <summary>
		/// Starts transformYield on MainObject.instance, so the wait lasts only while that object
		/// keeps running coroutines.
		/// </summary>
		public static   void coroutine(global::UnityEngine.YieldInstruction o, global::haxe.lang.Function compl){
			global::haxe.root.MainObject.instance.StartCoroutine(utils.ClientAsyncOps.transformYield(o, compl));
		}
		
		
		/// <summary>
		/// Reports progress to p and passes the AsyncOperation to compl.
		/// </summary>
		public static   void asyncOp(global::UnityEngine.AsyncOperation o, global::utils.IProgressObject p, global::haxe.lang.Function compl){
			global::haxe.root.MainObject.instance.StartCoroutine(utils.ClientAsyncOps.transformAsyncOp(o, p, compl));
		}
		
		
		/// <summary>
		/// Passes the AssetBundleRequest, not the loaded asset, to compl.
		/// </summary>
		public static   void asyncBundleRequest(global::UnityEngine.AssetBundleRequest o, global::utils.IProgressObject p, global::haxe.lang.Function compl){
			global::haxe.root.MainObject.instance.StartCoroutine(utils.ClientAsyncOps.transformBundleRequest(o, p, compl));
		}
		
		
		/// <summary>
		/// A missing ignoreDisabledServer value counts as false, so the disableCount check applies.
		/// </summary>
		public static   void asyncWWW(global::UnityEngine.WWW o, global::utils.IProgressObject p, global::haxe.lang.Null<bool> ignoreDisabledServer, global::haxe.lang.Function compl){
			bool a;
			if (ignoreDisabledServer.hasValue) {
				a = ignoreDisabledServer.value;
			}
			else {
				a = false;
			}
			
			global::haxe.root.MainObject.instance.StartCoroutine(utils.ClientAsyncOps.transformWWW(o, p, a, compl));
		}
		
		
		/// <summary>
		/// The request is sent by the coroutine, not by this method.
		/// </summary>
		public static   void asyncHTTPRequest(global::HTTP.Request o, global::utils.IProgressObject p, global::haxe.lang.Function compl){
			global::haxe.root.MainObject.instance.StartCoroutine(utils.ClientAsyncOps.transformHTTPRequest(o, p, compl));
		}
		
		
		/// <summary>
		/// Downloads or reads a cached asset bundle and passes the finished WWW to __return; the
		/// null ignoreDisabledServer defaults to false as in asyncWWW.
		/// </summary>
		public static   void loadAssetBundle(string url, int version, int crc, global::utils.IProgressObject p, global::haxe.lang.Null<bool> ignoreDisabledServer, global::haxe.lang.Function __return){
			bool a;
			if (ignoreDisabledServer.hasValue) {
				a = ignoreDisabledServer.value;
			}
			else {
				a = false;
			}
			
			// crc is cast to uint, so a negative int keeps its bit pattern, for example -1 becomes
			// 4294967295.
			global::UnityEngine.WWW b = global::UnityEngine.WWW.LoadFromCacheOrDownload(url, version, ((uint) (crc) ));
			// Raises the WWW's thread priority to High.
			b.threadPriority = global::UnityEngine.ThreadPriority.High;
			global::haxe.root.MainObject.instance.StartCoroutine(utils.ClientAsyncOps.transformWWW(b, p, a, __return));
		}
		
		
		/// <summary>
		/// Starts an asynchronous load of the named asset and hands __return the asset cast to T
		/// rather than the request.
		/// </summary>
		public static   void loadAssetFromBundle<T>(global::UnityEngine.AssetBundle bundle, string name, global::System.Type type, global::utils.IProgressObject p, global::haxe.lang.Function __return){
			global::UnityEngine.AssetBundleRequest a = bundle.LoadAsync(name, type);
			global::haxe.root.MainObject.instance.StartCoroutine(utils.ClientAsyncOps.transformBundleRequest(a, p, new utils.ClientAsyncOps_loadAssetFromBundle_121__Fun<T>(__return)));
		}
		
		
		/// <summary>
		/// The adapter discards the yield instruction and calls __return with no arguments once
		/// loading finishes.
		/// </summary>
		public static   void loadLevel(string level, global::haxe.lang.Function __return){
			global::UnityEngine.YieldInstruction a = global::UnityEngine.Application.LoadLevelAsync(level);
			global::haxe.root.MainObject.instance.StartCoroutine(utils.ClientAsyncOps.transformYield(a, new utils.ClientAsyncOps_loadLevel_127__Fun(__return)));
		}
		
		
		/// <summary>
		/// Calls __return with no arguments after Resources.UnloadUnusedAssets finishes;
		/// unloadAssets does the same through its own adapter.
		/// </summary>
		public static   void unloadUnusedAssets(global::haxe.lang.Function __return){
			global::UnityEngine.YieldInstruction a = global::UnityEngine.Resources.UnloadUnusedAssets();
			global::haxe.root.MainObject.instance.StartCoroutine(utils.ClientAsyncOps.transformYield(a, new utils.ClientAsyncOps_unloadUnusedAssets_131__Fun(__return)));
		}
		
		
		/// <summary>
		/// The double duration is narrowed to float for WaitForSeconds.
		/// </summary>
		public static   void waitForSeconds(double seconds, global::haxe.lang.Function __return){
			global::UnityEngine.YieldInstruction a = new global::UnityEngine.WaitForSeconds(((float) (seconds) ));
			global::haxe.root.MainObject.instance.StartCoroutine(utils.ClientAsyncOps.transformYield(a, new utils.ClientAsyncOps_waitForSeconds_136__Fun(__return)));
		}
		
		
		/// <summary>
		/// __return runs after the end of the current frame, with no arguments.
		/// </summary>
		public static   void waitForEndOfFrame(global::haxe.lang.Function __return){
			global::UnityEngine.YieldInstruction a = new global::UnityEngine.WaitForEndOfFrame();
			global::haxe.root.MainObject.instance.StartCoroutine(utils.ClientAsyncOps.transformYield(a, new utils.ClientAsyncOps_waitForEndOfFrame_141__Fun(__return)));
		}
		
		
		public static   void unloadAssets(global::haxe.lang.Function __return){
			global::UnityEngine.YieldInstruction a = global::UnityEngine.Resources.UnloadUnusedAssets();
			global::haxe.root.MainObject.instance.StartCoroutine(utils.ClientAsyncOps.transformYield(a, new utils.ClientAsyncOps_unloadAssets_146__Fun(__return)));
		}
		
		
		/// <summary>
		/// Reports load progress to p; __return gets no arguments.
		/// </summary>
		public static   void loadLevelWithProgress(string level, global::utils.IProgressObject p, global::haxe.lang.Function __return){
			global::UnityEngine.AsyncOperation a = global::UnityEngine.Application.LoadLevelAsync(level);
			global::haxe.root.MainObject.instance.StartCoroutine(utils.ClientAsyncOps.transformAsyncOp(a, p, new utils.ClientAsyncOps_loadLevelWithProgress_151__Fun(__return)));
		}
		
		
		/// <summary>
		/// Uses the disableCount check (ignoreDisabledServer false) and calls __return with no
		/// arguments.
		/// </summary>
		public static   void loadWWW(global::UnityEngine.WWW www, global::utils.IProgressObject p, global::haxe.lang.Function __return){
			bool a = false;
			global::haxe.root.MainObject.instance.StartCoroutine(utils.ClientAsyncOps.transformWWW(www, p, a, new utils.ClientAsyncOps_loadWWW_155__Fun(__return)));
		}
		
		
		/// <summary>
		/// Moves transform linearly from its current position to destinationPos over duration
		/// seconds of unscaled time, stepping once per update, then snaps to the destination and
		/// calls __return.
		/// </summary>
		public static   void interpolatePosition(global::UnityEngine.Transform transform, global::UnityEngine.Vector3 destinationPos, double duration, global::haxe.lang.Function __return){
			global::UnityEngine.Vector3 a = transform.position;
			// delta is the full offset, so startPos + delta * fraction gives the position for a
			// fraction between 0 and 1.
			global::UnityEngine.Vector3 b = global::hugs.Vector3Methods.sub(destinationPos, a);
			// Unscaled time keeps the move running when Time.timeScale changes.
			float c = global::UnityEngine.Time.unscaledTime;
			// d is the finishing step: it sets the exact destination and calls __return.
			global::haxe.lang.Function d = new utils.ClientAsyncOps_interpolatePosition_377__Fun(transform, destinationPos, __return);
			// One-slot array so the step function can reach itself; it is filled after f is built
			// because f needs the array in its constructor.
			global::haxe.lang.Function[] e = new global::haxe.lang.Function[]{default(global::haxe.lang.Function)};
			global::haxe.lang.Function f = new utils.ClientAsyncOps_interpolatePosition_382__Fun(transform, c, a, duration, b, e, d);
			e[0] = f;
			// The first step runs at once, inside this call; later steps come from update
			// callbacks.
			f.__hx_invoke0_o();
		}
		
		
		/// <summary>
		/// Binds completion to the signal and marks the returned bond with destroyOnUse.
		/// </summary>
		public static   void waitForSignal<T>(global::hsl.Signaler<T> sig, global::haxe.lang.Function completion){
			sig.bind(completion).destroyOnUse();
		}
		
		
		/// <summary>
		/// Same as waitForSignal for signals whose handlers take no value.
		/// </summary>
		public static   void waitForSignalVoid(global::hsl.Signaler<object> sig, global::haxe.lang.Function completion){
			sig.bindVoid(completion).destroyOnUse();
		}
		
		
		/// <summary>
		/// Keeps listening until cb returns true for a dispatched value, then removes the binding
		/// and calls completion.
		/// </summary>
		public static   void waitForSignalFiltered<T>(global::hsl.Signaler<T> sig, global::haxe.lang.Function cb, global::haxe.lang.Function completion){
			// One-slot holder so the handler can reach the bond, which exists only after bind
			// returns.
			object[] bond = new object[]{default(object)};
			bond[0] = sig.bind(new utils.ClientAsyncOps_waitForSignalFiltered_182__Fun<T>(completion, cb, bond));
		}
		
		
		/// <summary>
		/// Runs work on a thread-pool thread; the pool's state argument is ignored.
		/// </summary>
		public static   void threadPoolQueueWork(global::haxe.lang.Function work){
			global::System.Threading.WaitCallback a = default(global::System.Threading.WaitCallback);
			global::System.Threading.WaitCallback b = default(global::System.Threading.WaitCallback);
			global::System.Threading.WaitCallback c = new global::System.Threading.WaitCallback(new utils.ClientAsyncOps_threadPoolQueueWork_191__Fun(work).Delegate);
			b = c;
			a = b;
			global::System.Threading.ThreadPool.QueueUserWorkItem(a);
		}
		
		
		/// <summary>
		/// Runs work on a thread-pool thread, then hands callback to MainObject's update callbacks
		/// instead of calling it on the pool thread.
		/// </summary>
		public static   void threadedWork(global::haxe.lang.Function work, global::haxe.lang.Function callback){
			global::haxe.lang.Function a = new utils.ClientAsyncOps_threadedWork_196__Fun(work, callback);
			global::System.Threading.WaitCallback b = default(global::System.Threading.WaitCallback);
			global::System.Threading.WaitCallback c = default(global::System.Threading.WaitCallback);
			global::System.Threading.WaitCallback d = new global::System.Threading.WaitCallback(new utils.ClientAsyncOps_threadedWork_200__Fun(a).Delegate);
			c = d;
			b = c;
			global::System.Threading.ThreadPool.QueueUserWorkItem(b);
		}
		
		
		/// <summary>
		/// Builds an instance through the EmptyObject constructor, skipping the normal constructor.
		/// </summary>
		public static new object __hx_createEmpty(){
			return new utils.ClientAsyncOps(((global::haxe.lang.EmptyObject) (global::haxe.lang.EmptyObject.EMPTY) ));
		}
		
		
		/// <summary>
		/// The array argument is ignored; the class has no fields to set.
		/// </summary>
		public static new object __hx_create(global::haxe.root.Array arr){
			return new utils.ClientAsyncOps();
		}
		
		
	}

	/// <summary>
	/// Adapter for loadAssetFromBundle: turns the finished AssetBundleRequest into its asset cast
	/// to T and forwards that.
	/// </summary>
	public class ClientAsyncOps_loadAssetFromBundle_121__Fun<T> : global::haxe.lang.Function
	{
		
		public global::haxe.lang.Function __return;
		
		public ClientAsyncOps_loadAssetFromBundle_121__Fun(global::haxe.lang.Function __return) : base(1, 0){
			this.__return = __return;
		}
		
		
		public override object __hx_invoke1_o(double __fn_float1, object __fn_dyn1){
			// Reads the object slot unless it is Runtime.undefined, in which case it falls back to
			// the double slot.
			global::UnityEngine.AssetBundleRequest a = ((__fn_dyn1 == global::haxe.lang.Runtime.undefined) ? (((global::UnityEngine.AssetBundleRequest) (((object) (__fn_float1) )) )) : ((global::UnityEngine.AssetBundleRequest) (__fn_dyn1) ));
			global::UnityEngine.AssetBundleRequest b = a;
			// The asset goes through genericCast to T and back to object before it is passed on.
			__return.__hx_invoke1_o(((double) (0) ), global::haxe.lang.Runtime.genericCast<object>(global::haxe.lang.Runtime.genericCast<T>(b.asset)));
			return default(object);
		}
		
		
	}

	/// <summary>
	/// Adapter that ignores the finished yield instruction and calls __return with no arguments;
	/// the unloadUnusedAssets, waitForSeconds, waitForEndOfFrame and unloadAssets adapters below do
	/// the same.
	/// </summary>
	public class ClientAsyncOps_loadLevel_127__Fun : global::haxe.lang.Function
	{
		
		public global::haxe.lang.Function __return;
		
		public ClientAsyncOps_loadLevel_127__Fun(global::haxe.lang.Function __return) : base(1, 0){
			this.__return = __return;
		}
		
		
		public override object __hx_invoke1_o(double __fn_float1, object __fn_dyn1){
			global::UnityEngine.YieldInstruction a = ((__fn_dyn1 == global::haxe.lang.Runtime.undefined) ? (((global::UnityEngine.YieldInstruction) (((object) (__fn_float1) )) )) : ((global::UnityEngine.YieldInstruction) (__fn_dyn1) ));
			global::UnityEngine.YieldInstruction b = a;
			__return.__hx_invoke0_o();
			return default(object);
		}
		
		
	}

	public class ClientAsyncOps_unloadUnusedAssets_131__Fun : global::haxe.lang.Function
	{
		
		public global::haxe.lang.Function __return;
		
		public ClientAsyncOps_unloadUnusedAssets_131__Fun(global::haxe.lang.Function __return) : base(1, 0){
			this.__return = __return;
		}
		
		
		public override object __hx_invoke1_o(double __fn_float1, object __fn_dyn1){
			global::UnityEngine.YieldInstruction a = ((__fn_dyn1 == global::haxe.lang.Runtime.undefined) ? (((global::UnityEngine.YieldInstruction) (((object) (__fn_float1) )) )) : ((global::UnityEngine.YieldInstruction) (__fn_dyn1) ));
			global::UnityEngine.YieldInstruction b = a;
			__return.__hx_invoke0_o();
			return default(object);
		}
		
		
	}

	public class ClientAsyncOps_waitForSeconds_136__Fun : global::haxe.lang.Function
	{
		
		public global::haxe.lang.Function __return;
		
		public ClientAsyncOps_waitForSeconds_136__Fun(global::haxe.lang.Function __return) : base(1, 0){
			this.__return = __return;
		}
		
		
		public override object __hx_invoke1_o(double __fn_float1, object __fn_dyn1){
			global::UnityEngine.YieldInstruction a = ((__fn_dyn1 == global::haxe.lang.Runtime.undefined) ? (((global::UnityEngine.YieldInstruction) (((object) (__fn_float1) )) )) : ((global::UnityEngine.YieldInstruction) (__fn_dyn1) ));
			global::UnityEngine.YieldInstruction b = a;
			__return.__hx_invoke0_o();
			return default(object);
		}
		
		
	}

	public class ClientAsyncOps_waitForEndOfFrame_141__Fun : global::haxe.lang.Function
	{
		
		public global::haxe.lang.Function __return;
		
		public ClientAsyncOps_waitForEndOfFrame_141__Fun(global::haxe.lang.Function __return) : base(1, 0){
			this.__return = __return;
		}
		
		
		public override object __hx_invoke1_o(double __fn_float1, object __fn_dyn1){
			global::UnityEngine.YieldInstruction a = ((__fn_dyn1 == global::haxe.lang.Runtime.undefined) ? (((global::UnityEngine.YieldInstruction) (((object) (__fn_float1) )) )) : ((global::UnityEngine.YieldInstruction) (__fn_dyn1) ));
			global::UnityEngine.YieldInstruction b = a;
			__return.__hx_invoke0_o();
			return default(object);
		}
		
		
	}

	public class ClientAsyncOps_unloadAssets_146__Fun : global::haxe.lang.Function
	{
		
		public global::haxe.lang.Function __return;
		
		public ClientAsyncOps_unloadAssets_146__Fun(global::haxe.lang.Function __return) : base(1, 0){
			this.__return = __return;
		}
		
		
		public override object __hx_invoke1_o(double __fn_float1, object __fn_dyn1){
			global::UnityEngine.YieldInstruction a = ((__fn_dyn1 == global::haxe.lang.Runtime.undefined) ? (((global::UnityEngine.YieldInstruction) (((object) (__fn_float1) )) )) : ((global::UnityEngine.YieldInstruction) (__fn_dyn1) ));
			global::UnityEngine.YieldInstruction b = a;
			__return.__hx_invoke0_o();
			return default(object);
		}
		
		
	}

	/// <summary>
	/// Ignores the finished AsyncOperation and calls __return with no arguments.
	/// </summary>
	public class ClientAsyncOps_loadLevelWithProgress_151__Fun : global::haxe.lang.Function
	{
		
		public global::haxe.lang.Function __return;
		
		public ClientAsyncOps_loadLevelWithProgress_151__Fun(global::haxe.lang.Function __return) : base(1, 0){
			this.__return = __return;
		}
		
		
		public override object __hx_invoke1_o(double __fn_float1, object __fn_dyn1){
			global::UnityEngine.AsyncOperation a = ((__fn_dyn1 == global::haxe.lang.Runtime.undefined) ? (((global::UnityEngine.AsyncOperation) (((object) (__fn_float1) )) )) : ((global::UnityEngine.AsyncOperation) (__fn_dyn1) ));
			global::UnityEngine.AsyncOperation b = a;
			__return.__hx_invoke0_o();
			return default(object);
		}
		
		
	}

	/// <summary>
	/// Ignores the finished WWW and calls __return with no arguments.
	/// </summary>
	public class ClientAsyncOps_loadWWW_155__Fun : global::haxe.lang.Function
	{
		
		public global::haxe.lang.Function __return;
		
		public ClientAsyncOps_loadWWW_155__Fun(global::haxe.lang.Function __return) : base(1, 0){
			this.__return = __return;
		}
		
		
		public override object __hx_invoke1_o(double __fn_float1, object __fn_dyn1){
			global::UnityEngine.WWW a = ((__fn_dyn1 == global::haxe.lang.Runtime.undefined) ? (((global::UnityEngine.WWW) (((object) (__fn_float1) )) )) : ((global::UnityEngine.WWW) (__fn_dyn1) ));
			global::UnityEngine.WWW b = a;
			__return.__hx_invoke0_o();
			return default(object);
		}
		
		
	}

	/// <summary>
	/// Finishing step of interpolatePosition: places the transform exactly at destinationPos so
	/// rounding in the last step leaves no gap, then calls __return.
	/// </summary>
	public class ClientAsyncOps_interpolatePosition_377__Fun : global::haxe.lang.Function
	{
		
		public global::UnityEngine.Transform transform;
		
		public global::UnityEngine.Vector3 destinationPos;
		
		public global::haxe.lang.Function __return;
		
		public ClientAsyncOps_interpolatePosition_377__Fun(global::UnityEngine.Transform transform, global::UnityEngine.Vector3 destinationPos, global::haxe.lang.Function __return) : base(0, 0){
			this.transform = transform;
			this.destinationPos = destinationPos;
			this.__return = __return;
		}
		
		
		public override object __hx_invoke0_o(){
			// A destroyed Transform compares equal to null through UnityEngine.Object, so a
			// destroyed target is not written to, yet __return still runs.
			if (( (global::UnityEngine.Object) (transform) != null )) {
				transform.position = destinationPos;
			}
			
			__return.__hx_invoke0_o();
			return default(object);
		}
		
		
	}

	/// <summary>
	/// Runs the step function stored in slot 0 of the shared array; it is queued as an update
	/// callback for the next step.
	/// </summary>
	public class ClientAsyncOps_interpolatePosition_166__Fun : global::haxe.lang.Function
	{
		
		public global::haxe.lang.Function[] __continue_790;
		
		public ClientAsyncOps_interpolatePosition_166__Fun(global::haxe.lang.Function[] __continue_790) : base(0, 0){
			this.__continue_790 = __continue_790;
		}
		
		
		public override object __hx_invoke0_o(){
			__continue_790[0].__hx_invoke0_o();
			return default(object);
		}
		
		
	}

	/// <summary>
	/// One step of interpolatePosition, which schedules the next step through an update callback
	/// until the time runs out.
	/// </summary>
	public class ClientAsyncOps_interpolatePosition_382__Fun : global::haxe.lang.Function
	{
		
		public global::UnityEngine.Transform transform;
		
		public float startTime;
		
		public global::UnityEngine.Vector3 startPos;
		
		public double duration;
		
		public global::UnityEngine.Vector3 delta;
		
		public global::haxe.lang.Function[] __continue_790;
		
		public global::haxe.lang.Function __break_791;
		
		public ClientAsyncOps_interpolatePosition_382__Fun(global::UnityEngine.Transform transform, float startTime, global::UnityEngine.Vector3 startPos, double duration, global::UnityEngine.Vector3 delta, global::haxe.lang.Function[] __continue_790, global::haxe.lang.Function __break_791) : base(0, 0){
			this.transform = transform;
			this.startTime = startTime;
			this.startPos = startPos;
			this.duration = duration;
			this.delta = delta;
			this.__continue_790 = __continue_790;
			this.__break_791 = __break_791;
		}
		
		
		public override object __hx_invoke0_o(){
			// The move goes on while the transform exists and the elapsed time has not passed
			// duration.
			if (( ( (global::UnityEngine.Object) (transform) != null ) && ( global::UnityEngine.Time.unscaledTime <= ( this.startTime + this.duration ) ) )) {
				// Fraction of the move done: starting at time 10 with duration 2, at time 11 the
				// fraction is 0.5 and the transform sits halfway along delta.
				double a = ( ( global::UnityEngine.Time.unscaledTime - this.startTime ) / this.duration );
				transform.position = global::hugs.Vector3Methods.add(this.startPos, global::hugs.Vector3Methods.mul(this.delta, ((float) (a) )));
				// A new wrapper is queued each update, so one step runs per update.
				global::haxe.root.MainObject.instance.addUpdateCallback(new utils.ClientAsyncOps_interpolatePosition_166__Fun(this.__continue_790));
			}
			else {
				// The break step also runs when the transform was destroyed; it then skips the
				// position and only runs the completion.
				this.__break_791.__hx_invoke0_o();
			}
			
			
			return default(object);
		}
		
		
	}

	/// <summary>
	/// Signal handler for waitForSignalFiltered: asks cb about each value and finishes only on a
	/// true answer.
	/// </summary>
	public class ClientAsyncOps_waitForSignalFiltered_182__Fun<T> : global::haxe.lang.Function
	{
		
		public global::haxe.lang.Function completion;
		
		public global::haxe.lang.Function cb;
		
		public object[] bond;
		
		public ClientAsyncOps_waitForSignalFiltered_182__Fun(global::haxe.lang.Function completion, global::haxe.lang.Function cb, object[] bond) : base(1, 0){
			this.completion = completion;
			this.cb = cb;
			this.bond = bond;
		}
		
		
		public override object __hx_invoke1_o(double __fn_float1, object __fn_dyn1){
			T a = ((__fn_dyn1 == global::haxe.lang.Runtime.undefined) ? (global::haxe.lang.Runtime.genericCast<T>(__fn_float1)) : (global::haxe.lang.Runtime.genericCast<T>(__fn_dyn1)));
			// cb's result is converted with Runtime.toBool; a false answer leaves the binding in
			// place for later values.
			if (global::haxe.lang.Runtime.toBool(cb.__hx_invoke1_o(((double) (0) ), global::haxe.lang.Runtime.genericCast<object>(a)))) {
				// The bond is destroyed through a dynamic call to its destroy method before
				// completion runs, so completion is reached at most once.
				global::haxe.lang.Runtime.callField(bond[0], "destroy", 612773114, default(global::haxe.root.Array));
				completion.__hx_invoke0_o();
			}
			
			return default(object);
		}
		
		
	}

	/// <summary>
	/// Wraps work as a WaitCallback target for the thread pool.
	/// </summary>
	public class ClientAsyncOps_threadPoolQueueWork_191__Fun : global::haxe.lang.Function
	{
		
		public global::haxe.lang.Function work;
		
		public ClientAsyncOps_threadPoolQueueWork_191__Fun(global::haxe.lang.Function work) : base(1, 0){
			this.work = work;
		}
		
		
		public override object __hx_invoke1_o(double __fn_float1, object __fn_dyn1){
			object a = ((__fn_dyn1 == global::haxe.lang.Runtime.undefined) ? (((object) (__fn_float1) )) : (__fn_dyn1));
			this.Delegate(a);
			return default(object);
		}
		
		
		/// <summary>
		/// The thread pool passes a state object here; it is ignored.
		/// </summary>
		public   void Delegate(object o){
			this.work.__hx_invoke0_o();
		}
		
		
	}

	/// <summary>
	/// Body of threadedWork's pool job: runs work, then queues callback as an update callback.
	/// </summary>
	public class ClientAsyncOps_threadedWork_196__Fun : global::haxe.lang.Function
	{
		
		public global::haxe.lang.Function work;
		
		public global::haxe.lang.Function callback;
		
		public ClientAsyncOps_threadedWork_196__Fun(global::haxe.lang.Function work, global::haxe.lang.Function callback) : base(0, 0){
			this.work = work;
			this.callback = callback;
		}
		
		
		public override object __hx_invoke0_o(){
			// If work throws, the callback is never queued.
			this.work.__hx_invoke0_o();
			global::haxe.root.MainObject.instance.addUpdateCallback(this.callback);
			return default(object);
		}
		
		
	}

	/// <summary>
	/// Adapts threadedWork's job Function to a WaitCallback; the state object is ignored.
	/// </summary>
	public class ClientAsyncOps_threadedWork_200__Fun : global::haxe.lang.Function
	{
		
		public global::haxe.lang.Function wrapper;
		
		public ClientAsyncOps_threadedWork_200__Fun(global::haxe.lang.Function wrapper) : base(1, 0){
			this.wrapper = wrapper;
		}
		
		
		public override object __hx_invoke1_o(double __fn_float1, object __fn_dyn1){
			object a = ((__fn_dyn1 == global::haxe.lang.Runtime.undefined) ? (((object) (__fn_float1) )) : (__fn_dyn1));
			this.Delegate(a);
			return default(object);
		}
		
		
		public   void Delegate(object o){
			this.wrapper.__hx_invoke0_o();
		}
		
		
	}
}




namespace utils{
	/// <summary>
	/// Enum of device kinds; each value's index selects its name in __hx_constructs.
	/// </summary>
	public class ClientDeviceType : global::haxe.lang.Enum
	{
		public ClientDeviceType(int index) : base(index){
		}
		
		
		public override   string getTag(){
			// Looks the tag up by index, so Tablet (index 1) returns "Tablet"; the array order
			// must match the indices below.
			return global::utils.ClientDeviceType.__hx_constructs[this.index];
		}
		
		
		public static readonly string[] __hx_constructs = new string[]{"Handheld", "Tablet", "Desktop"};
		
		public static readonly global::utils.ClientDeviceType Handheld = new global::utils.ClientDeviceType(0);
	
		public static readonly global::utils.ClientDeviceType Tablet = new global::utils.ClientDeviceType(1);
	
		public static readonly global::utils.ClientDeviceType Desktop = new global::utils.ClientDeviceType(2);
	
	}
}
