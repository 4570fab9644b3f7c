/*
 * Completion callback for one preloaded bundle. A failure writes its message to the shared error
 * slot, replacing any earlier one. A success unloads the returned bundle at once and adds one
 * bundle and its size to the static counters. Either way it then hands __join the step that saves
 * prefs and reports the overall result.
 */
namespace bundle {
    using haxe.lang;
    using model;
    using UnityEngine;
    using utils;
    public class AssetBundleLoader_downloadAllBundlesToPreload_217__Fun : Function {
        /// <summary>
        /// This bundle's size from the version manifest, added to totalSizeDownloaded on success.
        /// </summary>
        public int size;
        public IProgressObject progress;
        public string[] error;
        public string bid1;
        public Function __return;
        public Function __join;
        public AssetBundleLoader_downloadAllBundlesToPreload_217__Fun(int size, IProgressObject progress, string[] error, string bid1, Function __return, Function __join) : base(1, 0){
            this.size = size;
            this.progress = progress;
            this.error = error;
            this.bid1 = bid1;
            this.__return = __return;
            this.__join = __join;
        }
        
        public override object __hx_invoke1_o(double __fn_float1, object __fn_dyn1) {
            // The Result comes in the dynamic slot or, when that is undefined, boxed from the
            // float slot.
            Result a = ( (__fn_dyn1 == global::haxe.lang.Runtime.undefined) ? (((global::model.Result) (((object) (__fn_float1) )) )) : (((global::model.Result) (__fn_dyn1) )) );
            switch ((a).index) {
                case 0:
                {
                    string message1 = global::haxe.lang.Runtime.toString(a.@params[0]);
                    error[0] = message1;
                    break;
                }
                
                case 1:
                {
                    AssetBundle bundle = ( (global::UnityEngine.AssetBundle)(a.@params[0]) );
                    if (bundle != null) {
                        // Unload(true) releases the bundle and everything loaded from it, so
                        // preloading leaves nothing of it open in memory.
                        bundle.Unload(true);
                    }
                    else {
                        // A success without a bundle is logged as a warning but still counted
                        // below.
                        object msg = null;
                        global::logging.Logging.getLogger(null).log(global::logging.Level.WARNING, global::haxe.lang.Runtime.concat(global::haxe.lang.Runtime.concat("Preloading bundle ", bid1), ", but it was already loaded?"), msg, new global::haxe.lang.DynamicObject(new int[]{302979532, 1547539107, 1648581351}, new object[]{"downloadAllBundlesToPreload", "bundle.AssetBundleLoader", "AssetBundleLoader.hx"}, new int[]{1981972957}, new double[]{((double) (229) )}));
                    }
                    // Failures skip these counters, so numBundlesLoaded can stay below
                    // numBundlesTotal.
                    global::bundle.AssetBundleLoader.numBundlesLoaded += 1;
                    global::bundle.AssetBundleLoader.totalSizeDownloaded += size;
                    break;
                }
                
            }
            
            Function fn = new global::bundle.AssetBundleLoader_downloadAllBundlesToPreload_296__Fun(progress, error, __return);
            // The step reads error[0] only when it runs, so it sees whichever error was written
            // last.
            __join.__hx_invoke1_o(0, ( (global::haxe.lang.Function)(fn) ));
            return null;
        }
        
    }
}
