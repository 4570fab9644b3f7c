/*
 * Keeps a reusable set of widgets built from one UI prefab. preload opens a child resource domain
 * and marks the prefab as loading there while it is fetched. Once the prefab arrives, preload
 * fills the idle pool with m_initialPoolSize widgets and then reports success, or the load error,
 * to the caller. alloc hands out an idle widget or builds a new one, free returns it to the idle
 * list, onUpdate ticks only the handed-out widgets, and onDestroy destroys both sets. createWidget
 * reads the prefab as an already-loaded resource, so preload must have succeeded before any widget
 * is built.
 */
namespace ngui.widget {
	using System;
	/// <summary>
	/// Two lists split the widgets this pool owns: m_allocatedWidgets holds those handed out and
	/// m_pool the idle ones, and alloc and free move a widget between them.
	/// </summary>
	public class WidgetPool : haxe.lang.HxObject, continuation.Async, haxe.lang.IHxObject, IWidgetPool {
		/// <summary>
		/// Leaves every field at its default, so both lists and m_resourceDomain stay null until
		/// something sets them.
		/// </summary>
		public WidgetPool(haxe.lang.EmptyObject empty) {
		}
		public WidgetPool(string prefabName, int initialPoolSize, haxe.lang.Function constructor) {
			unchecked {
				ngui.widget.WidgetPool.__hx_ctor_ngui_widget_WidgetPool(this, prefabName, initialPoolSize, constructor);
			}
		}
		
		/// <summary>
		/// Both lists start empty and m_resourceDomain stays null until preload runs, so alloc on
		/// an empty pool cannot build a widget before then.
		/// </summary>
		public static void __hx_ctor_ngui_widget_WidgetPool(ngui.widget.WidgetPool __temp_me1247, string prefabName, int initialPoolSize, haxe.lang.Function constructor) {
			unchecked {
				__temp_me1247.m_prefabName = prefabName;
				__temp_me1247.m_pool = new haxe.root.Array<object>(new object[]{});
				__temp_me1247.m_allocatedWidgets = new haxe.root.Array<object>(new object[]{});
				__temp_me1247.m_initialPoolSize = initialPoolSize;
				__temp_me1247.m_constructor = constructor;
			}
		}
		
		public static new object __hx_createEmpty() {
			unchecked {
				return new ngui.widget.WidgetPool(((haxe.lang.EmptyObject) (haxe.lang.EmptyObject.EMPTY)));
			}
		}
		
		/// <summary>
		/// Expects the dynamic argument array in the order prefab name, initial pool size,
		/// constructor function.
		/// </summary>
		public static new object __hx_create(haxe.root.Array arr) {
			unchecked {
				return new ngui.widget.WidgetPool(global::haxe.lang.Runtime.toString(arr[0]), ((int) (global::haxe.lang.Runtime.toInt(arr[1]))), ((haxe.lang.Function) (arr[2])));
			}
		}
		
		public virtual void preload(utils.ResourceDomain parentDomain, utils.IProgressObject progress, haxe.lang.Function __return) {
			unchecked {
				ngui.widget.WidgetPool _g = this;
				// The child domain is named "widget-" plus the prefab name. The prefab id below
				// uses the same name under "UI/Layouts/widgets/", which is the id createWidget
				// looks up later.
				this.m_resourceDomain = parentDomain.addChild(global::haxe.lang.Runtime.concat("widget-", this.m_prefabName));
				global::utils.ResourceDomain _g1 = this.m_resourceDomain;
				string id = global::haxe.lang.Runtime.concat("UI/Layouts/widgets/", this.m_prefabName);
				haxe.lang.Function callback_ = new ngui.widget.WidgetPool_preload_47__Fun_0(_g, __return);
				global::utils.ResourceDomain _g2 = _g1;
				// The domain's loading counter for this id goes up before the request, starting
				// from zero if the id is absent. For example, a second preload of the same prefab
				// still in flight raises it from 1 to 2.
				int local4 = 0;
				if (_g1.m_loadingResources.exists(id)) {
					local4 = ((int) (_g1.m_loadingResources.@get(id).value) );
				}
				
				int _g11 = local4 + 1;
				_g1.m_loadingResources.@set(id, _g11);
				int count = _g11;
				// On completion, WidgetPool_preload_47__Fun first settles the counter, then passes
				// the result to WidgetPool_preload_47__Fun_0, which fills the pool and calls
				// __return.
				_g1.getResource_<object>(id, typeof(global::UnityEngine.GameObject), progress, new ngui.widget.WidgetPool_preload_47__Fun(id, _g2, callback_));
			}
		}
		
		/// <summary>
		/// Destroys handed-out widgets first, then idle ones, popping until each list is empty.
		/// Widgets still held by callers are destroyed as well.
		/// </summary>
		public virtual void onDestroy() {
			unchecked {
				while (this.m_allocatedWidgets.length > 0) {
					((global::ngui.widget.Widget) (this.m_allocatedWidgets.pop().value) ).destroy();
				}
				
				while (this.m_pool.length > 0) {
					((global::ngui.widget.Widget) (this.m_pool.pop().value) ).destroy();
				}
				
			}
		}
		
		/// <summary>
		/// Only widgets currently handed out by alloc get onUpdate; pooled idle widgets receive no
		/// ticks.
		/// </summary>
		public virtual void onUpdate(global::UnityEngine.Camera camera, double deltaTime) {
			unchecked {
				int _g = 0;
				global::haxe.root.Array<object> _g1 = this.m_allocatedWidgets;
				while (_g < _g1.length) {
					global::ngui.widget.Widget widget = ((global::ngui.widget.Widget) (_g1[_g]) );
					_g++;
					widget.onUpdate(camera, deltaTime);
				}
				
			}
		}
		
		public virtual global::ngui.widget.Widget createWidget() {
			unchecked {
				global::UnityEngine.GameObject prefab = default(global::UnityEngine.GameObject);
				global::model.Result _g = this.m_resourceDomain.getLoadedResource<object>(global::haxe.lang.Runtime.concat("UI/Layouts/widgets/", this.m_prefabName), typeof(global::UnityEngine.GameObject));
				// Result index 0 carries an error message and index 1 the loaded GameObject; on an
				// error the prefab stays null.
				switch (_g.index) {
					case 0:
					{
						string e = global::haxe.lang.Runtime.toString(_g.@params[0]);
						prefab = null;
						break;
					}
					
					
					case 1:
					{
						global::UnityEngine.GameObject prefab1 = ((global::UnityEngine.GameObject) (_g.@params[0]) );
						prefab = prefab1;
						break;
					}
					
				}
				
				// The new object gets placeholder replacement, animation setup, font replacement
				// and a UIWidgetCollider. It is then deactivated, so pooled widgets stay hidden
				// until alloc activates them.
				global::UnityEngine.GameObject gameObject = global::ui.UIManager.addWidget(prefab);
				global::ui.UIPlaceholder.replaceAllPlaceholders(gameObject);
				global::ngui.UIAnimation.initAllAnimations(gameObject);
				global::ui.FontReplacer.replaceAllFonts(gameObject);
				global::hugs.GameObjectMethods.addTypedComponent<object>(gameObject, typeof(global::ui.UIWidgetCollider));
				gameObject.SetActive(false);
				// m_constructor receives the new GameObject and this pool as its two arguments and
				// its result is cast to Widget, matching constructors shaped like
				// HealthbarWidget(GameObject, IWidgetPool).
				return ((global::ngui.widget.Widget) (this.m_constructor.__hx_invoke2_o(((double) (0) ), gameObject, ((double) (0) ), ((object) (this) ))) );
			}
		}
		
		/// <summary>
		/// Reuses the most recently pooled widget, because pop takes from the end, and only builds
		/// a new one when the pool is empty. After a preload with m_initialPoolSize 5, the first
		/// five allocs build nothing.
		/// </summary>
		public virtual global::ngui.widget.Widget alloc() {
			unchecked {
				global::ngui.widget.Widget widget = default(global::ngui.widget.Widget);
				if (this.m_pool.length > 0) {
					widget = ((global::ngui.widget.Widget) (this.m_pool.pop().value) );
				}
				else {
					widget = this.createWidget();
				}
				
				this.m_allocatedWidgets.push(widget);
				widget.setActive(true);
				return widget;
			}
		}
		
		/// <summary>
		/// A widget whose GameObject no longer exists is not put back in the pool; Unity's
		/// overloaded == treats a destroyed object as null. Either way the widget leaves the
		/// allocated list.
		/// </summary>
		public virtual void free(global::ngui.widget.Widget widget) {
			unchecked {
				if (((global::UnityEngine.Object) (widget.gameObject)) != ((global::UnityEngine.Object) (null))) {
					// Hiding and disposing happen before pooling, so an idle widget in m_pool is
					// inactive.
					widget.setActive(false);
					widget.dispose();
					this.m_pool.push(widget);
				}
				
				this.m_allocatedWidgets.@remove(widget);
			}
		}
		
		/// <summary>
		/// Numeric dynamic write; only m_initialPoolSize is handled here, truncated to int, and
		/// other fields fall through to the base class.
		/// </summary>
		public override double __hx_setField_f(string field, int hash, double value, bool handleProperties) {
			unchecked {
				switch (hash) {
					case 972785999:
					{
						this.m_initialPoolSize = ((int) (value) );
						return value;
					}
					
					
					default:
					{
						return base.__hx_setField_f(field, hash, value, handleProperties);
					}
					
				}
				
			}
		}
		
		
		/// <summary>
		/// Dynamic field writes keyed by name hash; each case stores into the matching field with a
		/// conversion or cast, and unknown hashes go to the base class.
		/// </summary>
		public override object __hx_setField(string field, int hash, object value, bool handleProperties) {
			unchecked {
				switch (hash) {
					case 818170600:
					{
						this.m_constructor = ((haxe.lang.Function) (value) );
						return value;
					}
					
					
					case 972785999:
					{
						this.m_initialPoolSize = ((int) (global::haxe.lang.Runtime.toInt(value)) );
						return value;
					}
					
					
					case 1921637252:
					{
						this.m_resourceDomain = ((global::utils.ResourceDomain) (value) );
						return value;
					}
					
					
					case 1833991361:
					{
						this.m_prefabName = global::haxe.lang.Runtime.toString(value);
						return value;
					}
					
					
					case 307491118:
					{
						this.m_pool = ((global::haxe.root.Array<object>) (global::haxe.root.Array<object>.__hx_cast<object>(((global::haxe.root.Array) (value) ))) );
						return value;
					}
					
					
					case 163304250:
					{
						this.m_allocatedWidgets = ((global::haxe.root.Array<object>) (global::haxe.root.Array<object>.__hx_cast<object>(((global::haxe.root.Array) (value) ))) );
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
		/// Method names yield a Closure bound to this instance, and field names yield the field's
		/// current value; unmatched hashes defer to the base class.
		/// </summary>
		public override object __hx_getField(string field, int hash, bool throwErrors, bool isCheck, bool handleProperties) {
			unchecked {
				switch (hash) {
					case 1136827564:
					{
						return new haxe.lang.Closure(this, "free", 1136827564);
					}
					
					
					case 563324021:
					{
						return new haxe.lang.Closure(this, "alloc", 563324021);
					}
					
					
					case 1850208224:
					{
						return new haxe.lang.Closure(this, "createWidget", 1850208224);
					}
					
					
					case 1722973320:
					{
						return new haxe.lang.Closure(this, "onUpdate", 1722973320);
					}
					
					
					case 2083579291:
					{
						return new haxe.lang.Closure(this, "onDestroy", 2083579291);
					}
					
					
					case 893601737:
					{
						return new haxe.lang.Closure(this, "preload", 893601737);
					}
					
					
					case 818170600:
					{
						return this.m_constructor;
					}
					
					
					case 972785999:
					{
						return this.m_initialPoolSize;
					}
					
					
					case 1921637252:
					{
						return this.m_resourceDomain;
					}
					
					
					case 1833991361:
					{
						return this.m_prefabName;
					}
					
					
					case 307491118:
					{
						return this.m_pool;
					}
					
					
					case 163304250:
					{
						return this.m_allocatedWidgets;
					}
					
					
					default:
					{
						return base.__hx_getField(field, hash, throwErrors, isCheck, handleProperties);
					}
					
				}
				
			}
		}
		
		
		/// <summary>
		/// m_initialPoolSize is the only field this class exposes through the numeric getter.
		/// </summary>
		public override double __hx_getField_f(string field, int hash, bool throwErrors, bool handleProperties) {
			unchecked {
				switch (hash) {
					case 972785999:
					{
						return ((double) (this.m_initialPoolSize) );
					}
					
					
					default:
					{
						return base.__hx_getField_f(field, hash, throwErrors, handleProperties);
					}
					
				}
				
			}
		}
		
		
		/// <summary>
		/// Arguments are unpacked from dynargs by position. Void methods break out and return null
		/// at the end, while alloc and createWidget return their widget.
		/// </summary>
		public override object __hx_invokeField(string field, int hash, haxe.root.Array dynargs) {
			unchecked {
				switch (hash) {
					case 1136827564:
					{
						this.free(((global::ngui.widget.Widget) (((global::ngui.widget.Widget) (dynargs[0]) )) ));
						break;
					}
					
					
					case 563324021:
					{
						return this.alloc();
					}
					
					
					case 1850208224:
					{
						return this.createWidget();
					}
					
					
					case 1722973320:
					{
						this.onUpdate(((global::UnityEngine.Camera) (((global::UnityEngine.Camera) (dynargs[0]) )) ), ((double) (global::haxe.lang.Runtime.toDouble(dynargs[1])) ));
						break;
					}
					
					
					case 2083579291:
					{
						this.onDestroy();
						break;
					}
					
					
					case 893601737:
					{
						this.preload(((global::utils.ResourceDomain) (((global::utils.ResourceDomain) (dynargs[0]) )) ), ((global::utils.IProgressObject) (((global::utils.IProgressObject) (dynargs[1]) )) ), ((haxe.lang.Function) (((haxe.lang.Function) (dynargs[2]) )) ));
						break;
					}
					
					
					default:
					{
						return base.__hx_invokeField(field, hash, dynargs);
					}
					
				}
				
				return default(object);
			}
		}
		
		
		/// <summary>
		/// This class's field names are added before the base class appends its own.
		/// </summary>
		public override void __hx_getFields(haxe.root.Array<object> baseArr) {
			unchecked {
				baseArr.push("m_constructor");
				baseArr.push("m_initialPoolSize");
				baseArr.push("m_resourceDomain");
				baseArr.push("m_prefabName");
				baseArr.push("m_pool");
				baseArr.push("m_allocatedWidgets");
				base.__hx_getFields(baseArr);
			}
		}
		
		/// <summary>
		/// Widgets returned by alloc and not yet passed to free.
		/// </summary>
		public global::haxe.root.Array<object> m_allocatedWidgets;
		
		/// <summary>
		/// Idle widgets, inactive and disposed, reused last-in first-out.
		/// </summary>
		public global::haxe.root.Array<object> m_pool;
		
		public string m_prefabName;
		
		/// <summary>
		/// Set by preload; createWidget reads the prefab from it.
		/// </summary>
		public global::utils.ResourceDomain m_resourceDomain;
		
		/// <summary>
		/// Number of widgets built into the pool after a successful load; zero or less builds none.
		/// </summary>
		public int m_initialPoolSize;
		
		public haxe.lang.Function m_constructor;
	}
}


namespace ngui.widget {
	using System;
	/// <summary>
	/// Final stage of preload: holds the pool and the caller's callback, and runs after the loading
	/// counter has been updated.
	/// </summary>
	public class WidgetPool_preload_47__Fun_0 : haxe.lang.Function {
		public WidgetPool_preload_47__Fun_0(global::ngui.widget.WidgetPool _g, haxe.lang.Function __return) : base(1, 0) {
			unchecked {
				this._g = _g;
				this.__return = __return;
			}
		}
		
		
		public override object __hx_invoke1_o(double __fn_float1, object __fn_dyn1) {
			unchecked {
				// The result is taken from the object slot unless that slot holds the runtime's
				// undefined marker, in which case the float slot is used.
				global::model.Result v = ((__fn_dyn1 == global::haxe.lang.Runtime.undefined) ? ((global::model.Result) (((object) (__fn_float1) )) ) : (((global::model.Result) (__fn_dyn1) )) );
				global::model.Result _g = v;
				switch (_g.index) {
					case 0:
					{
						string e = global::haxe.lang.Runtime.toString(_g.@params[0]);
						this.__return.__hx_invoke1_o(((double) (0) ), global::model.Result.Error(e));
						break;
					}
					
					
					case 1:
					{
						global::UnityEngine.GameObject prefab = ((global::UnityEngine.GameObject) (_g.@params[0]) );
						global::UnityEngine.GameObject _g1 = prefab;
						int i = 0;
						int _g11 = this._g.m_initialPoolSize;
						// Builds m_initialPoolSize widgets through createWidget, which fetches the
						// prefab from the domain again rather than using the prefab passed in
						// here.
						while (i < _g11) {
							int _g2 = i++;
							this._g.m_pool.push(this._g.createWidget());
						}
						
						// Success is reported only after the pool is filled. On an error, a new
						// Result.Error with the same message is passed on and no widgets are
						// built.
						this.__return.__hx_invoke1_o(((double) (0) ), global::model.Nothing.Success);
						break;
					}
					
				}
				
				return default(object);
			}
		}
		
		
		public global::ngui.widget.WidgetPool _g;
		
		public haxe.lang.Function __return;
	}
}


namespace ngui.widget {
	using System;
	/// <summary>
	/// Wraps the domain request so the loading counter for id is balanced, then forwards the result
	/// unchanged.
	/// </summary>
	public class WidgetPool_preload_47__Fun : haxe.lang.Function {
		public WidgetPool_preload_47__Fun(string id, global::utils.ResourceDomain _g3, haxe.lang.Function __return1) : base(1, 0) {
			unchecked {
				this.id = id;
				this._g3 = _g3;
				this.__return1 = __return1;
			}
		}
		
		
		public override object __hx_invoke1_o(double __fn_float1, object __fn_dyn1) {
			unchecked {
				global::model.Result v = ((__fn_dyn1 == global::haxe.lang.Runtime.undefined) ? ((global::model.Result) (((object) (__fn_float1) )) ) : (((global::model.Result) (__fn_dyn1) )) );
				global::model.Result _g = v;
				// Runs for both success and error. A count above 1 is decremented, for example 2
				// becomes 1; a count of 1 or less removes the id, so the domain no longer lists it
				// as loading.
				if (this._g3.m_loadingResources.exists(this.id)) {
					haxe.lang.Null<int> count = this._g3.m_loadingResources.@get(this.id);
					if (((int) (count.value) ) > 1) {
						int _g1 = ((int) (count.value) ) - 1;
						this._g3.m_loadingResources.@set(this.id, _g1);
						int count1 = _g1;
					}
					else {
						this._g3.m_loadingResources.@remove(this.id);
					}
					
				}
				
				this.__return1.__hx_invoke1_o(((double) (0) ), _g);
				return default(object);
			}
		}
		
		
		public string id;
		
		public global::utils.ResourceDomain _g3;
		
		public haxe.lang.Function __return1;
	}
}
