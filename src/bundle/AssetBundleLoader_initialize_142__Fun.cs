/*
 * Finishes initialization after the prefab manifest was downloaded again because the first copy
 * failed to parse. An error goes to __return as Result.Error. Downloaded text is stored in the
 * shared slot and loaded into a new PrefabDependencyManifest placed in element 0 of
 * prefabManifest3. An AssetBundleLoader built from that manifest and the captured values is then
 * stored in AssetBundleLoader.s_instance before Nothing.Success is reported.
 */
namespace bundle {
	public class AssetBundleLoader_initialize_142__Fun : haxe.lang.Function {
		public AssetBundleLoader_initialize_142__Fun(BundleVersionManifest[] @versionManifest1, string[] @prefabManifestStr3, PrefabDependencyManifest[] @prefabManifest3, utils.ClientPlatform @platform, BundleContentManifest[] @contentManifest, string @bundleVersion, string @baseURL, haxe.lang.Function @__return) : base(1, 0) {
			{
				this.@versionManifest1 = @versionManifest1;
				this.@prefabManifestStr3 = @prefabManifestStr3;
				this.@prefabManifest3 = @prefabManifest3;
				this.@platform = @platform;
				this.@contentManifest = @contentManifest;
				this.@bundleVersion = @bundleVersion;
				this.@baseURL = @baseURL;
				this.@__return = @__return;
			}
		}
		
		
		public BundleVersionManifest[] @versionManifest1;
		
		public string[] @prefabManifestStr3;
		
		public PrefabDependencyManifest[] @prefabManifest3;
		
		public utils.ClientPlatform @platform;
		
		public BundleContentManifest[] @contentManifest;
		
		public string @bundleVersion;
		
		public string @baseURL;
		
		public haxe.lang.Function @__return;
		
		public override object __hx_invoke1_o(double __fn_float1, object __fn_dyn1) {
			// The dynamic slot is undefined when the value arrived in the numeric slot, so it is
			// boxed from the double before the cast.
			model.Result result3 = __fn_dyn1 == haxe.lang.Runtime.undefined ? ((model.Result) (((object) (__fn_float1) )) ) : ((model.Result) (__fn_dyn1) );
			{
				model.Result __temp_stmt160 = ((model.Result) (result3) );
				// Only index 0 (error) and index 1 (text) are handled.
				switch (((int) (__temp_stmt160.index) )) {
					case 0:
					{
						string str = global::haxe.lang.Runtime.toString(__temp_stmt160.@params[0]);
						{
							this.@__return.__hx_invoke1_o(((double) (0) ), ((object) (model.Result.Error(str)) ));
						}
						
						break;
					}
					
					
					case 1:
					{
						string resultStr7 = global::haxe.lang.Runtime.toString(__temp_stmt160.@params[0]);
						{
							this.@prefabManifestStr3[((int) (0) )] = resultStr7;
							this.@prefabManifest3[((int) (0) )] = new PrefabDependencyManifest();
							// This calls load directly, with no parse result to check, so the
							// loader is built whatever the second download contains.
							this.@prefabManifest3[((int) (0) )].load(this.@prefabManifestStr3[((int) (0) )]);
							// The replaced element 0 of prefabManifest3 is read here, along with
							// the current version and content manifests in their shared arrays.
							AssetBundleLoader.@s_instance = new AssetBundleLoader(((utils.ClientPlatform) (this.@platform) ), ((string) (this.@baseURL) ), ((string) (this.@bundleVersion) ), this.@versionManifest1[((int) (0) )], this.@contentManifest[((int) (0) )], this.@prefabManifest3[((int) (0) )]);
							// Success is reported after s_instance is assigned, so the caller sees
							// the new loader.
							this.@__return.__hx_invoke1_o(((double) (0) ), ((object) (global::model.Nothing.Success) ));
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
