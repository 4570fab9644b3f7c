/*
 * Handles the prefab-manifest download, the last step before the loader is created. An error is
 * sent to __return as Result.Error. Downloaded text goes into the shared prefabManifestStr3 slot
 * and is parsed into a new PrefabDependencyManifest. A good parse builds the AssetBundleLoader
 * from the captured platform, base URL, bundle version, version manifest and content manifest,
 * stores it in AssetBundleLoader.s_instance and reports Nothing.Success. A failed parse logs a
 * warning, resets the cached prefab manifest and downloads it again, and
 * AssetBundleLoader_initialize_142__Fun finishes the job.
 */
namespace bundle {
	public class AssetBundleLoader_initialize_135__Fun : haxe.lang.Function {
		public AssetBundleLoader_initialize_135__Fun(BundleVersionManifest[] @versionManifest1, string[] @prefabManifestStr3, utils.ClientPlatform @platform, BundleContentManifest[] @contentManifest, string @bundleVersion, string @baseURL, haxe.lang.Function @__return) : base(1, 0) {
			{
				this.@versionManifest1 = @versionManifest1;
				this.@prefabManifestStr3 = @prefabManifestStr3;
				this.@platform = @platform;
				this.@contentManifest = @contentManifest;
				this.@bundleVersion = @bundleVersion;
				this.@baseURL = @baseURL;
				this.@__return = @__return;
			}
		}
		
		
		public BundleVersionManifest[] @versionManifest1;
		
		public string[] @prefabManifestStr3;
		
		public utils.ClientPlatform @platform;
		
		public BundleContentManifest[] @contentManifest;
		
		public string @bundleVersion;
		
		public string @baseURL;
		
		public haxe.lang.Function @__return;
		
		public override object __hx_invoke1_o(double __fn_float1, object __fn_dyn1) {
			// A value passed in the numeric slot leaves the dynamic slot undefined, so it is boxed
			// from the double; both paths cast it to Result.
			model.Result result3 = __fn_dyn1 == haxe.lang.Runtime.undefined ? ((model.Result) (((object) (__fn_float1) )) ) : ((model.Result) (__fn_dyn1) );
			{
				model.Result __temp_stmt159 = ((model.Result) (result3) );
				// Index 0 is the error case and index 1 carries the text. Other indexes end
				// without calling __return.
				switch (((int) (__temp_stmt159.index) )) {
					case 0:
					{
						string str = global::haxe.lang.Runtime.toString(__temp_stmt159.@params[0]);
						{
							this.@__return.__hx_invoke1_o(((double) (0) ), ((object) (model.Result.Error(str)) ));
						}
						
						break;
					}
					
					
					case 1:
					{
						string resultStr7 = global::haxe.lang.Runtime.toString(__temp_stmt159.@params[0]);
						{
							// The text is stored in the shared box that the retry callback also
							// receives and overwrites.
							this.@prefabManifestStr3[((int) (0) )] = resultStr7;
							// Boxed so the retry callback can replace this instance in element 0.
							PrefabDependencyManifest[] prefabManifest3 = new PrefabDependencyManifest[]{new PrefabDependencyManifest()};
							model.Result prefabParseResult3 = global::bundle.AssetBundleLoader.parseManifest(prefabManifest3[0], this.@prefabManifestStr3[((int) (0) )]);
							{
								model.Result __temp_stmt160 = ((model.Result) (prefabParseResult3) );
								switch (((int) (__temp_stmt160.index) )) {
									case 1:
									{
										// Element 0 of versionManifest1 and contentManifest is
										// read at this point, so any replacement written earlier
										// into those shared arrays is what the loader receives.
										global::bundle.AssetBundleLoader.@s_instance = new AssetBundleLoader(((utils.ClientPlatform) (this.@platform) ), ((string) (this.@baseURL) ), ((string) (this.@bundleVersion) ), this.@versionManifest1[((int) (0) )], this.@contentManifest[((int) (0) )], prefabManifest3[0]);
										// The static instance is set before success is reported,
										// so code run from __return can already use it.
										this.@__return.__hx_invoke1_o(((double) (0) ), ((object) (global::model.Nothing.Success) ));
										break;
									}
									
									
									case 0:
									{
										string errorStr3 = global::haxe.lang.Runtime.toString(__temp_stmt160.@params[0]);
										object errorPos3 = default(object);
										object positionInfo3 = errorPos3;
										// A bad prefab manifest is logged as a warning, not
										// returned as an error, and the reset runs before the new
										// download is requested.
										global::logging.Logging.getLogger(default(string)).log(global::logging.Level.WARNING, global::haxe.lang.Runtime.concat(global::haxe.lang.Runtime.concat("Failed to parse prefab manifest (", errorStr3), "), attempting re-download"), positionInfo3, new haxe.lang.DynamicObject(new int[]{302979532, 1547539107, 1648581351}, new object[]{"initialize", "bundle.AssetBundleLoader", "AssetBundleLoader.hx"}, new int[]{1981972957}, new double[]{((double) (140) )}));
										global::utils.CacheUrl.resetPrefabManifest();
										// prefabManifest3 is passed along so the retry callback
										// can store its own manifest in the same slot.
										global::utils.CacheUrl.cachePrefabManifest(((utils.ClientPlatform) (this.@platform) ), ((string) (this.@baseURL) ), ((string) (this.@bundleVersion) ), new global::bundle.AssetBundleLoader_initialize_142__Fun(((BundleVersionManifest[]) (this.@versionManifest1) ), ((string[]) (this.@prefabManifestStr3) ), ((PrefabDependencyManifest[]) (prefabManifest3) ), ((utils.ClientPlatform) (this.@platform) ), ((BundleContentManifest[]) (this.@contentManifest) ), ((string) (this.@bundleVersion) ), ((string) (this.@baseURL) ), ((haxe.lang.Function) (this.@__return) )));
										break;
									}
									
									
								}
								
							}
							
						}
						
						break;
					}
					
					
				}
				
			}
			
			// Returns null in every path; results reach the caller through __return.
			return default(object);
		}
		
		
	}
}
