/*
 * Continues a UI's load-and-attach sequence in two callback stages, each a function object holding
 * the UI, its options and the caller's completion callback. The first stage receives the result of
 * a load. On failure it reports the error. On success it takes the loaded prefab from the UI's
 * domain, creates it under the parent, processes placeholders, animations and fonts, shifts every
 * widget's depth by the starting depth, deactivates the object and calls the UI's onLoaded with
 * the second stage. The second stage destroys the UI on failure or enters it on success, then
 * reports through the completion callback.
 */
using System;
using haxe.lang;
using hugs;
using model;
using UnityEngine;
using ui;

#pragma warning disable 109, 114, 219, 429, 168, 162
namespace ngui
{
	/// <summary>
	/// First stage of attachment. It holds the parent, the UI, the starting depth, the enterNow
	/// flag and the completion callback until the load result arrives, and it passes a
	/// UI_addToParent_129__Fun_0 on to onLoaded.
	/// </summary>
	public class UI_addToParent_98__Fun_0 : global::haxe.lang.Function
	{
		public UI_addToParent_98__Fun_0(global::UnityEngine.GameObject parent, global::ngui.UI _g, int __temp_startingDepth86, bool __temp_enterNow87, global::haxe.lang.Function __return) : base(1, 0)
		{
			this.parent = parent;
			this._g = _g;
			this.__temp_startingDepth86 = __temp_startingDepth86;
			this.__temp_enterNow87 = __temp_enterNow87;
			this.__return = __return;
		}
		
		
		public override object __hx_invoke1_o(double __fn_float1, object __fn_dyn1)
		{
			// The Result arrives in the dynamic slot, or as the boxed float when that slot holds
			// the runtime's undefined marker; either way it is cast to Result.
			global::model.Result _g1 = ((global::model.Result) (((__fn_dyn1 == global::haxe.lang.Runtime.undefined) ? (((object) (__fn_float1) )) : (__fn_dyn1))) );
			switch (_g1.index)
			{
				// Index 0 is the error case, whose first parameter is the message; it is forwarded
				// as a new Result.Error and nothing is built.
				case 0:
				{
					string msg = global::haxe.lang.Runtime.toString(_g1.@params[0]);
					global::haxe.lang.Function setOrGetErrorState = __return;
					// The activity indicator is hidden only when both enterNow and the UI's
					// m_blockInput are set, and this happens before the completion callback is
					// invoked.
					if (this.__temp_enterNow87)
					{
						if (this._g.m_blockInput)
						{
							global::ui.ActivityIndicator.hide();
						}
					}
					
					setOrGetErrorState.__hx_invoke1_o(((double) (0) ), ((global::model.Result) (global::model.Result.Error(msg)) ));
					break;
				}
				
				
				// Index 1 is success; the resource lookup below returns a Result directly instead
				// of taking a callback.
				case 1:
				{
					global::UnityEngine.GameObject prefab = null;
					{
						// On index 0 the lookup's message is dropped and prefab keeps its default
						// of null, which is then passed to AddChild.
						global::model.Result _g12 = this._g.getUIDomain().getLoadedResource<object>(this._g.getPrefabName(), typeof(global::UnityEngine.GameObject));
						switch (_g12.index)
						{
							case 0:
							{
								string msg1 = global::haxe.lang.Runtime.toString(_g12.@params[0]);
								prefab = default(global::UnityEngine.GameObject);
								break;
							}
							
							
							case 1:
							{
								global::UnityEngine.GameObject prefab1 = ( (global::UnityEngine.GameObject) (_g12.@params[0]) );
								prefab = prefab1;
								break;
							}
							
						}
						
					}
					
					// Creates the prefab as a child of parent and stores the new object on the UI;
					// every later step works on this object.
					this._g.gameObject = global::NGUITools.AddChild(this.parent, prefab);
					// A missing UIPanel is only logged at DEBUG level, with call-site details in
					// the trailing object, and processing continues either way.
					if (((global::UnityEngine.Object) (((global::UIPanel) (global::hugs.GameObjectMethods.getTypedComponent<object>(this._g.gameObject, typeof(global::UIPanel))) )) ) == null)
					{
						string msg2 = global::haxe.lang.Runtime.concat(global::haxe.lang.Runtime.concat("UI ", ((global::UnityEngine.Object) (this._g.gameObject.transform) ).name), " does not have a UIPanel");
						object exc = default(object);
						logging.Logging.getLogger(null).log(logging.Level.DEBUG, msg2, exc, new global::haxe.lang.DynamicObject(new int[]{302979532, 1547539107, 1648581351}, new object[]{"addToParent", "ngui.UI", "UI.hx"}, new int[]{1981972957}, new double[]{112}));
					}
					
					// Placeholders, animations and fonts are processed in this order over the
					// whole new hierarchy before any depth is changed.
					global::ui.UIPlaceholder.replaceAllPlaceholders(this._g.gameObject);
					global::ngui.UIAnimation.initAllAnimations(this._g.gameObject);
					global::ui.FontReplacer.replaceAllFonts(this._g.gameObject);
					// Walks every UIWidget under the new object through the iterator's dynamic
					// hasNext and next calls.
					object iter = global::hugs.GameObjectMethods.getComponentsInChildrenOfType<object>(this._g.gameObject, typeof(global::UIWidget), default(global::haxe.lang.Null<bool>));
					while (global::haxe.lang.Runtime.toBool(global::haxe.lang.Runtime.callField(iter, "hasNext", 407283053, ((global::haxe.root.Array) (null) ))))
					{
						global::UIWidget w = ((global::UIWidget) (global::haxe.lang.Runtime.callField(iter, "next", 1224901875, ((global::haxe.root.Array) (null) ))) );
						// maxDepth keeps the largest raw depth and is compared before the offset
						// is added. With maxDepth 0, starting depth 10 and widget depths 2 and 5,
						// maxDepth ends at 5 and the widgets end at 12 and 15.
						if (this._g.maxDepth > w.depth)
						{
							this._g.maxDepth = this._g.maxDepth;
						}
						else
						{
							this._g.maxDepth = w.depth;
						}
						
						global::UIWidget uIWidget = w;
						uIWidget.depth = uIWidget.depth + this.__temp_startingDepth86;
					}
					
					// One-element array shared with the second stage, which can replace this
					// Nothing.Success with an error.
					global::model.Result[] result1 = new global::model.Result[]{global::model.Nothing.Success};
					// The object is deactivated before onLoaded runs; only the second stage enters
					// it, and only when enterNow is set.
					global::NGUITools.SetActive(this._g.gameObject, false);
					// The completion callback is not called here; it fires only when onLoaded
					// invokes the second stage.
					this._g.onLoaded(new global::ngui.UI_addToParent_129__Fun_0(result1, this._g, this.__temp_enterNow87, this.__return));
					break;
				}
				
			}
			
			return default(object);
		}
		
		
		public global::UnityEngine.GameObject parent;
		
		public global::ngui.UI _g;
		
		/// <summary>
		/// Offset added to the depth of each widget in the new hierarchy.
		/// </summary>
		public int __temp_startingDepth86;
		
		public bool __temp_enterNow87;
		
		/// <summary>
		/// Completion callback; each path invokes it once, with either an error Result or the value
		/// held in result1.
		/// </summary>
		public global::haxe.lang.Function __return;
		
	}
}


namespace ngui
{
	/// <summary>
	/// Second stage, invoked by onLoaded with its outcome; it decides whether the UI is destroyed
	/// or entered, then reports the final Result.
	/// </summary>
	public class UI_addToParent_129__Fun : global::haxe.lang.Function
	{
		public UI_addToParent_129__Fun(global::model.Result[] result1, global::ngui.UI _g, bool __temp_enterNow87, global::haxe.lang.Function __return) : base(1, 0)
		{
			this.result1 = result1;
			this._g = _g;
			this.__temp_enterNow87 = __temp_enterNow87;
			this.__return = __return;
		}
		
		
		public override object __hx_invoke1_o(double __fn_float1, object __fn_dyn1)
		{
			global::model.Result _g = ((global::model.Result) (((__fn_dyn1 == global::haxe.lang.Runtime.undefined) ? (((object) (__fn_float1) )) : (__fn_dyn1))) );
			switch (_g.index)
			{
				case 0:
				{
					string msg = global::haxe.lang.Runtime.toString(_g.@params[0]);
					object exc = default(object);
					// On failure the error is logged at ERROR level with the UI's string form. The
					// UI is then destroyed, and the error replaces the success in result1 before
					// it is reported.
					logging.Logging.getLogger(null).log(logging.Level.ERROR, global::haxe.lang.Runtime.concat(global::haxe.lang.Runtime.concat(global::haxe.lang.Runtime.concat("Error in ", global::haxe.root.Std.@string(this._g)), " onLoaded: "), msg), exc, new global::haxe.lang.DynamicObject(new int[]{302979532, 1547539107, 1648581351}, new object[]{"addToParent", "ngui.UI", "UI.hx"}, new int[]{1981972957}, new double[]{131}));
					this._g.destroy();
					this.result1[0] = global::model.Result.Error(msg);
					global::haxe.lang.Function setOrGetErrorState1 = this.__return;
					if (this.__temp_enterNow87)
					{
						if (this._g.m_blockInput)
						{
							global::ui.ActivityIndicator.hide();
						}
					}
					
					setOrGetErrorState1.__hx_invoke1_o(((double) (0) ), ((global::model.Result) (this.result1[0]) ));
					break;
				}
				
				
				case 1:
				{
					// On success the UI is entered first, then the indicator is hidden, then
					// result1[0] is reported; that slot still holds Nothing.Success.
					if (this.__temp_enterNow87)
					{
						this._g.enter();
					}
					
					global::haxe.lang.Function setOrGetErrorState2 = this.__return;
					if (this.__temp_enterNow87)
					{
						if (this._g.m_blockInput)
						{
							global::ui.ActivityIndicator.hide();
						}
					}
					
					setOrGetErrorState2.__hx_invoke1_o(((double) (0) ), ((global::model.Result) (this.result1[0]) ));
					break;
				}
				
			}
			
			return default(object);
		}
		
		
		/// <summary>
		/// Result slot created by the first stage and shared with it.
		/// </summary>
		public global::model.Result[] result1;
		
		public global::ngui.UI _g;
		
		public bool __temp_enterNow87;
		
		public global::haxe.lang.Function __return;
		
	}
}


namespace ngui
{
	/// <summary>
	/// Same first stage as UI_addToParent_98__Fun_0, except that it hands a UI_addToParent_129__Fun
	/// to onLoaded.
	/// </summary>
	public class UI_addToParent_98__Fun : global::haxe.lang.Function
	{
		public UI_addToParent_98__Fun(global::UnityEngine.GameObject parent, global::ngui.UI _g, int __temp_startingDepth86, bool __temp_enterNow87, global::haxe.lang.Function __return) : base(1, 0)
		{
			this.parent = parent;
			this._g = _g;
			this.__temp_startingDepth86 = __temp_startingDepth86;
			this.__temp_enterNow87 = __temp_enterNow87;
			this.__return = __return;
		}
		
		
		public override object __hx_invoke1_o(double __fn_float1, object __fn_dyn1)
		{
			global::model.Result _g1 = ((global::model.Result) (((__fn_dyn1 == global::haxe.lang.Runtime.undefined) ? (((object) (__fn_float1) )) : (__fn_dyn1))) );
			switch (_g1.index)
			{
				case 0:
				{
					string msg = global::haxe.lang.Runtime.toString(_g1.@params[0]);
					global::haxe.lang.Function setOrGetErrorState = __return;
					if (this.__temp_enterNow87)
					{
						if (this._g.m_blockInput)
						{
							global::ui.ActivityIndicator.hide();
						}
					}
					
					setOrGetErrorState.__hx_invoke1_o(((double) (0) ), ((global::model.Result) (global::model.Result.Error(msg)) ));
					break;
				}
				
				
				case 1:
				{
					global::UnityEngine.GameObject prefab = null;
					{
						global::model.Result _g12 = this._g.getUIDomain().getLoadedResource<object>(this._g.getPrefabName(), typeof(global::UnityEngine.GameObject));
						switch (_g12.index)
						{
							case 0:
							{
								string msg1 = global::haxe.lang.Runtime.toString(_g12.@params[0]);
								prefab = default(global::UnityEngine.GameObject);
								break;
							}
							
							
							case 1:
							{
								global::UnityEngine.GameObject prefab1 = ( (global::UnityEngine.GameObject) (_g12.@params[0]) );
								prefab = prefab1;
								break;
							}
							
						}
						
					}
					
					this._g.gameObject = global::NGUITools.AddChild(this.parent, prefab);
					if (((global::UnityEngine.Object) (((global::UIPanel) (global::hugs.GameObjectMethods.getTypedComponent<object>(this._g.gameObject, typeof(global::UIPanel))) )) ) == null)
					{
						string msg2 = global::haxe.lang.Runtime.concat(global::haxe.lang.Runtime.concat("UI ", ((global::UnityEngine.Object) (this._g.gameObject.transform) ).name), " does not have a UIPanel");
						object exc = default(object);
						logging.Logging.getLogger(null).log(logging.Level.DEBUG, msg2, exc, new global::haxe.lang.DynamicObject(new int[]{302979532, 1547539107, 1648581351}, new object[]{"addToParent", "ngui.UI", "UI.hx"}, new int[]{1981972957}, new double[]{112}));
					}
					
					global::ui.UIPlaceholder.replaceAllPlaceholders(this._g.gameObject);
					global::ngui.UIAnimation.initAllAnimations(this._g.gameObject);
					global::ui.FontReplacer.replaceAllFonts(this._g.gameObject);
					object iter = global::hugs.GameObjectMethods.getComponentsInChildrenOfType<object>(this._g.gameObject, typeof(global::UIWidget), default(global::haxe.lang.Null<bool>));
					while (global::haxe.lang.Runtime.toBool(global::haxe.lang.Runtime.callField(iter, "hasNext", 407283053, ((global::haxe.root.Array) (null) ))))
					{
						global::UIWidget w = ((global::UIWidget) (global::haxe.lang.Runtime.callField(iter, "next", 1224901875, ((global::haxe.root.Array) (null) ))) );
						if (this._g.maxDepth > w.depth)
						{
							this._g.maxDepth = this._g.maxDepth;
						}
						else
						{
							this._g.maxDepth = w.depth;
						}
						
						global::UIWidget uIWidget = w;
						uIWidget.depth = uIWidget.depth + this.__temp_startingDepth86;
					}
					
					global::model.Result[] result1 = new global::model.Result[]{global::model.Nothing.Success};
					global::NGUITools.SetActive(this._g.gameObject, false);
					// The completion callback fires only once onLoaded invokes this continuation.
					this._g.onLoaded(new global::ngui.UI_addToParent_129__Fun(result1, this._g, this.__temp_enterNow87, this.__return));
					break;
				}
				
			}
			
			return default(object);
		}
		
		
		public global::UnityEngine.GameObject parent;
		
		public global::ngui.UI _g;
		
		public int __temp_startingDepth86;
		
		public bool __temp_enterNow87;
		
		public global::haxe.lang.Function __return;
		
	}
}
