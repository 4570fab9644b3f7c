/*
 * Function objects that carry UpgradeTab's callbacks; each keeps the tab, plus any slot index,
 * store entry or popup, in fields set by its constructor and runs its body in an invoke override.
 * The load callback stores the ambient sound on the tab, binds the tab's player and store
 * handlers, and then reports success or the load error to a return function. Buying a slot runs as
 * a chain: a step handed to CurrencyPrompt.doIfCanAfford sends the server request, shows the
 * activity indicator and waits on the store signal. A filter checks each store event's item id,
 * and a completion step hides the indicator, animates the slot and refreshes the slots.
 */
using System;
using haxe.lang;

namespace ngui.upgrade {

	/// <summary>
	/// Load callback taking one argument, as base(1, 0) and the invoke1 override show; the other
	/// callbacks here pass 0 when their body takes none.
	/// </summary>
	public class UpgradeTab_onLoaded_88__Fun : haxe.lang.Function {
		
		public UpgradeTab_onLoaded_88__Fun(UpgradeTab _g2, haxe.lang.Function __return) : base(1, 0) {
			this._g2 = _g2;
			this.__return = __return;
		}
		
		
		/// <summary>
		/// Error results are rewrapped as a new Result.Error for __return, and success results are
		/// reported as Nothing.Success only after the tab is subscribed to both systems.
		/// </summary>
		public override object __hx_invoke1_o(double __fn_float1, object __fn_dyn1) {
			// The argument is read from the dynamic slot unless that slot holds Runtime.undefined,
			// in which case the float slot is cast instead.
			model.Result result = (__fn_dyn1 == global::haxe.lang.Runtime.undefined) ? ((model.Result) ((object) (__fn_float1)) ) : ((model.Result) (__fn_dyn1) );
			model.Result loadResult = ( result );
			switch (loadResult.index) {
				case 0:
				{
					string err = global::haxe.lang.Runtime.toString(loadResult.@params[0]);
					__return.__hx_invoke1_o(0.0, ((model.Result) (model.Result.Error(err)) ));
					break;
				}
				
				
				case 1:
				{
					// Case 1 carries the PlaySoundState, which the tab keeps in m_ambientSound.
					global::sound.PlaySoundState ambientSoundReturn = ( ( global::sound.PlaySoundState ) ((global::sound.PlaySoundState) (loadResult.@params[0])) );
					this._g2.m_ambientSound = ambientSoundReturn;
					// The closure binds the tab's onPlayerEvent by name and hash, so signals reach
					// that method on this tab instance.
					Function playerSignalFun = new Closure(this._g2, "onPlayerEvent", 1603111450);
					// The PlayerSystem singleton is created on first use when m_instance is still
					// unset, so binding does not depend on anything having made it earlier.
					global::model.system.PlayerSystem playerSystem = (( global::model.system.PlayerSystem.m_instance == default(global::model.system.PlayerSystem) ) ? (global::model.system.PlayerSystem.m_instance = new global::model.system.PlayerSystem()) : global::model.system.PlayerSystem.m_instance);
					playerSystem.signaler.bind(playerSignalFun);
					Function storeSignalFun = new Closure(this._g2, "onStoreEvent", 193402488);
					global::model.system.StoreSystem storeSystem = (( global::model.system.StoreSystem.m_instance == default(global::model.system.StoreSystem) ) ? (global::model.system.StoreSystem.m_instance = new global::model.system.StoreSystem()) : global::model.system.StoreSystem.m_instance);
					storeSystem.signaler.bind(storeSignalFun);
					// This runs after both binds, so whoever receives success already has the tab
					// listening to player and store signals.
					__return.__hx_invoke1_o(0.0, model.Nothing.Success);
					break;
				}
				
				
			}
			
			return null;
		}
		
		
		public Function __return;
		
		public UpgradeTab _g2;
		
	}


	/// <summary>
	/// Callback that closes the slot modal: it clears m_showingModal, shows the slots and the HUD
	/// again, and then refreshes the slot data.
	/// </summary>
	public class UpgradeTab_openSlotForUnit_206__Fun : haxe.lang.Function {
		
		public UpgradeTab_openSlotForUnit_206__Fun(UpgradeTab _g) : base(0, 0) {
			this._g = _g;
		}
		
		
		public override object __hx_invoke0_o() {
			this._g.m_showingModal = false;
			this._g.showSlots();
			MetagameHUD.showAll();
			// Both branches only unpack the Result's payload, so a failed refresh leaves the slots
			// and HUD already shown.
			global::model.Result refreshResult = this._g.refreshSlots();
			switch (refreshResult.index) {
				case 0:
				{
					string err = global::haxe.lang.Runtime.toString(refreshResult.@params[0]);
					break;
				}
				
				
				case 1:
				{
					global::model.Nothing @_ = ( ( global::model.Nothing ) ((global::model.Nothing) (refreshResult.@params[0])) );
					break;
				}
				
				
			}
			
			return null;
		}
		
		
		public UpgradeTab _g;
		
	}


	/// <summary>
	/// Callback for a slot-opening Result, holding the popup and the unit id that the popup should
	/// select.
	/// </summary>
	public class UpgradeTab_openSlotForUnit_211__Fun : haxe.lang.Function {
		
		public UpgradeTab_openSlotForUnit_211__Fun(string unitSelected, UpgradeEmpty popup) : base(1, 0) {
			this.unitSelected = unitSelected;
			this.popup = popup;
		}
		
		
		public override object __hx_invoke1_o(double __fn_float1, object __fn_dyn1) {
			global::model.Result result = (__fn_dyn1 == global::haxe.lang.Runtime.undefined) ? ((model.Result) ((object) (__fn_float1)) ) : ((model.Result) (__fn_dyn1) );
			// The HUD is hidden and the popup scrolls to the unit only when ErrorGameMode.onResult
			// returns false for this result.
			if (! (global::controller.gamemode.ErrorGameMode.onResult(result)) ) {
				MetagameHUD.hideAll();
				this.popup.scrollToAndSelectUnit(this.unitSelected);
			}
			
			return null;
		}
		
		
		public UpgradeEmpty popup;
		
		public string unitSelected;
		
	}


	/// <summary>
	/// Callback with no arguments that only resets the tab's slot UI;
	/// UpgradeTab_onSlotClicked_271__Fun does the same.
	/// </summary>
	public class UpgradeTab_onSlotClicked_256__Fun : haxe.lang.Function {
		
		public UpgradeTab_onSlotClicked_256__Fun(UpgradeTab _g1) : base(0, 0) {
			this._g1 = _g1;
		}
		
		
		public override object __hx_invoke0_o() {
			this._g1.resetSlotUI();
			return null;
		}
		
		
		public UpgradeTab _g1;
		
	}


	/// <summary>
	/// Callback that receives the unit entity chosen for a slot, together with the slot index it
	/// was picked for.
	/// </summary>
	public class UpgradeTab_onSlotClicked_258__Fun : haxe.lang.Function {
		
		public UpgradeTab_onSlotClicked_258__Fun(int slotIndex, UpgradeTab _g1) : base(1, 0) {
			this.slotIndex = slotIndex;
			this._g1 = _g1;
		}
		
		
		public override object __hx_invoke1_o(double __fn_float1, object __fn_dyn1) {
			global::model.entity.ModelEntity unitEntity = (__fn_dyn1 == global::haxe.lang.Runtime.undefined) ? ((model.entity.ModelEntity) ((object) (__fn_float1)) ) : ((model.entity.ModelEntity) (__fn_dyn1) );
			this._g1.resetSlotUI();
			global::model.component.unitadvancement.UnitAdvancementComponent uac = default(global::model.component.unitadvancement.UnitAdvancementComponent);
			global::System.Type componentType = typeof(global::model.component.unitadvancement.UnitAdvancementComponent);
			global::model.component.unitadvancement.UnitAdvancementComponent component = default(global::model.component.unitadvancement.UnitAdvancementComponent);
			global::System.Type lookupType = ( componentType );
			// The entity's component type map is read directly when it already has an entry for
			// the type; otherwise getComponent_ resolves the component.
			bool hasCachedComponent = unitEntity.m_componentTypeMap.exists(lookupType);
			if (hasCachedComponent) {
				component = ((model.component.unitadvancement.UnitAdvancementComponent) ((object) ((model.component.ModelComponent) (unitEntity.m_componentTypeMap.get(lookupType).value) )) );
			}
			else {
				component = ( (( global::model.component.unitadvancement.UnitAdvancementComponent) (unitEntity.getComponent_<object>(componentType))) );
			}
			
			uac = component;
			// A unit that can level or evolve opens the slot with its instanceID; any other unit
			// sends the same slot index back through onSlotClicked.
			if (uac.canLevel() || uac.canEvolve()) {
				this._g1.openSlotForUnit(this.slotIndex, unitEntity.instanceID);
			}
			else {
				this._g1.onSlotClicked(this.slotIndex);
			}
			
			return null;
		}
		
		
		public int slotIndex;
		
		public UpgradeTab _g1;
		
	}


	public class UpgradeTab_onSlotClicked_271__Fun : haxe.lang.Function {
		
		public UpgradeTab_onSlotClicked_271__Fun(UpgradeTab _g1) : base(0, 0) {
			this._g1 = _g1;
		}
		
		
		public override object __hx_invoke0_o() {
			this._g1.resetSlotUI();
			return null;
		}
		
		
		public UpgradeTab _g1;
		
	}


	/// <summary>
	/// Filter applied to store events while a slot purchase waits: params[0] of the event is the
	/// item id and params[1] is the purchase return.
	/// </summary>
	public class UpgradeTab_buySlot_298__Fun : haxe.lang.Function {
		
		public UpgradeTab_buySlot_298__Fun(global::model.component.store.StoreComponent storeEntry, UpgradeTab _g) : base(1, 0) {
			this.storeEntry = storeEntry;
			this._g = _g;
		}
		
		
		public override object __hx_invoke1_o(double __fn_float1, object __fn_dyn1) {
			global::model.system.@event.StoreEvent d = (__fn_dyn1 == global::haxe.lang.Runtime.undefined) ? ((model.system.@event.StoreEvent) ((object) (__fn_float1)) ) : ((model.system.@event.StoreEvent) (__fn_dyn1) );
			global::model.system.PurchaseCompleteReturn @params = ( ( global::model.system.PurchaseCompleteReturn ) ((global::model.system.PurchaseCompleteReturn) (d.@params[1])) );
			string id = global::haxe.lang.Runtime.toString(d.@params[0]);
			global::utils.ResourceDomain uiDomain = this._g.getUIDomain();
			global::sound.SoundManager soundManager = (( null == global::sound.SoundManager.m_instance ) ? (global::sound.SoundManager.m_instance = new global::sound.SoundManager()) : global::sound.SoundManager.m_instance);
			// The purchase sound is played in the tab's UI domain for each event this filter sees,
			// before the id is compared.
			soundManager.playSound(null, "sound_ui_store_purchase", default(haxe.lang.Null<double>), uiDomain);
			// True only when the event's id equals the templateID of the store entry being bought.
			return string.Equals(id, this.storeEntry.entity.templateID);
		}
		
		
		public global::model.component.store.StoreComponent storeEntry;
		
		public UpgradeTab _g;
		
	}


	/// <summary>
	/// Completion step after a matching store event arrives.
	/// </summary>
	public class UpgradeTab_buySlot_304__Fun : haxe.lang.Function {
		
		public UpgradeTab_buySlot_304__Fun(int slotIndex, UpgradeTab _g) : base(0, 0) {
			this.slotIndex = slotIndex;
			this._g = _g;
		}
		
		
		public override object __hx_invoke0_o() {
			global::ui.ActivityIndicator.hide();
			global::ngui.upgrade.UpgradeSlot upgradeSlot = this._g.getWidgetForSlot(this.slotIndex);
			// The unlock animation is skipped when no widget exists for the slot index, but the
			// refresh below still runs.
			if (default(global::ngui.upgrade.UpgradeSlot) != upgradeSlot) {
				upgradeSlot.showUnlockAnimation();
			}
			
			global::model.Result refreshResult = this._g.refreshSlots();
			switch (refreshResult.index) {
				case 0:
				{
					string err = global::haxe.lang.Runtime.toString(refreshResult.@params[0]);
					break;
				}
				
				
				case 1:
				{
					global::model.Nothing @_ = ( ( global::model.Nothing ) ((global::model.Nothing) (refreshResult.@params[0])) );
					break;
				}
				
				
			}
			
			return null;
		}
		
		
		public int slotIndex;
		
		public UpgradeTab _g;
		
	}

	/// <summary>
	/// Purchase step that runs once CurrencyPrompt.doIfCanAfford calls it.
	/// </summary>
	public class UpgradeTab_buySlot_295__Fun : haxe.lang.Function {
		
		public UpgradeTab_buySlot_295__Fun(global::model.component.store.StoreComponent storeEntry, int slotIndex, UpgradeTab _g) : base(0, 0) {
			this.storeEntry = storeEntry;
			this.slotIndex = slotIndex;
			this._g = _g;
		}
		
		
		public override object __hx_invoke0_o() {
			global::model.network.ServerRequest request = global::model.network.ServerRequest.UnitBuyUpgradeSlot(this.slotIndex, this.storeEntry.entity.templateID);
			global::model.network.ServerDispatcher dispatcher = (( global::model.network.ServerDispatcher.m_instance == default(global::model.network.ServerDispatcher) ) ? (global::model.network.ServerDispatcher.m_instance = new global::model.network.ServerDispatcher()) : global::model.network.ServerDispatcher.m_instance);
			dispatcher.dispatch(request, default(haxe.lang.Null<bool>));
			// The indicator is shown after the request is dispatched; the completion step hides
			// it.
			global::ui.ActivityIndicator.show();
			global::model.system.StoreSystem storeSystem = (( global::model.system.StoreSystem.m_instance == default(global::model.system.StoreSystem) ) ? (global::model.system.StoreSystem.m_instance = new global::model.system.StoreSystem()) : global::model.system.StoreSystem.m_instance);
			Function filterFun = new global::ngui.upgrade.UpgradeTab_buySlot_298__Fun(this.storeEntry, this._g);
			Function completeFun = new global::ngui.upgrade.UpgradeTab_buySlot_304__Fun(this.slotIndex, this._g);
			// filterFun decides which store signal counts, and completeFun runs after it; both
			// capture the same tab, and the filter also captures the store entry.
			global::utils.ClientAsyncOps.waitForSignalFiltered<object>(storeSystem.signaler, ( filterFun ), ( completeFun ));
			return null;
		}
		
		
		public global::model.component.store.StoreComponent storeEntry;
		
		public int slotIndex;
		
		public UpgradeTab _g;
		
	}

	/// <summary>
	/// Entry point of the buy flow; it returns Nothing.Success as soon as the next step is handed
	/// to CurrencyPrompt.doIfCanAfford, without waiting for the purchase.
	/// </summary>
	public class UpgradeTab_buySlot_293__Fun : haxe.lang.Function {
		
		public UpgradeTab_buySlot_293__Fun(global::model.component.store.StoreComponent storeEntry, int slotIndex, UpgradeTab _g) : base(0, 0) {
			this.storeEntry = storeEntry;
			this.slotIndex = slotIndex;
			this._g = _g;
		}
		
		
		public override object __hx_invoke0_o() {
			string itemID = this.storeEntry.entity.templateID;
			// The cost list holds one DynamicObject whose only string value is itemID.
			CurrencyPrompt.doIfCanAfford(new global::haxe.root.Array<object>(new object[]{new global::haxe.lang.DynamicObject(new int[]{355793644}, new object[]{itemID}, new int[]{1331084153, 1829661742}, new double[]{1, 1})}), new global::ngui.upgrade.UpgradeTab_buySlot_295__Fun(this.storeEntry, this.slotIndex, this._g));
			return global::model.Nothing.Success;
		}
		
		
		public global::model.component.store.StoreComponent storeEntry;
		
		public int slotIndex;
		
		public UpgradeTab _g;
		
	}

	/// <summary>
	/// Callback with no work that returns Nothing.Success; the static __hx_current field can hold a
	/// shared instance of it.
	/// </summary>
	public class UpgradeTab_buySlot_316__Fun : haxe.lang.Function {
		
		public UpgradeTab_buySlot_316__Fun() : base(0, 0) {
		}
		
		
		public override object __hx_invoke0_o() {
			return global::model.Nothing.Success;
		}
		
		
		public static global::ngui.upgrade.UpgradeTab_buySlot_316__Fun __hx_current;
		
	}


	/// <summary>
	/// Deferred call that stores a one-argument function and its string argument, then applies them
	/// only when invoked with no arguments, casting the result to Result.
	/// </summary>
	public class UpgradeTab_setupCurrency_404__Fun : haxe.lang.Function {
		
		public UpgradeTab_setupCurrency_404__Fun(Function f, string a1) : base(0, 0) {
			this.f = f;
			this.a1 = a1;
		}
		
		
		public override object __hx_invoke0_o() {
			return ((model.Result) (this.f.__hx_invoke1_o(0.0, this.a1)) );
		}
		
		
		public Function f;
		
		public string a1;
		
	}


}
