/*
 * Downloads server data files into Unity's persistent data path and reuses the local copy while a
 * version stored in PlayerPrefs still matches. Each public cache method builds a URL, a local path
 * and a version string, then calls cacheData. cacheData either opens the existing file or calls
 * downloadData, which queues an HTTP request on ClientRequests whose body is written into the file
 * through CacheDelegate. Results return through a chain of Function callbacks carrying
 * model.Result values: the download callback checks the HTTP status, the cacheData callback
 * records the version and opens a FileInflateStream, and each manifest callback reads that stream.
 * ChatUtils, in the same file, filters borrow requests and cancels against each sender's latest
 * times.
 */
using System;
using haxe.lang;

namespace utils
{
    /// <summary>
    /// Holds only static methods; constructing an instance sets no state.
    /// </summary>
    public class CacheUrl : global::haxe.lang.HxObject, global::continuation.Async
    {
        public CacheUrl(global::haxe.lang.EmptyObject empty)
        {
            unchecked
            {
            }

        }


        public CacheUrl()
        {
            unchecked
            {
                global::utils.CacheUrl.__hx_ctor_utils_CacheUrl(this);
            }
        }


        public static void __hx_ctor_utils_CacheUrl(global::utils.CacheUrl __temp_me1325)
        {
            unchecked
            {
            }
        }


        /// <summary>
        /// cacheData downloads whenever this key is missing, so removing it forces the next
        /// cacheTemplateData call to download again even if the file and version are unchanged.
        /// Save writes the change to disk at once.
        /// </summary>
        public static void clearTemplateKey()
        {
            unchecked
            {
                global::UnityEngine.PlayerPrefs.DeleteKey("PZ_LastServerTemplateVersion");
                global::UnityEngine.PlayerPrefs.Save();
            }
        }


        /// <summary>
        /// With SERVER_URL S and serverVersion 12, this downloads S/data/12/templates.tplc to
        /// persistentDataPath/templates.tplc and stores 12 under the template key. Only the version
        /// is compared, so a different SERVER_URL with the same version reuses the existing file.
        /// </summary>
        public static void cacheTemplateData(string serverVersion, global::haxe.lang.Function __return)
        {
            unchecked
            {
                string serverURL = ( (global::model.service.configuration.IConfiguration) (global::model.service.ServiceLocator.getService<object>(typeof(global::model.service.configuration.IConfiguration))) ).getString("SERVER_URL", default(string));
                global::utils.CacheUrl.cacheData("PZ_LastServerTemplateVersion", serverVersion, global::haxe.lang.Runtime.concat(global::haxe.lang.Runtime.concat(global::haxe.lang.Runtime.concat(global::haxe.lang.Runtime.concat("", serverURL), "/data/"), serverVersion), "/templates.tplc"), global::haxe.lang.Runtime.concat(global::haxe.lang.Runtime.concat("", global::UnityEngine.Application.persistentDataPath), "/templates.tplc"), __return);
            }
        }


        /// <summary>
        /// Removing the key makes the next cacheStringTable call download again, whatever language
        /// or version it is given.
        /// </summary>
        public static void clearStringTableKey()
        {
            unchecked
            {
                global::UnityEngine.PlayerPrefs.DeleteKey("PZ_LastServerStringVersion");
                global::UnityEngine.PlayerPrefs.Save();
            }
        }


        /// <summary>
        /// The stored version joins the locale suffix and the server version. A suffix L and
        /// version 7 give L.7, and the URL is S/data/7/L/locale.mo. All languages share the local
        /// file name locale.mo, so changing language changes the version string and replaces the
        /// cached file.
        /// </summary>
        public static void cacheStringTable(string serverVersion, global::model.Language language, global::haxe.lang.Function __return)
        {
            unchecked
            {
                string serverURL = ( (global::model.service.configuration.IConfiguration) (global::model.service.ServiceLocator.getService<object>(typeof(global::model.service.configuration.IConfiguration))) ).getString("SERVER_URL", default(string));
                string locale = global::utils.LocaleUtils.suffix(language);
                string versionString = global::utils.StringUtils.format("{0}.{1}", new global::haxe.root.Array<object>(new object[]{locale, serverVersion}));
                global::utils.CacheUrl.cacheData("PZ_LastServerStringVersion", versionString, global::haxe.lang.Runtime.concat(global::haxe.lang.Runtime.concat(global::haxe.lang.Runtime.concat(global::haxe.lang.Runtime.concat(global::haxe.lang.Runtime.concat(global::haxe.lang.Runtime.concat("", serverURL), "/data/"), serverVersion), "/"), locale), "/locale.mo"), global::haxe.lang.Runtime.concat(global::haxe.lang.Runtime.concat("", global::UnityEngine.Application.persistentDataPath), "/locale.mo"), __return);
            }
        }


        /// <summary>
        /// Chooses the platform folder from ClientPlatform.index. With base B, index 2 and version
        /// V, the URL is B/android/gen_bundled_content.V.txt.gz, and the file is saved as
        /// gen_bundled_content.txt in the persistent data path. An index outside 0 to 6 leaves
        /// platformID at its default.
        /// </summary>
        public static void cacheContentManifest(global::utils.ClientPlatform platform, string baseURL, string version, global::haxe.lang.Function __return)
        {
            unchecked
            {
                string url = default(string);
                string c = global::haxe.lang.Runtime.concat(global::haxe.lang.Runtime.concat("", baseURL), "/");
                string platformID = default(string);
                switch (platform.index)
                {
                    case 1:
                    {
                        platformID = "ios";
                        break;
                    }


                    case 3:
                    {
                        platformID = "ioslo";
                        break;
                    }


                    case 2:
                    {
                        platformID = "android";
                        break;
                    }


                    case 0:
                    {
                        platformID = "desktop";
                        break;
                    }


                    case 6:
                    {
                        platformID = "android_atitc";
                        break;
                    }


                    case 4:
                    {
                        platformID = "android_pvrtc";
                        break;
                    }


                    case 5:
                    {
                        platformID = "android_dxt";
                        break;
                    }


                }

                string url0 = global::haxe.lang.Runtime.concat(global::haxe.lang.Runtime.concat(global::haxe.lang.Runtime.concat(global::haxe.lang.Runtime.concat(c, platformID), "/gen_bundled_content."), version), ".txt.gz");
                url = url0;
                // The stored version includes the platform's string form as well as the version.
                // Switching platform with an unchanged version therefore also triggers a download.
                string versionString = global::utils.StringUtils.format("{0}.{1}", new global::haxe.root.Array<object>(new object[]{global::haxe.lang.Runtime.concat("", global::haxe.root.Std.@string(platform)), version}));
                // One-element array shared with the callback. The callback stores the opened
                // stream in slot 0 before reading it.
                global::utils.FileInflateStream[] stm = new global::utils.FileInflateStream[]{default(global::utils.FileInflateStream)};
                // The callback receives cacheData's Result. It either forwards the error or reads
                // the whole stream, so __return gets the file contents rather than an open stream.
                global::utils.CacheUrl.cacheData("PZ_LastBundleContentVersion", versionString, url, global::haxe.lang.Runtime.concat(global::haxe.lang.Runtime.concat("", global::UnityEngine.Application.persistentDataPath), "/gen_bundled_content.txt"), new global::utils.CacheUrl_cacheContentManifest_58__Fun(stm, __return));
            }
        }


        /// <summary>
        /// Forces the next cacheContentManifest call to download again.
        /// </summary>
        public static void resetContentManifest()
        {
            unchecked
            {
                global::UnityEngine.PlayerPrefs.DeleteKey("PZ_LastBundleContentVersion");
                global::UnityEngine.PlayerPrefs.Save();
            }
        }


        /// <summary>
        /// Follows the same steps as cacheContentManifest for gen_bundle_versions. It uses its own
        /// PlayerPrefs key, so this manifest's cached state is independent of the content and
        /// prefab manifests.
        /// </summary>
        public static void cacheVersionManifest(global::utils.ClientPlatform platform, string baseURL, string version, global::haxe.lang.Function __return)
        {
            unchecked
            {
                string url = default(string);
                string c = global::haxe.lang.Runtime.concat(global::haxe.lang.Runtime.concat("", baseURL), "/");
                string platformID = default(string);
                switch (platform.index)
                {
                    case 1:
                    {
                        platformID = "ios";
                        break;
                    }


                    case 3:
                    {
                        platformID = "ioslo";
                        break;
                    }


                    case 2:
                    {
                        platformID = "android";
                        break;
                    }


                    case 0:
                    {
                        platformID = "desktop";
                        break;
                    }


                    case 6:
                    {
                        platformID = "android_atitc";
                        break;
                    }


                    case 4:
                    {
                        platformID = "android_pvrtc";
                        break;
                    }


                    case 5:
                    {
                        platformID = "android_dxt";
                        break;
                    }


                }

                string url0 = global::haxe.lang.Runtime.concat(global::haxe.lang.Runtime.concat(global::haxe.lang.Runtime.concat(global::haxe.lang.Runtime.concat(c, platformID), "/gen_bundle_versions."), version), ".txt.gz");
                url = url0;
                // Combines the platform's string form with the version, as in the content
                // manifest.
                string versionString = global::utils.StringUtils.format("{0}.{1}", new global::haxe.root.Array<object>(new object[]{global::haxe.lang.Runtime.concat("", global::haxe.root.Std.@string(platform)), version}));
                global::utils.FileInflateStream[] stm = new global::utils.FileInflateStream[]{default(global::utils.FileInflateStream)};
                global::utils.CacheUrl.cacheData("PZ_LastBundleVersionVersion", versionString, url, global::haxe.lang.Runtime.concat(global::haxe.lang.Runtime.concat("", global::UnityEngine.Application.persistentDataPath), "/gen_bundle_versions.txt"), new global::utils.CacheUrl_cacheVersionManifest_77__Fun(stm, __return));
            }
        }


        /// <summary>
        /// Forces the next cacheVersionManifest call to download again.
        /// </summary>
        public static void resetVersionManifest()
        {
            unchecked
            {
                global::UnityEngine.PlayerPrefs.DeleteKey("PZ_LastBundleVersionVersion");
                global::UnityEngine.PlayerPrefs.Save();
            }
        }


        /// <summary>
        /// Follows the same steps as cacheContentManifest for gen_prefab_dependencies, with a
        /// separate PlayerPrefs key and local file.
        /// </summary>
        public static void cachePrefabManifest(global::utils.ClientPlatform platform, string baseURL, string version, global::haxe.lang.Function __return)
        {
            unchecked
            {
                string url = default(string);
                string c = global::haxe.lang.Runtime.concat(global::haxe.lang.Runtime.concat("", baseURL), "/");
                string platformID = default(string);
                switch (platform.index)
                {
                    case 1:
                    {
                        platformID = "ios";
                        break;
                    }


                    case 3:
                    {
                        platformID = "ioslo";
                        break;
                    }


                    case 2:
                    {
                        platformID = "android";
                        break;
                    }


                    case 0:
                    {
                        platformID = "desktop";
                        break;
                    }


                    case 6:
                    {
                        platformID = "android_atitc";
                        break;
                    }


                    case 4:
                    {
                        platformID = "android_pvrtc";
                        break;
                    }


                    case 5:
                    {
                        platformID = "android_dxt";
                        break;
                    }


                }

                string url0 = global::haxe.lang.Runtime.concat(global::haxe.lang.Runtime.concat(global::haxe.lang.Runtime.concat(global::haxe.lang.Runtime.concat(c, platformID), "/gen_prefab_dependencies."), version), ".txt.gz");
                url = url0;
                // Combines the platform's string form with the version, so a platform change also
                // invalidates this cache.
                string versionString = global::utils.StringUtils.format("{0}.{1}", new global::haxe.root.Array<object>(new object[]{global::haxe.lang.Runtime.concat("", global::haxe.root.Std.@string(platform)), version}));
                global::utils.FileInflateStream[] stm = new global::utils.FileInflateStream[]{default(global::utils.FileInflateStream)};
                global::utils.CacheUrl.cacheData("PZ_LastPrefabDependencyVersion", versionString, url, global::haxe.lang.Runtime.concat(global::haxe.lang.Runtime.concat("", global::UnityEngine.Application.persistentDataPath), "/gen_prefab_dependencies.txt"), new global::utils.CacheUrl_cachePrefabManifest_96__Fun(stm, __return));
            }
        }


        /// <summary>
        /// Forces the next cachePrefabManifest call to download again.
        /// </summary>
        public static void resetPrefabManifest()
        {
            unchecked
            {
                global::UnityEngine.PlayerPrefs.DeleteKey("PZ_LastPrefabDependencyVersion");
                global::UnityEngine.PlayerPrefs.Save();
            }
        }


        /// <summary>
        /// Any of three conditions forces a download: the key is missing, the stored string differs
        /// from version, or no file exists at path. Otherwise the existing file is opened and
        /// __return is called synchronously, before cacheData returns. On the download path,
        /// __return runs later from the request callback. In both cases __return receives
        /// readData's Result, or an error from the download.
        /// </summary>
        public static void cacheData(string prefKey, string version, string url, string path, global::haxe.lang.Function __return)
        {
            unchecked
            {
                if (( ( ( ! (global::UnityEngine.PlayerPrefs.HasKey(prefKey)) ) || ( ! (object.Equals(global::UnityEngine.PlayerPrefs.GetString(prefKey), version)) ) ) || ( ! (global::System.IO.File.Exists(path)) ) ))
                {
                    // The version is written to PlayerPrefs only after a successful download (see
                    // CacheUrl_cacheData_113__Fun). The key is removed first, because the file is
                    // overwritten as the body arrives, so a failed or interrupted download leaves no
                    // key and is retried on the next call.
                    global::UnityEngine.PlayerPrefs.DeleteKey(prefKey);
                    global::UnityEngine.PlayerPrefs.Save();
                    global::utils.CacheUrl.downloadData(url, path, new global::utils.CacheUrl_cacheData_113__Fun(version, prefKey, path, __return));
                }
                 else 
                {
                    __return.__hx_invoke1_o(0.0, global::utils.CacheUrl.readData(path));
                }
                
            }
        }


        /// <summary>
        /// Opens the whole file as a FileInflateStream, with null offset and length, and wraps it
        /// in Result.Success. Any exception becomes Result.Error with the exception's string form.
        /// A HaxeException is first unwrapped to the value that was thrown, so the message is that
        /// value rather than the .NET wrapper's text. The caught exception is also stored in
        /// haxe.lang.Exceptions.exception.
        /// </summary>
        public static global::model.Result readData(string path)
        {
            unchecked
            {
                try
                {
                    return global::model.Result.Success(new global::utils.FileInflateStream(((string) (path) ), default(global::haxe.lang.Null<int>), default(global::haxe.lang.Null<int>)));
                }
                catch (global::System.Exception ex)
                {
                    global::haxe.lang.Exceptions.exception = ex;
                    object e = ex;
                    if (( e is global::haxe.lang.HaxeException ))
                    {
                        e = ( (global::haxe.lang.HaxeException) (ex) ).obj;
                    }
                    
                    object e0 = e;
                    return global::model.Result.Error(global::haxe.root.Std.@string(e0));
                }
                
            }
        }


        /// <summary>
        /// The response body is streamed straight into path through CacheDelegate.Create.
        /// Create truncates an existing file, so the cached copy is overwritten as soon as the
        /// body is written, whether or not the status later proves to be 200.
        /// </summary>
        public static void downloadData(string url, string path, global::haxe.lang.Function __return)
        {
            unchecked
            {
                // A new CacheDelegate per download, bound to the target path. Its Create method
                // becomes the factory the request uses to obtain the body stream.
                global::utils.CacheDelegate cache = new global::utils.CacheDelegate(((string) (path) ));
                global::HTTP.Request request = new global::HTTP.Request("get", url);
                request.closeResponseBody = true;
                request.createResponseBody = new global::HTTP.Request.CreateResponseBody(cache.Create);
                // One-element array shared with deliverResponse. The callback stores the received
                // Response in slot 0.
                global::HTTP.Response[] response = new global::HTTP.Response[]{default(global::HTTP.Response)};
                global::haxe.lang.Function deliverResponse = new global::utils.CacheUrl_downloadData_141__Fun(url, response, __return);
                // ClientRequests is created on first use and shared afterwards. The request is
                // queued under the tag cache-download, and deliverResponse later receives a Result
                // holding either the Response or an error reason.
                if (object.ReferenceEquals(global::utils.ClientRequests.m_instance, default(object)))
                {
                    global::utils.ClientRequests.m_instance = new global::utils.ClientRequests();
                }
                
                global::utils.ClientRequests.m_instance.queue(request, "cache-download", deliverResponse, default(global::haxe.lang.Null<bool>));
            }
        }


        public static object __hx_createEmpty()
        {
            unchecked
            {
                return new global::utils.CacheUrl(((global::haxe.lang.EmptyObject) (global::haxe.lang.EmptyObject.EMPTY) ));
            }
        }


        public static object __hx_create(global::haxe.root.Array arr)
        {
            unchecked
            {
                return new global::utils.CacheUrl();
            }
        }


    }
}

namespace utils
{
    /// <summary>
    /// Final step of cacheContentManifest. An Error result is forwarded with its payload converted
    /// to a string. A Success stream is stored in stm[0] and read by readAndDispose, and whatever
    /// that returns is passed to __return unchanged.
    /// </summary>
    public class CacheUrl_cacheContentManifest_58__Fun : global::haxe.lang.Function
    {

        public CacheUrl_cacheContentManifest_58__Fun(global::utils.FileInflateStream[] stm, global::haxe.lang.Function __return)
       : base(1, 0)
        {
            unchecked
            {
                this.stm = stm;
                this.__return = __return;
            }
        }


        public override object __hx_invoke1_o(double __fn_float1, object __fn_dyn1)
        {
            unchecked
            {
                // __hx_invoke1_o has a float slot and an object slot. Runtime.undefined in the
                // object slot means the value came in the float slot. Every call in this file
                // passes 0.0 with the Result in the object slot, so the cast of __fn_dyn1 is the
                // branch taken.
                global::model.Result __temp_e1388 = ( ( __fn_dyn1 == global::haxe.lang.Runtime.undefined ) ? ( (global::model.Result) ((object) (__fn_float1)) ) : ( ( global::model.Result )__fn_dyn1 ) );
                switch (((global::model.Result) (__temp_e1388) ).index)
                {
                    case 0:
                    {
                        // Error(e)

                        string err = global::haxe.lang.Runtime.toString(((global::haxe.lang.Enum) (__temp_e1388) ).@params[0]);

                        this.__return.__hx_invoke1_o(0.0, global::model.Result.Error(err));
                        break;
                    }


                    case 1:
                    {
                        // Success(s)

                        global::utils.FileInflateStream s = ( (global::utils.FileInflateStream) (( (global::haxe.lang.Enum) (__temp_e1388) ).@params[0]) );
                        // The stream is kept in the shared cell before it is read, so stm[0]
                        // refers to the same object readAndDispose is called on.
                        this.stm[0] = s;
                        this.__return.__hx_invoke1_o(0.0, this.stm[0].readAndDispose());
                        break;
                    }


                }

                return null;
            }
        }


        public global::utils.FileInflateStream[] stm;

        public global::haxe.lang.Function __return;

    }
}

namespace utils
{
    /// <summary>
    /// Final step of cacheVersionManifest. It handles errors and streams exactly as the content
    /// manifest callback does.
    /// </summary>
    public class CacheUrl_cacheVersionManifest_77__Fun : global::haxe.lang.Function
    {

        public CacheUrl_cacheVersionManifest_77__Fun(global::utils.FileInflateStream[] stm, global::haxe.lang.Function __return)
       : base(1, 0)
        {
            unchecked
            {
                this.stm = stm;
                this.__return = __return;
            }
        }


        public override object __hx_invoke1_o(double __fn_float1, object __fn_dyn1)
        {
            unchecked
            {
                global::model.Result __temp_e1nrb = ( ( __fn_dyn1 == global::haxe.lang.Runtime.undefined ) ? ( (global::model.Result) ((object) (__fn_float1)) ) : ( ( global::model.Result )__fn_dyn1 ) );
                switch (((global::model.Result) (__temp_e1nrb) ).index)
                {
                    case 0:
                    {
                        // Error(e)

                        string err = global::haxe.lang.Runtime.toString(((global::haxe.lang.Enum) (__temp_e1nrb) ).@params[0]);

                        this.__return.__hx_invoke1_o(0.0, global::model.Result.Error(err));
                        break;
                    }


                    case 1:
                    {
                        // Success(s)

                        global::utils.FileInflateStream s = ( (global::utils.FileInflateStream) (( (global::haxe.lang.Enum) (__temp_e1nrb) ).@params[0]) );
                        this.stm[0] = s;
                        this.__return.__hx_invoke1_o(0.0, this.stm[0].readAndDispose());
                        break;
                    }


                }

                return null;
            }
        }


        public global::utils.FileInflateStream[] stm;

        public global::haxe.lang.Function __return;

    }
}

namespace utils
{
    /// <summary>
    /// Final step of cachePrefabManifest. It handles errors and streams exactly as the content
    /// manifest callback does.
    /// </summary>
    public class CacheUrl_cachePrefabManifest_96__Fun : global::haxe.lang.Function
    {

        public CacheUrl_cachePrefabManifest_96__Fun(global::utils.FileInflateStream[] stm, global::haxe.lang.Function __return)
       : base(1, 0)
        {
            unchecked
            {
                this.stm = stm;
                this.__return = __return;
            }
        }


        public override object __hx_invoke1_o(double __fn_float1, object __fn_dyn1)
        {
            unchecked
            {
                global::model.Result __temp_e19qt = ( ( __fn_dyn1 == global::haxe.lang.Runtime.undefined ) ? ( (global::model.Result) ((object) (__fn_float1)) ) : ( ( global::model.Result )__fn_dyn1 ) );
                switch (((global::model.Result) (__temp_e19qt) ).index)
                {
                    case 0:
                    {
                        // Error(e)

                        string err = global::haxe.lang.Runtime.toString(((global::haxe.lang.Enum) (__temp_e19qt) ).@params[0]);

                        this.__return.__hx_invoke1_o(0.0, global::model.Result.Error(err));
                        break;
                    }


                    case 1:
                    {
                        // Success(s)

                        global::utils.FileInflateStream s = ( (global::utils.FileInflateStream) (( (global::haxe.lang.Enum) (__temp_e19qt) ).@params[0]) );
                        this.stm[0] = s;
                        this.__return.__hx_invoke1_o(0.0, this.stm[0].readAndDispose());
                        break;
                    }


                }

                return null;
            }
        }


        public global::utils.FileInflateStream[] stm;

        public global::haxe.lang.Function __return;

    }
}

namespace utils
{
    /// <summary>
    /// Continues cacheData after downloadData reports back. It captures the version and key to
    /// record and the path to open, so the outcome of the download decides whether the cache is
    /// marked current.
    /// </summary>
    public class CacheUrl_cacheData_113__Fun : global::haxe.lang.Function
    {

        public CacheUrl_cacheData_113__Fun(string version, string prefKey, string path, global::haxe.lang.Function __return)
       : base(1, 0)
        {
            unchecked
            {
                this.version = version;
                this.prefKey = prefKey;
                this.path = path;
                this.__return = __return;
            }
        }


        public override object __hx_invoke1_o(double __fn_float1, object __fn_dyn1)
        {
            unchecked
            {
                // switch (data)

                global::model.Result data = ( ( __fn_dyn1 == global::haxe.lang.Runtime.undefined ) ? ( (global::model.Result) ((object) (__fn_float1)) ) : ( ( global::model.Result )__fn_dyn1 ) );

                switch (data.index)
                {
                    // Download failed or returned a non-200 status. The key removed in cacheData
                    // is not restored, so the next call with the same version downloads again.
                    case 0:
                    {
                        // Error(e)

                        string err = global::haxe.lang.Runtime.toString(((global::haxe.lang.Enum) (data) ).@params[0]);

                        this.__return.__hx_invoke1_o(0.0, global::model.Result.Error(err));
                        break;
                    }


                    case 1:
                    {
                        // Success(_)

                        global::model.Nothing _ = ( (global::model.Nothing) (( (global::haxe.lang.Enum) (data) ).@params[0]) );

                        // The key is written and saved before the file is opened. From then on, a
                        // cacheData call with the same version and an existing file skips the
                        // download.
                        global::UnityEngine.PlayerPrefs.SetString(this.prefKey, this.version);
                        global::UnityEngine.PlayerPrefs.Save();
                        // The freshly written file is opened through the same readData path as the
                        // cached case. The caller therefore gets the same kind of Result from
                        // either branch of cacheData.
                        this.__return.__hx_invoke1_o(0.0, global::utils.CacheUrl.readData(this.path));
                        break;
                    }


                }

                return null;
            }
        }


        public string version;

        public string prefKey;

        public string path;

        public global::haxe.lang.Function __return;

    }
}

namespace utils
{
    /// <summary>
    /// Turns the queue's Result into the success-or-error Result that the cacheData callback
    /// expects. Transport errors pass through as their reason string. A received response is judged
    /// only by its status code.
    /// </summary>
    public class CacheUrl_downloadData_141__Fun : global::haxe.lang.Function
    {

        public CacheUrl_downloadData_141__Fun(string url, global::HTTP.Response[] response, global::haxe.lang.Function __return)
       : base(1, 0)
        {
            unchecked
            {
                this.url = url;
                this.response = response;
                this.__return = __return;
            }
        }


        public override object __hx_invoke1_o(double __fn_float1, object __fn_dyn1)
        {
            unchecked
            {
                // switch (result)

                global::model.Result result = ( ( __fn_dyn1 == global::haxe.lang.Runtime.undefined ) ? ( (global::model.Result) ((object) (__fn_float1)) ) : ( ( global::model.Result )__fn_dyn1 ) );

                switch (result.index)
                {
                    case 0:
                    {
                        // Error(reason)

                        string reason = global::haxe.lang.Runtime.toString(((global::haxe.lang.Enum) (result) ).@params[0]);

                        this.__return.__hx_invoke1_o(0.0, global::model.Result.Error(reason));
                        break;
                    }


                    case 1:
                    {
                        // Success(r)

                        global::HTTP.Response r = ( (global::HTTP.Response) (( (global::haxe.lang.Enum) (result) ).@params[0]) );
                        this.response[0] = r;

                        // Only exactly 200 counts as success, so other 2xx codes are errors too.
                        // With url U, status 404 and message M, the error text is "Bad Status U
                        // 404 M".
                        if (( this.response[0].status != 200 ))
                        {
                            this.__return.__hx_invoke1_o(0.0, global::model.Result.Error(global::haxe.lang.Runtime.concat(global::haxe.lang.Runtime.concat(global::haxe.lang.Runtime.concat(global::haxe.lang.Runtime.concat(global::haxe.lang.Runtime.concat("Bad Status ", this.url), " "), global::haxe.lang.Runtime.toString(((object) (this.response[0].status) ))), " "), this.response[0].message)));
                        }
                         else 
                        {
                            // The success value carries no data, because the body is already in
                            // the file.
                            this.__return.__hx_invoke1_o(0.0, global::model.Nothing.Success);
                        }
                        
                        break;
                    }


                }

                return null;
            }
        }


        public string url;

        public global::HTTP.Response[] response;

        public global::haxe.lang.Function __return;

    }
}

namespace utils
{
    /// <summary>
    /// Carries a destination path and creates write streams for it on request.
    /// </summary>
    public class CacheDelegate : global::haxe.lang.HxObject
    {
        public CacheDelegate(global::haxe.lang.EmptyObject empty)
        {
            unchecked
            {
            }

        }


        public CacheDelegate(string path)
        {
            unchecked
            {
                global::utils.CacheDelegate.__hx_ctor_utils_CacheDelegate(this, path);
            }
        }


        public static void __hx_ctor_utils_CacheDelegate(global::utils.CacheDelegate __temp_me1326, string path)
        {
            unchecked
            {
                __temp_me1326.path = path;
            }
        }


        public static object __hx_createEmpty()
        {
            unchecked
            {
                return new global::utils.CacheDelegate(((global::haxe.lang.EmptyObject) (global::haxe.lang.EmptyObject.EMPTY) ));
            }
        }


        public static object __hx_create(global::haxe.root.Array arr)
        {
            unchecked
            {
                return new global::utils.CacheDelegate(global::haxe.lang.Runtime.toString(arr[0]));
            }
        }


        public string path;

        /// <summary>
        /// Creates (or truncates) the file for writing, sharing it with the readers that keep the
        /// cached copy open (FileInflateStream, such as the string table's, read on demand).
        /// </summary>
        public virtual global::System.IO.Stream Create()
        {
            unchecked
            {
                return new global::System.IO.FileStream(this.path, global::System.IO.FileMode.Create, global::System.IO.FileAccess.Write, global::System.IO.FileShare.ReadWrite);
            }
        }


        /// <summary>
        /// Reflective setter for path. The value goes through Runtime.toString; unknown hashes go
        /// to the base class.
        /// </summary>
        public override object __hx_setField(string field, int hash, object value, bool handleProperties)
        {
            unchecked
            {
                switch (hash)
                {
                    case 1246881189:
                    {
                        this.path = global::haxe.lang.Runtime.toString(value);
                        return value;
                    }


                    default:
                    {
                        return base.__hx_setField(field, hash, value, handleProperties);
                    }


                }

            }
        }


        /// <summary>
        /// Returns a Closure for Create or the current path, selected by name hash.
        /// </summary>
        public override object __hx_getField(string field, int hash, bool throwErrors, bool isCheck, bool handleProperties)
        {
            unchecked
            {
                switch (hash)
                {
                    case 816044828:
                    {
                        return new global::haxe.lang.Closure(this, "Create", 816044828);
                    }


                    case 1246881189:
                    {
                        return this.path;
                    }


                    default:
                    {
                        return base.__hx_getField(field, hash, throwErrors, isCheck, handleProperties);
                    }


                }

            }
        }


        /// <summary>
        /// Calls Create by hash and returns the new stream as an object.
        /// </summary>
        public override object __hx_invokeField(string field, int hash, global::haxe.root.Array dynargs)
        {
            unchecked
            {
                switch (hash)
                {
                    case 816044828:
                    {
                        return this.Create();
                    }


                    default:
                    {
                        return base.__hx_invokeField(field, hash, dynargs);
                    }


                }

            }
        }


        public override void __hx_getFields(global::haxe.root.Array<object> baseArr)
        {
            unchecked
            {
                baseArr.push("path");
                {
                    base.__hx_getFields(baseArr);
                }

            }
        }


    }
}

namespace utils
{
    /// <summary>
    /// Holds only static methods; constructing an instance sets no state.
    /// </summary>
    public class ChatUtils : global::haxe.lang.HxObject, global::continuation.Async
    {
        public ChatUtils(global::haxe.lang.EmptyObject empty)
        {
            unchecked
            {
            }

        }


        public ChatUtils()
        {
            unchecked
            {
                global::utils.ChatUtils.__hx_ctor_utils_ChatUtils(this);
            }
        }


        public static void __hx_ctor_utils_ChatUtils(global::utils.ChatUtils __temp_me1328)
        {
            unchecked
            {
            }
        }


        /// <summary>
        /// Works in two passes. The loop records, per senderID, the latest time among borrow
        /// requests and, in a separate map, the latest time among borrow cancels. Only messages
        /// whose type index is 3 and whose class is one of the two borrow classes are recorded.
        /// Both maps are built from every message before filterOlderThanTime is applied. The filter
        /// closure then keeps or drops each message using those maps.
        /// </summary>
        public static global::haxe.root.Array<object> filterBorrowMessages(global::haxe.root.Array<object> messages, double filterOlderThanTime, global::haxe.lang.Null<bool> filterNonPlayerCancel)
        {
            unchecked
            {
                // A null filterNonPlayerCancel is treated as false.
                bool filterNonPlayerCancel1327 = ( ( ! (filterNonPlayerCancel.hasValue) ) ? ( false ) : ((bool) (filterNonPlayerCancel).value ) );
                global::haxe.ds.StringMap<double> requestTimes = new global::haxe.ds.StringMap<double>();
                global::haxe.ds.StringMap<double> cancelTimes = new global::haxe.ds.StringMap<double>();
                int _g = 0;
                while (( _g < messages.length ))
                {
                    global::model.service.chat.IChatMessageData message = ( (global::model.service.chat.IChatMessageData) (messages[_g]) );
                    _g++;
                    global::model.service.chat.ChatMessageType mtype = message.getType();

                    // switch (mtype)

                    switch (mtype.index)
                    {
                        case 3:
                        {
                            // BorrowMessage(_1)

                            if (( ( message as global::haxe.lang.IHxObject ) is global::model.chat.BorrowCancelRequestMessageData ))
                            {
                                string k = message.get_senderID();
                                // time is read by field name through the runtime, not through the
                                // IChatMessageData interface.
                                double v = global::haxe.lang.Runtime.toDouble(global::haxe.lang.Runtime.getField((global::haxe.lang.IHxObject) (message), "time", 1291635725, true));
                                double v0 = ((double) (0) );
                                // Keeps the maximum time per sender: cancels at 10 and 20, in
                                // either order, leave 20.
                                if (cancelTimes.exists(k))
                                {
                                    double curValue = cancelTimes.get(k).@value;
                                    v0 = ((double) (global::System.Math.Max(curValue, v)) );
                                }
                                 else 
                                {
                                    v0 = ((double) (v) );
                                }
                                
                                cancelTimes.set(k, v0);
                            }
                             else if (( ( message as global::haxe.lang.IHxObject ) is global::model.chat.BorrowRequestMessageData ))
                            {
                                string k1 = message.get_senderID();
                                double v1 = global::haxe.lang.Runtime.toDouble(global::haxe.lang.Runtime.getField((global::haxe.lang.IHxObject) (message), "time", 1291635725, true));
                                double v2 = ((double) (0) );
                                // Same maximum rule for requests, kept separately from cancels.
                                if (requestTimes.exists(k1))
                                {
                                    double curValue1 = requestTimes.get(k1).@value;
                                    v2 = ((double) (global::System.Math.Max(curValue1, v1)) );
                                }
                                 else 
                                {
                                    v2 = ((double) (v1) );
                                }
                                
                                requestTimes.set(k1, v2);
                            }
                            
                            continue;
                        }


                    }

                }

                string playerID2 = default(string);
                global::model.system.PlayerSystem __temp_obj1180 = default(global::model.system.PlayerSystem);
                // Creates the PlayerSystem singleton on first use; the player ID itself comes from
                // the session service.
                if (object.ReferenceEquals(global::model.system.PlayerSystem.m_instance, default(object)))
                {
                    global::model.system.PlayerSystem.m_instance = new global::model.system.PlayerSystem();
                }
                
                __temp_obj1180 = global::model.system.PlayerSystem.m_instance;
                
                playerID2 = ( (global::model.service.session.ISessionService) (global::model.service.ServiceLocator.getService<object>(typeof(global::model.service.session.ISessionService))) ).get_playerID();
                // Haxe Array.filter returns a new array with the kept messages in their original
                // order.
                return messages.filter(new global::utils.ChatUtils_filterBorrowMessages_55__Fun(requestTimes, playerID2, filterOlderThanTime, cancelTimes, filterNonPlayerCancel1327));
            }
        }


        public static object __hx_createEmpty()
        {
            unchecked
            {
                return new global::utils.ChatUtils(((global::haxe.lang.EmptyObject) (global::haxe.lang.EmptyObject.EMPTY) ));
            }
        }


        public static object __hx_create(global::haxe.root.Array arr)
        {
            unchecked
            {
                return new global::utils.ChatUtils();
            }
        }


    }
}

namespace utils
{
    /// <summary>
    /// Per-message predicate for filterBorrowMessages. Example with cutoff 5 and sender A sending
    /// requests at 10 and 20 and a cancel at 15: the maps hold request 20 and cancel 15. The
    /// request at 10 is dropped because it is not the latest. The request at 20 is kept because 20
    /// &gt; 15. The cancel is dropped because 15 &gt; 20 is false.
    /// </summary>
    public class ChatUtils_filterBorrowMessages_55__Fun : global::haxe.lang.Function
    {

        public ChatUtils_filterBorrowMessages_55__Fun(global::haxe.ds.StringMap<double> requestTimes, string playerID2, double filterOlderThanTime, global::haxe.ds.StringMap<double> cancelTimes, bool __temp_filterNonPlayerCancel1327)
       : base(1, 0)
        {
            unchecked
            {
                this.requestTimes = requestTimes;
                this.playerID2 = playerID2;
                this.filterOlderThanTime = filterOlderThanTime;
                this.cancelTimes = cancelTimes;
                this.__temp_filterNonPlayerCancel1327 = __temp_filterNonPlayerCancel1327;
            }
        }


        public override object __hx_invoke1_o(double __fn_float1, object __fn_dyn1)
        {
            unchecked
            {
                global::model.service.chat.IChatMessageData __temp_message1391 = ( ( __fn_dyn1 == global::haxe.lang.Runtime.undefined ) ? ( (global::model.service.chat.IChatMessageData) ((object) (__fn_float1)) ) : ( ( global::model.service.chat.IChatMessageData )__fn_dyn1 ) );
                global::model.service.chat.IChatMessageData message = ( (global::model.service.chat.IChatMessageData) (__temp_message1391) );

                global::model.service.chat.ChatMessageType mtype = message.getType();

                // Messages of any type other than index 3 skip the switch and are kept by the
                // final return true.
                switch (mtype.index)
                {
                    case 3:
                    {
                        // BorrowMessage(_1)

                        if (( global::haxe.lang.Runtime.compare(global::haxe.lang.Runtime.toDouble(global::haxe.lang.Runtime.getField((global::haxe.lang.IHxObject) (message), "time", 1291635725, true)), ((object) (this.filterOlderThanTime) )) < 0 ))
                        {
                            return false;
                        }
                        
                        if (( ( message as global::haxe.lang.IHxObject ) is global::model.chat.BorrowRequestMessageData ))
                        {
                            double v = global::haxe.lang.Runtime.toDouble(global::haxe.lang.Runtime.getField((global::haxe.lang.IHxObject) (message), "time", 1291635725, true));
                            global::haxe.lang.Null<double> v0 = default(global::haxe.lang.Null<double>);
                            string k = message.get_senderID();
                            v0 = this.requestTimes.get(k);
                            // A request is kept only if it carries its sender's latest request
                            // time. Several requests sharing that exact time all pass this check.
                            if (( ! (global::haxe.lang.Runtime.eq(((object) (v) ), v0.toDynamic())) ))
                            {
                                return false;
                            }
                            
                            bool foundCancel = false;
                            {
                                string key = message.get_senderID();
                                foundCancel = this.cancelTimes.exists(key);
                            }

                            // When the sender has a cancel, the request must be strictly newer
                            // than the latest cancel; equal times drop it.
                            if (foundCancel)
                            {
                                double v1 = global::haxe.lang.Runtime.toDouble(global::haxe.lang.Runtime.getField((global::haxe.lang.IHxObject) (message), "time", 1291635725, true));
                                global::haxe.lang.Null<double> v2 = default(global::haxe.lang.Null<double>);
                                string k0 = message.get_senderID();
                                v2 = this.cancelTimes.get(k0);
                                return ( global::haxe.lang.Runtime.compare(((object) (v1) ), v2.toDynamic()) > 0 );
                            }
                             else 
                            {
                                return true;
                            }
                            
                        }
                         else if (( ( message as global::haxe.lang.IHxObject ) is global::model.chat.BorrowCancelRequestMessageData ))
                        {
                            // With filterNonPlayerCancel set, only cancels sent by the current
                            // session's player can be kept.
                            if (( this.__temp_filterNonPlayerCancel1327 && ( ! (object.Equals(message.get_senderID(), this.playerID2)) ) ))
                            {
                                return false;
                            }
                            
                            bool foundRequest = false;
                            {
                                string key1 = message.get_senderID();
                                foundRequest = this.requestTimes.exists(key1);
                            }

                            // Compares the sender's latest cancel time with the latest request
                            // time rather than this message's own time, so every cancel from one
                            // sender gets the same answer. cancelTimes holds this sender, because
                            // the first pass recorded this same cancel.
                            if (foundRequest)
                            {
                                global::haxe.lang.Null<double> v3 = default(global::haxe.lang.Null<double>);
                                string k1 = message.get_senderID();
                                v3 = this.cancelTimes.get(k1);
                                global::haxe.lang.Null<double> v4 = default(global::haxe.lang.Null<double>);
                                string k2 = message.get_senderID();
                                v4 = this.requestTimes.get(k2);
                                return ( v3.@value > v4.@value );
                            }
                             else 
                            {
                                return true;
                            }
                            
                        }
                         else 
                        {
                            // The type says borrow but the class matches neither borrow class. The
                            // message is logged as a warning with its source location and dropped.
                            object extra = default(object);
                            global::logging.Logging.getLogger(null).log(global::logging.Level.WARNING, "encountered IChatMessageData with getType of BorrowMessage, but unknown class; ignoring", extra, new global::haxe.lang.DynamicObject(new int[]{302979532, 1547539107, 1648581351}, new object[]{"filterBorrowMessages", "utils.ChatUtils", "ChatUtils.hx"}, new int[]{1981972957}, new double[]{83.0}));

                            return false;
                        }
                        
                    }


                }

                return true;
            }
        }


        public global::haxe.ds.StringMap<double> requestTimes;

        public string playerID2;

        public double filterOlderThanTime;

        public global::haxe.ds.StringMap<double> cancelTimes;

        public bool __temp_filterNonPlayerCancel1327;

    }
}
