/*
 * Loads a Texture2D through a ResourceDomain and shows it on a UITexture, with an optional spinner
 * shown while the load runs. loadAndShow builds a loader and calls startLoad. startLoad records
 * the path, clears the texture, counts the request in the domain's per-path table and asks the
 * domain for the resource. The reply first goes to UIResourceLoader_startLoad_66__Fun, which
 * decrements that count. It then goes to UIResourceLoader_startLoad_66__Fun_0, which applies the
 * texture only if m_resourcePath still equals the path that reply was started with. A later
 * startLoad on the same loader therefore overrides an earlier one.
 */
using System;

using haxe.lang;

namespace ngui{
	public sealed class UIResourceLoader : haxe.lang.HxObject, continuation.Async, haxe.lang.IHxObject {
		/// <summary>
		/// Leaves every field at its default; used by __hx_createEmpty.
		/// </summary>
		public UIResourceLoader(haxe.lang.EmptyObject empty) {
		}
		
		
		public UIResourceLoader(ngui.UI ui, utils.ResourceDomain domain, UITexture texture, UnityEngine.GameObject objSpinner) {
			ngui.UIResourceLoader.__hx_ctor_ngui_UIResourceLoader(this, ui, domain, texture, objSpinner);
		}
		
		
		/// <summary>
		/// Shared body of the full constructor; stores the four arguments as given.
		/// </summary>
		public static void __hx_ctor_ngui_UIResourceLoader(ngui.UIResourceLoader __temp_me1133, ngui.UI ui, utils.ResourceDomain domain, UITexture texture, UnityEngine.GameObject objSpinner) {
			__temp_me1133.m_ui = ui;
			__temp_me1133.m_domain = domain;
			__temp_me1133.m_texture = texture;
			__temp_me1133.m_objSpinner = objSpinner;
			__temp_me1133.m_resourcePath = global::System.String.Empty;
		}
		
		
		public static void loadAndShow(ngui.UI ui, UITexture texture, string resourcePath, UnityEngine.GameObject objSpinner, utils.ResourceDomain domain) {
			// A default (null) domain falls back to the UI's own domain.
			if (( domain == default(utils.ResourceDomain) )) {
				domain = ui.getUIDomain();
			}
			
			ngui.UIResourceLoader loader = new ngui.UIResourceLoader(ui, domain, texture, objSpinner);
			loader.startLoad(resourcePath);
		}
		
		
		public static object __hx_createEmpty() {
			return new ngui.UIResourceLoader(((haxe.lang.EmptyObject) (haxe.lang.EmptyObject.EMPTY) ));
		}
		
		
		/// <summary>
		/// Array slots 0 to 3 map in order to ui, domain, texture and objSpinner.
		/// </summary>
		public static object __hx_create(global::haxe.root.Array arr) {
			return new ngui.UIResourceLoader(((ngui.UI) (arr[0]) ), ((utils.ResourceDomain) (arr[1]) ), ((UITexture) (arr[2]) ), ((UnityEngine.GameObject) (arr[3]) ));
		}
		
		
		public void startLoad(string resourcePath) {
			ngui.UIResourceLoader __temp_me1147 = this;
			// Asking again for the path already current returns at once, so no second request
			// starts and the spinner and texture stay as they are.
			if (global::System.String.Equals(this.m_resourcePath, resourcePath)) {
				return;
			}
			
			// The path must be stored before the request, because the apply callback compares
			// against this field when the reply arrives.
			this.m_resourcePath = resourcePath;
			if (( this.m_objSpinner != null )) {
				this.m_objSpinner.SetActive(true);
			}
			
			((UIWidget) (this.m_texture) ).mainTexture = default(UnityEngine.Texture);
			utils.ResourceDomain _g = this.m_domain;
			#line 66 "UIResourceLoader.hx"
			string id = resourcePath;
			#line 66 "UIResourceLoader.hx"
			// This callback applies the texture or logs the error once the counter wrapper below
			// has run.
			haxe.lang.Function key = ( new ngui.UIResourceLoader_startLoad_66__Fun_0(resourcePath, __temp_me1147) );
			#line 66 "UIResourceLoader.hx"
			utils.ResourceDomain _g1 = _g;
			#line 66 "UIResourceLoader.hx"
			int _g11 = 0;
			#line 66 "UIResourceLoader.hx"
			// The count per path goes from absent to 1, or from 1 to 2, so overlapping loads of
			// one path are tracked until each reply decrements it.
			if (_g.m_loadingResources.exists(id)) {
				#line 66 "UIResourceLoader.hx"
				_g11 = _g.m_loadingResources.get(id).@value;
			}
			
			#line 66 "UIResourceLoader.hx"
			int v = (_g11 + 1);
			#line 66 "UIResourceLoader.hx"
			_g.m_loadingResources.set(id, v);
			#line 66 "UIResourceLoader.hx"
			// The wrapper keeps the id and the domain so it can decrement the same entry before
			// forwarding the result to key.
			_g.getResource_<object>(resourcePath, typeof(UnityEngine.Texture2D), null, ( new ngui.UIResourceLoader_startLoad_66__Fun(id, _g1, key) ));
		}
		
		
		/// <summary>
		/// Sets a field chosen by name hash and returns the value; unknown hashes go to the base
		/// class.
		/// </summary>
		public override object __hx_setField(string @field, int hash, object value, bool handleProperties) {
			switch (hash) {
				case 1475346405:
				{
					#line 61 "UIResourceLoader.hx"
					this.m_resourcePath = global::haxe.lang.Runtime.toString(value);
					#line 61 "UIResourceLoader.hx"
					return value;
				}
				
				
				case 573375092:
				{
					#line 61 "UIResourceLoader.hx"
					this.m_objSpinner = ((UnityEngine.GameObject) (value) );
					#line 61 "UIResourceLoader.hx"
					return value;
				}
				
				
				case 694343625:
				{
					#line 61 "UIResourceLoader.hx"
					this.m_texture = ((UITexture) (value) );
					#line 61 "UIResourceLoader.hx"
					return value;
				}
				
				
				case 1987205654:
				{
					#line 61 "UIResourceLoader.hx"
					this.m_domain = ((utils.ResourceDomain) (value) );
					#line 61 "UIResourceLoader.hx"
					return value;
				}
				
				
				case 1213513254:
				{
					#line 61 "UIResourceLoader.hx"
					this.m_ui = ((ngui.UI) (value) );
					#line 61 "UIResourceLoader.hx"
					return value;
				}
				
				
				default:
				{
					#line 61 "UIResourceLoader.hx"
					return base.__hx_setField(@field, hash, value, handleProperties);
				}
				
			}
			
		}
		
		
		/// <summary>
		/// The startLoad hash yields a Closure bound to this instance; the field hashes return the
		/// stored values.
		/// </summary>
		public override object __hx_getField(string @field, int hash, bool throwErrors, bool isCheck, bool handleProperties) {
			switch (hash) {
				case 11211688:
				{
					return ((object) (new global::haxe.lang.Closure(this, "startLoad", 11211688)) );
				}
				
				
				case 1475346405:
				{
					#line 61 "UIResourceLoader.hx"
					return this.m_resourcePath;
				}
				
				
				case 573375092:
				{
					#line 61 "UIResourceLoader.hx"
					return this.m_objSpinner;
				}
				
				
				case 694343625:
				{
					#line 61 "UIResourceLoader.hx"
					return this.m_texture;
				}
				
				
				case 1987205654:
				{
					#line 61 "UIResourceLoader.hx"
					return this.m_domain;
				}
				
				
				case 1213513254:
				{
					#line 61 "UIResourceLoader.hx"
					return this.m_ui;
				}
				
				
				default:
				{
					#line 61 "UIResourceLoader.hx"
					return base.__hx_getField(@field, hash, throwErrors, isCheck, handleProperties);
				}
				
			}
			
		}
		
		
		/// <summary>
		/// Only startLoad is invocable by hash; its first argument is converted to a string, and
		/// the call returns null.
		/// </summary>
		public override object __hx_invokeField(string @field, int hash, global::haxe.root.Array dynargs) {
			switch (hash) {
				case 11211688:
				{
					#line 66 "UIResourceLoader.hx"
					this.startLoad(global::haxe.lang.Runtime.toString(dynargs[0]));
					break;
				}
				
				
				default:
				{
					#line 61 "UIResourceLoader.hx"
					return base.__hx_invokeField(@field, hash, dynargs);
				}
				
			}
			
			#line 61 "UIResourceLoader.hx"
			return default(object);
		}
		
		
		/// <summary>
		/// Adds the five field names, then the base class's names.
		/// </summary>
		public override void __hx_getFields(global::haxe.root.Array<object> baseArr) {
			#line 61 "UIResourceLoader.hx"
			baseArr.push("m_resourcePath");
			#line 61 "UIResourceLoader.hx"
			baseArr.push("m_objSpinner");
			#line 61 "UIResourceLoader.hx"
			baseArr.push("m_texture");
			#line 61 "UIResourceLoader.hx"
			baseArr.push("m_domain");
			#line 61 "UIResourceLoader.hx"
			baseArr.push("m_ui");
			#line 61 "UIResourceLoader.hx"
			base.__hx_getFields(baseArr);
		}
		
		
		/// <summary>
		/// Owning UI, checked for destruction before a loaded texture is applied.
		/// </summary>
		public ngui.UI m_ui;
		
		public utils.ResourceDomain m_domain;
		
		public UITexture m_texture;
		
		/// <summary>
		/// Optional; a null spinner is skipped both when the load starts and when it finishes.
		/// </summary>
		public UnityEngine.GameObject m_objSpinner;
		
		/// <summary>
		/// Path of the latest request; used to ignore replies for older paths.
		/// </summary>
		public string m_resourcePath;
		
	}
	
	
}
