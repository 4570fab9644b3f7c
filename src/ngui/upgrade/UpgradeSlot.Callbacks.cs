/*
 * Callbacks for loading a slot's character icon, plus a step-state enum. The first function object
 * receives a Result: case 0 logs a warning with the error, and case 1 puts the loaded texture on
 * the slot's unit sprite. The second decrements the resource domain's count of pending loads for
 * an id, then hands the same Result to the wrapped callback. The enum has two fixed cases and one,
 * ForceOpen, that carries an int.
 */
using System;

namespace ngui.upgrade
{
	public class UpgradeSlot_startLoadingCharacterIcon_167__Fun_0 : global::haxe.lang.Function
	{
		public UpgradeSlot_startLoadingCharacterIcon_167__Fun_0(string iconToLoad, global::ngui.upgrade.UpgradeSlot _g) : 
				base(1, 0)
		{
			this.iconToLoad = iconToLoad;
			this._g = _g;
		}
		
		public override object __hx_invoke1_o(double __fn_float1, object __fn_dyn1)
		{
			// If the dynamic argument is undefined, the value arrived in the float slot, so that
			// float is boxed and cast; otherwise the dynamic value is cast.
			global::model.Result dynArg = (( __fn_dyn1 == global::haxe.lang.Runtime.undefined ) ? ((global::model.Result) ((object) (__fn_float1)) ) : ((global::model.Result) (__fn_dyn1) ));
			global::model.Result _g = dynArg;
			switch (_g.index)
			{
				case 0:
				{
					object tmp = null;
					global::logging.ILogger logger = global::logging.Logging.getLogger(null);
					string msg = global::haxe.lang.Runtime.concat("Error getting character icon: ", global::haxe.lang.Runtime.toString(_g.@params[0]));
					object context = tmp;
					// Position info passed as the stack argument, naming the method, class and
					// file plus a line number.
					object stack = new global::haxe.lang.DynamicObject(new int[]{302979532, 1547539107, 1648581351}, new object[]{"startLoadingCharacterIcon", "ngui.upgrade.UpgradeSlot", "UpgradeSlot.hx"}, new int[]{1981972957}, new double[]{174.0});
					logger.log(global::logging.Level.WARNING, msg, context, stack);
					break;
				}
				
				
				case 1:
				{
					global::UnityEngine.Texture2D texture = ((global::UnityEngine.Texture2D) (_g.@params[0]) );
					// Applies the texture only if the slot still wants this icon, so a load that
					// finishes after the slot switched to another icon is dropped.
					bool _hx_tmp = string.Equals(this.iconToLoad, this._g.m_characterIconName);
					if (_hx_tmp)
					{
						((global::UIWidget) (this._g.m_unitSprite) ).mainTexture = ((global::UnityEngine.Texture) (texture) );
					}
					
					break;
				}
				
				
			}
			
			return null;
		}
		
		
		public string iconToLoad;
		
		public global::ngui.upgrade.UpgradeSlot _g;
	}
	
	
}

namespace ngui.upgrade
{
	public class UpgradeSlot_startLoadingCharacterIcon_167__Fun : global::haxe.lang.Function
	{
		public UpgradeSlot_startLoadingCharacterIcon_167__Fun(string id, global::utils.ResourceDomain _g1, global::haxe.lang.Function __return) : 
				base(1, 0)
		{
			this.id = id;
			this._g1 = _g1;
			this.__return = __return;
		}
		
		public override object __hx_invoke1_o(double __fn_float1, object __fn_dyn1)
		{
			global::model.Result dynArg = (( __fn_dyn1 == global::haxe.lang.Runtime.undefined ) ? ((global::model.Result) ((object) (__fn_float1)) ) : ((global::model.Result) (__fn_dyn1) ));
			global::model.Result result = dynArg;
			global::model.Result r = result;
			bool _hx_tmp = this._g1.m_loadingResources.exists(this.id);
			if (_hx_tmp)
			{
				global::haxe.lang.Null<int> _hx_tmp1 = this._g1.m_loadingResources.@get(this.id);
				// Counts above one are decremented, e.g. 3 becomes 2; a count of 1 or less removes
				// the entry.
				bool _hx_tmp2 = (_hx_tmp1.@value > 1);
				if (_hx_tmp2)
				{
					int n = _hx_tmp1.@value - 1;
					this._g1.m_loadingResources.@set(this.id, n);
				}
				else
				{
					this._g1.m_loadingResources.@remove(this.id);
				}
				
			}
			
			((global::haxe.lang.Function) (this.__return) ).__hx_invoke1_o(((double) (0) ), r);
			return null;
		}
		
		
		public string id;
		
		public global::utils.ResourceDomain _g1;
		
		public global::haxe.lang.Function __return;
	}
	
	
}

namespace ngui.upgrade
{
	public class UpgradeTabFTUEStepState : global::haxe.lang.ParamEnum
	{
		public UpgradeTabFTUEStepState(int index, object[] @params) : 
				base(index, @params)
		{
		}
		
		
		/// <summary>
		/// Indexed by each case's index, so getTag returns the case name; the order must match the
		/// indexes passed to the constructors below.
		/// </summary>
		public static readonly string[] __hx_constructs = new string[]{"Default", "Locked", "ForceOpen"};
		
		public static readonly global::ngui.upgrade.UpgradeTabFTUEStepState Default = new global::ngui.upgrade.UpgradeTabFTUEStepState(0, null);
		
		public static readonly global::ngui.upgrade.UpgradeTabFTUEStepState Locked = new global::ngui.upgrade.UpgradeTabFTUEStepState(1, null);
		
		/// <summary>
		/// Builds a new instance on each call, holding tipText as its only parameter.
		/// </summary>
		public static global::ngui.upgrade.UpgradeTabFTUEStepState ForceOpen(int tipText)
		{
			return new global::ngui.upgrade.UpgradeTabFTUEStepState(2, new object[]{tipText});
		}
		
		
		public override string getTag()
		{
			return global::ngui.upgrade.UpgradeTabFTUEStepState.__hx_constructs[this.index];
		}
		
		
	}
	
	
}
