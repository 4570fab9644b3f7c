/*
 * Handles the outcome of a version-manifest download during loader initialization and picks the
 * next step. An error result is passed on to the __return callback as Result.Error. A text result
 * is stored in the shared versionManifestStr slot and parsed into a new BundleVersionManifest. A
 * good parse starts the prefab-manifest download with AssetBundleLoader_initialize_135__Fun_2 as
 * its callback. A failed parse logs a warning, resets the cached version manifest and downloads it
 * again, handing over to AssetBundleLoader_initialize_130__Fun_0. Every later step receives the
 * same captured values and the same __return.
 */
namespace bundle {
	public class AssetBundleLoader_initialize_123__Fun_0 : haxe.lang.Function {
		/// <summary>
		/// Captures what the later steps need. The array parameters are one-element boxes, so a
		/// write to element 0 is seen by every callback holding the same array.
		/// </summary>
		public AssetBundleLoader_initialize_123__Fun_0(string[] @versionManifestStr, utils.ClientPlatform @platform, BundleContentManifest[] @contentManifest, string @bundleVersion, string @baseURL, haxe.lang.Function @__return) : base(1, 0) {
			{
				this.@versionManifestStr = @versionManifestStr;
				this.@platform = @platform;
				this.@contentManifest = @contentManifest;
				this.@bundleVersion = @bundleVersion;
				this.@baseURL = @baseURL;
				this.@__return = @__return;
			}
		}
		
		
		public string[] @versionManifestStr;
		
		public utils.ClientPlatform @platform;
		
		public BundleContentManifest[] @contentManifest;
		
		public string @bundleVersion;
		
		public string @baseURL;
		
		public haxe.lang.Function @__return;
		
		public override object __hx_invoke1_o(double __fn_float1, object __fn_dyn1) {
			// A value passed in the numeric slot leaves the dynamic slot undefined, so it is boxed
			// from the double instead. Either way it is cast to Result.
			model.Result result = __fn_dyn1 == haxe.lang.Runtime.undefined ? ((model.Result) (((object) (__fn_float1) )) ) : ((model.Result) (__fn_dyn1) );
			{
				model.Result __temp_stmt153 = ((model.Result) (result) );
				// Index 0 is the error case and index 1 carries the downloaded text. Any other
				// index matches no case and returns without calling __return.
				switch (((int) (__temp_stmt153.index) )) {
					case 0:
					{
						string str = global::haxe.lang.Runtime.toString(__temp_stmt153.@params[0]);
						{
							this.@__return.__hx_invoke1_o(((double) (0) ), ((object) (model.Result.Error(str)) ));
						}
						
						break;
					}
					
					
					case 1:
					{
						string resultStr1 = global::haxe.lang.Runtime.toString(__temp_stmt153.@params[0]);
						{
							// The text goes into the shared slot because the retry callback
							// receives this same array and overwrites element 0.
							this.@versionManifestStr[((int) (0) )] = resultStr1;
							// A fresh manifest is built for this attempt and boxed, so the retry
							// path can put a different instance in its place.
							BundleVersionManifest[] versionManifest1 = new BundleVersionManifest[]{new BundleVersionManifest(true)};
							model.Result versionParseResult = global::bundle.AssetBundleLoader.parseManifest(versionManifest1[0], this.@versionManifestStr[((int) (0) )]);
							{
								model.Result __temp_stmt154 = ((model.Result) (versionParseResult) );
								switch (((int) (__temp_stmt154.index) )) {
									case 1:
									{
										string[] prefabManifestStr1 = new string[1];
										// The chain moves on to the prefab manifest only after a
										// good parse; the next callback fills the new
										// prefabManifestStr1 box.
										global::utils.CacheUrl.cachePrefabManifest(((utils.ClientPlatform) (this.@platform) ), ((string) (this.@baseURL) ), ((string) (this.@bundleVersion) ), new global::bundle.AssetBundleLoader_initialize_135__Fun_2(((BundleVersionManifest[]) (versionManifest1) ), ((string[]) (prefabManifestStr1) ), ((utils.ClientPlatform) (this.@platform) ), ((BundleContentManifest[]) (this.@contentManifest) ), ((string) (this.@bundleVersion) ), ((string) (this.@baseURL) ), ((haxe.lang.Function) (this.@__return) )));
										break;
									}
									
									
									case 0:
									{
										string errorStr1 = global::haxe.lang.Runtime.toString(__temp_stmt154.@params[0]);
										object errorPos1 = default(object);
										object positionInfo1 = errorPos1;
										// A parse failure is not reported to the caller. It is
										// logged as a warning, and the reset below runs before the
										// new request is made.
										global::logging.Logging.getLogger(default(string)).log(global::logging.Level.WARNING, global::haxe.lang.Runtime.concat(global::haxe.lang.Runtime.concat("Failed to parse version manifest (", errorStr1), "), attempting re-download"), positionInfo1, new haxe.lang.DynamicObject(new int[]{302979532, 1547539107, 1648581351}, new object[]{"initialize", "bundle.AssetBundleLoader", "AssetBundleLoader.hx"}, new int[]{1981972957}, new double[]{((double) (128) )}));
										global::utils.CacheUrl.resetVersionManifest();
										global::utils.CacheUrl.cacheVersionManifest(((utils.ClientPlatform) (this.@platform) ), ((string) (this.@baseURL) ), ((string) (this.@bundleVersion) ), new global::bundle.AssetBundleLoader_initialize_130__Fun_0(((string[]) (this.@versionManifestStr) ), ((BundleVersionManifest[]) (versionManifest1) ), ((utils.ClientPlatform) (this.@platform) ), ((BundleContentManifest[]) (this.@contentManifest) ), ((string) (this.@bundleVersion) ), ((string) (this.@baseURL) ), ((haxe.lang.Function) (this.@__return) )));
										break;
									}
									
									
								}
								
							}
							
						}
						
						break;
					}
					
					
				}
				
			}
			
			// Always returns null; results reach the caller only through __return.
			return default(object);
		}
		
		
	}
}
