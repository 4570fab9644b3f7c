/*
 * Re-enters the background download loop by invoking whichever step the shared one-slot box
 * currently holds.
 */
namespace bundle {
    using haxe.lang;
    public class AssetBundleLoader_startBackgroundDownload_296__Fun_0 : Function {
        public Function[] __continue_948;
        public AssetBundleLoader_startBackgroundDownload_296__Fun_0(Function[] __continue_948) : base(0, 0){
            this.__continue_948 = __continue_948;
        }
        
        public override object __hx_invoke0_o() {
            __continue_948[0].__hx_invoke0_o();
            return null;
        }
        
    }
}
