/*
 * Last step of preloading: saves PlayerPrefs so that cache keys written during the run persist,
 * sets progress to 1, and returns an Error with the recorded message if one was written, otherwise
 * Nothing.Success.
 */
namespace bundle {
    using haxe.lang;
    using utils;
    public class AssetBundleLoader_downloadAllBundlesToPreload_296__Fun : Function {
        public IProgressObject progress;
        public string[] error;
        public Function __return;
        public AssetBundleLoader_downloadAllBundlesToPreload_296__Fun(IProgressObject progress, string[] error, Function __return) : base(0, 0){
            this.progress = progress;
            this.error = error;
            this.__return = __return;
        }
        
        public override object __hx_invoke0_o() {
            global::UnityEngine.PlayerPrefs.Save();
            progress.@set(1.0);
            __return.__hx_invoke1_o(0, ( ( (( ! ( global::haxe.lang.Runtime.refEq(error[0], null) ) )) ? (global::model.Result.Error(error[0])) : (global::model.Nothing.Success) )));
            return null;
        }
        
    }
}
