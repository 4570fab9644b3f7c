namespace ngui {
	/// <summary>
	/// Runs when a store purchase event arrives: the event's params hold an id at index 0 and a
	/// PurchaseCompleteReturn at index 1, and the handler plays the store purchase sound using the
	/// prompt's UI resource domain, then returns true.
	/// </summary>
	public class CurrencyPrompt_doC1C2Buy_264__Fun_0 : global::haxe.lang.Function {
		
		public CurrencyPrompt_doC1C2Buy_264__Fun_0(global::ngui.CurrencyPrompt _g) : base(1, 0) {
			this._g = _g;
		}
		
		
		public override object __hx_invoke1_o(double __fn_float1, object __fn_dyn1) {
			// When the dynamic slot holds the undefined marker, the argument is taken boxed from
			// the float slot instead, and either way it is cast to StoreEvent.
			global::model.system.@event.StoreEvent eventData = ( (__fn_dyn1 == ((object) (global::haxe.lang.Runtime.undefined)) ) ? (((global::model.system.@event.StoreEvent) (((object) (__fn_float1) )) )) : (((global::model.system.@event.StoreEvent) (__fn_dyn1) )) );
			global::model.system.PurchaseCompleteReturn p = ((global::model.system.PurchaseCompleteReturn) (eventData.@params[1]) );
			string id = global::haxe.lang.Runtime.toString(eventData.@params[0]);
			global::utils.ResourceDomain domain = this._g.getUIDomain();
			global::sound.SoundManager sManager = default(global::sound.SoundManager);
			// The SoundManager is created on first use and kept in the static m_instance, so later
			// calls reuse the same instance.
			if (global::sound.SoundManager.m_instance == null) {
				global::sound.SoundManager.m_instance = new global::sound.SoundManager();
			}
			
			sManager = global::sound.SoundManager.m_instance;
			sManager.playSound(null, "sound_ui_store_purchase", default(global::haxe.lang.Null<double>), domain);
			return true;
		}
		
		
		public global::ngui.CurrencyPrompt _g;
		
	}
	
	
	/// <summary>
	/// Zero-argument callback that finishes a purchase: it clears the prompt's waiting state,
	/// removes the prompt from the popup manager, reports Result.Success(true) through the prompt's
	/// callback, and finally invokes the stored __return function.
	/// </summary>
	public class CurrencyPrompt_doC1C2Buy_264__Fun : global::haxe.lang.Function {
		
		public CurrencyPrompt_doC1C2Buy_264__Fun(global::ngui.CurrencyPrompt _g, global::haxe.lang.Function __return) : base(0, 0) {
			this._g = _g;
			this.__return = __return;
		}
		
		
		public override object __hx_invoke0_o() {
			this._g.setWaiting(false);
			global::ngui.PopupManager popupManager = default(global::ngui.PopupManager);
			if (global::ngui.PopupManager.s_instance == null) {
				global::ngui.PopupManager.s_instance = new global::ngui.PopupManager();
			}
			
			popupManager = global::ngui.PopupManager.s_instance;
			// Removal comes before doCallback and __return, so both run after the prompt has left
			// the popup manager.
			popupManager.remove(this._g);
			this._g.doCallback(global::model.Result.Success(((object) (true) )));
			this.__return.__hx_invoke0_o();
			return null;
		}
		
		
		public global::ngui.CurrencyPrompt _g;
		
		public global::haxe.lang.Function __return;
		
	}
	
	
	/// <summary>
	/// Does nothing and returns null; a single shared instance can be kept in __hx_current.
	/// </summary>
	public class CurrencyPrompt_onBuyClick_292__Fun : global::haxe.lang.Function {
		
		public CurrencyPrompt_onBuyClick_292__Fun() : base(0, 0) {
		}
		
		
		public override object __hx_invoke0_o() {
			return null;
		}
		
		
		public static global::ngui.CurrencyPrompt_onBuyClick_292__Fun __hx_current;
		
	}
	
	
	/// <summary>
	/// Acts on a Result: index 1 with a true payload goes on to run canAffordCallback, and index 1
	/// with a false payload returns without running it.
	/// </summary>
	public class CurrencyPrompt_doIfCanAfford_78__Fun : global::haxe.lang.Function {
		
		public CurrencyPrompt_doIfCanAfford_78__Fun(global::haxe.lang.Function canAffordCallback) : base(1, 0) {
			this.canAffordCallback = canAffordCallback;
		}
		
		
		public override object __hx_invoke1_o(double __fn_float1, object __fn_dyn1) {
			global::model.Result _g6 = ( (__fn_dyn1 == ((object) (global::haxe.lang.Runtime.undefined)) ) ? (((global::model.Result) (((object) (__fn_float1) )) )) : (((global::model.Result) (__fn_dyn1) )) );
			switch (_g6.index) {
				case 1:
				{
					if (! global::haxe.lang.Runtime.toBool(_g6.@params[0])) {
						return null;
					}
					
					break;
				}
				
				
				// Index 0 carries a message string, which is logged as a warning before returning
				// without running the callback.
				case 0:
				{
					string s = global::haxe.lang.Runtime.toString(_g6.@params[0]);
					object innerException = default(object);
					object innerException1 = innerException;
					// The DynamicObject supplies position info naming doIfCanAfford, the class and
					// the source file for the log entry.
					global::logging.Logging.getLogger(null).log(global::logging.Level.WARNING, global::haxe.lang.Runtime.concat("", s), innerException1, new global::haxe.lang.DynamicObject(new int[]{302979532, 1547539107, 1648581351}, new object[]{"doIfCanAfford", "ngui.CurrencyPrompt", "CurrencyPrompt.hx"}, new int[]{1981972957}, new double[]{81.0}));
					return null;
				}
				
				
				// Any index other than 0 or 1 falls through and runs canAffordCallback.
				default:
				{
					break;
				}
				
			}
			
			this.canAffordCallback.__hx_invoke0_o();
			return null;
		}
		
		
		public global::haxe.lang.Function canAffordCallback;
		
	}
	
	
	/// <summary>
	/// Takes a Result argument, casts it, and then discards it, returning null.
	/// </summary>
	public class CurrencyPrompt_checkCanAfford_104__Fun : global::haxe.lang.Function {
		
		public CurrencyPrompt_checkCanAfford_104__Fun() : base(1, 0) {
		}
		
		
		public override object __hx_invoke1_o(double __fn_float1, object __fn_dyn1) {
			global::model.Result r = ( (__fn_dyn1 == ((object) (global::haxe.lang.Runtime.undefined)) ) ? (((global::model.Result) (((object) (__fn_float1) )) )) : (((global::model.Result) (__fn_dyn1) )) );
			return null;
		}
		
		
		public static global::ngui.CurrencyPrompt_checkCanAfford_104__Fun __hx_current;
		
	}
	
	
}
