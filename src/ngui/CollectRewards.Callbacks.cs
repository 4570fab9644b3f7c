/*
 * Callback objects for the collect-rewards popup. The zero-argument step reads the player's
 * faction and then the outstanding rewards from the PlayerSystem singleton, stores both on the
 * CollectRewards instance, wires its buttons and title, and finally starts an atlas load whose
 * completion stores the atlas, builds the reward list and reports Success. Every failure along
 * that chain is reported as Result.Error through the same __return callback, and nothing after it
 * runs. For collecting, a result handler passes the response to ErrorGameMode.onResult and, when
 * that returns false, waits on the player signaler with two cached stateless callbacks: an event
 * filter and a handler that hides the activity indicator and removes the modal.
 */
namespace ngui {
/// <summary>
/// Event filter that returns true only when the event's index is 9 and false for every other index;
/// it holds no state, so one instance can be shared.
/// </summary>
public class CollectRewards_onLoaded_52__Fun_0 : haxe.lang.Function {
	
	/// <summary>
	/// Slot for a shared instance; the constructor never fills it, so it stays null until something
	/// stores one here.
	/// </summary>
	public static ngui.CollectRewards_onLoaded_52__Fun_0 __hx_current;
	
	public CollectRewards_onLoaded_52__Fun_0() : base(1, 0) {
		{
		}
		
	}
	
	
	public override object __hx_invoke1_o(double __fn_float1, object __fn_dyn1) {
		// When the dynamic slot holds the undefined marker, the argument came through the float
		// slot and is boxed back; otherwise the dynamic slot carries the event itself.
		model.system.@event.PlayerEvent evt = ( (( __fn_dyn1 == global::haxe.lang.Runtime.undefined )) ? (((model.system.@event.PlayerEvent) (((object) (__fn_float1) )) )) : (((model.system.@event.PlayerEvent) (__fn_dyn1) )) );
		{
			int _g = evt.index;
			switch (_g) {
				case 9:
				{
					return true;
				}
			}
		}
		
		return false;
	}
	
}
/// <summary>
/// Completion for the atlas load started at the end of CollectRewards_onLoaded_52__Fun; it reports
/// into the same __return, so the caller gets one Result for the whole load chain.
/// </summary>
public class CollectRewards_onLoaded_65__Fun : haxe.lang.Function {
	
	public ngui.CollectRewards _g;
	
	public haxe.lang.Function __return;
	
	public CollectRewards_onLoaded_65__Fun(ngui.CollectRewards _g, haxe.lang.Function __return) : base(1, 0) {
		{
			this._g = _g;
			this.__return = __return;
		}
		
	}
	
	
	public override object __hx_invoke1_o(double __fn_float1, object __fn_dyn1) {
		model.Result res = ( (( __fn_dyn1 == global::haxe.lang.Runtime.undefined )) ? (((model.Result) (((object) (__fn_float1) )) )) : (((model.Result) (__fn_dyn1) )) );
		{
			model.Result _g1 = res;
			
			switch (_g1.index) {
				case 0:
				{
					// Error branch: the payload is converted to a string and wrapped in a new
					// Result.Error, so the caller receives text rather than the original object.
					object msg = _g1.@params[0];
					{
						this.__return.__hx_invoke1_o(0, model.Result.Error(haxe.lang.Runtime.toString(msg)));
					}
					
				}
				break;
				
				
				case 1:
				{
					UIAtlas atlas = ((UIAtlas) (_g1.@params[0]) );
					{
						// The atlas is stored, the reward list is built from the rewardGroup and
						// rewardEntry children with the popup as source, and only then is Success
						// reported.
						this._g.m_atlas = atlas;
						ui.DynamicListFromPool table = ngui.UIUtils.setupGeneratorList(this._g.gameObject, "rewardGroup", "rewardEntry", this._g, UIListMovement.Vertical);
						this.__return.__hx_invoke1_o(0, model.Nothing.Success);
					}
					
				}
				break;
			}
		}
		
		// The return value carries nothing; outcomes travel only through __return.
		return null;
	}
	
}
public class CollectRewards_onLoaded_52__Fun : haxe.lang.Function {
	
	public ngui.CollectRewards _g;
	
	public haxe.lang.Function __return;
	
	public CollectRewards_onLoaded_52__Fun(ngui.CollectRewards _g, haxe.lang.Function __return) : base(0, 0) {
		{
			this._g = _g;
			this.__return = __return;
		}
		
	}
	
	
	/// <summary>
	/// Each step depends on the one before: if getFaction yields an Error, rewards are never read,
	/// no buttons are created and the atlas is never loaded.
	/// </summary>
	public override object __hx_invoke0_o() {
		model.system.PlayerSystem _g = null;
		// The PlayerSystem singleton is created on first use, so this step works even if nothing
		// touched it earlier.
		if ((model.system.PlayerSystem.m_instance == null)) {
			model.system.PlayerSystem.m_instance = new model.system.PlayerSystem();
		}
		
		_g = model.system.PlayerSystem.m_instance;
		model.Result _g1 = _g.getFaction();
		switch (_g1.index) {
			case 0:
			{
				object msg = _g1.@params[0];
				{
					this.__return.__hx_invoke1_o(0, model.Result.Error(haxe.lang.Runtime.toString(msg)));
				}
				
			}
			break;
			
			
			case 1:
			{
				// The faction payload arrives as an int and is cast to the Faction enum.
				model.Faction faction = ((model.Faction) (((int) (_g1.@params[0]) )) );
				{
					this._g.m_faction = faction;
					model.system.PlayerSystem _g2 = null;
					if ((model.system.PlayerSystem.m_instance == null)) {
						model.system.PlayerSystem.m_instance = new model.system.PlayerSystem();
					}
					
					_g2 = model.system.PlayerSystem.m_instance;
					model.Result _g11 = _g2.getOutstandingRewardsToCollect();
					
					switch (_g11.index) {
						case 0:
						{
							object msg1 = _g11.@params[0];
							{
								this.__return.__hx_invoke1_o(0, model.Result.Error(haxe.lang.Runtime.toString(msg1)));
							}
							
						}
						break;
						
						
						case 1:
						{
							haxe.root.Array<object> rewards = ((haxe.root.Array<object>) (haxe.root.Array<object>.__hx_cast<object>(((haxe.root.Array) (_g11.@params[0]) ))) );
							{
								this._g.m_rewards = rewards;
								// Clicks on the btnCollect child are bound by name to the popup's
								// onClickCollect.
								this._g.m_collectButton = new ngui.Button(utils.UnityUtils.findGameObject(this._g.gameObject, "btnCollect"), null, new haxe.lang.Closure(this._g, "onClickCollect", 159009281), null);
								model.component.locale.LocaleComponent _g3 = null;
								// The locale template is fetched lazily from the locale singleton
								// component; when the lookup does not return case 1, the field
								// stays null.
								if ((ngui.Locale.m_template == null)) {
									model.Result _g4 = model.entity.ModelEntity.getSingletonComponent<object>("locale", default(haxe.lang.Null<int>), typeof(model.component.locale.LocaleComponent));
									switch (_g4.index) {
										case 1:
										{
											model.component.locale.LocaleComponent template1183 = ((model.component.locale.LocaleComponent) (_g4.@params[0]) );
											{
												ngui.Locale.m_template = template1183;
											}
											
										}
										break;
										
									}
									
								}
								
								_g3 = ngui.Locale.m_template;
								this._g.m_collectButton.setLabel(_g3.collect_rewards_collect_button, null);
								this._g.m_closeButton = new ngui.Button(utils.UnityUtils.findGameObject(this._g.gameObject, "windowGroup/btnClose"), null, new haxe.lang.Closure(this._g, "onClickClose", 1629890639), null);
								int title;
								model.component.locale.LocaleComponent _g5 = null;
								if ((ngui.Locale.m_template == null)) {
									model.Result _g6 = model.entity.ModelEntity.getSingletonComponent<object>("locale", default(haxe.lang.Null<int>), typeof(model.component.locale.LocaleComponent));
									switch (_g6.index) {
										case 1:
										{
											model.component.locale.LocaleComponent template1184 = ((model.component.locale.LocaleComponent) (_g6.@params[0]) );
											{
												ngui.Locale.m_template = template1184;
											}
											
										}
										break;
										
									}
									
								}
								
								_g5 = ngui.Locale.m_template;
								title = _g5.collect_rewards_title;
								((UILabel) (utils.UnityUtils.findComponent<object>(this._g.gameObject, "windowGroup/titleField", typeof(UILabel))) ).text = utils.LocaleUtils.translate(title, null);
								// Atlas loading comes last and gets the same __return, so Success
								// is reported only once the atlas has arrived and the list is
								// built.
								ngui.UnitSelectionSlot.loadAtlas(this._g.getUIDomain(), this._g.m_faction, new ngui.CollectRewards_onLoaded_65__Fun(this._g, this.__return));
							}
							
						}
						break;
					}
				}
				
			}
			break;
		}
		
		return null;
	}
	
}
/// <summary>
/// Event filter that returns true only when the event's index is 1.
/// </summary>
public class CollectRewards_onClickCollect_77__Fun : haxe.lang.Function {
	
	public static ngui.CollectRewards_onClickCollect_77__Fun __hx_current;
	
	public CollectRewards_onClickCollect_77__Fun() : base(1, 0) {
		{
		}
		
	}
	
	
	public override object __hx_invoke1_o(double __fn_float1, object __fn_dyn1) {
		model.system.@event.PlayerEvent evt = ( (( __fn_dyn1 == global::haxe.lang.Runtime.undefined )) ? (((model.system.@event.PlayerEvent) (((object) (__fn_float1) )) )) : (((model.system.@event.PlayerEvent) (__fn_dyn1) )) );
		{
			int _g = evt.index;
			switch (_g) {
				case 1:
				{
					return true;
				}
			}
		}
		
		return false;
	}
	
}
/// <summary>
/// Handler passed as the third argument of waitForSignalFiltered: it hides the activity indicator
/// and then removes the modal through the PopupManager singleton, creating that singleton if
/// needed.
/// </summary>
public class CollectRewards_onClickCollect_76__Fun : haxe.lang.Function {
	
	public static ngui.CollectRewards_onClickCollect_76__Fun __hx_current;
	
	public CollectRewards_onClickCollect_76__Fun() : base(0, 0) {
		{
		}
		
	}
	
	
	public override object __hx_invoke0_o() {
		ui.ActivityIndicator.hide();
		ngui.PopupManager _g = null;
		if ((ngui.PopupManager.s_instance == null)) {
			ngui.PopupManager.s_instance = new ngui.PopupManager();
		}
		
		_g = ngui.PopupManager.s_instance;
		_g.removeModal();
		return null;
	}
	
}
public class CollectRewards_onClickCollect_74__Fun : haxe.lang.Function {
	
	public static ngui.CollectRewards_onClickCollect_74__Fun __hx_current;
	
	public CollectRewards_onClickCollect_74__Fun() : base(1, 0) {
		{
		}
		
	}
	
	
	public override object __hx_invoke1_o(double __fn_float1, object __fn_dyn1) {
		model.Result res = ( (( __fn_dyn1 == global::haxe.lang.Runtime.undefined )) ? (((model.Result) (((object) (__fn_float1) )) )) : (((model.Result) (__fn_dyn1) )) );
		{
			model.Result res1 = res;
			// When ErrorGameMode.onResult returns true, this handler does nothing more; only a
			// false result starts the wait.
			if (!(controller.gamemode.ErrorGameMode.onResult(res1))) {
				model.system.PlayerSystem _g = null;
				if ((model.system.PlayerSystem.m_instance == null)) {
					model.system.PlayerSystem.m_instance = new model.system.PlayerSystem();
				}
				
				_g = model.system.PlayerSystem.m_instance;
				hsl.Signaler<object> _g1 = _g.signaler;
				ngui.CollectRewards_onClickCollect_77__Fun f;
				// The filter and handler are created on the first call and cached in their static
				// slots, so later calls reuse the same instances.
				if ((ngui.CollectRewards_onClickCollect_77__Fun.__hx_current != null)) {
					f = ngui.CollectRewards_onClickCollect_77__Fun.__hx_current;
				}
				else {
					ngui.CollectRewards_onClickCollect_77__Fun.__hx_current = new ngui.CollectRewards_onClickCollect_77__Fun();
					f = ngui.CollectRewards_onClickCollect_77__Fun.__hx_current;
				}
				
				ngui.CollectRewards_onClickCollect_76__Fun onTimeout;
				if ((ngui.CollectRewards_onClickCollect_76__Fun.__hx_current != null)) {
					onTimeout = ngui.CollectRewards_onClickCollect_76__Fun.__hx_current;
				}
				else {
					ngui.CollectRewards_onClickCollect_76__Fun.__hx_current = new ngui.CollectRewards_onClickCollect_76__Fun();
					onTimeout = ngui.CollectRewards_onClickCollect_76__Fun.__hx_current;
				}
				
				// Waits on the PlayerSystem signaler for an event that passes filter f, with
				// onTimeout as the third argument.
				utils.ClientAsyncOps.waitForSignalFiltered<object>(_g1, f, onTimeout);
			}
			
		}
		
		return null;
	}
	
}
}
