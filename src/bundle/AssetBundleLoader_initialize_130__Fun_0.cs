/*
 * Handles the result of downloading the version manifest again after the first copy failed to
 * parse. An error goes back to __return as Result.Error. Downloaded text is stored in the shared
 * versionManifestStr slot and loaded into a new BundleVersionManifest that replaces element 0 of
 * versionManifest. The prefab-manifest download then starts with
 * AssetBundleLoader_initialize_135__Fun_1 as its callback.
 */
namespace bundle {
	public class AssetBundleLoader_initialize_130__Fun_0 : haxe.lang.Function {
		public AssetBundleLoader_initialize_130__Fun_0(string[] @versionManifestStr, BundleVersionManifest[] @versionManifest, utils.ClientPlatform @platform, BundleContentManifest[] @contentManifest, string @bundleVersion, string @baseURL, haxe.lang.Function @__return) : base(1, 0) {
			{
				this.@versionManifestStr = @versionManifestStr;
				this.@versionManifest = @versionManifest;
				this.@platform = @platform;
				this.@contentManifest = @contentManifest;
				this.@bundleVersion = @bundleVersion;
				this.@baseURL = @baseURL;
				this.@__return = @__return;
			}
		}
		
		
		public string[] @versionManifestStr;
		
		public BundleVersionManifest[] @versionManifest;
		
		public utils.ClientPlatform @platform;
		
		public BundleContentManifest[] @contentManifest;
		
		public string @bundleVersion;
		
		public string @baseURL;
		
		public haxe.lang.Function @__return;
		
		public override object __hx_invoke1_o(double __fn_float1, object __fn_dyn1) {
			// The argument comes from the numeric slot when the dynamic slot is undefined; both
			// paths cast it to Result.
			model.Result result = __fn_dyn1 == haxe.lang.Runtime.undefined ? ((model.Result) (((object) (__fn_float1) )) ) : ((model.Result) (__fn_dyn1) );
			{
				model.Result __temp_stmt155 = ((model.Result) (result) );
				// Only index 0 (error) and index 1 (text) are handled.
				switch (((int) (__temp_stmt155.index) )) {
					case 0:
					{
						string str = global::haxe.lang.Runtime.toString(__temp_stmt155.@params[0]);
						{
							this.@__return.__hx_invoke1_o(((double) (0) ), ((object) (model.Result.Error(str)) ));
						}
						
						break;
					}
					
					
					case 1:
					{
						string resultStr1 = global::haxe.lang.Runtime.toString(__temp_stmt155.@params[0]);
						{
							this.@versionManifestStr[((int) (0) )] = resultStr1;
							// Replacing element 0, not the array, keeps the new instance visible
							// to every callback holding versionManifest.
							this.@versionManifest[((int) (0) )] = new BundleVersionManifest(true);
							// This calls load directly instead of parseManifest, so there is no
							// parse result to branch on and the flow goes straight to the prefab
							// step.
							this.@versionManifest[((int) (0) )].load(this.@versionManifestStr[((int) (0) )]);
							string[] prefabManifestStr1 = new string[1];
							global::utils.CacheUrl.cachePrefabManifest(((utils.ClientPlatform) (this.@platform) ), ((string) (this.@baseURL) ), ((string) (this.@bundleVersion) ), new global::bundle.AssetBundleLoader_initialize_135__Fun_1(((BundleVersionManifest[]) (this.@versionManifest) ), ((string[]) (prefabManifestStr1) ), ((utils.ClientPlatform) (this.@platform) ), ((BundleContentManifest[]) (this.@contentManifest) ), ((string) (this.@bundleVersion) ), ((string) (this.@baseURL) ), ((haxe.lang.Function) (this.@__return) )));
						}
						
						break;
					}
					
					
				}
				
			}
			
			// Always null; the outcome travels through __return.
			return default(object);
		}
		
		
	}
}
