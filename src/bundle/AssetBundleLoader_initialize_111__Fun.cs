/*
 * Two callbacks fetch a bundle's content manifest and then start its version manifest fetch. The
 * first callback parses the fetched text; if the text does not parse, it records the error, logs
 * it and fetches the manifest again with the second callback. In both callbacks a failed fetch
 * goes straight to __return as Error with the fetch's message. The one-element arrays act as boxes
 * shared with the later callbacks, so a value written into one is seen by every callback that
 * holds the same array.
 */
namespace bundle {
	/// <summary>
	/// Callback for the first content manifest fetch. It parses the text, then starts the version
	/// manifest fetch, or re-downloads the content manifest once when the text does not parse.
	/// </summary>
	public class AssetBundleLoader_initialize_111__Fun : haxe.lang.Function {
		/// <summary>
		/// loaderror is the caller's box, so the parse message written here can be read after this
		/// callback returns.
		/// </summary>
		public AssetBundleLoader_initialize_111__Fun(utils.ClientPlatform @platform, string[] @loaderror, string @bundleVersion, string @baseURL, haxe.lang.Function @__return) : base(1, 0) {
			this.@platform = @platform;
			this.@loaderror = @loaderror;
			this.@bundleVersion = @bundleVersion;
			this.@baseURL = @baseURL;
			this.@__return = @__return;
		}
		
		
		public utils.ClientPlatform @platform;
		
		public string[] @loaderror;
		
		public string @bundleVersion;
		
		public string @baseURL;
		
		public haxe.lang.Function @__return;
		
		public override object __hx_invoke1_o(double __fn_float1, object __fn_dyn1) {
			model.Result result = __fn_dyn1 == haxe.lang.Runtime.undefined ? ((model.Result) (((object) (__fn_float1) )) ) : ((model.Result) (__fn_dyn1) );
			switch (result.index) {
				// A fetch failure ends the chain here with no retry; only text that fails to parse
				// leads to a second fetch.
				case 0:
				{
					this.@__return.__hx_invoke1_o(0.0, model.Result.Error(global::haxe.lang.Runtime.toString(result.@params[0])));
					break;
				}
				
				
				case 1:
				{
					string contentStr = global::haxe.lang.Runtime.toString(result.@params[0]);
					// The manifest is boxed so the retry callback can swap in a new one that the
					// version callbacks, which hold the same array, will see.
					BundleContentManifest[] contentManifest = new BundleContentManifest[]{new BundleContentManifest()};
					model.Result parseResult = global::bundle.AssetBundleLoader.parseManifest(contentManifest[0], contentStr);
					if (( parseResult.index == 1 )) {
						// The box starts empty for the version manifest callback to fill.
						string[] versionManifestStr = new string[1];
						global::utils.CacheUrl.cacheVersionManifest(this.@platform, this.@baseURL, this.@bundleVersion, new global::bundle.AssetBundleLoader_initialize_123__Fun_0(versionManifestStr, this.@platform, contentManifest, this.@bundleVersion, this.@baseURL, this.@__return));
					}
					else {
						// The parse message stays in loaderror[0] even when the retry later
						// succeeds.
						this.@loaderror[0] = global::haxe.lang.Runtime.toString(parseResult.@params[0]);
						global::logging.Logging.getLogger(default(string)).log(global::logging.Level.WARNING, global::haxe.lang.Runtime.concat(global::haxe.lang.Runtime.concat("Failed to parse content manifest (", this.@loaderror[0]), "), attempting re-download"), default(object), new haxe.lang.DynamicObject(new int[]{302979532, 1547539107, 1648581351}, new object[]{"initialize", "bundle.AssetBundleLoader", "AssetBundleLoader.hx"}, new int[]{1981972957}, new double[]{((double) (114) )}));
						// The cache is reset first so the next fetch comes from the server
						// instead of returning the same bad text; 116__Fun does not retry again.
						global::utils.CacheUrl.resetContentManifest();
						global::utils.CacheUrl.cacheContentManifest(this.@platform, this.@baseURL, this.@bundleVersion, new global::bundle.AssetBundleLoader_initialize_116__Fun(contentManifest, this.@platform, this.@bundleVersion, this.@baseURL, this.@__return));
					}
					
					break;
				}
				
				
			}
			
			return default(object);
		}
		
		
	}
	
	
	/// <summary>
	/// Callback for the re-downloaded content manifest. It loads the text without a second check
	/// and goes on to the version manifest.
	/// </summary>
	public class AssetBundleLoader_initialize_116__Fun : haxe.lang.Function {
		public AssetBundleLoader_initialize_116__Fun(BundleContentManifest[] @contentManifest, utils.ClientPlatform @platform, string @bundleVersion, string @baseURL, haxe.lang.Function @__return) : base(1, 0) {
			this.@contentManifest = @contentManifest;
			this.@platform = @platform;
			this.@bundleVersion = @bundleVersion;
			this.@baseURL = @baseURL;
			this.@__return = @__return;
		}
		
		
		public BundleContentManifest[] @contentManifest;
		
		public utils.ClientPlatform @platform;
		
		public string @bundleVersion;
		
		public string @baseURL;
		
		public haxe.lang.Function @__return;
		
		public override object __hx_invoke1_o(double __fn_float1, object __fn_dyn1) {
			model.Result result = __fn_dyn1 == haxe.lang.Runtime.undefined ? ((model.Result) (((object) (__fn_float1) )) ) : ((model.Result) (__fn_dyn1) );
			switch (result.index) {
				case 0:
				{
					this.@__return.__hx_invoke1_o(0.0, model.Result.Error(global::haxe.lang.Runtime.toString(result.@params[0])));
					break;
				}
				
				
				case 1:
				{
					// A fresh manifest replaces, in the shared box, the one the failed parse was
					// given.
					this.@contentManifest[0] = new BundleContentManifest();
					// The result of load is not checked, so a second bad text does not stop the
					// chain.
					this.@contentManifest[0].load(global::haxe.lang.Runtime.toString(result.@params[0]));
					string[] versionManifestStr1 = new string[1];
					// This path continues with 123__Fun, while the first parse continues with
					// 123__Fun_0.
					global::utils.CacheUrl.cacheVersionManifest(this.@platform, this.@baseURL, this.@bundleVersion, new global::bundle.AssetBundleLoader_initialize_123__Fun(versionManifestStr1, this.@platform, this.@contentManifest, this.@bundleVersion, this.@baseURL, this.@__return));
					break;
				}
				
				
			}
			
			return default(object);
		}
		
		
	}
}
