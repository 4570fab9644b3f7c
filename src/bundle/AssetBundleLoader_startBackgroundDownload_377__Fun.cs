/*
 * No-op continuation for the background download; one shared instance is kept in the static
 * __hx_current and reused.
 */
namespace bundle {
    using haxe.lang;
    public class AssetBundleLoader_startBackgroundDownload_377__Fun : Function {
        public static AssetBundleLoader_startBackgroundDownload_377__Fun __hx_current;
        public AssetBundleLoader_startBackgroundDownload_377__Fun() : base(0, 0){
        }
        
        public override object __hx_invoke0_o() {
            return null;
        }
        
    }
}
