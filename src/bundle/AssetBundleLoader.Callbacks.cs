/*
 * Holds the callback closures behind three asynchronous AssetBundle flows: a background prefetch
 * that walks bundles in priority groups, a loadBundle chain that loads dependencies in parallel
 * before queuing the bundle itself, and a processBundleRequest retry loop that can wait for Wi-Fi
 * first. Each class keeps its captured values in public fields and does its work in one
 * __hx_invoke method. Result values are switched on index: 0 carries an error string and 1 the
 * payload. Loop continuations and shared mutable values (errors, WWW handles, try counters,
 * received bundles) are passed as one-element arrays, so every closure in a chain reads and writes
 * the same slot. The PlayerPrefs key "bundleVersion-" plus the bundle id links the flows: a
 * successful request writes its version there, and the background pass skips bundles whose stored
 * value already matches.
 */
namespace bundle {
    #region Lambdas & Generator Classes
    /// <summary>
    /// Callback for one queued background download. On failure it logs a warning. On success it
    /// unloads the fetched bundle straight away with Unload(true). It then signals the fork-join in
    /// both cases, so one failed bundle does not hold up the rest of its group.
    /// </summary>
    public class AssetBundleLoader_startBackgroundDownload_262__Fun : haxe.lang.Function {
        
        public AssetBundleLoader_startBackgroundDownload_262__Fun(string bid, haxe.lang.Function __join, haxe.lang.Function[] __continue_948) : 
                base(1, 0) {
            this.bid = bid;
            this.__join = __join;
            this.__continue_948 = __continue_948;
        }
        
        
        public override object __hx_invoke1_o(double __fn_float1, object __fn_dyn1) {
            // The dynamic-call convention passes either a float or an object. The object is used
            // unless it is the runtime's undefined marker; either way the value is cast to Result.
            model.Result __1 = ((__fn_dyn1 == haxe.lang.Runtime.undefined) ? ((model.Result) (((object) (__fn_float1)) )) : ((model.Result) (__fn_dyn1) ));
model.Result __2 = __1;
{
                // Index 0 is the error case carrying a message, and index 1 is the success case
                // carrying the AssetBundle. Any other index falls straight through to the join.
                switch (__2.index) {
                    case 0:
                    {
                        string errorEvent = haxe.lang.Runtime.toString(((object) (__2.@params[0]) ));
                        object __3 = ((object) (null) );
                        object __4 = __3;
                        // Logged at WARNING with the bundle id and error text, e.g. "Failed
                        // background download of bundle ui: timeout". The trailing object carries
                        // the method, class and file names plus a number for the logger.
                        logging.Logging.getLogger(null).log(logging.Level.WARNING, haxe.lang.Runtime.concat(haxe.lang.Runtime.concat(haxe.lang.Runtime.concat("Failed background download of bundle ", ((string) (bid) )), ": "), ((string) (errorEvent) )), ((object) (__4) ), new haxe.lang.DynamicObject(new int[]{302979532, 1547539107, 1648581351}, new object[]{"startBackgroundDownload", "bundle.AssetBundle" +
        "Loader", "AssetBundleLoader.hx"}, new int[]{1981972957}, new double[]{268}));
                        break;
                    }
                    
                    
                    case 1:
                    {
                        UnityEngine.AssetBundle assetBundle = ((UnityEngine.AssetBundle) (__2.@params[0]) );
                        // The bundle can be null, because processBundleRequest reports
                        // Success(null) when the id is already in m_loadedBundles. This check
                        // skips Unload in that case.
                        if ((assetBundle != default(UnityEngine.AssetBundle))) {
                            assetBundle.Unload(true);
                        }
                        
                        break;
                    }
                    
                    
                }
                
            }
            // Runs for both outcomes. The join receives a function that resumes the shared loop
            // continuation held in __continue_948[0].
            this.__join.__hx_invoke1_o(((double) (0) ), new bundle.AssetBundleLoader_startBackgroundDownload_296__Fun_0(this.__continue_948));
            return default(object);
        }
        
        
        /// <summary>
        /// Bundle id, used only in the warning text.
        /// </summary>
        public string bid;
        
        /// <summary>
        /// Per-item join callback that ForkJoin.fork hands out through the 294 closure.
        /// </summary>
        public haxe.lang.Function __join;
        
        /// <summary>
        /// One-element box shared by the whole background loop. Slot 0 holds the function that
        /// starts the next loop pass.
        /// </summary>
        public haxe.lang.Function[] __continue_948;
        
    }


    /// <summary>
    /// Zero-argument thunk that resumes the background loop through __continue_948[0]. The slot is
    /// read when the thunk is called, not when it is built, so the slot can be filled after this
    /// object exists.
    /// </summary>
    public class AssetBundleLoader_startBackgroundDownload_296__Fun : haxe.lang.Function {
        
        public AssetBundleLoader_startBackgroundDownload_296__Fun(haxe.lang.Function[] __continue_948) : 
                base(0, 0) {
            this.__continue_948 = __continue_948;
        }
        
        
        public override object __hx_invoke0_o() {
            this.__continue_948[0].__hx_invoke0_o();
            return default(object);
        }
        
        
        public haxe.lang.Function[] __continue_948;
        
    }


    /// <summary>
    /// Fork body, run once per bundle id in a priority group. It uses PlayerPrefs and Unity's cache
    /// to decide whether the bundle is already present at its expected version. If not, it queues a
    /// download on background queue 1; otherwise it joins at once.
    /// </summary>
    public class AssetBundleLoader_startBackgroundDownload_294__Fun : haxe.lang.Function {
        
        public AssetBundleLoader_startBackgroundDownload_294__Fun(bundle.AssetBundleLoader _g, haxe.lang.Function[] __continue_948) : 
                base(2, 0) {
            this._g = _g;
            this.__continue_948 = __continue_948;
        }
        
        
        public override object __hx_invoke2_o(double __fn_float1, object __fn_dyn1, double __fn_float2, object __fn_dyn2) {
            // ForkJoin passes the item as the first argument and that item's join callback as the
            // second. Both are unpacked with the same float-or-object rule.
            haxe.lang.Function __continue__ = ((__fn_dyn2 == haxe.lang.Runtime.undefined) ? ((haxe.lang.Function) (((object) (__fn_float2)) )) : ((haxe.lang.Function) (__fn_dyn2) ));
            string k = ((__fn_dyn1 == haxe.lang.Runtime.undefined) ? haxe.lang.Runtime.toString(((object) (__fn_float1) )) : haxe.lang.Runtime.toString(__fn_dyn1));
            string bid1 = k;
            haxe.lang.Function __join2 = __continue__;
            bool result = false;
            // The expected version is the manifest version plus 2. For example, manifest version 3
            // gives 5, which is compared with the stored PlayerPrefs value and passed to
            // Caching.IsVersionCached. The id must be in the manifest, because .value is read
            // without a check.
            int version = ((bundle._BundleVersionManifest.BundleVersionInfo) (this._g.m_versionManifest.m_bundleToVersion.@get(bid1).value) ).version + 2;
            string url = this._g.getURLForBundle(bid1);
            string key = haxe.lang.Runtime.concat("bundleVersion-", ((string) (bid1) ));
            // Seeds the PlayerPrefs record only when none exists and Unity already caches this URL
            // at this version. An existing but different value is left alone, so that bundle is
            // still queued below.
            if ((! (UnityEngine.PlayerPrefs.HasKey(key)) && UnityEngine.Caching.IsVersionCached(url, version))) {
                UnityEngine.PlayerPrefs.SetInt(key, version);
            }
            
            // PlayerPrefs.GetInt returns 0 for a missing key. So with no record and no cached
            // copy, this comparison is false and the bundle is queued.
            result = (UnityEngine.PlayerPrefs.GetInt(key) == version);
            if ((! (result))) {
                object req = ((object) (null) );
                // Carrier (non-Wi-Fi) download is allowed only for bundles with priority 1 or
                // lower. The Wi-Fi wait loop in processBundleRequest reads this flag later.
                bool allowCarrierDownload = (((bundle._BundleVersionManifest.BundleVersionInfo) (this._g.m_versionManifest.m_bundleToVersion.@get(bid1).value) ).priority <= 1);
                // The request object holds the bundle id, a null progress and the carrier flag.
                // With no progress object, processBundleRequest skips its progress updates for
                // this request.
                req = ((object) (new haxe.lang.DynamicObject(new int[]{4896957, 103479213, 989670167}, new object[]{bid1, null, allowCarrierDownload}, new int[]{}, new double[]{})) );
                this._g.m_wwwQueues[1].queue(req, new bundle.AssetBundleLoader_startBackgroundDownload_262__Fun(bid1, __join2, this.__continue_948));
            }
            else {
                // A bundle already at the expected version joins immediately, handing over a thunk
                // that resumes __continue_948[0].
                __join2.__hx_invoke1_o(((double) (0) ), new bundle.AssetBundleLoader_startBackgroundDownload_296__Fun(this.__continue_948));
            }
            
            return default(object);
        }
        
        
        /// <summary>
        /// Loader whose manifest, request queues and URL builder this closure uses.
        /// </summary>
        public bundle.AssetBundleLoader _g;
        
        public haxe.lang.Function[] __continue_948;
        
    }


    /// <summary>
    /// One pass of the background download loop. It takes the run of leading bundles that share the
    /// first bundle's priority, downloads them in parallel through ForkJoin, and leaves through
    /// __break_949 once the list is empty. Entries are shifted off the bundles array, so each pass
    /// consumes its group. For example, priorities [1, 1, 2, 3] give groups [1, 1], then [2], then
    /// [3]. Only adjacent equal priorities are grouped, so [1, 2, 1] gives three groups.
    /// </summary>
    public class AssetBundleLoader_startBackgroundDownload_382__Fun : haxe.lang.Function {
        
        public AssetBundleLoader_startBackgroundDownload_382__Fun(haxe.root.Array<object> bundles, bundle.AssetBundleLoader _g, haxe.lang.Function[] __continue_948, haxe.lang.Function __break_949) : 
                base(0, 0) {
            this.bundles = bundles;
            this._g = _g;
            this.__continue_948 = __continue_948;
            this.__break_949 = __break_949;
        }
        
        
        public override object __hx_invoke0_o() {
            if ((this.bundles.length > 0)) {
                int priority = ((bundle._BundleVersionManifest.BundleVersionInfo) (this._g.m_versionManifest.m_bundleToVersion.@get(haxe.lang.Runtime.toString(this.bundles[0])).value) ).priority;
                // When the first group above priority 1 is reached, PZSpeed.UsePZ(false) is
                // called. Nothing here turns it back on, so later groups also run with it off.
                if ((priority > 1)) {
                    object __1 = ((object) (null) );
                    object __2 = __1;
                    logging.Logging.getLogger(null).log(logging.Level.DEBUG, "Disabling PacketZoom for remaining bundles!", ((object) (__2) ), new haxe.lang.DynamicObject(new int[]{302979532, 1547539107, 1648581351}, new object[]{"startBackgroundDownload", "bundle.AssetBundle" +
        "Loader", "AssetBundleLoader.hx"}, new int[]{1981972957}, new double[]{249}));
                    PZSpeed.UsePZ(false);
                }
                
                haxe.root.Array<object> priorityBundles = new haxe.root.Array<object>(new object[]{});
                // The first bundle always matches its own priority, so priorityBundles holds at
                // least one id after this loop.
                while (((this.bundles.length > 0) && (((bundle._BundleVersionManifest.BundleVersionInfo) (this._g.m_versionManifest.m_bundleToVersion.@get(haxe.lang.Runtime.toString(this.bundles[0])).value) ).priority == priority))) {
                    priorityBundles.push(haxe.lang.Runtime.toString(this.bundles.shift().toDynamic()));
                }
                
                object __3 = ((object) (null) );
                object __4 = __3;
                logging.Logging.getLogger(null).log(logging.Level.DEBUG, haxe.lang.Runtime.concat(haxe.lang.Runtime.concat("Starting download of priority ", haxe.lang.Runtime.toString(((object) (priority) ))), " bundles"), ((object) (__4) ), new haxe.lang.DynamicObject(new int[]{302979532, 1547539107, 1648581351}, new object[]{"startBackgroundDownload", "bundle.AssetBundle" +
        "Loader", "AssetBundleLoader.hx"}, new int[]{1981972957}, new double[]{258}));
                if ((! (haxe.root.Lambda.empty<object>(priorityBundles)))) {
                    // Each id in the group goes to a 294 closure through ForkJoin.fork.
                    // __continue_948 is passed along so the joins can start the next loop pass.
                    com.dongxiguo.continuation.utils.ForkJoin.fork<object>(priorityBundles, new bundle.AssetBundleLoader_startBackgroundDownload_294__Fun(this._g, this.__continue_948));
                }
                else {
                    this.__continue_948[0].__hx_invoke0_o();
                }
                
            }
            else {
                // Empty list: the loop exits through its break continuation.
                this.__break_949.__hx_invoke0_o();
            }
            
            return default(object);
        }
        
        
        /// <summary>
        /// Remaining bundle ids in processing order. This closure removes entries with shift, so
        /// the array shrinks from pass to pass.
        /// </summary>
        public haxe.root.Array<object> bundles;
        
        public bundle.AssetBundleLoader _g;
        
        public haxe.lang.Function[] __continue_948;
        
        /// <summary>
        /// Continuation that runs when no bundles remain.
        /// </summary>
        public haxe.lang.Function __break_949;
        
    }


    /// <summary>
    /// Completion guard for a bundle load. It forwards the Result to compl only if
    /// ServerDispatcher's disableCount still equals the value captured when the load began.
    /// Otherwise the result is dropped and compl is never called.
    /// </summary>
    public class AssetBundleLoader_loadBundle_359__Fun : haxe.lang.Function {
        
        public AssetBundleLoader_loadBundle_359__Fun(int disableCount, haxe.lang.Function compl) : 
                base(1, 0) {
            this.disableCount = disableCount;
            this.compl = compl;
        }
        
        
        public override object __hx_invoke1_o(double __fn_float1, object __fn_dyn1) {
            model.Result tmp1 = ((__fn_dyn1 == haxe.lang.Runtime.undefined) ? ((model.Result) (((object) (__fn_float1)) )) : ((model.Result) (__fn_dyn1) ));
            model.network.ServerDispatcher this1 = default(model.network.ServerDispatcher);
            // Lazily creates the ServerDispatcher singleton when none exists yet, so the
            // comparison always has an instance to read.
            if ((model.network.ServerDispatcher.m_instance == default(model.network.ServerDispatcher))) {
                model.network.ServerDispatcher.m_instance = new model.network.ServerDispatcher();
            }
            
            this1 = model.network.ServerDispatcher.m_instance;
            // Example: captured 2 and current 2 forwards the result. If the count moved to 3 in
            // between, compl is never called for this load.
            if ((this.disableCount == this1.disableCount)) {
                this.compl.__hx_invoke1_o(((double) (0) ), tmp1);
            }
            
            return default(object);
        }
        
        
        /// <summary>
        /// Snapshot of ServerDispatcher.disableCount, taken when this closure was built.
        /// </summary>
        public int disableCount;
        
        public haxe.lang.Function compl;
        
    }


    /// <summary>
    /// Final step of a loadBundle request. It removes the id from m_loadingBundles, then fans the
    /// single outcome out to every callback collected on the request.
    /// </summary>
    public class AssetBundleLoader_loadBundle_448__Fun : haxe.lang.Function {
        
        public AssetBundleLoader_loadBundle_448__Fun(bundle._AssetBundleLoader.AsyncRequest_bundle_AssetBundleReference request, string bid, bundle.AssetBundleLoader _g) : 
                base(1, 0) {
            this.request = request;
            this.bid = bid;
            this._g = _g;
        }
        
        
        public override object __hx_invoke1_o(double __fn_float1, object __fn_dyn1) {
            model.Result res = ((__fn_dyn1 == haxe.lang.Runtime.undefined) ? ((model.Result) (((object) (__fn_float1)) )) : ((model.Result) (__fn_dyn1) ));
            // The id is removed before any callback runs, so a callback that asks for the same id
            // again does not find it listed as loading.
            this._g.m_loadingBundles.@remove(this.bid);
            model.Result __1 = res;
{
                switch (__1.index) {
                    case 1:
                    {
                        // Success case: getReference() is called once per callback. A request with
                        // three callbacks makes three calls.
                        bundle._AssetBundleLoader.LoadedAssetBundle bundle1 = ((bundle._AssetBundleLoader.LoadedAssetBundle) (__1.@params[0]) );
                        int _g1 = 0;
                        haxe.root.Array<object> _g2 = this.request.callbacks;
                        while ((_g1 < _g2.length)) {
                            haxe.lang.Function callBack = ((haxe.lang.Function) (_g2[_g1]) );
                            ++_g1;
                            callBack.__hx_invoke1_o(((double) (0) ), model.Result.Success(bundle1.getReference()));
                        }
                        
                        break;
                    }
                    
                    
                    case 0:
                    {
                        // Failure case: every collected callback receives the same error message.
                        string fail = haxe.lang.Runtime.toString(((object) (__1.@params[0]) ));
                        int _g3 = 0;
                        haxe.root.Array<object> _g4 = this.request.callbacks;
                        while ((_g3 < _g4.length)) {
                            haxe.lang.Function callBack1 = ((haxe.lang.Function) (_g4[_g3]) );
                            ++_g3;
                            callBack1.__hx_invoke1_o(((double) (0) ), model.Result.Error(fail));
                        }
                        
                        break;
                    }
                    
                    
                }
                
            }
            return default(object);
        }
        
        
        /// <summary>
        /// Request holding the pending callbacks array and the progress object.
        /// </summary>
        public bundle._AssetBundleLoader.AsyncRequest_bundle_AssetBundleReference request;
        
        public string bid;
        
        public bundle.AssetBundleLoader _g;
        
    }


    /// <summary>
    /// Handles the queue-0 result for the requested bundle itself, after its dependencies have
    /// succeeded. It records the bundle in m_loadedBundles together with its dependency references
    /// and returns it through __return.
    /// </summary>
    public class AssetBundleLoader_loadBundle_421__Fun_0 : haxe.lang.Function {
        
        public AssetBundleLoader_loadBundle_421__Fun_0(bundle._AssetBundleLoader.AsyncRequest_bundle_AssetBundleReference request, bool needsDownload, haxe.root.Array<object> loadedDependencies, string bid, UnityEngine.AssetBundle[] assetBundle, bundle.AssetBundleLoader _g, haxe.lang.Function __return) : 
                base(1, 0) {
            this.request = request;
            this.needsDownload = needsDownload;
            this.loadedDependencies = loadedDependencies;
            this.bid = bid;
            this.assetBundle = assetBundle;
            this._g = _g;
            this.__return = __return;
        }
        
        
        public override object __hx_invoke1_o(double __fn_float1, object __fn_dyn1) {
            model.Result __1 = ((__fn_dyn1 == haxe.lang.Runtime.undefined) ? ((model.Result) (((object) (__fn_float1)) )) : ((model.Result) (__fn_dyn1) ));
model.Result __2 = __1;
{
                switch (__2.index) {
                    case 0:
                    {
                        string msg = haxe.lang.Runtime.toString(((object) (__2.@params[0]) ));
                        this.__return.__hx_invoke1_o(((double) (0) ), model.Result.Error(msg));
                        break;
                    }
                    
                    
                    case 1:
                    {
                        UnityEngine.AssetBundle loadedAsset = ((UnityEngine.AssetBundle) (__2.@params[0]) );
                        // The box is filled before the null check, so the branches below read the
                        // same value.
                        this.assetBundle[0] = loadedAsset;
                        // When needsDownload is set, the counters are bumped for every successful
                        // result, including a null bundle. The manifest size for this id is added
                        // to the download total.
                        if (this.needsDownload) {
                            bundle.AssetBundleLoader.numBundlesLoaded++;
                            bundle.AssetBundleLoader.totalSizeDownloaded += ((bundle._BundleVersionManifest.BundleVersionInfo) (this._g.m_versionManifest.m_bundleToVersion.@get(this.bid).value) ).size;
                        }
                        
                        // A null bundle means processBundleRequest found the id already in
                        // m_loadedBundles. The existing entry is returned, or an error if the
                        // entry has since been removed.
                        if ((this.assetBundle[0] == default(UnityEngine.AssetBundle))) {
                            if ((! (this._g.m_loadedBundles.exists(this.bid)))) {
                                this.__return.__hx_invoke1_o(((double) (0) ), model.Result.Error(haxe.lang.Runtime.concat(haxe.lang.Runtime.concat("requestBundle failed for ", ((string) (this.bid) )), ": no error returned")));
                            }
                            else {
                                this.__return.__hx_invoke1_o(((double) (0) ), model.Result.Success(((bundle._AssetBundleLoader.LoadedAssetBundle) (this._g.m_loadedBundles.@get(this.bid).value) )));
                            }
                            
                        }
                        else {
                            bundle._AssetBundleLoader.LoadedAssetBundle this1 = default(bundle._AssetBundleLoader.LoadedAssetBundle);
                            // The new entry replaces any earlier one for this id in
                            // m_loadedBundles. The collected dependency references are attached to
                            // it.
                            this1 = ((bundle._AssetBundleLoader.LoadedAssetBundle) (new bundle._AssetBundleLoader.LoadedAssetBundle(this.bid, this.assetBundle[0], this.loadedDependencies)) );
                            this._g.m_loadedBundles.@set(this.bid, ((object) (this1) ));
                            // Progress is set to 1 before __return runs, so listeners see
                            // completion before the result arrives.
                            this.request.progress.@set(1);
                            this.__return.__hx_invoke1_o(((double) (0) ), model.Result.Success(this1));
                        }
                        
                        break;
                    }
                    
                    
                }
                
            }
            return default(object);
        }
        
        
        public bundle._AssetBundleLoader.AsyncRequest_bundle_AssetBundleReference request;
        
        public bool needsDownload;
        
        public haxe.root.Array<object> loadedDependencies;
        
        public string bid;
        
        /// <summary>
        /// One-element box for the bundle received from the queue.
        /// </summary>
        public UnityEngine.AssetBundle[] assetBundle;
        
        public bundle.AssetBundleLoader _g;
        
        /// <summary>
        /// Continuation that receives either the LoadedAssetBundle or an error.
        /// </summary>
        public haxe.lang.Function __return;
        
    }


    /// <summary>
    /// Runs after all dependency loads have joined. If any dependency failed, it stops with the
    /// recorded error. Otherwise it marks the dependency share of progress complete and queues the
    /// bundle itself on queue 0 with carrier download allowed.
    /// </summary>
    public class AssetBundleLoader_loadBundle_296__Fun : haxe.lang.Function {
        
        public AssetBundleLoader_loadBundle_296__Fun(bundle._AssetBundleLoader.AsyncRequest_bundle_AssetBundleReference request, bool needsDownload, haxe.root.Array<object> loadedDependencies, string[] error, utils.PartialProgressObject dependentProgress, double dependPct, string bid, bundle.AssetBundleLoader _g, haxe.lang.Function __return) : 
                base(0, 0) {
            this.request = request;
            this.needsDownload = needsDownload;
            this.loadedDependencies = loadedDependencies;
            this.error = error;
            this.dependentProgress = dependentProgress;
            this.dependPct = dependPct;
            this.bid = bid;
            this._g = _g;
            this.__return = __return;
        }
        
        
        public override object __hx_invoke0_o() {
            // Only the last dependency error written to error[0] survives. A null slot means every
            // dependency succeeded.
            if (( ! ( string.Equals(this.error[0], default(string)) ) )) {
                this.__return.__hx_invoke1_o(((double) (0) ), model.Result.Error(this.error[0]));
            }
            else {
                this.dependentProgress.@set(1);
                // The bundle's own progress is a PartialProgressObject over request.progress, with
                // bounds dependPct and 1. For example, the bounds are 0.4 and 1 when dependPct is
                // 0.4.
                utils.PartialProgressObject bundleProgress = new utils.PartialProgressObject(this.dependPct, 1, ((utils.IProgressObject) (this.request.progress) ));
                // Fresh box for the bundle, filled by the 421 closure.
                UnityEngine.AssetBundle[] assetBundle1 = new UnityEngine.AssetBundle[1];
                // Foreground loads use queue 0, while the background prefetch uses queue 1. The
                // request carries the id, this progress slice and allowCarrierDownload true, so
                // the Wi-Fi wait loop lets it through at once.
                this._g.m_wwwQueues[0].queue(new haxe.lang.DynamicObject(new int[]{4896957, 103479213, 989670167}, new object[]{this.bid, bundleProgress, true}, new int[]{}, new double[]{}), new bundle.AssetBundleLoader_loadBundle_421__Fun_0(this.request, this.needsDownload, this.loadedDependencies, this.bid, assetBundle1, this._g, this.__return));
            }
            
            return default(object);
        }
        
        
        public bundle._AssetBundleLoader.AsyncRequest_bundle_AssetBundleReference request;
        
        public bool needsDownload;
        
        public haxe.root.Array<object> loadedDependencies;
        
        /// <summary>
        /// One-element box shared by all dependency callbacks. It holds the latest failure message,
        /// or null if none failed.
        /// </summary>
        public string[] error;
        
        /// <summary>
        /// Progress slice covering the dependencies, set to 1 once they have all joined.
        /// </summary>
        public utils.PartialProgressObject dependentProgress;
        
        /// <summary>
        /// Point in the request's progress where the dependency share ends.
        /// </summary>
        public double dependPct;
        
        public string bid;
        
        public bundle.AssetBundleLoader _g;
        
        public haxe.lang.Function __return;
        
    }


    /// <summary>
    /// Per-dependency result handler. It records a failure in the shared error slot or adds the
    /// reference to loadedDependencies, then calls the join.
    /// </summary>
    public class AssetBundleLoader_loadBundle_406__Fun : haxe.lang.Function {
        
        public AssetBundleLoader_loadBundle_406__Fun(bundle._AssetBundleLoader.AsyncRequest_bundle_AssetBundleReference request, bool needsDownload, haxe.root.Array<object> loadedDependencies, string[] error, utils.PartialProgressObject dependentProgress, double dependPct, string bid, bundle.AssetBundleLoader _g, haxe.lang.Function __return, haxe.lang.Function __join) : 
                base(1, 0) {
            this.request = request;
            this.needsDownload = needsDownload;
            this.loadedDependencies = loadedDependencies;
            this.error = error;
            this.dependentProgress = dependentProgress;
            this.dependPct = dependPct;
            this.bid = bid;
            this._g = _g;
            this.__return = __return;
            this.__join = __join;
        }
        
        
        public override object __hx_invoke1_o(double __fn_float1, object __fn_dyn1) {
            model.Result tmp21 = ((__fn_dyn1 == haxe.lang.Runtime.undefined) ? ((model.Result) (((object) (__fn_float1)) )) : ((model.Result) (__fn_dyn1) ));
model.Result __3 = tmp21;
{
                switch (__3.index) {
                    case 0:
                    {
                        string err = haxe.lang.Runtime.toString(((object) (__3.@params[0]) ));
                        // Overwrites any earlier error, so with several failures only the last one
                        // to finish is reported.
                        this.error[0] = err;
                        break;
                    }
                    
                    
                    case 1:
                    {
                        bundle.AssetBundleReference tmp211 = ((bundle.AssetBundleReference) (__3.@params[0]) );
                        // References are appended in completion order, not in the order of the
                        // dependency list.
                        this.loadedDependencies.push(((object) (tmp211) ));
                        break;
                    }
                    
                    
                }
                
            }
            // A new 296 closure is built for each dependency. All of them share the same error box
            // and dependency list, so each sees the combined outcome.
            this.__join.__hx_invoke1_o(((double) (0) ), new bundle.AssetBundleLoader_loadBundle_296__Fun(this.request, this.needsDownload, this.loadedDependencies, this.error, this.dependentProgress, this.dependPct, this.bid, this._g, this.__return));
            return default(object);
        }
        
        
        public bundle._AssetBundleLoader.AsyncRequest_bundle_AssetBundleReference request;
        
        public bool needsDownload;
        
        public haxe.root.Array<object> loadedDependencies;
        
        public string[] error;
        
        public utils.PartialProgressObject dependentProgress;
        
        public double dependPct;
        
        public string bid;
        
        public bundle.AssetBundleLoader _g;
        
        public haxe.lang.Function __return;
        
        /// <summary>
        /// Per-item join callback supplied by ForkJoin.
        /// </summary>
        public haxe.lang.Function __join;
        
    }


    /// <summary>
    /// Fork body for one dependency id. It loads the dependency with a recursive loadBundle call,
    /// so that dependency's own dependencies load before it, and routes the outcome to a 406
    /// closure.
    /// </summary>
    public class AssetBundleLoader_loadBundle_294__Fun : haxe.lang.Function {
        
        public AssetBundleLoader_loadBundle_294__Fun(bundle._AssetBundleLoader.AsyncRequest_bundle_AssetBundleReference request, bool needsDownload, haxe.root.Array<object> loadedDependencies, utils.ForkingProgressObject forkingProgress, string[] error, utils.PartialProgressObject dependentProgress, double dependPct, string bid, bundle.AssetBundleLoader _g, haxe.lang.Function __return) : 
                base(2, 0) {
            this.request = request;
            this.needsDownload = needsDownload;
            this.loadedDependencies = loadedDependencies;
            this.forkingProgress = forkingProgress;
            this.error = error;
            this.dependentProgress = dependentProgress;
            this.dependPct = dependPct;
            this.bid = bid;
            this._g = _g;
            this.__return = __return;
        }
        
        
        public override object __hx_invoke2_o(double __fn_float1, object __fn_dyn1, double __fn_float2, object __fn_dyn2) {
            haxe.lang.Function __continue__ = ((__fn_dyn2 == haxe.lang.Runtime.undefined) ? ((haxe.lang.Function) (((object) (__fn_float2)) )) : ((haxe.lang.Function) (__fn_dyn2) ));
            string k1 = ((__fn_dyn1 == haxe.lang.Runtime.undefined) ? haxe.lang.Runtime.toString(((object) (__fn_float1) )) : haxe.lang.Runtime.toString(__fn_dyn1));
            string id = k1;
            haxe.lang.Function __join2 = __continue__;
            // Each dependency gets its own progress slice from forkingProgress.fork, called with
            // null for both arguments.
            this._g.loadBundle(id, this.forkingProgress.fork(default(string), default(haxe.lang.Null<double>)), new bundle.AssetBundleLoader_loadBundle_406__Fun(this.request, this.needsDownload, this.loadedDependencies, this.error, this.dependentProgress, this.dependPct, this.bid, this._g, this.__return, __join2));
            return default(object);
        }
        
        
        public bundle._AssetBundleLoader.AsyncRequest_bundle_AssetBundleReference request;
        
        public bool needsDownload;
        
        public haxe.root.Array<object> loadedDependencies;
        
        /// <summary>
        /// Progress source that is split among the dependency loads.
        /// </summary>
        public utils.ForkingProgressObject forkingProgress;
        
        public string[] error;
        
        public utils.PartialProgressObject dependentProgress;
        
        public double dependPct;
        
        public string bid;
        
        public bundle.AssetBundleLoader _g;
        
        public haxe.lang.Function __return;
        
    }


    /// <summary>
    /// Same handling as AssetBundleLoader_loadBundle_421__Fun_0, but the received bundle is kept in
    /// assetBundle1. Errors are forwarded, and success is counted when needsDownload is set. A null
    /// bundle is resolved from m_loadedBundles; otherwise a new LoadedAssetBundle is stored and
    /// returned.
    /// </summary>
    public class AssetBundleLoader_loadBundle_421__Fun : haxe.lang.Function {
        
        public AssetBundleLoader_loadBundle_421__Fun(bundle._AssetBundleLoader.AsyncRequest_bundle_AssetBundleReference request, bool needsDownload, haxe.root.Array<object> loadedDependencies, string bid, UnityEngine.AssetBundle[] assetBundle1, bundle.AssetBundleLoader _g, haxe.lang.Function __return) : 
                base(1, 0) {
            this.request = request;
            this.needsDownload = needsDownload;
            this.loadedDependencies = loadedDependencies;
            this.bid = bid;
            this.assetBundle1 = assetBundle1;
            this._g = _g;
            this.__return = __return;
        }
        
        
        public override object __hx_invoke1_o(double __fn_float1, object __fn_dyn1) {
            model.Result tmp1 = ((__fn_dyn1 == haxe.lang.Runtime.undefined) ? ((model.Result) (((object) (__fn_float1)) )) : ((model.Result) (__fn_dyn1) ));
model.Result __3 = tmp1;
{
                switch (__3.index) {
                    case 0:
                    {
                        string msg = haxe.lang.Runtime.toString(((object) (__3.@params[0]) ));
                        this.__return.__hx_invoke1_o(((double) (0) ), model.Result.Error(msg));
                        break;
                    }
                    
                    
                    case 1:
                    {
                        UnityEngine.AssetBundle loadedAsset = ((UnityEngine.AssetBundle) (__3.@params[0]) );
                        this.assetBundle1[0] = loadedAsset;
                        if (this.needsDownload) {
                            bundle.AssetBundleLoader.numBundlesLoaded++;
                            bundle.AssetBundleLoader.totalSizeDownloaded += ((bundle._BundleVersionManifest.BundleVersionInfo) (this._g.m_versionManifest.m_bundleToVersion.@get(this.bid).value) ).size;
                        }
                        
                        // Null here is the already-loaded case reported by processBundleRequest.
                        // The result comes from the map instead of a new entry.
                        if ((this.assetBundle1[0] == default(UnityEngine.AssetBundle))) {
                            if ((! (this._g.m_loadedBundles.exists(this.bid)))) {
                                this.__return.__hx_invoke1_o(((double) (0) ), model.Result.Error(haxe.lang.Runtime.concat(haxe.lang.Runtime.concat("requestBundle failed for ", ((string) (this.bid) )), ": no error returned")));
                            }
                            else {
                                this.__return.__hx_invoke1_o(((double) (0) ), model.Result.Success(((bundle._AssetBundleLoader.LoadedAssetBundle) (this._g.m_loadedBundles.@get(this.bid).value) )));
                            }
                            
                        }
                        else {
                            bundle._AssetBundleLoader.LoadedAssetBundle this1 = default(bundle._AssetBundleLoader.LoadedAssetBundle);
                            this1 = ((bundle._AssetBundleLoader.LoadedAssetBundle) (new bundle._AssetBundleLoader.LoadedAssetBundle(this.bid, this.assetBundle1[0], this.loadedDependencies)) );
                            this._g.m_loadedBundles.@set(this.bid, ((object) (this1) ));
                            // Completion is marked on the request before the result is passed on.
                            this.request.progress.@set(1);
                            this.__return.__hx_invoke1_o(((double) (0) ), model.Result.Success(this1));
                        }
                        
                        break;
                    }
                    
                    
                }
                
            }
            return default(object);
        }
        
        
        public bundle._AssetBundleLoader.AsyncRequest_bundle_AssetBundleReference request;
        
        public bool needsDownload;
        
        public haxe.root.Array<object> loadedDependencies;
        
        public string bid;
        
        public UnityEngine.AssetBundle[] assetBundle1;
        
        public bundle.AssetBundleLoader _g;
        
        public haxe.lang.Function __return;
        
    }


    /// <summary>
    /// Handles the end of the retry loop. On error it logs, unloads any partial bundle, disposes
    /// the WWW and returns an Error. On success it records the version in PlayerPrefs, completes
    /// progress and returns the bundle.
    /// </summary>
    public class AssetBundleLoader_processBundleRequest_377__Fun_0 : haxe.lang.Function {
        
        public AssetBundleLoader_processBundleRequest_377__Fun_0(UnityEngine.WWW[] www, int version, string url, object req, string bid, haxe.lang.Function __return) : 
                base(0, 0) {
            this.www = www;
            this.version = version;
            this.url = url;
            this.req = req;
            this.bid = bid;
            this.__return = __return;
        }
        
        
        public override object __hx_invoke0_o() {
            // www[0] holds the last attempt. The retry loop disposes failed attempts except the
            // final one, which stays for this check.
            if (( ! ( string.Equals(this.www[0].error, default(string)) ) )) {
                // The count in the log text is the literal 10, e.g. "Failed WWW get for ui, <url>
                // 10 times: <error>".
                string err = haxe.lang.Runtime.concat(haxe.lang.Runtime.concat(haxe.lang.Runtime.concat(haxe.lang.Runtime.concat(haxe.lang.Runtime.concat(haxe.lang.Runtime.concat(haxe.lang.Runtime.concat("Failed WWW get for ", ((string) (this.bid) )), ", "), ((string) (this.url) )), " "), haxe.lang.Runtime.toString(((int) (10) ))), " times: "), ((string) (this.www[0].error) ));
                object __1 = ((object) (null) );
                object __2 = __1;
                logging.Logging.getLogger(null).log(logging.Level.ERROR, err, ((object) (__2) ), new haxe.lang.DynamicObject(new int[]{302979532, 1547539107, 1648581351}, new object[]{"processBundleRequest", "bundle.AssetBundle" +
        "Loader", "AssetBundleLoader.hx"}, new int[]{1981972957}, new double[]{521}));
                // The returned Error uses a shorter message than the log and omits the count.
                model.Result errorModel = model.Result.Error(haxe.lang.Runtime.concat(haxe.lang.Runtime.concat(haxe.lang.Runtime.concat(haxe.lang.Runtime.concat(haxe.lang.Runtime.concat("Failed HTTP call for ", ((string) (this.bid) )), ", "), ((string) (this.url) )), ": "), ((string) (this.www[0].error) )));
                // A failed WWW may still hold a bundle. Unload(true) releases it and its loaded
                // objects before Dispose.
                if ((this.www[0].assetBundle != default(UnityEngine.AssetBundle))) {
                    this.www[0].assetBundle.Unload(true);
                }
                
                this.www[0].Dispose();
                this.__return.__hx_invoke1_o(((double) (0) ), errorModel);
            }
            else {
                // The background prefetch compares this key with its own expected version. A
                // stored match makes that pass skip the bundle.
                string key = haxe.lang.Runtime.concat("bundleVersion-", ((string) (this.bid) ));
                UnityEngine.PlayerPrefs.SetInt(key, this.version);
                // Progress is optional on the request object. Background requests carry null, so
                // this update is skipped for them.
                if ((((utils.IProgressObject) (haxe.lang.Runtime.getField(this.req, "progress", 103479213, true)) ) != default(utils.IProgressObject))) {
                    ((utils.IProgressObject) (haxe.lang.Runtime.getField(this.req, "progress", 103479213, true)) ).@set(1);
                }
                
                // The bundle is read before Dispose, so it is captured while the WWW is still
                // open.
                UnityEngine.AssetBundle result = this.www[0].assetBundle;
                this.www[0].Dispose();
                this.__return.__hx_invoke1_o(((double) (0) ), model.Result.Success(result));
            }
            
            return default(object);
        }
        
        
        /// <summary>
        /// One-element box holding the most recent WWW from the retry loop.
        /// </summary>
        public UnityEngine.WWW[] www;
        
        public int version;
        
        public string url;
        
        public object req;
        
        public string bid;
        
        public haxe.lang.Function __return;
        
    }


    /// <summary>
    /// Thunk run after the 0.1-second retry delay. It resumes the retry loop through
    /// __continue_292[0].
    /// </summary>
    public class AssetBundleLoader_processBundleRequest_516__Fun : haxe.lang.Function {
        
        public AssetBundleLoader_processBundleRequest_516__Fun(haxe.lang.Function[] __continue_292) : 
                base(0, 0) {
            this.__continue_292 = __continue_292;
        }
        
        
        public override object __hx_invoke0_o() {
            this.__continue_292[0].__hx_invoke0_o();
            return default(object);
        }
        
        
        public haxe.lang.Function[] __continue_292;
        
    }


    /// <summary>
    /// Callback for one loadAssetBundle attempt. It stores the WWW and leaves the loop on success.
    /// On failure it retries after 0.1 seconds, or continues with no delay when no tries remain.
    /// </summary>
    public class AssetBundleLoader_processBundleRequest_509__Fun : haxe.lang.Function {
        
        public AssetBundleLoader_processBundleRequest_509__Fun(UnityEngine.WWW[] www, int[] tries, haxe.lang.Function[] __continue_292, haxe.lang.Function __break_293) : 
                base(1, 0) {
            this.www = www;
            this.tries = tries;
            this.__continue_292 = __continue_292;
            this.__break_293 = __break_293;
        }
        
        
        public override object __hx_invoke1_o(double __fn_float1, object __fn_dyn1) {
            UnityEngine.WWW w = ((__fn_dyn1 == haxe.lang.Runtime.undefined) ? ((UnityEngine.WWW) (((object) (__fn_float1)) )) : ((UnityEngine.WWW) (__fn_dyn1) ));
            this.www[0] = w;
            // A null error string means success. The WWW is kept undisposed in www[0] for the
            // after-loop step to read.
            if (string.Equals(this.www[0].error, default(string))) {
                this.__break_293.__hx_invoke0_o();
            }
            else if ((this.tries[0] > 0)) {
                this.www[0].Dispose();
                utils.ClientAsyncOps.waitForSeconds(((double) (0.1) ), new bundle.AssetBundleLoader_processBundleRequest_516__Fun(this.__continue_292));
            }
            else {
                // With tries at 0, continuing lands in the loop head, which sees no tries left and
                // breaks out.
                this.__continue_292[0].__hx_invoke0_o();
            }
            
            return default(object);
        }
        
        
        public UnityEngine.WWW[] www;
        
        /// <summary>
        /// Shared try-counter box. The loop head decrements it before each attempt.
        /// </summary>
        public int[] tries;
        
        public haxe.lang.Function[] __continue_292;
        
        public haxe.lang.Function __break_293;
        
    }


    /// <summary>
    /// One download attempt, run after the Wi-Fi wait. If the id is already in m_loadedBundles, it
    /// completes the request at once with Success(null) and progress 1. Otherwise it starts
    /// loadAssetBundle with the URL, version and CRC.
    /// </summary>
    public class AssetBundleLoader_processBundleRequest_377__Fun : haxe.lang.Function {
        
        public AssetBundleLoader_processBundleRequest_377__Fun(UnityEngine.WWW[] www, int version, string url, int[] tries, object req, uint crc, string bid, bundle.AssetBundleLoader _g, haxe.lang.Function __return, haxe.lang.Function[] __continue_292, haxe.lang.Function __break_293) : 
                base(0, 0) {
            this.www = www;
            this.version = version;
            this.url = url;
            this.tries = tries;
            this.req = req;
            this.crc = crc;
            this.bid = bid;
            this._g = _g;
            this.__return = __return;
            this.__continue_292 = __continue_292;
            this.__break_293 = __break_293;
        }
        
        
        public override object __hx_invoke0_o() {
            if (this._g.m_loadedBundles.exists(this.bid)) {
                if ((((utils.IProgressObject) (haxe.lang.Runtime.getField(this.req, "progress", 103479213, true)) ) != default(utils.IProgressObject))) {
                    ((utils.IProgressObject) (haxe.lang.Runtime.getField(this.req, "progress", 103479213, true)) ).@set(1);
                }
                
                // The null bundle tells the loadBundle 421 handlers to take the existing entry
                // from m_loadedBundles. This path returns through __return directly and skips the
                // break continuation.
                this.__return.__hx_invoke1_o(((double) (0) ), model.Result.Success(default(UnityEngine.AssetBundle)));
            }
            else {
                // The uint CRC is cast to int. In C#'s default unchecked context, values above
                // int.MaxValue wrap to negatives; for example, 4000000000 becomes -294967296. The
                // result goes to a 509 closure that shares www, tries and the loop continuations.
                utils.ClientAsyncOps.loadAssetBundle(this.url, this.version, ((int) (this.crc) ), ((utils.IProgressObject) (haxe.lang.Runtime.getField(this.req, "progress", 103479213, true)) ), new haxe.lang.Null<bool>(true, true), new bundle.AssetBundleLoader_processBundleRequest_509__Fun(this.www, this.tries, this.__continue_292, this.__break_293));
            }
            
            return default(object);
        }
        
        
        public UnityEngine.WWW[] www;
        
        public int version;
        
        public string url;
        
        public int[] tries;
        
        public object req;
        
        /// <summary>
        /// CRC passed to loadAssetBundle for this bundle.
        /// </summary>
        public uint crc;
        
        public string bid;
        
        public bundle.AssetBundleLoader _g;
        
        public haxe.lang.Function __return;
        
        public haxe.lang.Function[] __continue_292;
        
        public haxe.lang.Function __break_293;
        
    }


    /// <summary>
    /// Thunk run after the 1-second Wi-Fi wait. It re-runs the Wi-Fi check through
    /// __continue_294[0].
    /// </summary>
    public class AssetBundleLoader_processBundleRequest_497__Fun : haxe.lang.Function {
        
        public AssetBundleLoader_processBundleRequest_497__Fun(haxe.lang.Function[] __continue_294) : 
                base(0, 0) {
            this.__continue_294 = __continue_294;
        }
        
        
        public override object __hx_invoke0_o() {
            this.__continue_294[0].__hx_invoke0_o();
            return default(object);
        }
        
        
        public haxe.lang.Function[] __continue_294;
        
    }


    /// <summary>
    /// Wi-Fi wait loop. While the request does not allow carrier download and the device is not on
    /// Wi-Fi, it rechecks every second. Once either condition holds, it runs __break_295, which is
    /// the download attempt.
    /// </summary>
    public class AssetBundleLoader_processBundleRequest_382__Fun_0 : haxe.lang.Function {
        
        public AssetBundleLoader_processBundleRequest_382__Fun_0(object req, bundle.AssetBundleLoader _g, haxe.lang.Function[] __continue_294, haxe.lang.Function __break_295) : 
                base(0, 0) {
            this.req = req;
            this._g = _g;
            this.__continue_294 = __continue_294;
            this.__break_295 = __break_295;
        }
        
        
        public override object __hx_invoke0_o() {
            // Runtime.eq compares the flag with true, so a null flag counts as false and the
            // request waits for Wi-Fi.
            if ((( ! ( haxe.lang.Runtime.eq(haxe.lang.Runtime.getField(this.req, "allowCarrierDownload", 989670167, true), true) ) ) && ( ! ( this._g.isWiFiConnected() ) ))) {
                utils.ClientAsyncOps.waitForSeconds(((double) (1) ), new bundle.AssetBundleLoader_processBundleRequest_497__Fun(this.__continue_294));
            }
            else {
                this.__break_295.__hx_invoke0_o();
            }
            
            return default(object);
        }
        
        
        public object req;
        
        public bundle.AssetBundleLoader _g;
        
        /// <summary>
        /// This loop's own continuation box, separate from the retry loop's __continue_292.
        /// </summary>
        public haxe.lang.Function[] __continue_294;
        
        public haxe.lang.Function __break_295;
        
    }


    /// <summary>
    /// Head of the retry loop. While tries remain, it decrements the counter and enters the Wi-Fi
    /// wait, whose exit runs one download attempt. With no tries left, it leaves through
    /// __break_293.
    /// </summary>
    public class AssetBundleLoader_processBundleRequest_382__Fun : haxe.lang.Function {
        
        public AssetBundleLoader_processBundleRequest_382__Fun(UnityEngine.WWW[] www, int version, string url, int[] tries, object req, uint crc, string bid, bundle.AssetBundleLoader _g, haxe.lang.Function __return, haxe.lang.Function[] __continue_292, haxe.lang.Function __break_293) : 
                base(0, 0) {
            this.www = www;
            this.version = version;
            this.url = url;
            this.tries = tries;
            this.req = req;
            this.crc = crc;
            this.bid = bid;
            this._g = _g;
            this.__return = __return;
            this.__continue_292 = __continue_292;
            this.__break_293 = __break_293;
        }
        
        
        public override object __hx_invoke0_o() {
            if ((this.tries[0] > 0)) {
                // The counter drops before the wait, so time spent waiting for Wi-Fi does not use
                // up tries. Example with tries at 2: the first attempt fails and leaves 1, so a
                // retry follows after 0.1 seconds. The second attempt fails and leaves 0, so 509
                // comes straight back here and the loop breaks.
                --this.tries[0];
                haxe.lang.Function body = new bundle.AssetBundleLoader_processBundleRequest_377__Fun(this.www, this.version, this.url, this.tries, this.req, this.crc, this.bid, this._g, this.__return, this.__continue_292, this.__break_293);
                // A new Wi-Fi loop box is made for each attempt. Slot 0 gets the loop step that
                // captured this box, so the step can call itself again after each wait.
                haxe.lang.Function[] __continue_294 = new haxe.lang.Function[1];
                __continue_294[0] = new bundle.AssetBundleLoader_processBundleRequest_382__Fun_0(this.req, this._g, __continue_294, body);
                // Starts the first Wi-Fi check immediately, with no delay.
                __continue_294[0].__hx_invoke0_o();
            }
            else {
                this.__break_293.__hx_invoke0_o();
            }
            
            return default(object);
        }
        
        
        public UnityEngine.WWW[] www;
        
        public int version;
        
        public string url;
        
        public int[] tries;
        
        public object req;
        
        public uint crc;
        
        public string bid;
        
        public bundle.AssetBundleLoader _g;
        
        public haxe.lang.Function __return;
        
        public haxe.lang.Function[] __continue_292;
        
        public haxe.lang.Function __break_293;
        
    }

    #endregion

}
