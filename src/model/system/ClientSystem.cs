/*
 * Answers client-side questions about the running device and drives login. Platform detection runs
 * once and is kept in the static s_cachedPlatform; on Android it is refined by checking OpenGL
 * texture-compression extensions. Version strings are parsed into three integers and compared
 * field by field. handleLogin hands the login result to a separate callback object, which sets up
 * the session and notifies the server.
 */
namespace model.system
{
	public class ClientSystem : System, continuation.Async, haxe.lang.IHxObject
	{
		public ClientSystem(haxe.lang.EmptyObject empty) : base(haxe.lang.EmptyObject.EMPTY) {
		}
		
		
		public ClientSystem() {
			model.system.ClientSystem.__hx_ctor_model_system_ClientSystem(this);
		}
		
		
		/// <summary>
		/// Only the shared instance slot is cleared; the platform cached in s_cachedPlatform
		/// survives a reset.
		/// </summary>
		public static void reset() {
			model.system.ClientSystem.m_instance = null;
		}
		
		
		/// <summary>
		/// Fills a[0..2] with major, minor and build and returns Nothing.Success, or returns an
		/// Error naming the bad input. Null or empty input counts as 0.0.0, and missing parts are
		/// padded with zeros, so "2.5" yields [2, 5, 0].
		/// </summary>
		public static model.Result parseClientVersion(string s, haxe.root.Array<int> a) {
			if (utils.StringUtils.isNullOrEmpty(s)) {
				s = "0.0.0";
			}
			
			haxe.root.Array<string> v = haxe.lang.StringExt.split(s, ".");
			if (v.length > 3) {
				return model.Result.Error(haxe.lang.Runtime.concat(haxe.lang.Runtime.concat("Invalid version format ", s), ", expecting major.minor.build"));
			}
			
			while (v.length < 3) {
				v.push("0");
			}
			
			{
				int _g = 0;
				int _g1 = v.length;
				while (_g < _g1) {
					int i = _g++;
					// Each part must parse as an integer. With "1.x.0" the second part fails and
					// the error names "x", while the part already parsed stays written in a.
					haxe.lang.Null<int> value = haxe.root.Std.parseInt(haxe.lang.Runtime.toString(v[i]));
					if (!value.hasValue) {
						return model.Result.Error(haxe.lang.Runtime.concat(haxe.lang.Runtime.concat(haxe.lang.Runtime.concat(haxe.lang.Runtime.concat("Invalid version format ", s), ", "), haxe.lang.Runtime.toString(v[i])), " is not an integer"));
					}
					
					a[i] = value.value;
				}
				
			}
			
			return model.Nothing.Success;
		}
		
		
		/// <summary>
		/// Returns Success holding -1, 1 or 0 as a sorts before, after or equal to b. If parsing
		/// fails it returns the first Error met, and a is checked first.
		/// </summary>
		public static model.Result compareVersion(string a, string b) {
			// Empty arrays are enough here, because parseClientVersion writes indices 0 to 2 and
			// the arrays grow to fit.
			haxe.root.Array<int> parsedVersionA = new haxe.root.Array<int>(new int[]{});
			haxe.root.Array<int> parsedVersionB = new haxe.root.Array<int>(new int[]{});
			model.Result _g = model.system.ClientSystem.parseClientVersion(a, parsedVersionA);
			switch (_g.index) {
				case 0:
				{
					string message = haxe.lang.Runtime.toString(_g.@params[0]);
					return model.Result.Error(message);
				}
				
				
				case 1:
				{
					break;
				}
				
				
			}
			
			model.Result _g1 = model.system.ClientSystem.parseClientVersion(b, parsedVersionB);
			switch (_g1.index) {
				case 0:
				{
					string message1 = haxe.lang.Runtime.toString(_g1.@params[0]);
					return model.Result.Error(message1);
				}
				
				
				case 1:
				{
					break;
				}
				
				
			}
			
			{
				int _g2 = 0;
				// Fields are compared as numbers from major down, and the first difference
				// decides. "1.2" against "1.10.0" becomes [1,2,0] against [1,10,0], which stops at
				// index 1 and returns -1.
				while (_g2 < 3) {
					int i = _g2++;
					if (parsedVersionA[i] < parsedVersionB[i]) {
						return model.Result.Success(((object) (-1) ));
					}
					else if (parsedVersionA[i] > parsedVersionB[i]) {
						return model.Result.Success(((object) (1) ));
					}
					
				}
				
			}
			
			// All three fields are equal, so "1.0" and "1.0.0" compare as 0.
			return model.Result.Success(((object) (0) ));
		}
		
		
		public static void __hx_ctor_model_system_ClientSystem(model.system.ClientSystem __temp_me954) {
			// Holds no value yet, so usingMetal resolves it on its first call.
			__temp_me954.m_usingMetal = default(haxe.lang.Null<bool>);
			__temp_me954.signaler = new hsl.DirectSignaler<object>(__temp_me954, default(haxe.lang.Null<bool>));
		}
		
		
		public static object __hx_createEmpty() {
			return new model.system.ClientSystem(haxe.lang.EmptyObject.EMPTY);
		}
		
		
		public static object __hx_create(haxe.root.Array arr) {
			return new model.system.ClientSystem();
		}
		
		
		static ClientSystem() {
			model.system.ClientSystem.s_cachedPlatform = null;
		}
		
		
		public static model.system.ClientSystem m_instance;
		
		/// <summary>
		/// Static, so the detected platform is shared by every instance; nothing in this class sets
		/// it back to null after detection.
		/// </summary>
		public static utils.ClientPlatform s_cachedPlatform;
		
		public hsl.Signaler<object> signaler;
		
		public haxe.lang.Null<bool> m_usingMetal;
		
		/// <summary>
		/// Starts the account login and returns at once; the result reaches __return later through
		/// ClientSystem_handleLogin_91__Fun.
		/// </summary>
		public virtual void handleLogin(string sessionID, haxe.lang.Function __return) {
			model.service.session.ISessionService sessionService = ((model.service.session.ISessionService) (model.service.ServiceLocator.getService<object>(typeof(model.service.session.ISessionService))) );
			model.service.account.IAccountService accountService = ((model.service.account.IAccountService) (model.service.ServiceLocator.getService<object>(typeof(model.service.account.IAccountService))) );
			// One-element array used as a shared slot that the callback fills with the logged-in
			// account entity.
			model.entity.ModelEntity[] account = new model.entity.ModelEntity[]{null};
			accountService.loginAccount(sessionID, new model.system.ClientSystem_handleLogin_91__Fun(sessionService, sessionID, account, __return));
		}
		
		
		public virtual bool usingMetal() {
			// Falls back to false the first time if no value was set. It reports true only when
			// m_usingMetal was set to true beforehand, for example through __hx_setField.
			if (!this.m_usingMetal.hasValue) {
				this.m_usingMetal = new haxe.lang.Null<bool>(false, true);
			}
			
			return this.m_usingMetal.value;
		}
		
		
		public virtual void setPowerSave(bool enabled) {
			// Sets 60 fps only when Metal is in use and power save is off; every other combination
			// sets 30 fps.
			if (this.usingMetal() && !enabled) {
				UnityEngine.Application.targetFrameRate = 60;
			}
			else {
				UnityEngine.Application.targetFrameRate = 30;
			}
			
		}
		
		
		public virtual bool usingRetinaAssets() {
			utils.ClientPlatform _g = this.getPlatform();
			// Only the ClientPlatform case with index 3 turns retina assets off; every other
			// platform gets them.
			switch (_g.index) {
				case 3:
				{
					return false;
				}
				
				
				default:
				{
					return true;
				}
				
			}
			
		}
		
		
		public virtual utils.ClientDeviceType getDeviceType() {
			// Always reports Tablet, whatever the device.
			return utils.ClientDeviceType.Tablet;
		}
		
		
		public virtual utils.ClientPlatform getPlatform() {
			// Detection runs only while the cache is empty; later calls return the cached value
			// without querying Unity or logging again.
			if (model.system.ClientSystem.s_cachedPlatform == null) {
				UnityEngine.RuntimePlatform _g = UnityEngine.Application.platform;
				switch (_g) {
					case UnityEngine.RuntimePlatform.OSXEditor:
					case UnityEngine.RuntimePlatform.OSXPlayer:
					case UnityEngine.RuntimePlatform.WindowsPlayer:
					case UnityEngine.RuntimePlatform.WindowsEditor:
					{
						model.system.ClientSystem.s_cachedPlatform = utils.ClientPlatform.Desktop;
						break;
					}
					
					
					case UnityEngine.RuntimePlatform.IPhonePlayer:
					{
						// Unity reports system memory in megabytes, so devices with 512 MB or less
						// fall into IOS_Low.
						if (UnityEngine.SystemInfo.systemMemorySize > 512) {
							model.system.ClientSystem.s_cachedPlatform = utils.ClientPlatform.IOS;
						}
						else {
							model.system.ClientSystem.s_cachedPlatform = utils.ClientPlatform.IOS_Low;
						}
						
						break;
					}
					
					
					case UnityEngine.RuntimePlatform.Android:
					{
						// Plain Android is the result when none of the compression checks below
						// match.
						model.system.ClientSystem.s_cachedPlatform = utils.ClientPlatform.Android;
						// Reads the device's OpenGL ES extension list through the Java GLES20
						// class; the checks below search it as one string.
						UnityEngine.AndroidJavaClass gles20 = new UnityEngine.AndroidJavaClass("android.opengl.GLES20");
						string glExtensions = gles20.CallStatic<string>("glGetString", new object[]{7939});
						// The checks run in order, so a device listing several formats gets PVRTC
						// first, then ATITC under either the AMD or the ATI name, then DXT.
						if (haxe.lang.StringExt.indexOf(glExtensions, "GL_IMG_texture_compression_pvrtc", default(haxe.lang.Null<int>)) >= 0) {
							model.system.ClientSystem.s_cachedPlatform = utils.ClientPlatform.Android_PVRTC;
						}
						else if (( haxe.lang.StringExt.indexOf(glExtensions, "GL_AMD_compressed_ATC_texture", default(haxe.lang.Null<int>)) >= 0 ) || ( haxe.lang.StringExt.indexOf(glExtensions, "GL_ATI_texture_compression_atitc", default(haxe.lang.Null<int>)) >= 0 )) {
							model.system.ClientSystem.s_cachedPlatform = utils.ClientPlatform.Android_ATITC;
						}
						else if (( haxe.lang.StringExt.indexOf(glExtensions, "GL_OES_texture_compression_S3TC", default(haxe.lang.Null<int>)) >= 0 ) || ( ( haxe.lang.StringExt.indexOf(glExtensions, "GL_EXT_texture_compression_s3tc", default(haxe.lang.Null<int>)) >= 0 ) || ( ( haxe.lang.StringExt.indexOf(glExtensions, "GL_EXT_texture_compression_dxt1", default(haxe.lang.Null<int>)) >= 0 ) && ( haxe.lang.StringExt.indexOf(glExtensions, "GL_EXT_texture_compression_dxt5", default(haxe.lang.Null<int>)) >= 0 ) ) )) {
							model.system.ClientSystem.s_cachedPlatform = utils.ClientPlatform.Android_DXT;
						}
						
						break;
					}
					
					
					default:
					{
						// Any other runtime platform is treated as Desktop.
						model.system.ClientSystem.s_cachedPlatform = utils.ClientPlatform.Desktop;
						break;
					}
					
				}
				
				object e = null;
				// Logs the detected value once at DEBUG level, with a dynamic object naming the
				// method, class and file.
				logging.Logging.getLogger(null).log(logging.Level.DEBUG, haxe.lang.Runtime.concat("Detected ClientPlatform ", haxe.root.Std.@string(model.system.ClientSystem.s_cachedPlatform)), e, new haxe.lang.DynamicObject(new int[]{302979532, 1547539107, 1648581351}, new object[]{"getPlatform", "model.system.ClientSystem", "ClientSystem.hx"}, new int[]{1981972957}, new double[]{371.0}));
			}
			
			return model.system.ClientSystem.s_cachedPlatform;
		}
		
		
		public override object __hx_setField(string field, int hash, object value, bool handleProperties) {
			switch (hash) {
				case 287834101:
				{
					this.m_usingMetal = haxe.lang.Null<object>.ofDynamic<bool>(value);
					return value;
				}
				
				
				case 87879893:
				{
					this.signaler = ((hsl.Signaler<object>) (hsl.Signaler__Statics_.__hx_cast<object>((hsl.Signaler) (value))) );
					return value;
				}
				
				
				default:
				{
					return base.__hx_setField(field, hash, value, handleProperties);
				}
				
			}
			
		}
		
		
		/// <summary>
		/// Methods are returned as closures bound to this instance, and m_usingMetal is returned
		/// through toDynamic.
		/// </summary>
		public override object __hx_getField(string field, int hash, bool throwErrors, bool isCheck, bool handleProperties) {
			switch (hash) {
				case 233665897:
				{
					return (new haxe.lang.Closure(this, "getPlatform", 233665897));
				}
				
				
				case 319117990:
				{
					return (new haxe.lang.Closure(this, "getDeviceType", 319117990));
				}
				
				
				case 166518882:
				{
					return (new haxe.lang.Closure(this, "usingRetinaAssets", 166518882));
				}
				
				
				case 1277667808:
				{
					return (new haxe.lang.Closure(this, "setPowerSave", 1277667808));
				}
				
				
				case 1075611171:
				{
					return (new haxe.lang.Closure(this, "usingMetal", 1075611171));
				}
				
				
				case 287834101:
				{
					return this.m_usingMetal.toDynamic();
				}
				
				
				case 725451937:
				{
					return (new haxe.lang.Closure(this, "handleLogin", 725451937));
				}
				
				
				case 87879893:
				{
					return this.signaler;
				}
				
				
				default:
				{
					return base.__hx_getField(field, hash, throwErrors, isCheck, handleProperties);
				}
				
			}
			
		}
		
		
		/// <summary>
		/// The void methods setPowerSave and handleLogin break out and return null; the others
		/// return their result.
		/// </summary>
		public override object __hx_invokeField(string field, int hash, haxe.root.Array dynargs) {
			switch (hash) {
				case 233665897:
				{
					return this.getPlatform();
				}
				
				
				case 319117990:
				{
					return this.getDeviceType();
				}
				
				
				case 166518882:
				{
					return this.usingRetinaAssets();
				}
				
				
				case 1277667808:
				{
					this.setPowerSave(haxe.lang.Runtime.toBool(dynargs[0]));
					break;
				}
				
				
				case 1075611171:
				{
					return this.usingMetal();
				}
				
				
				case 725451937:
				{
					this.handleLogin(haxe.lang.Runtime.toString(dynargs[0]), ((haxe.lang.Function) (dynargs[1]) ));
					break;
				}
				
				
				default:
				{
					return base.__hx_invokeField(field, hash, dynargs);
				}
				
			}
			
			return null;
		}
		
		
		public override void __hx_getFields(haxe.root.Array<object> baseArr) {
			baseArr.push("m_usingMetal");
			baseArr.push("signaler");
			base.__hx_getFields(baseArr);
		}
		
		
	}
}
