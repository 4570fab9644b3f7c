/*
 * Callback objects that take a model.Result through the Haxe runtime's one-argument invoke and
 * pass an outcome on to a stored __return function. The callbacks load atlases from resource
 * GameObjects, acknowledge global resource and asset loads, show or log a character texture, and
 * update a per-id loading counter before forwarding a result. The callbacks that switch on the
 * result treat index 0 as an error with its message in params[0], and index 1 as success with its
 * payload in params[0]. InventoryCardType is an enum-style class with three constructors, one of
 * which carries a ModelEntity.
 */
using UnityEngine;
using hugs;
using haxe.lang;
using haxe.root;
using System;
using model.entity;
using ngui.view.inventory;
using model;
using logging;
using utils;
using math;

namespace ngui {
	/// <summary>
	/// Turns a successful resource load into a list of UIAtlas components and forwards it as
	/// Success, or forwards the error message.
	/// </summary>
	public class UIUtils_loadRewardsAtlases_171__Fun : Function {
		
		/// <summary>
		/// Slot 0 receives the loaded resource list, so any other holder of this same array sees it
		/// after the callback runs.
		/// </summary>
		public Array<object>[] objects;
		
		public Function __return;
		
		public UIUtils_loadRewardsAtlases_171__Fun(Array<object>[] objects, Function __return) : base(1, 0) {
			
			this.objects = objects;
			this.__return = __return;
		}
		
		
		public override object __hx_invoke1_o(double __fn_float1, object __fn_dyn1) {
			global::model.Result a = default(global::model.Result);
			// The result comes in whichever argument slot the caller used. An undefined dynamic
			// slot means the value was passed through the float slot, so it is cast from that.
			if (__fn_dyn1 == Runtime.undefined) {
				a = ((global::model.Result) ((object) (__fn_float1) ));
			} else {
				a = ((global::model.Result) (__fn_dyn1) );
			}
			
			switch (((global::model.Result) (a) ).index) {
				case 0:
				{
					// The message is converted with Runtime.toString and wrapped in a new
					// Result.Error, so the caller receives an error of the same shape.
					string error = Runtime.toString(((global::model.Result) (a) ).@params[0]);
					this.__return.__hx_invoke1_o(default(double), ((object) global::model.Result.Error(error) ));
					break;
				}
				
				
				case 1:
				{
					global::haxe.root.Array<object> ressources = ((global::haxe.root.Array<object>) (global::haxe.root.Array<object>.__hx_cast<object>(((global::haxe.root.Array) (((global::model.Result) (a) ).@params[0]) ))) );
					this.objects[0] = ressources;
					
					global::haxe.root.Array<object> atlases = new global::haxe.root.Array<object>(new object[]{});
					{
						int _g = 0;
						// The length is read once before the loop. objects[0] is the same array as
						// ressources, so three GameObjects give three atlas entries in the same
						// order.
						int _g1 = this.objects[0].length;
						while (((int) (_g) < _g1)) {
							int i = _g++;
							// Each resource must be a GameObject. A different element type makes
							// the cast throw before __return is called.
							GameObject go = ((GameObject) ((object) ((global::UnityEngine.Object) (this.objects[0][i]) )) );
							atlases.push(((UIAtlas) (global::hugs.GameObjectMethods.getTypedComponent<object>(((GameObject) (go) ), typeof(UIAtlas))) ));
						}
						
					}
					
					this.__return.__hx_invoke1_o(default(double), ((object) global::model.Result.Success(atlases) ));
					break;
				}
				
				
			}
			
			// The return value is always null; the outcome reaches the caller only through
			// __return.
			return default(object);
		}
		
		
	}
}

namespace ngui {
	/// <summary>
	/// Reports a finished global resource preload as an error message or as Nothing.Success.
	/// </summary>
	public class UIUtils_preloadGlobalResources_220__Fun : Function {
		
		public Function __return;
		
		public UIUtils_preloadGlobalResources_220__Fun(Function __return) : base(1, 0) {
			
			this.__return = __return;
		}
		
		
		public override object __hx_invoke1_o(double __fn_float1, object __fn_dyn1) {
			global::model.Result result = default(global::model.Result);
			if (__fn_dyn1 == Runtime.undefined) {
				result = ((global::model.Result) ((object) (__fn_float1) ));
			} else {
				result = ((global::model.Result) (__fn_dyn1) );
			}
			
			switch (((global::model.Result) (result) ).index) {
				case 0:
				{
					string error = Runtime.toString(((global::model.Result) (result) ).@params[0]);
					this.__return.__hx_invoke1_o(default(double), ((object) global::model.Result.Error(error) ));
					break;
				}
				
				
				case 1:
				{
					global::haxe.root.Array<object> ressources = ((global::haxe.root.Array<object>) (global::haxe.root.Array<object>.__hx_cast<object>(((global::haxe.root.Array) (((global::model.Result) (result) ).@params[0]) ))) );
					global::haxe.root.Array<object> s = ressources;
					// The caller learns only that loading succeeded, because Nothing.Success
					// carries no resources.
					this.__return.__hx_invoke1_o(default(double), ((object) global::model.Nothing.Success ));
					break;
				}
				
				
			}
			
			return default(object);
		}
		
		
	}
}

namespace ngui {
	/// <summary>
	/// Same adaptation as the preload callback, for loading global assets.
	/// </summary>
	public class UIUtils_loadGlobalAssets_240__Fun : Function {
		
		public Function __return;
		
		public UIUtils_loadGlobalAssets_240__Fun(Function __return) : base(1, 0) {
			
			this.__return = __return;
		}
		
		
		public override object __hx_invoke1_o(double __fn_float1, object __fn_dyn1) {
			global::model.Result result = default(global::model.Result);
			if (__fn_dyn1 == Runtime.undefined) {
				result = ((global::model.Result) ((object) (__fn_float1) ));
			} else {
				result = ((global::model.Result) (__fn_dyn1) );
			}
			
			switch (((global::model.Result) (result) ).index) {
				case 0:
				{
					string error = Runtime.toString(((global::model.Result) (result) ).@params[0]);
					this.__return.__hx_invoke1_o(default(double), ((object) global::model.Result.Error(error) ));
					break;
				}
				
				
				case 1:
				{
					global::haxe.root.Array<object> ressources = ((global::haxe.root.Array<object>) (global::haxe.root.Array<object>.__hx_cast<object>(((global::haxe.root.Array) (((global::model.Result) (result) ).@params[0]) ))) );
					global::haxe.root.Array<object> globalAssets = ressources;
					this.__return.__hx_invoke1_o(default(double), ((object) global::model.Nothing.Success ));
					break;
				}
				
				
			}
			
			return default(object);
		}
		
		
	}
}

namespace ngui {
	/// <summary>
	/// Fills a UITexture with a loaded character texture, or logs why the load failed; it calls no
	/// further callback.
	/// </summary>
	public class UIUtils_addTalkingHeadTooltip_410__Fun_0 : Function {
		
		public UITexture charTex;
		
		public UIUtils_addTalkingHeadTooltip_410__Fun_0(UITexture charTex) : base(1, 0) {
			
			this.charTex = charTex;
		}
		
		
		public override object __hx_invoke1_o(double __fn_float1, object __fn_dyn1) {
			global::model.Result _g1 = default(global::model.Result);
			if (__fn_dyn1 == Runtime.undefined) {
				_g1 = ((global::model.Result) ((object) (__fn_float1) ));
			} else {
				_g1 = ((global::model.Result) (__fn_dyn1) );
			}
			
			switch (((global::model.Result) (_g1) ).index) {
				case 0:
				{
					string error = Runtime.toString(((global::model.Result) (_g1) ).@params[0]);
					// Only this exact message is logged at DEBUG. A load that ends after its
					// domain was disposed is therefore kept out of the ERROR log, while every
					// other failure is logged as an error.
					if (string.Equals(((string) (error) ), ((string) ("ResourceDomain is disposed") ))) {
						object uObj = default(object);
						global::logging.Logging.getLogger(null).log(global::logging.Level.DEBUG, "Cannot load character texture: domain is disposed", uObj, new global::haxe.lang.DynamicObject((new int[]{302979532, 1547539107, 1648581351}), (new object[]{"addTalkingHeadTooltip", "ngui.UIUtils", "UIUtils.hx"}), (new int[]{1981972957}), (new double[]{415.0})));
					}
					else {
						string error1 = Runtime.toString(((global::model.Result) (_g1) ).@params[0]);
						object pos = default(object);
						global::logging.Logging.getLogger(null).log(global::logging.Level.ERROR, global::haxe.lang.Runtime.concat("Cannot load character texture resource: ", error1), pos, new global::haxe.lang.DynamicObject((new int[]{302979532, 1547539107, 1648581351}), (new object[]{"addTalkingHeadTooltip", "ngui.UIUtils", "UIUtils.hx"}), (new int[]{1981972957}), (new double[]{417.0})));
					}
					
					break;
				}
				
				
				case 1:
				{
					// The texture's GameObject is activated only on success. On failure it keeps
					// whatever active state it already had.
					Texture2D tex = ((Texture2D) (((global::model.Result) (_g1) ).@params[0]) );
					((GameObject) (this.charTex.gameObject) ).SetActive(((bool) (true) ));
					((UIWidget) (this.charTex) ).mainTexture = ((Texture) (((Texture) (tex) )) );
					break;
				}
				
				
			}
			
			return default(object);
		}
		
		
	}
}

namespace ngui {
	/// <summary>
	/// Runs when a load for id finishes. It releases one reference in the domain's loading table,
	/// then passes the result on unchanged.
	/// </summary>
	public class UIUtils_addTalkingHeadTooltip_410__Fun : Function {
		
		public string id;
		
		/// <summary>
		/// The ResourceDomain whose m_loadingResources table counts pending loads per id.
		/// </summary>
		public global::utils.ResourceDomain _g2;
		
		public Function __return;
		
		public UIUtils_addTalkingHeadTooltip_410__Fun(string id, global::utils.ResourceDomain _g2, Function __return) : base(1, 0) {
			
			this.id = id;
			this._g2 = _g2;
			this.__return = __return;
		}
		
		
		public override object __hx_invoke1_o(double __fn_float1, object __fn_dyn1) {
			global::model.Result result = default(global::model.Result);
			if (__fn_dyn1 == Runtime.undefined) {
				result = ((global::model.Result) ((object) (__fn_float1) ));
			} else {
				result = ((global::model.Result) (__fn_dyn1) );
			}
			
			global::model.Result _g = ((global::model.Result) (((global::model.Result) (result) )) );
			// An id that is not in the table leaves the table untouched. A count of 3 becomes 2,
			// while a count of 1 or less removes the entry entirely.
			if (this._g2.m_loadingResources.exists(this.id)) {
				global::haxe.lang.Null<int> r = ((global::haxe.lang.Null<int>) (this._g2.m_loadingResources.@get(this.id)) );
				if (r.value > 1) {
					int count = ((int) ((r.value - 1)) );
					this._g2.m_loadingResources.@set(this.id, count);
					int _g1 = count;
				}
				else {
					this._g2.m_loadingResources.remove(this.id);
				}
				
			}
			
			// The table is updated before forwarding, so __return already sees the decremented
			// count.
			this.__return.__hx_invoke1_o(default(double), ((object) (_g) ));
			return default(object);
		}
		
		
	}
}

namespace ngui.view.inventory {
	/// <summary>
	/// An enum-style value whose index selects its constructor name; getTag returns that name from
	/// __hx_constructs.
	/// </summary>
	public class InventoryCardType : ParamEnum {
		
		public InventoryCardType(int index, object[] @params) : base(((int) (index) ), ((object[]) (@params) )) {
			
		}
		
		public override string getTag() {
			return __hx_constructs[index];
		}
		

/// <summary>
/// The array position must equal each constructor's index: 0 UnitInventoryCard, 1
/// EmptyInventoryCard, 2 AddInventoryCard.
/// </summary>
public static readonly string[] __hx_constructs = new string[]{"UnitInventoryCard", "EmptyInventoryCard", "AddInventoryCard"};
/// <summary>
/// The parameterless cards are shared single instances with null params.
/// </summary>
public static readonly InventoryCardType EmptyInventoryCard = new InventoryCardType(1, null);

public static readonly InventoryCardType AddInventoryCard = new InventoryCardType(2, null);

/// <summary>
/// Each call creates a new instance and stores unitData in params[0].
/// </summary>
public static InventoryCardType UnitInventoryCard( global::model.entity.ModelEntity unitData ) { return new InventoryCardType(0, new object[]{unitData}); }
}
}
