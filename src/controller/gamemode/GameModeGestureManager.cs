/*
 * Manages a gesture input object across a game mode's lifecycle. onModePreload loads a GameObject
 * named by inputResource through a ResourceDomain, counting the request in m_loadingResources. A
 * first callback undoes that count, and a second stores the prefab in m_inputPrefab and signals
 * __return. onModeEnter instantiates the prefab into inputObject and keeps it across scene loads.
 * onModeSuspend and onModeResume disable or enable its GestureRecognizer components, and
 * onModeLeave destroys it. Preload must finish before enter, and enter must run before suspend,
 * resume or leave, because each later hook reads the field the earlier one sets. The __hx_ members
 * expose fields and methods by name hash for dynamic access.
 */
namespace controller.gamemode {
	using System;
	public class GameModeGestureManager : global::haxe.lang.HxObject, global::continuation.Async, global::haxe.lang.IHxObject {
		
		/// <summary>
		/// Leaves every field at its default. __hx_createEmpty uses it to build an instance without
		/// running initialisation.
		/// </summary>
		public GameModeGestureManager(global::haxe.lang.EmptyObject empty) {
		}
		
		
		/// <summary>
		/// Delegates to the static initialiser so that dynamic creation and normal construction
		/// share one path.
		/// </summary>
		public GameModeGestureManager(string inputResource) {
			unchecked {
				#line 36 "src/controller/gamemode/GameModeController.hx"
				global::controller.gamemode.GameModeGestureManager.__hx_ctor_controller_gamemode_GameModeGestureManager(this, inputResource);
			}
			#line default
		}
		
		
		/// <summary>
		/// Stores the resource id and clears inputObject, which stays null until onModeEnter runs.
		/// </summary>
		public static void __hx_ctor_controller_gamemode_GameModeGestureManager(global::controller.gamemode.GameModeGestureManager __temp_me111, string inputResource) {
			unchecked {
				#line 237 "src/controller/gamemode/GameModeGestureManager.hx"
				__temp_me111.inputResource = inputResource;
				#line 220 "src/controller/gamemode/GameModeGestureManager.hx"
				__temp_me111.inputObject = default(global::UnityEngine.GameObject);
			}
			#line default
		}
		
		
		/// <summary>
		/// Builds an uninitialised instance, with all fields null, for dynamic creation.
		/// </summary>
		public static object __hx_createEmpty() {
			unchecked {
				#line 36 "src/controller/gamemode/GameModeController.hx"
				return new global::controller.gamemode.GameModeGestureManager(((global::haxe.lang.EmptyObject) (global::haxe.lang.EmptyObject.EMPTY) ));
			}
		}
		
		
		/// <summary>
		/// Dynamic construction: arr[0] is converted to a string and used as inputResource.
		/// </summary>
		public static object __hx_create(global::haxe.root.Array arr) {
			unchecked {
				#line 36 "src/controller/gamemode/GameModeController.hx"
				return new global::controller.gamemode.GameModeGestureManager(global::haxe.lang.Runtime.toString(arr[0]));
			}
		}
		
		
		/// <summary>
		/// Starts an asynchronous load. The result arrives later through __return, after the
		/// reference count is adjusted and the prefab is stored.
		/// </summary>
		public virtual void onModePreload(global::utils.ResourceDomain resourceDomain, global::utils.IProgressObject progress, global::haxe.lang.Function __return) {
			#line 23 "src/controller/gamemode/GameModeGestureManager.hx"
			string id = this.inputResource;
			#line 36 "src/controller/gamemode/GameModeController.hx"
			global::controller.gamemode.GameModeGestureManager _g = this;
			#line 23 "src/controller/gamemode/GameModeGestureManager.hx"
			// Inner continuation. It copies the loaded prefab into m_inputPrefab and reports
			// success or the error.
			global::haxe.lang.Function onLoaded = new global::controller.gamemode.GameModeGestureManager_onModePreload_24__Fun_0(_g, __return);
			#line 23 "src/controller/gamemode/GameModeGestureManager.hx"
			// Counts in-flight loads of the same id. Example: no entry gives 0, so 1 is stored,
			// and a second overlapping preload stores 2.
			int refs = 0;
			#line 23 "src/controller/gamemode/GameModeGestureManager.hx"
			// An existing entry is extended rather than overwritten, so concurrent loads of one id
			// are all counted.
			if (resourceDomain.m_loadingResources.exists(id)) {
				#line 23 "src/controller/gamemode/GameModeGestureManager.hx"
				refs = resourceDomain.m_loadingResources.@get(id).@value;
			}
			#line 23 "src/controller/gamemode/GameModeGestureManager.hx"
			// Incremented before the request, so the count is already up when getResource_ invokes
			// its callback.
			resourceDomain.m_loadingResources.@set(id, refs + 1);
			#line 23 "src/controller/gamemode/GameModeGestureManager.hx"
			// The outer callback decrements the count first and then hands the Result to onLoaded.
			resourceDomain.getResource_<object>(id, typeof(global::UnityEngine.GameObject), progress, new global::controller.gamemode.GameModeGestureManager_onModePreload_24__Fun(id, resourceDomain, onLoaded));
		}
		
		
		/// <summary>
		/// Relies on onModePreload having filled m_inputPrefab.
		/// </summary>
		public virtual global::model.Result onModeEnter() {
			unchecked {
				#line 36 "src/controller/gamemode/GameModeController.hx"
				// Instantiate clones the prefab. The loaded prefab itself stays untouched and can
				// be cloned again on a later enter.
				this.inputObject = ((global::UnityEngine.GameObject) (global::UnityEngine.Object.Instantiate(((global::UnityEngine.Object) (this.m_inputPrefab) ))) );
				#line 39 "src/controller/gamemode/GameModeGestureManager.hx"
				// Keeps the input object alive across scene loads, so only onModeLeave removes it.
				global::UnityEngine.Object.DontDestroyOnLoad(((global::UnityEngine.Object) (this.inputObject) ));
				#line 140 "src/controller/gamemode/GameModeGestureManager.hx"
				// Enter always reports success once instantiation returns.
				return global::model.Nothing.Success;
			}
		}
		
		
		/// <summary>
		/// Disables input without destroying the object, so onModeResume can restore it.
		/// </summary>
		public virtual void onModeSuspend() {
			unchecked {
				#line 364 "src1/hugs/GameObjectMethods.hx"
				// Fetches the GestureRecognizer components of inputObject. Each one found is
				// switched off below.
				global::hugs.NativeArrayIterator<object> enumerable = global::hugs.GameObjectMethods.getComponentsOfType<object>(this.inputObject, typeof(global::GestureRecognizer));
				#line 52 "src/controller/gamemode/GameModeGestureManager.hx"
				while (enumerable.hasNext()) {
					#line 52 "src/controller/gamemode/GameModeGestureManager.hx"
					// Each recognizer is disabled through its Behaviour.enabled flag.
					global::GestureRecognizer recognizer = ((global::GestureRecognizer) (enumerable.next()) );
					#line 52 "src/controller/gamemode/GameModeGestureManager.hx"
					((global::UnityEngine.Behaviour) (recognizer) ).enabled = false;
				}
			}
		}
		
		
		/// <summary>
		/// Mirror of onModeSuspend: every GestureRecognizer found on inputObject is enabled again.
		/// </summary>
		public virtual void onModeResume() {
			unchecked {
				#line 364 "src1/hugs/GameObjectMethods.hx"
				global::hugs.NativeArrayIterator<object> enumerable = global::hugs.GameObjectMethods.getComponentsOfType<object>(this.inputObject, typeof(global::GestureRecognizer));
				#line 58 "src/controller/gamemode/GameModeGestureManager.hx"
				while (enumerable.hasNext()) {
					#line 58 "src/controller/gamemode/GameModeGestureManager.hx"
					global::GestureRecognizer recognizer = ((global::GestureRecognizer) (enumerable.next()) );
					#line 58 "src/controller/gamemode/GameModeGestureManager.hx"
					((global::UnityEngine.Behaviour) (recognizer) ).enabled = true;
				}
			}
		}
		
		
		/// <summary>
		/// Unity's Destroy removes the object. The field still holds the reference afterwards.
		/// </summary>
		public virtual void onModeLeave() {
			unchecked {
				#line 65 "src/controller/gamemode/GameModeGestureManager.hx"
				global::UnityEngine.Object.Destroy(((global::UnityEngine.Object) (this.inputObject) ));
			}
		}
		
		
		/// <summary>
		/// Dynamic field writes: each case matches the hash of the field it assigns, and unknown
		/// hashes go to the base class.
		/// </summary>
		public override object __hx_setField(string @field, int hash, object value, bool handleProperties) {
			unchecked {
				#line 237 "src/controller/gamemode/GameModeGestureManager.hx"
				// Only the three fields are writable here. Method names fall to the base handler.
				switch (hash) {
					case 1021955100:
					{
						#line 36 "src/controller/gamemode/GameModeController.hx"
						this.m_inputPrefab = ((global::UnityEngine.GameObject) (value) );
						#line 36 "src/controller/gamemode/GameModeController.hx"
						return value;
					}
					
					
					case 557971192:
					{
						#line 36 "src/controller/gamemode/GameModeController.hx"
						this.inputResource = global::haxe.lang.Runtime.toString(value);
						#line 36 "src/controller/gamemode/GameModeController.hx"
						return value;
					}
					
					
					case 175331945:
					{
						#line 220 "src/controller/gamemode/GameModeGestureManager.hx"
						this.inputObject = ((global::UnityEngine.GameObject) (value) );
						#line 220 "src/controller/gamemode/GameModeGestureManager.hx"
						return value;
					}
					
					
					default:
					{
						#line 237 "src/controller/gamemode/GameModeGestureManager.hx"
						// Hashes not handled above are resolved by HxObject's own lookup.
						return base.__hx_setField(@field, hash, value, handleProperties);
					}
					
				}
				#line 237 "src/controller/gamemode/GameModeGestureManager.hx"
			}
			#line default
		}
		
		
		/// <summary>
		/// Dynamic reads: method hashes return a Closure bound to this instance, and field hashes
		/// return the stored value.
		/// </summary>
		public override object __hx_getField(string @field, int hash, bool throwErrors, bool isCheck, bool handleProperties) {
			unchecked {
				#line 237 "src/controller/gamemode/GameModeGestureManager.hx"
				switch (hash) {
					case 728399727:
					{
						#line 36 "src/controller/gamemode/GameModeController.hx"
						// A Closure keeps the instance and the method name, so calling it later
						// runs the method on this object.
						return new global::haxe.lang.Closure(this, "onModeResume", 728399727);
					}
					
					
					case 1678624150:
					{
						#line 36 "src/controller/gamemode/GameModeController.hx"
						return new global::haxe.lang.Closure(this, "onModeEnter", 1678624150);
					}
					
					
					case 464534471:
					{
						#line 23 "src/controller/gamemode/GameModeGestureManager.hx"
						return new global::haxe.lang.Closure(this, "onModePreload", 464534471);
					}
					
					
					// Fields are returned as stored, so a null prefab or input object comes back
					// as null.
					case 1021955100:
					{
						#line 36 "src/controller/gamemode/GameModeController.hx"
						return this.m_inputPrefab;
					}
					
					
					case 557971192:
					{
						#line 36 "src/controller/gamemode/GameModeController.hx"
						return this.inputResource;
					}
					
					
					case 1708821877:
					{
						#line 36 "src/controller/gamemode/GameModeController.hx"
						return new global::haxe.lang.Closure(this, "onModeLeave", 1708821877);
					}
					
					
					case 175331945:
					{
						#line 220 "src/controller/gamemode/GameModeGestureManager.hx"
						return this.inputObject;
					}
					
					
					case 1572610938:
					{
						#line 36 "src/controller/gamemode/GameModeController.hx"
						return new global::haxe.lang.Closure(this, "onModeSuspend", 1572610938);
					}
					
					
					default:
					{
						#line 237 "src/controller/gamemode/GameModeGestureManager.hx"
						// Unknown hashes defer to HxObject, which decides how to treat throwErrors
						// and isCheck.
						return base.__hx_getField(@field, hash, throwErrors, isCheck, handleProperties);
					}
					
				}
				#line 237 "src/controller/gamemode/GameModeGestureManager.hx"
			}
			#line default
		}
		
		
		/// <summary>
		/// Dynamic method calls by name hash. Methods without a result fall through to the null
		/// returned at the end.
		/// </summary>
		public override object __hx_invokeField(string @field, int hash, global::haxe.root.Array dynargs) {
			unchecked {
				#line 237 "src/controller/gamemode/GameModeGestureManager.hx"
				switch (hash) {
					case 728399727:
					{
						#line 36 "src/controller/gamemode/GameModeController.hx"
						// Void hook: after the break the method returns null.
						this.onModeResume();
					}
					break;
					
					
					case 1678624150:
					{
						#line 36 "src/controller/gamemode/GameModeController.hx"
						// The only hook whose Result is returned directly to the dynamic caller.
						return this.onModeEnter();
					}
					
					
					case 464534471:
					{
						#line 36 "src/controller/gamemode/GameModeController.hx"
						// Arguments are taken in order from dynargs: the resource domain, the
						// progress object, then the callback.
						this.onModePreload(((global::utils.ResourceDomain) (dynargs[0]) ), ((global::utils.IProgressObject) (dynargs[1]) ), ((global::haxe.lang.Function) (dynargs[2]) ));
						#line 36 "src/controller/gamemode/GameModeController.hx"
						break;
					}
					
					
					case 1708821877:
					{
						#line 36 "src/controller/gamemode/GameModeController.hx"
						this.onModeLeave();
					}
					break;
					
					
					case 1572610938:
					{
						#line 36 "src/controller/gamemode/GameModeController.hx"
						this.onModeSuspend();
					}
					break;
					
					
					default:
					{
						#line 237 "src/controller/gamemode/GameModeGestureManager.hx"
						return base.__hx_invokeField(@field, hash, dynargs);
					}
					
				}
				#line 237 "src/controller/gamemode/GameModeGestureManager.hx"
			}
			#line default
			
			#line 36 "src/controller/gamemode/GameModeController.hx"
			// Reached by the void methods. Dynamic callers get null for them.
			return default(object);
		}
		
		
		/// <summary>
		/// Lists the three instance fields before the base class adds its own.
		/// </summary>
		public override void __hx_getFields(global::haxe.root.Array<object> baseArr) {
			unchecked {
				#line 237 "src/controller/gamemode/GameModeGestureManager.hx"
				baseArr.push("m_inputPrefab");
				#line 237 "src/controller/gamemode/GameModeGestureManager.hx"
				baseArr.push("inputResource");
				#line 237 "src/controller/gamemode/GameModeGestureManager.hx"
				baseArr.push("inputObject");
				#line 237 "src/controller/gamemode/GameModeGestureManager.hx"
				// Base fields are appended after these names.
				base.__hx_getFields(baseArr);
			}
			#line default
		}
		
		
		/// <summary>
		/// Set by onModeEnter and used by suspend, resume and leave. It is null before enter.
		/// </summary>
		public global::UnityEngine.GameObject inputObject;
		
		/// <summary>
		/// Resource id used both for the load request and as the key in m_loadingResources.
		/// </summary>
		public string inputResource;
		
		/// <summary>
		/// Loaded prefab. It is filled by the preload callback and cloned on each enter.
		/// </summary>
		public global::UnityEngine.GameObject m_inputPrefab;
		
	}
}
