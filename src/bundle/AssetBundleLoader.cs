/*
 * Downloads, caches and opens Unity asset bundles and loads the assets inside them, keyed by
 * bundle id and asset path. Version, size, CRC and dependency data come from the manifests given
 * to the constructor. A bundle's expected cache version is its manifest version plus 2, and a
 * PlayerPrefs key "bundleVersion-<id>" records which version is on disk. Downloads go through two
 * rate-limited queues that both feed processBundleRequest. Open and in-flight bundles and assets
 * are tracked in maps, so repeated requests for the same key share one request and its callbacks.
 * The remaining members expose fields and methods by name hash for dynamic access.
 */
namespace bundle {
    using haxe.ds;
    using haxe.lang;
    using model;
    using UnityEngine;
    using utils;
    public class AssetBundleLoader : HxObject, global::continuation.Async, global::haxe.lang.IHxObject {
        /// <summary>
        /// initialize treats any non-null value as already initialized and returns at once.
        /// </summary>
        public static AssetBundleLoader s_instance;
        /// <summary>
        /// Static, so the version passed to the most recently constructed loader is the one every
        /// instance sees.
        /// </summary>
        public static string bundleVersion;
        /// <summary>
        /// Counters shared by all instances. numBundlesTotal grows as uncached bundles are found.
        /// numBundlesLoaded and totalSizeDownloaded grow as preloaded bundles finish.
        /// resetDownloadCount zeros all three.
        /// </summary>
        public static int numBundlesLoaded;
        public static int numBundlesTotal;
        public static int totalSizeDownloaded;
        public ClientPlatform m_platform;
        public string m_baseURL;
        public BundleVersionManifest m_versionManifest;
        public BundleContentManifest m_contentManifest;
        public PrefabDependencyManifest m_prefabDependencyManifest;
        /// <summary>
        /// Bundle id to the LoadedAssetBundle of a bundle already open; loadBundle answers from
        /// here without downloading.
        /// </summary>
        public StringMap<object> m_loadedBundles;
        /// <summary>
        /// Bundle id to its in-flight request; later callers for the same id append their callback
        /// and progress here instead of starting another download.
        /// </summary>
        public StringMap<object> m_loadingBundles;
        /// <summary>
        /// Asset path to a WeakReference, so a cached asset can still be garbage-collected; a
        /// collected entry is removed and the asset is loaded again.
        /// </summary>
        public StringMap<object> m_loadedAssets;
        /// <summary>
        /// Asset path to the request currently loading it; callers arriving before it finishes join
        /// that request.
        /// </summary>
        public StringMap<object> m_loadingAssets;
        /// <summary>
        /// Two queues, both handing requests to processBundleRequest: index 0 serves preloading and
        /// loadBundle, and index 1 is the one paused and resumed by the background-download
        /// methods.
        /// </summary>
        public RateLimitQueue<object, object>[] m_wwwQueues;
        public bool m_isWiFiConnected;
        /// <summary>
        /// Unity time of the last reachability check, -1 until the first; isWiFiConnected uses it
        /// to query at most once per second.
        /// </summary>
        public double m_lastInternetCheckTime;
        /// <summary>
        /// Leaves every field unset; __hx_createEmpty uses it to create instances reflectively.
        /// </summary>
        public AssetBundleLoader(EmptyObject empty) {
        }
        public AssetBundleLoader(ClientPlatform platform, string baseURL, string bundleVersion, BundleVersionManifest versionManifest, BundleContentManifest contentManifest, PrefabDependencyManifest prefabManifest) {
            global::bundle.AssetBundleLoader.__hx_ctor_bundle_AssetBundleLoader(this, platform, baseURL, bundleVersion, versionManifest, contentManifest, prefabManifest);
        }
        /// <summary>
        /// Static defaults: no instance, an empty version and zeroed counters.
        /// </summary>
        static AssetBundleLoader() {
            global::bundle.AssetBundleLoader.s_instance = null;
            global::bundle.AssetBundleLoader.bundleVersion = "";
            global::bundle.AssetBundleLoader.numBundlesLoaded = 0;
            global::bundle.AssetBundleLoader.numBundlesTotal = 0;
            global::bundle.AssetBundleLoader.totalSizeDownloaded = 0;
        }
        /// <summary>
        /// Constructor body: stores the platform, URL and manifests, creates the four empty maps
        /// and both queues, and overwrites the static bundleVersion, so constructing a second
        /// loader changes it for the first as well.
        /// </summary>
        public static void __hx_ctor_bundle_AssetBundleLoader(AssetBundleLoader __temp_me29, ClientPlatform platform, string baseURL, string bundleVersion, BundleVersionManifest versionManifest, BundleContentManifest contentManifest, PrefabDependencyManifest prefabManifest) {
            __temp_me29.m_baseURL = baseURL;
            __temp_me29.m_platform = platform;
            global::bundle.AssetBundleLoader.bundleVersion = bundleVersion;
            __temp_me29.m_versionManifest = versionManifest;
            __temp_me29.m_contentManifest = contentManifest;
            __temp_me29.m_prefabDependencyManifest = prefabManifest;
            __temp_me29.m_loadedBundles = new StringMap<object>();
            __temp_me29.m_loadingBundles = new StringMap<object>();
            __temp_me29.m_loadedAssets = new StringMap<object>();
            __temp_me29.m_loadingAssets = new StringMap<object>();
            __temp_me29.m_wwwQueues = new RateLimitQueue<object, object>[2];
            // The two queues share one processing method and differ only in the first
            // RateLimitQueue argument, 10 here and 3 for queue 1.
            global::utils.RateLimitQueue<object, object> _this = new global::utils.RateLimitQueue<object, object>(10, new Closure(__temp_me29, "processBundleRequest", 1169882110));
            __temp_me29.m_wwwQueues[0] = _this;
            global::utils.RateLimitQueue<object, object> _this1 = new global::utils.RateLimitQueue<object, object>(3, new Closure(__temp_me29, "processBundleRequest", 1169882110));
            __temp_me29.m_wwwQueues[1] = _this1;
            __temp_me29.m_isWiFiConnected = false;
            // With -1, a call at game time t gives a gap of t + 1, so the first real query happens
            // once t is above 0; at exactly 0 the default false is returned.
            __temp_me29.m_lastInternetCheckTime = -1;
        }
        public static void resetDownloadCount() {
            global::bundle.AssetBundleLoader.numBundlesLoaded = 0;
            global::bundle.AssetBundleLoader.numBundlesTotal = 0;
            global::bundle.AssetBundleLoader.totalSizeDownloaded = 0;
        }
        /// <summary>
        /// Completes immediately with success when s_instance is set; otherwise fetches the content
        /// manifest through CacheUrl.cacheContentManifest and continues in the initialize callback,
        /// which receives the platform, URL, version, a shared error slot and __return.
        /// </summary>
        public static void initialize(ClientPlatform platform, string baseURL, string bundleVersion, Function __return) {
            if (global::bundle.AssetBundleLoader.s_instance != null) {
                __return.__hx_invoke1_o(0, global::model.Nothing.Success);
            }
            else {
                // One-slot box, so the callback and later steps share one error message.
                string[] loaderror = new string[]{null};
                global::utils.CacheUrl.cacheContentManifest(platform, baseURL, bundleVersion, new global::bundle.AssetBundleLoader_initialize_111__Fun(platform, loaderror, bundleVersion, baseURL, __return));
            }
        }
        /// <summary>
        /// Runs the parser's load on the text and turns any exception into an Error holding its
        /// text; a HaxeException is unwrapped first, so the text is the thrown value rather than
        /// the wrapper. If no exception is thrown, the result is Nothing.Success.
        /// </summary>
        public static Result parseManifest(ManifestParser m, string s) {
            try {
                m.load(s);
            }
            catch (global::System.Exception caught) {
                // Records the caught exception in the runtime's current-exception slot before
                // converting it.
                global::haxe.lang.Exceptions.exception = caught;
                object e1 = caught;
                if (e1 is global::haxe.lang.HaxeException) {
                    e1 = ((global::haxe.lang.HaxeException) (caught)).obj;
                }
                object e2 = e1;
                return Result.Error(global::haxe.root.Std.@string(e2));
            }
            return global::model.Nothing.Success;
        }
        public static object __hx_createEmpty() {
            return new global::bundle.AssetBundleLoader(((EmptyObject) (global::haxe.lang.EmptyObject.EMPTY) ));
        }
        public static object __hx_create(global::haxe.root.Array arr) {
            return new global::bundle.AssetBundleLoader(((ClientPlatform) (arr[0]) ), global::haxe.lang.Runtime.toString(arr[1]), global::haxe.lang.Runtime.toString(arr[2]), ((BundleVersionManifest) (arr[3]) ), ((BundleContentManifest) (arr[4]) ), ((PrefabDependencyManifest) (arr[5]) ));
        }
        /// <summary>
        /// Finds the priority-0 bundles not yet cached at their expected version and queues all of
        /// them at once on queue 0 through ForkJoin.fork. Completion, with the recorded error if
        /// any, reaches __return from the join step. If nothing needs downloading, it saves prefs,
        /// sets progress to 1 and returns at once.
        /// </summary>
        public virtual void downloadAllBundlesToPreload(global::utils.IProgressObject progress, Function __return) {
            AssetBundleLoader _gthis = this;
            string[] error = new string[]{null};
            global::haxe.root.Array<object> preload = new global::haxe.root.Array<object>(new object[]{});
            int preloadSize = 0;
            int totalSize = 0;
            int _g = 0;
            // Bundles are visited in the manifest's priority order, and only those with priority 0
            // are candidates.
            global::haxe.root.Array<object> _g1 = this.m_versionManifest.getPrioritySortedBundles();
            while (_g < _g1.length) {
                string bid = global::haxe.lang.Runtime.toString(_g1[_g]);
                _g = _g + 1;
                if ((( global::bundle._BundleVersionManifest.BundleVersionInfo ) (this.m_versionManifest.m_bundleToVersion.get(bid).value) ).priority == 0) {
                    bool tryCaching = false;
                    // Expected cache version: a manifest version of 3 gives 5, which the
                    // PlayerPrefs key must hold for the bundle to count as cached.
                    int dirtyBit = (( global::bundle._BundleVersionManifest.BundleVersionInfo ) (this.m_versionManifest.m_bundleToVersion.get(bid).value) ).version + 2;
                    string url = this.getURLForBundle(bid);
                    string versionKey = global::haxe.lang.Runtime.concat("bundleVersion-", bid);
                    // A bundle Unity already caches at this version but has no key yet gets one
                    // written, so the check below treats it as cached instead of downloading it
                    // again.
                    if (( ! ( global::UnityEngine.PlayerPrefs.HasKey(versionKey) ) && global::UnityEngine.Caching.IsVersionCached(url, dirtyBit) )) {
                        global::UnityEngine.PlayerPrefs.SetInt(versionKey, dirtyBit);
                    }
                    // Example: the key holds 5 and dirtyBit is 5, so the bundle is skipped; the
                    // key holds 4, so the bundle goes into preload and its size into preloadSize.
                    tryCaching = ( global::UnityEngine.PlayerPrefs.GetInt(versionKey) == dirtyBit );
                    if ( ! ( tryCaching ) ) {
                        preload.push(bid);
                        preloadSize = preloadSize + (( global::bundle._BundleVersionManifest.BundleVersionInfo ) (this.m_versionManifest.m_bundleToVersion.get(bid).value) ).size;
                    }
                }
                totalSize = totalSize + (( global::bundle._BundleVersionManifest.BundleVersionInfo ) (this.m_versionManifest.m_bundleToVersion.get(bid).value) ).size;
            }
            // Sets Unity's cache disk limit before any download is queued.
            global::UnityEngine.Caching.maximumAvailableDiskSpace = (( long ) (786432000) );
            // Adds rather than assigns, so totals from earlier calls accumulate until
            // resetDownloadCount.
            global::bundle.AssetBundleLoader.numBundlesTotal += preload.length;
            global::utils.IProgressObject progress1 = progress;
            int size = preload.length;
            // One child progress slot per bundle to download; each child's weight is set in the
            // fork body.
            global::utils.ForkingProgressObject forkingProgress = new global::utils.ForkingProgressObject(progress1, size);
            if ( ! ( global::haxe.root.Lambda.empty<object>(preload) ) ) {
                // Each bid goes to the fork body, which queues it on queue 0. Each finished bundle
                // hands the join a step that saves prefs and calls __return.
                global::com.dongxiguo.continuation.utils.ForkJoin.fork<object>(preload, new global::bundle.AssetBundleLoader_downloadAllBundlesToPreload_294__Fun(progress, preloadSize, forkingProgress, error, _gthis, __return));
            }
            else {
                // Nothing to download: save prefs so any keys written above persist, then finish
                // at full progress.
                global::UnityEngine.PlayerPrefs.Save();
                progress.@set(1.0);
                __return.__hx_invoke1_o(0, ( (( ! ( global::haxe.lang.Runtime.refEq(error[0], null) ) )) ? (global::model.Result.Error(error[0])) : (global::model.Nothing.Success) ));
            }
        }
        /// <summary>
        /// Starts the background download chain over a copy of the priority list, leaving the
        /// manifest's own array untouched. The step function sits in a one-slot box so it can run
        /// itself again. It is also given a shared no-op continuation.
        /// </summary>
        public virtual void startBackgroundDownload() {
            AssetBundleLoader _gthis = this;
            global::haxe.root.Array<object> list = this.m_versionManifest.getPrioritySortedBundles().copy();
            global::bundle.AssetBundleLoader_startBackgroundDownload_377__Fun done;
            // The no-op continuation is created once and reused through its static __hx_current.
            if (global::bundle.AssetBundleLoader_startBackgroundDownload_377__Fun.__hx_current != null) {
                done = global::bundle.AssetBundleLoader_startBackgroundDownload_377__Fun.__hx_current;
            }
            else {
                done = new global::bundle.AssetBundleLoader_startBackgroundDownload_377__Fun();
                global::bundle.AssetBundleLoader_startBackgroundDownload_377__Fun.__hx_current = done;
            }
            Function fn = done;
            Function[] continue_948 = new Function[]{null};
            continue_948[0] = new global::bundle.AssetBundleLoader_startBackgroundDownload_382__Fun(list, _gthis, continue_948, fn);
            // Runs the first step now, synchronously.
            continue_948[0].__hx_invoke0_o();
        }
        public virtual void pauseBackgroundDownload() {
            // Raises queue 1's pause count directly; queue 0, used by preloading and loadBundle,
            // keeps running.
            this.m_wwwQueues[1].m_pauseCount++;
        }
        public virtual void resumeBackgroundDownload() {
            // Resuming is left to the queue itself.
            this.m_wwwQueues[1].resume();
        }
        /// <summary>
        /// Loads an asset by path from an already open bundle and passes a Result to compl: Success
        /// with the object, or Error when Load returns null. Results are cached weakly per path. A
        /// caller asking for a path that is already loading joins that request.
        /// </summary>
        public virtual void loadAsset(AssetBundle bundle1, string path, global::System.Type type, global::utils.IProgressObject progress, global::haxe.lang.Function compl) {
            AssetBundleLoader bhaxeThis = this;
            if (this.m_loadedAssets.exists(path)) {
                // Target is null once the asset has been collected; the entry is then discarded
                // and the load below runs again.
                global::UnityEngine.Object result = ( global::UnityEngine.Object ) ( ( global::System.WeakReference ) (this.m_loadedAssets.get(path).value) ).Target;
                if (result != null) {
                    if (( ! ( global::haxe.lang.Runtime.refEq(progress, null) ) )) {
                        progress.@set(1.0);
                    }
                    compl.__hx_invoke1_o(0, global::model.Result.Success(result));
                    return;
                }
                else {
                    this.m_loadedAssets.remove(path);
                }
            }
            global::bundle._AssetBundleLoader.AsyncRequest_unityengine_Object request = ( ( global::bundle._AssetBundleLoader.AsyncRequest_unityengine_Object ) (this.m_loadingAssets.get(path).value) );
            // A load for this path is in flight: compl waits for its result, and this caller's
            // progress is fed from it.
            if (( ! ( global::haxe.lang.Runtime.refEq(request, null) ) )) {
                request.callbacks.push(compl);
                if (( ! ( global::haxe.lang.Runtime.refEq(progress, null) ) )) {
                    request.progress.@add(progress);
                }
                return;
            }
            else {
                // The request is registered before loading, so callers arriving in the meantime
                // join it.
                request = new global::bundle._AssetBundleLoader.AsyncRequest_unityengine_Object();
                this.m_loadingAssets.set(path, request);
                global::bundle._AssetBundleLoader.AsyncRequest_unityengine_Object finalRequest = request;
                request.callbacks.push(compl);
                if (( ! ( global::haxe.lang.Runtime.refEq(progress, null) ) )) {
                    request.progress.@add(progress);
                }
                // Load is synchronous, so the request finishes within this call.
                global::UnityEngine.Object asset = bundle1.Load(path, type);
                request.progress.@set(1.0);
                // The reference is stored even when asset is null; the next call then finds a null
                // Target, removes the entry and tries again.
                global::System.WeakReference wf = new global::System.WeakReference(asset);
                bhaxeThis.m_loadedAssets.set(path, wf);
                global::System.WeakReference wf1 = wf;
                // Removed before the callbacks run, so a callback asking for the same path is
                // answered from the cache rather than joining a finished request.
                bhaxeThis.m_loadingAssets.remove(path);
                // Every queued callback, including compl, receives the same result.
                if (asset != null) {
                    int _g = 0;
                    global::haxe.root.Array<object> _g1 = request.callbacks;
                    while (( _g < _g1.length )) {
                        global::haxe.lang.Function f = ( (global::haxe.lang.Function)(_g1[_g]) );
                        _g = _g + 1;
                        f.__hx_invoke1_o(0, global::model.Result.Success(asset));
                    }
                }
                else {
                    // Example: path "a/b" in bundle "c" gives "Failed to instantiate asset a/b
                    // from bundle c".
                    global::model.Result result1 = global::model.Result.Error(global::haxe.lang.Runtime.concat(global::haxe.lang.Runtime.concat(global::haxe.lang.Runtime.concat("Failed to instantiate asset ", path), " from bundle "), bundle1.name));
                    int _g2 = 0;
                    global::haxe.root.Array<object> _g11 = request.callbacks;
                    while (( _g2 < _g11.length )) {
                        global::haxe.lang.Function f1 = ( (global::haxe.lang.Function)(_g11[_g2]) );
                        _g2 = _g2 + 1;
                        f1.__hx_invoke1_o(0, result1);
                    }
                }
            }
        }
        /// <summary>
        /// Opens a bundle and its dependencies and passes a Result holding an AssetBundleReference
        /// to compl through a wrapper. A bundle already open answers at once, and one in flight
        /// gains another callback. Otherwise each dependency goes through the fork body, and the
        /// bundle itself is queued on queue 0 with its share of the progress.
        /// </summary>
        public virtual void loadBundle(string bid, global::utils.IProgressObject progress, global::haxe.lang.Function compl) {
            AssetBundleLoader _gthis = this;
            int dcount = 0;
            // Reads the dispatcher's disableCount, creating the dispatcher instance first if none
            // exists; the count is captured by the wrapper around compl.
            global::model.network.ServerDispatcher instance = global::model.network.ServerDispatcher.m_instance;
            if ( global::haxe.lang.Runtime.refEq(instance, null) ) {
                dcount = ( (( ( global::model.network.ServerDispatcher.m_instance = new global::model.network.ServerDispatcher() ) )).disableCount );
            }
            else {
                dcount = instance.disableCount;
            }
            // Every path below calls compl1, so compl is reached only through this wrapper.
            Function compl1 = new global::bundle.AssetBundleLoader_loadBundle_359__Fun(dcount, compl);
            if (this.m_loadedBundles.exists(bid)) {
                if (( ! ( global::haxe.lang.Runtime.refEq(progress, null) ) )) {
                    progress.@set(1.0);
                }
                // Answers from the open-bundle map with a reference obtained from getReference.
                compl1.__hx_invoke1_o(0, global::model.Result.Success(( ( global::bundle._AssetBundleLoader.LoadedAssetBundle ) (this.m_loadedBundles.get(bid).value) ).getReference()));
                return;
            }
            global::bundle._AssetBundleLoader.AsyncRequest_bundle_AssetBundleReference request = ( ( global::bundle._AssetBundleLoader.AsyncRequest_bundle_AssetBundleReference ) (this.m_loadingBundles.get(bid).value) );
            if (( ! ( global::haxe.lang.Runtime.refEq(request, null) ) )) {
                request.callbacks.push(compl1);
                if (( ! ( global::haxe.lang.Runtime.refEq(progress, null) ) )) {
                    request.progress.@add(progress);
                }
                return;
            }
            bool shouldLoadFromAssetPackage = false;
            bool isCached = false;
            // Same cache test as in downloadAllBundlesToPreload: with manifest version 3, the key
            // must hold 5.
            int dirtyBit = (( global::bundle._BundleVersionManifest.BundleVersionInfo ) (this.m_versionManifest.m_bundleToVersion.get(bid).value) ).version + 2;
            string url = this.getURLForBundle(bid);
            string versionKey = global::haxe.lang.Runtime.concat("bundleVersion-", bid);
            if (( ! ( global::UnityEngine.PlayerPrefs.HasKey(versionKey) ) && global::UnityEngine.Caching.IsVersionCached(url, dirtyBit) )) {
                global::UnityEngine.PlayerPrefs.SetInt(versionKey, dirtyBit);
            }
            isCached = ( global::UnityEngine.PlayerPrefs.GetInt(versionKey) == dirtyBit );
            // An uncached bundle adds one to numBundlesTotal and sets shouldLoadFromAssetPackage,
            // which is passed on to the continuations.
            if ( ! ( isCached ) ) {
                global::bundle.AssetBundleLoader.numBundlesTotal += 1;
                shouldLoadFromAssetPackage = true;
            }
            request = new global::bundle._AssetBundleLoader.AsyncRequest_bundle_AssetBundleReference();
            // Registered before any dependency work starts, so later callers for this bid join
            // this request.
            this.m_loadingBundles.set(bid, request);
            global::bundle._AssetBundleLoader.AsyncRequest_bundle_AssetBundleReference bundleReq = request;
            request.callbacks.push(compl1);
            if (( ! ( global::haxe.lang.Runtime.refEq(progress, null) ) )) {
                request.progress.@add(progress);
            }
            // Final step for this bid, given the request and the loader; every path below ends in
            // it.
            Function wfcompl = new global::bundle.AssetBundleLoader_loadBundle_448__Fun(bundleReq, bid, _gthis);
            global::haxe.root.Array<object> list = ( (( (global::bundle.WrappedList)(this.m_contentManifest.bundleIDToDependencies.get(bid).value) )).list );
            global::haxe.root.Array<object> dependencyResults = new global::haxe.root.Array<object>(new object[]{});
            // Dependencies get the first n/(n+1) of the request's progress and the bundle the
            // rest. With 3 dependencies this is 0.75, so the bundle's own download covers 0.75 to
            // 1.0. With none it is 0, and the bundle gets the whole range.
            double bundleProgress = ( (( (list.length) )) / ( ( (( (list.length) )) + 1.0 ) ) );
            global::utils.PartialProgressObject dependencyProgress = new global::utils.PartialProgressObject(( (( 0 )) ), bundleProgress, ( (global::utils.IProgressObject)(request.progress) ));
            string[] error = new string[]{null};
            global::utils.ForkingProgressObject forkingProgress = new global::utils.ForkingProgressObject(( (global::utils.IProgressObject)(dependencyProgress) ), list.length);
            if ( ! ( global::haxe.root.Lambda.empty<object>(list) ) ) {
                // Each dependency id goes to the fork body, which also gets everything needed to
                // queue this bundle afterwards.
                global::com.dongxiguo.continuation.utils.ForkJoin.fork<object>(list, new global::bundle.AssetBundleLoader_loadBundle_294__Fun(request, shouldLoadFromAssetPackage, dependencyResults, forkingProgress, error, dependencyProgress, bundleProgress, bid, _gthis, wfcompl));
            }
            else {
                if (( ! ( global::haxe.lang.Runtime.refEq(error[0], null) ) )) {
                    wfcompl.__hx_invoke1_o(0, ( (global::model.Result)(( (global::model.Result.Error(error[0]))) )) );
                }
                else {
                    // No dependencies: mark their share complete and queue the bundle directly.
                    dependencyProgress.@set(( (( 1.0 )) ));
                    global::utils.PartialProgressObject assetBundleProgress = new global::utils.PartialProgressObject(bundleProgress, ( (( 1.0 )) ), ( (global::utils.IProgressObject)(request.progress) ));
                    global::UnityEngine.AssetBundle[] loadedBundle = new global::UnityEngine.AssetBundle[]{null};
                    // The request object carries the bid, this bundle's progress range and a true
                    // flag; processBundleRequest reads the bid from it, and loadedBundle is a
                    // one-slot box for the continuation.
                    _gthis.m_wwwQueues[0].queue(new global::haxe.lang.DynamicObject(new int[]{4896957, 103479213, 989670167}, new object[]{bid, assetBundleProgress, true}, new int[]{}, new double[]{}), new global::bundle.AssetBundleLoader_loadBundle_421__Fun(request, shouldLoadFromAssetPackage, dependencyResults, bid, loadedBundle, _gthis, wfcompl));
                }
            }
        }
        /// <summary>
        /// Builds the download URL from m_baseURL, a folder chosen by platform index, "v" with the
        /// manifest version plus 2, and the bid with ".unity3d". Example: base "B", platform index
        /// 2 and manifest version 3 give "B/android/v5/&lt;bid&gt;.unity3d".
        /// </summary>
        public virtual string getURLForBundle(string bid) {
            string b = null;
            int version = (( global::bundle._BundleVersionManifest.BundleVersionInfo ) (this.m_versionManifest.m_bundleToVersion.get(bid).value) ).version + 2;
            string baseURL = null;
            // Platform index to folder name, in the order of cases 0 to 6.
            switch (global::haxe.lang.Runtime.toInt(this.m_platform.index)) {
                case 0:
                {
                    baseURL = "desktop";
                    break;
                }
                
                case 1:
                {
                    baseURL = "ios";
                    break;
                }
                
                case 2:
                {
                    baseURL = "android";
                    break;
                }
                
                case 3:
                {
                    baseURL = "ioslo";
                    break;
                }
                
                case 4:
                {
                    baseURL = "android_pvrtc";
                    break;
                }
                
                case 5:
                {
                    baseURL = "android_dxt";
                    break;
                }
                
                case 6:
                {
                    baseURL = "android_atitc";
                    break;
                }
                
            }
            b = global::haxe.lang.Runtime.concat(global::haxe.lang.Runtime.concat(global::haxe.lang.Runtime.concat(global::haxe.lang.Runtime.concat(global::haxe.lang.Runtime.concat(global::haxe.lang.Runtime.concat("", baseURL), "/v"), global::haxe.lang.Runtime.toString(version)), "/"), bid), ".unity3d");
            version = (( global::bundle._BundleVersionManifest.BundleVersionInfo ) (this.m_versionManifest.m_bundleToVersion.get(bid).value) ).version + 2;
            return global::haxe.lang.Runtime.concat(global::haxe.lang.Runtime.concat(global::haxe.lang.Runtime.concat("", this.m_baseURL), "/"), b);
        }
        /// <summary>
        /// Returns whether Unity reports the network as reachable via local area network (WiFi on
        /// mobile), so carrier data counts as false. A new query runs only when more than one
        /// second of game time has passed since the last one; otherwise the cached answer is
        /// returned.
        /// </summary>
        public virtual bool isWiFiConnected() {
            float t = UnityEngine.Time.time;
            double lastInternetCheckDt = ( t - this.m_lastInternetCheckTime );
            // Example: last check at 10.0 and Time.time 10.8 return the cached value; at 11.2 a
            // new query runs.
            if (lastInternetCheckDt > 1) {
                this.m_lastInternetCheckTime = t;
                this.m_isWiFiConnected = ( global::UnityEngine.Application.internetReachability == global::UnityEngine.NetworkReachability.ReachableViaLocalAreaNetwork );
            }
            return this.m_isWiFiConnected;
        }
        /// <summary>
        /// Worker for both queues. It reads the bid from the request object and looks up the
        /// expected version (manifest version plus 2) and the CRC. It then starts a download step
        /// that keeps the WWW in a one-slot box and a retry count that starts at 10. Both the step
        /// and the finishing function built here receive __return.
        /// </summary>
        public virtual void processBundleRequest(object req, Function __return) {
            AssetBundleLoader _gthis = this;
            string bid = global::haxe.lang.Runtime.toString(global::haxe.lang.Runtime.getField(req, "bid", 4896957, true));
            int version = (( global::bundle._BundleVersionManifest.BundleVersionInfo ) (this.m_versionManifest.m_bundleToVersion.get(bid).value) ).version + 2;
            uint crc = ( (uint)0 );
            // The manifest CRC is cast to uint here.
            crc = ( uint ) (( global::bundle._BundleVersionManifest.BundleVersionInfo ) (this.m_versionManifest.m_bundleToVersion.get(bid).value) ).crc;
            int[] retryCount = new int[]{10};
            string url = this.getURLForBundle(bid);
            WWW[] www = new WWW[]{null};
            Function fn = new global::bundle.AssetBundleLoader_processBundleRequest_377__Fun_0(www, version, url, req, bid, __return);
            Function[] continue_948 = new Function[]{null};
            continue_948[0] = new global::bundle.AssetBundleLoader_processBundleRequest_382__Fun(www, version, url, retryCount, req, crc, bid, _gthis, __return, continue_948, fn);
            // Runs the first attempt immediately; the step holds its own box, so it can run again.
            continue_948[0].__hx_invoke0_o();
        }
        /// <summary>
        /// Unloads the bundle with Unload(true), which also destroys objects loaded from it, then
        /// forgets it, so the next loadBundle for this id starts from scratch. Expects bid to be in
        /// m_loadedBundles.
        /// </summary>
        public virtual void unload(string bid) {
            AssetBundle bundle = null;
            global::bundle._AssetBundleLoader.LoadedAssetBundle lab = ( (global::bundle._AssetBundleLoader.LoadedAssetBundle)(this.m_loadedBundles.get(bid).value) );
            bundle = lab.m_bundle;
            bundle.Unload(true);
            this.m_loadedBundles.remove(bid);
        }
        /// <summary>
        /// Float setter for dynamic access; only m_lastInternetCheckTime is handled here, and every
        /// other name goes to the base.
        /// </summary>
        public override double __hx_setField_f(string @field, int hash, double value, bool handleProperties) {
            switch (hash) {
                case 336392748:
                {
                    this.m_lastInternetCheckTime = value;
                    return value;
                }
                
                default:
                {
                    return base.__hx_setField_f(@field, hash, value, handleProperties);
                }
                
            }
        }
        /// <summary>
        /// Dynamic setter keyed by field-name hash. Maps are converted with StringMap.__hx_cast
        /// before assignment. Static fields have no case and fall through to the base.
        /// </summary>
        public override object __hx_setField(string @field, int hash, object value, bool handleProperties) {
            switch (hash) {
                case 336392748:
                {
                    this.m_lastInternetCheckTime = global::haxe.lang.Runtime.toDouble(value);
                    return value;
                }
                
                case 1205175480:
                {
                    this.m_isWiFiConnected = global::haxe.lang.Runtime.toBool(value);
                    return value;
                }
                
                case 929102823:
                {
                    this.m_wwwQueues = ((RateLimitQueue<object, object>[]) (value) );
                    return value;
                }
                
                case 1651737997:
                {
                    this.m_loadingAssets = ((StringMap<object>) (global::haxe.ds.StringMap<object>.__hx_cast<object>(((global::haxe.ds.StringMap) (value) ))) );
                    return value;
                }
                
                case 1976789178:
                {
                    this.m_loadedAssets = ((StringMap<object>) (global::haxe.ds.StringMap<object>.__hx_cast<object>(((global::haxe.ds.StringMap) (value) ))) );
                    return value;
                }
                
                case 1463634535:
                {
                    this.m_loadingBundles = ((StringMap<object>) (global::haxe.ds.StringMap<object>.__hx_cast<object>(((global::haxe.ds.StringMap) (value) ))) );
                    return value;
                }
                
                case 935603866:
                {
                    this.m_loadedBundles = ((StringMap<object>) (global::haxe.ds.StringMap<object>.__hx_cast<object>(((global::haxe.ds.StringMap) (value) ))) );
                    return value;
                }
                
                case 1717780112:
                {
                    this.m_prefabDependencyManifest = ((PrefabDependencyManifest) (value) );
                    return value;
                }
                
                case 764957430:
                {
                    this.m_contentManifest = ((BundleContentManifest) (value) );
                    return value;
                }
                
                case 1222517717:
                {
                    this.m_versionManifest = ((BundleVersionManifest) (value) );
                    return value;
                }
                
                case 946835148:
                {
                    this.m_baseURL = global::haxe.lang.Runtime.toString(value);
                    return value;
                }
                
                case 256160773:
                {
                    this.m_platform = ((ClientPlatform) (value) );
                    return value;
                }
                
                default:
                {
                    return base.__hx_setField(@field, hash, value, handleProperties);
                }
                
            }
        }
        /// <summary>
        /// Dynamic getter: a method hash returns a new Closure bound to this instance on every
        /// call, and a field hash returns the field's current value.
        /// </summary>
        public override object __hx_getField(string @field, int hash, bool throwErrors, bool isCheck, bool handleProperties) {
            switch (hash) {
                case 1703715071:
                {
                    return ((Closure) (new global::haxe.lang.Closure(this, "unload", 1703715071)) );
                }
                
                case 1169882110:
                {
                    return ((Closure) (new global::haxe.lang.Closure(this, "processBundleRequest", 1169882110)) );
                }
                
                case 455464906:
                {
                    return ((Closure) (new global::haxe.lang.Closure(this, "isWiFiConnected", 455464906)) );
                }
                
                case 379837362:
                {
                    return ((Closure) (new global::haxe.lang.Closure(this, "getURLForBundle", 379837362)) );
                }
                
                case 185082440:
                {
                    return ((Closure) (new global::haxe.lang.Closure(this, "loadBundle", 185082440)) );
                }
                
                case 1097905642:
                {
                    return ((Closure) (new global::haxe.lang.Closure(this, "loadAsset", 1097905642)) );
                }
                
                case 645650083:
                {
                    return ((Closure) (new global::haxe.lang.Closure(this, "resumeBackgroundDownload", 645650083)) );
                }
                
                case 241781292:
                {
                    return ((Closure) (new global::haxe.lang.Closure(this, "pauseBackgroundDownload", 241781292)) );
                }
                
                case 617394840:
                {
                    return ((Closure) (new global::haxe.lang.Closure(this, "startBackgroundDownload", 617394840)) );
                }
                
                case 1968024374:
                {
                    return ((Closure) (new global::haxe.lang.Closure(this, "downloadAllBundlesToPreload", 1968024374)) );
                }
                
                case 336392748:
                {
                    return this.m_lastInternetCheckTime;
                }
                
                case 1205175480:
                {
                    return this.m_isWiFiConnected;
                }
                
                case 929102823:
                {
                    return this.m_wwwQueues;
                }
                
                case 1651737997:
                {
                    return this.m_loadingAssets;
                }
                
                case 1976789178:
                {
                    return this.m_loadedAssets;
                }
                
                case 1463634535:
                {
                    return this.m_loadingBundles;
                }
                
                case 935603866:
                {
                    return this.m_loadedBundles;
                }
                
                case 1717780112:
                {
                    return this.m_prefabDependencyManifest;
                }
                
                case 764957430:
                {
                    return this.m_contentManifest;
                }
                
                case 1222517717:
                {
                    return this.m_versionManifest;
                }
                
                case 946835148:
                {
                    return this.m_baseURL;
                }
                
                case 256160773:
                {
                    return this.m_platform;
                }
                
                default:
                {
                    return base.__hx_getField(@field, hash, throwErrors, isCheck, handleProperties);
                }
                
            }
        }
        /// <summary>
        /// Float counterpart of the getter, again only for m_lastInternetCheckTime.
        /// </summary>
        public override double __hx_getField_f(string @field, int hash, bool throwErrors, bool handleProperties) {
            switch (hash) {
                case 336392748:
                {
                    return this.m_lastInternetCheckTime;
                }
                
                default:
                {
                    return base.__hx_getField_f(@field, hash, throwErrors, handleProperties);
                }
                
            }
        }
        /// <summary>
        /// Calls a method by hash with arguments taken from dynargs in parameter order. Methods
        /// without a result give null, while isWiFiConnected and getURLForBundle return theirs.
        /// </summary>
        public override object __hx_invokeField(string @field, int hash, global::haxe.root.Array dynargs) {
            switch (hash) {
                case 1703715071:
                {
                    this.unload(global::haxe.lang.Runtime.toString(dynargs[0]));
                    break;
                }
                
                case 1169882110:
                {
                    this.processBundleRequest(dynargs[0], ((global::haxe.lang.Function) (dynargs[1]) ));
                    break;
                }
                
                case 455464906:
                {
                    return this.isWiFiConnected();
                }
                
                case 379837362:
                {
                    return this.getURLForBundle(global::haxe.lang.Runtime.toString(dynargs[0]));
                }
                
                case 185082440:
                {
                    this.loadBundle(global::haxe.lang.Runtime.toString(dynargs[0]), ((global::utils.IProgressObject) (dynargs[1]) ), ((global::haxe.lang.Function) (dynargs[2]) ));
                    break;
                }
                
                case 1097905642:
                {
                    this.loadAsset(((AssetBundle) (dynargs[0]) ), global::haxe.lang.Runtime.toString(dynargs[1]), ((global::System.Type) (dynargs[2]) ), ((global::utils.IProgressObject) (dynargs[3]) ), ((global::haxe.lang.Function) (dynargs[4]) ));
                    break;
                }
                
                case 645650083:
                {
                    this.resumeBackgroundDownload();
                    break;
                }
                
                case 241781292:
                {
                    this.pauseBackgroundDownload();
                    break;
                }
                
                case 617394840:
                {
                    this.startBackgroundDownload();
                    break;
                }
                
                case 1968024374:
                {
                    this.downloadAllBundlesToPreload(((global::utils.IProgressObject) (dynargs[0]) ), ((global::haxe.lang.Function) (dynargs[1]) ));
                    break;
                }
                
                default:
                {
                    return base.__hx_invokeField(@field, hash, dynargs);
                }
                
            }
            return null;
        }
        /// <summary>
        /// Lists the instance fields reachable by name, then appends the base's list; statics are
        /// not included.
        /// </summary>
        public override void __hx_getFields(global::haxe.root.Array<object> baseArr) {
            baseArr.push("m_lastInternetCheckTime");
            baseArr.push("m_isWiFiConnected");
            baseArr.push("m_wwwQueues");
            baseArr.push("m_loadingAssets");
            baseArr.push("m_loadedAssets");
            baseArr.push("m_loadingBundles");
            baseArr.push("m_loadedBundles");
            baseArr.push("m_prefabDependencyManifest");
            baseArr.push("m_contentManifest");
            baseArr.push("m_versionManifest");
            baseArr.push("m_baseURL");
            baseArr.push("m_platform");
            base.__hx_getFields(baseArr);
        }
    }
}
