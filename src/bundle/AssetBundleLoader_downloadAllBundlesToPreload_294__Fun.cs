/*
 * Fork body for downloadAllBundlesToPreload, run once for each bid to preload. It gives the bundle
 * a child progress weighted by its share of the total preload size. It then queues a request for
 * the bundle on the loader's queue 0, with the per-bundle completion callback attached.
 */
namespace bundle {
    using haxe.lang;
    using utils;
    public class AssetBundleLoader_downloadAllBundlesToPreload_294__Fun : Function {
        public IProgressObject progress;
        public int preloadSize;
        public ForkingProgressObject forkingProgress;
        public string[] error;
        public AssetBundleLoader _g;
        public Function __return;
        public AssetBundleLoader_downloadAllBundlesToPreload_294__Fun(IProgressObject progress, int preloadSize, ForkingProgressObject forkingProgress, string[] error, AssetBundleLoader _g, Function __return) : base(2, 0){
            this.progress = progress;
            this.preloadSize = preloadSize;
            this.forkingProgress = forkingProgress;
            this.error = error;
            this._g = _g;
            this.__return = __return;
        }
        
        public override object __hx_invoke2_o(double __fn_float1, object __fn_dyn1, double __fn_float2, object __fn_dyn2) {
            // Both the join function and the bid come from the dynamic slot or, when that is
            // undefined, from the float slot.
            global::haxe.lang.Function __join = ( (__fn_dyn2 == global::haxe.lang.Runtime.undefined) ? (((global::haxe.lang.Function) (((object) (__fn_float2) )) )) : (((global::haxe.lang.Function) (__fn_dyn2) )) );
            string bid1 = ( (__fn_dyn1 == global::haxe.lang.Runtime.undefined) ? (global::haxe.lang.Runtime.toString(((object) (__fn_float1) ))) : (global::haxe.lang.Runtime.toString(__fn_dyn1)) );
            string bid = bid1;
            global::haxe.lang.Function __join1 = __join;
            // Size from the version manifest, used for the progress weight and, on success, for
            // totalSizeDownloaded.
            int size = ( (int)(( (global::bundle._BundleVersionManifest.BundleVersionInfo)(_g.m_versionManifest.m_bundleToVersion.get(bid).value) ).size) );
            object req = null;
            // The weight is size / preloadSize: a 200-unit bundle in a 1000-unit preload gets 0.2
            // of the overall progress.
            IProgressObject progress2 = forkingProgress.fork(null, new global::haxe.lang.Null<double>(( (((double) (size) )) / ( ( ( (((double) (preloadSize) )) )) ) ), true));
            // Same request shape loadBundle queues: the bid, its progress and a true flag.
            req = new global::haxe.lang.DynamicObject(new int[]{4896957, 103479213, 989670167}, new object[]{bid, progress2, true}, new int[]{}, new double[]{});
            _g.m_wwwQueues[0].queue(req, new global::bundle.AssetBundleLoader_downloadAllBundlesToPreload_217__Fun(size, progress, error, bid, __return, __join1));
            return null;
        }
        
    }
}
