/*
 * Shows a popup that helps the player get a missing currency: for currencies other than cash it
 * offers a cash exchange through a store entry, and for cash it sends the player to the store.
 * checkCanAfford is the entry point. It asks StoreSystem what the given entries cost, reports at
 * once when nothing is missing, and otherwise builds a prompt for the shortfall and shows it
 * through PopupManager. When the layout loads, onLoaded finds the widgets, checks that the
 * exchange entry for the currency is well formed, computes the cash price and calls update, which
 * fills the labels and shows one of two groups according to m_state. Buying sends a Buy request,
 * and a buy the player cannot pay for switches the prompt to the cash view; outcomes reach the
 * caller through the stored callback in doCallback, while the remaining methods look up fields and
 * methods by name hash.
 */
using System;


namespace ngui {
	/// <summary>
	/// A popup UI whose own fields are set by __hx_ctor_ngui_CurrencyPrompt before the base UI
	/// initializer runs; the widget fields stay null until onLoaded.
	/// </summary>
	public sealed class CurrencyPrompt : global::ngui.UI {
		
		/// <summary>
		/// Builds an instance without running any initializer, for __hx_createEmpty; the fields
		/// declared here keep their defaults until set through __hx_setField.
		/// </summary>
		public CurrencyPrompt(global::haxe.lang.EmptyObject empty) : base(global::haxe.lang.EmptyObject.EMPTY) {
		}
		
		
		/// <summary>
		/// currencyType and currencyAmount describe the shortfall and onComplete receives the
		/// outcome; all the work happens in the static initializer below.
		/// </summary>
		public CurrencyPrompt(string currencyType, int currencyAmount, global::haxe.lang.Function onComplete) : base(global::haxe.lang.EmptyObject.EMPTY) {
			global::ngui.CurrencyPrompt.__hx_ctor_ngui_CurrencyPrompt(this, currencyType, currencyAmount, onComplete);
		}
		
		
		/// <summary>
		/// Picks the mode from the currency: 'item_currency_cash' gives BuyC3, and any other ID
		/// gives BuyC1C2, which also records the amount, the currency and the store entry that
		/// exchanges cash for it.
		/// </summary>
		public static   void __hx_ctor_ngui_CurrencyPrompt(global::ngui.CurrencyPrompt __temp_me1040, string currencyType, int currencyAmount, global::haxe.lang.Function onComplete) {
			// The prompt starts out not waiting, so back and close work until a buy request is in
			// flight.
			__temp_me1040.m_waiting = false;
			__temp_me1040.m_onCompleteBuyC1C2 = onComplete;
			// object.Equals compares the string values, so any other ID, including null, selects
			// BuyC1C2.
			if (object.Equals(currencyType, "item_currency_cash")) {
				__temp_me1040.m_state = global::ngui._CurrencyPrompt.CurrencyPromptState.BuyC3;
			}
			else {
				__temp_me1040.m_state = global::ngui._CurrencyPrompt.CurrencyPromptState.BuyC1C2;
			}
			
			global::ngui._CurrencyPrompt.CurrencyPromptState _g = __temp_me1040.m_state;
			switch (_g) {
				case global::ngui._CurrencyPrompt.CurrencyPromptState.BuyC1C2:
				{
					__temp_me1040.m_c1c2Amount = currencyAmount;
					__temp_me1040.m_c1c2CurrencyType = currencyType;
					string _g1 = __temp_me1040.m_c1c2CurrencyType;
					switch (_g1) {
						// Each known currency maps to the store entry whose reward is that
						// currency; onLoaded checks this mapping against the store and reward
						// templates.
						case "item_currency_human_rations":
						{
							__temp_me1040.m_c1c2StoreEntryID = "store_exchange_h_rations";
							break;
						}
						
						
						case "item_currency_human_supplies":
						{
							__temp_me1040.m_c1c2StoreEntryID = "store_exchange_h_supplies";
							break;
						}
						
						
						case "item_currency_zombie_brains":
						{
							__temp_me1040.m_c1c2StoreEntryID = "store_exchange_z_brains";
							break;
						}
						
						
						case "item_currency_zombie_dna":
						{
							__temp_me1040.m_c1c2StoreEntryID = "store_exchange_z_dna";
							break;
						}
						
						
						case "item_currency_guild":
						{
							__temp_me1040.m_c1c2StoreEntryID = "store_guild_exchange_currency";
							break;
						}
						
						
						// Any other currency gets no store entry ID, and m_c1c2StoreEntryID keeps
						// its null default.
						default:
						{
							break;
						}
						
					}
					
					// The completion callback is kept in every state, so doCallback can report
					// the outcome to the caller.
					__temp_me1040.m_onCompleteBuyC1C2 = onComplete;
					
					break;
				}
				
				
				// The cash view needs no extra data: m_c1c2Amount stays 0 and update reads only
				// locale strings for this mode.
				case global::ngui._CurrencyPrompt.CurrencyPromptState.BuyC3:
				{
					
					break;
				}
				
			}
			
			// The base UI initializer runs only after this prompt's own fields are set.
			global::ngui.UI.__hx_ctor_ngui_UI(__temp_me1040);
		}
		
		
		/// <summary>
		/// Runs checkCanAfford with canAffordCallback wrapped in a function object; that object's
		/// class decides what is passed on to canAffordCallback.
		/// </summary>
		public static   void doIfCanAfford(global::haxe.root.Array<object> entries, global::haxe.lang.Function canAffordCallback) {
			global::ngui.CurrencyPrompt.checkCanAfford(entries, new global::ngui.CurrencyPrompt_doIfCanAfford_78__Fun(canAffordCallback));
		}
		
		
		/// <summary>
		/// Finds the currency still needed to buy entries and acts on it. For example, if
		/// StoreSystem reports currencyID 'item_currency_human_rations' with requiredAmount 250, a
		/// BuyC1C2 prompt for 250 rations is shown with callback as its completion. With
		/// requiredAmount 0, callback gets Success(true) at once and no popup appears.
		/// </summary>
		public static   void checkCanAfford(global::haxe.root.Array<object> entries, global::haxe.lang.Function callback) {
			global::model.system.StoreSystem _g = default(global::model.system.StoreSystem);
			// StoreSystem is created on first use and shared after that; every StoreSystem access
			// in this file repeats this lazy step.
			if (( global::model.system.StoreSystem.m_instance == null )) {
				global::model.system.StoreSystem.m_instance = new global::model.system.StoreSystem();
			}
			
			_g = global::model.system.StoreSystem.m_instance;
			global::model.Result _g1 = _g.getRequiredCurrencyToBuy(entries);
			// Result index 0 carries an error message and index 1 carries the success value, as in
			// every Result switch in this file.
			switch (((int) (((global::model.Result) (_g1) ).index) )) {
				case 0:
				{
					string e = global::haxe.lang.Runtime.toString(((object) (((global::model.Result) (_g1) ). @params[0]) ));
					// The error text puts the entries, rendered by Std.string, before the
					// StoreSystem message, so the caller can see which purchase failed.
					callback.__hx_invoke1_o(((double) (0) ), global::model.Result.Error(global::haxe.lang.Runtime.concat(global::haxe.lang.Runtime.concat(global::haxe.lang.Runtime.concat("Cannot buy ", global::haxe.root.Std.@string(((object) (entries) ))), ": "), e)));
					break;
				}
				
				
				case 1:
				{
					global::model.system.RequiredCurrency cost = ((global::model.system.RequiredCurrency) (((global::model.Result) (_g1) ). @params[0]) );
					// Nothing missing means the player can already pay, so no prompt is needed.
					if (( cost.requiredAmount == 0 )) {
						callback.__hx_invoke1_o(((double) (0) ), global::model.Result.Success(((object) (((bool) (true) )) )));
					}
					else {
						// The prompt keeps callback as its completion, so closing it or opening
						// the store later reports Success(false) to this same function.
						global::ngui.CurrencyPrompt prompt = new global::ngui.CurrencyPrompt(((string) (cost.currencyID) ), ((int) (cost.requiredAmount) ), callback);
						global::ngui.CurrencyPrompt_checkCanAfford_104__Fun hideFun = default(global::ngui.CurrencyPrompt_checkCanAfford_104__Fun);
						// The hide function object is created once and reused from __hx_current
						// for every prompt.
						if (( global::ngui.CurrencyPrompt_checkCanAfford_104__Fun.__hx_current != null )) {
							hideFun = global::ngui.CurrencyPrompt_checkCanAfford_104__Fun.__hx_current;
						}
						else {
							hideFun = new global::ngui.CurrencyPrompt_checkCanAfford_104__Fun();
							global::ngui.CurrencyPrompt_checkCanAfford_104__Fun.__hx_current = hideFun;
						}
						
						global::haxe.lang.Function hide = ((global::haxe.lang.Function) (hideFun) );
						global::ngui.PopupManager _g2 = default(global::ngui.PopupManager);
						if (( global::ngui.PopupManager.s_instance == null )) {
							global::ngui.PopupManager.s_instance = new global::ngui.PopupManager();
						}
						
						_g2 = global::ngui.PopupManager.s_instance;
						_g2.@show<object>(prompt, new global::haxe.lang.Null<bool>(true, true), ((global::haxe.lang.Function) (hide) ));
						// A client-only funnel event records the currency and the entries each
						// time a prompt is shown.
						global::model.service.tracking.CurrencyPromptFunnelTracker _g6 = new global::model.service.tracking.CurrencyPromptFunnelTracker(((string) (cost.currencyID) ), entries);
						_g6.dispatch(global::model.service.tracking.TrackingFilter.ClientOnly, default(global::haxe.lang.Null<double>), null, null);
					}
					
					break;
				}
				
			}
			
		}
		
		
		/// <summary>
		/// Reflection factory that returns an instance built by the empty constructor, with no
		/// initializer run.
		/// </summary>
		public static new object __hx_createEmpty() {
			return new global::ngui.CurrencyPrompt(((global::haxe.lang.EmptyObject) (global::haxe.lang.EmptyObject.EMPTY) ));
		}
		
		
		/// <summary>
		/// Reflection factory: arr[0] is converted to the currency ID, arr[1] to the amount and
		/// arr[2] is cast to the completion function, then the main constructor runs.
		/// </summary>
		public static new object __hx_create(global::haxe.root.Array arr) {
			return new global::ngui.CurrencyPrompt(((string) (global::haxe.lang.Runtime.toString(((object) (arr[0]) ))) ), ((int) (global::haxe.lang.Runtime.toInt(((object) (arr[1]) ))) ), ((global::haxe.lang.Function) (((global::haxe.lang.Function) (arr[2]) )) ));
		}
		
		
		/// <summary>
		/// Both modes share this one layout; update switches between its c1c2Group and c3Group.
		/// </summary>
		public override string getPrefabName() {
			return "UI/Layouts/layout_BuyCurrency";
		}
		
		
		/// <summary>
		/// Completion callback given by the creator. doCallback passes it Success(false) on close
		/// or store, and Error when the icon lookup or the purchase pricing fails.
		/// </summary>
		public  global::haxe.lang.Function m_onCompleteBuyC1C2;
		
		
		/// <summary>
		/// Binds the widgets and then, in BuyC1C2, checks the exchange store entry and prices it
		/// before the first update. __return gets Nothing.Success once the view is filled, or a
		/// Result.Error from the first check that fails, in which case update is not called.
		/// </summary>
		public override void onLoaded(global::haxe.lang.Function __return) {
			// Buttons call back through a Closure holding a method name and hash; the same hashes
			// appear in __hx_getField and __hx_invokeField.
			this.m_closeButton = new global::ngui.Button(this.gameObject, "btnClose", ((global::haxe.lang.Function) (new global::haxe.lang.Closure(this, ((string) ("onCloseClick") ), ((int) (1803778927) ))) ), default(global::ngui.ButtonToggleType));
			this.m_closeButton.enable(((bool) (true) ));
			// findComponent results are cast to the concrete NGUI widget types, and the names must
			// match objects in the layout.
			this.m_titleLabel = ((global::UILabel) (global::utils.UnityUtils.findComponent<object>(this.gameObject, "titleField", typeof(global::UILabel))) );
			this.m_c3Group = global::utils.UnityUtils.findGameObject(this.gameObject, "c3Group");
			// The store button sits inside c3Group and the buy button inside c1c2Group, so each
			// one is visible only in its own mode once update toggles the groups.
			this.m_storeButton = new global::ngui.Button(this.m_c3Group, "btnStore", ((global::haxe.lang.Function) (new global::haxe.lang.Closure(this, ((string) ("onStoreClick") ), ((int) (1579207334) ))) ), default(global::ngui.ButtonToggleType));
			this.m_storeButton.enable(((bool) (true) ));
			global::model.component.locale.LocaleComponent _g = default(global::model.component.locale.LocaleComponent);
			// Locale.m_template is loaded lazily from the 'locale' singleton component and then
			// shared. On a lookup error the message is discarded and m_template is left unset.
			if (( global::ngui.Locale.m_template == null )) {
				global::model.Result _g1 = global::model.entity.ModelEntity.getSingletonComponent<object>(((string) ("locale") ), default(global::haxe.root.Array<object>), typeof(global::model.component.locale.LocaleComponent));
				switch (((int) (((global::model.Result) (_g1) ).index) )) {
					case 0:
					{
						string result = global::haxe.lang.Runtime.toString(((object) (((global::model.Result) (_g1) ). @params[0]) ));
						
						break;
					}
					
					
					case 1:
					{
						global::model.component.locale.LocaleComponent locale = ((global::model.component.locale.LocaleComponent) (((global::model.Result) (_g1) ). @params[0]) );
						global::ngui.Locale.m_template = locale;
						break;
					}
					
				}
				
			}
			
			_g = global::ngui.Locale.m_template;
			this.m_storeButton.setLabel(((int) (_g.currency_prompt_store) ), default(global::haxe.root.Array<object>));
			this.m_c1c2Group = global::utils.UnityUtils.findGameObject(this.gameObject, "c1c2Group");
			this.m_buyButton = new global::ngui.Button(this.m_c1c2Group, "btnBuy", ((global::haxe.lang.Function) (new global::haxe.lang.Closure(this, ((string) ("onBuyClick") ), ((int) (17850209) ))) ), default(global::ngui.ButtonToggleType));
			this.m_buyButton.enable(((bool) (true) ));
			global::model.component.locale.LocaleComponent _g2 = default(global::model.component.locale.LocaleComponent);
			// The same lazy locale load, repeated before the buy label is set.
			if (( global::ngui.Locale.m_template == null )) {
				global::model.Result _g3 = global::model.entity.ModelEntity.getSingletonComponent<object>(((string) ("locale") ), default(global::haxe.root.Array<object>), typeof(global::model.component.locale.LocaleComponent));
				switch (((int) (((global::model.Result) (_g3) ).index) )) {
					case 0:
					{
						string result1 = global::haxe.lang.Runtime.toString(((object) (((global::model.Result) (_g3) ). @params[0]) ));
						
						break;
					}
					
					
					case 1:
					{
						global::model.component.locale.LocaleComponent locale1 = ((global::model.component.locale.LocaleComponent) (((global::model.Result) (_g3) ). @params[0]) );
						global::ngui.Locale.m_template = locale1;
						break;
					}
					
				}
				
			}
			
			_g2 = global::ngui.Locale.m_template;
			this.m_buyButton.setLabel(((int) (_g2.currency_prompt_buy) ), default(global::haxe.root.Array<object>));
			// The icon and amount label are searched only under c1c2Group, and the message label
			// under the whole layout because both modes use it.
			this.m_currencyIcon = ((global::UISprite) (global::utils.UnityUtils.findComponent<object>(this.m_c1c2Group, "iconCurrency", typeof(global::UISprite))) );
			this.m_currencyLabel = ((global::UILabel) (global::utils.UnityUtils.findComponent<object>(this.m_c1c2Group, "currencyRemainderField", typeof(global::UILabel))) );
			this.m_messageLabel = ((global::UILabel) (global::utils.UnityUtils.findComponent<object>(this.gameObject, "labelMessage", typeof(global::UILabel))) );
			// Only the exchange mode needs store data; the cash view goes straight to update.
			if (( this.m_state == global::ngui._CurrencyPrompt.CurrencyPromptState.BuyC1C2 )) {
				string storeEntryCurrencyID = default(string);
				// The store entry must cost cash: its costItemID is read first, and any other
				// value fails.
				global::model.Result _g4 = global::utils.TemplateUtils.getProperty(((string) (this.m_c1c2StoreEntryID) ), typeof(global::model.component.store.StoreComponent), "costItemID");
				switch (((int) (((global::model.Result) (_g4) ).index) )) {
					case 0:
					{
						string err = global::haxe.lang.Runtime.toString(((object) (((global::model.Result) (_g4) ). @params[0]) ));
						__return.__hx_invoke1_o(((double) (0) ), global::model.Result.Error(((string) (err) )));
						return;
					}
					
					
					case 1:
					{
						object val = ((object) (((global::model.Result) (_g4) ). @params[0]) );
						storeEntryCurrencyID = global::haxe.lang.Runtime.toString(((object) (val) ));
						if ((! (string.Equals(storeEntryCurrencyID, "item_currency_cash") ))) {
							__return.__hx_invoke1_o(((double) (0) ), global::model.Result.Error("storeExchange entires should be for cash currency only"));
							return;
						}
						
						int storeEntryCostTotal = default(int);
						// costAmount is the cash price of one unit of the entry and must be
						// positive, since it scales the final price.
						global::model.Result _g5 = global::utils.TemplateUtils.getProperty(((string) (this.m_c1c2StoreEntryID) ), typeof(global::model.component.store.StoreComponent), "costAmount");
						switch (((int) (((global::model.Result) (_g5) ).index) )) {
							case 0:
							{
								string err1 = global::haxe.lang.Runtime.toString(((object) (((global::model.Result) (_g5) ). @params[0]) ));
								__return.__hx_invoke1_o(((double) (0) ), global::model.Result.Error(((string) (err1) )));
								return;
							}
							
							
							case 1:
							{
								object val1 = ((object) (((global::model.Result) (_g5) ). @params[0]) );
								storeEntryCostTotal = ((int) (global::haxe.lang.Runtime.toInt(((object) (val1) ))) );
								if (( storeEntryCostTotal <= 0 )) {
									__return.__hx_invoke1_o(((double) (0) ), global::model.Result.Error("storeExchange entries should be for exactly > 0 cash currency"));
									return;
								}
								
								global::haxe.root.Array<object> rewardIDs = default(global::haxe.root.Array<object>);
								// The entry must grant exactly one reward ID, and that reward
								// exactly one entry, so the amount one purchase grants is
								// unambiguous.
								global::model.Result _g6 = global::utils.TemplateUtils.getProperty(((string) (this.m_c1c2StoreEntryID) ), typeof(global::model.component.store.StoreComponent), "rewardsOrTreasureIDs");
								switch (((int) (((global::model.Result) (_g6) ).index) )) {
									case 0:
									{
										string err2 = global::haxe.lang.Runtime.toString(((object) (((global::model.Result) (_g6) ). @params[0]) ));
										__return.__hx_invoke1_o(((double) (0) ), global::model.Result.Error(((string) (err2) )));
										return;
									}
									
									
									case 1:
									{
										object val2 = ((object) (((global::model.Result) (_g6) ). @params[0]) );
										rewardIDs = ((global::haxe.root.Array<object>) (global::haxe.root.Array<object>.__hx_cast<object>(((global::haxe.root.Array) (val2) ))) );
										if (( rewardIDs.length != 1 )) {
											__return.__hx_invoke1_o(((double) (0) ), global::model.Result.Error("storeExchange requires exactly 1 reward"));
											return;
										}
										
										string rewardID = global::haxe.lang.Runtime.toString(((object) (rewardIDs[0]) ));
										global::haxe.root.Array<object> rewardEntries = default(global::haxe.root.Array<object>);
										global::model.Result _g7 = global::utils.TemplateUtils.getProperty(((string) (rewardID) ), typeof(global::model.component.reward.RewardComponent), "rewardEntries");
										switch (((int) (((global::model.Result) (_g7) ).index) )) {
											case 0:
											{
												string err3 = global::haxe.lang.Runtime.toString(((object) (((global::model.Result) (_g7) ). @params[0]) ));
												__return.__hx_invoke1_o(((double) (0) ), global::model.Result.Error(((string) (err3) )));
												return;
											}
											
											
											case 1:
											{
												object val3 = ((object) (((global::model.Result) (_g7) ). @params[0]) );
												rewardEntries = ((global::haxe.root.Array<object>) (global::haxe.root.Array<object>.__hx_cast<object>(((global::haxe.root.Array) (val3) ))) );
												if (( rewardEntries.length != 1 )) {
													__return.__hx_invoke1_o(((double) (0) ), global::model.Result.Error("storeExchange reward should have exactly 1 reward entry"));
													return;
												}
												
												global::model.component.reward.RewardEntry rewardEntry = ((global::model.component.reward.RewardEntry) (rewardEntries[0]) );
												// The single reward entry must pay out the currency
												// this prompt was opened for.
												if ((! (string.Equals(rewardEntry.itemID, this.m_c1c2CurrencyType) ))) {
													__return.__hx_invoke1_o(((double) (0) ), global::model.Result.Error(global::haxe.lang.Runtime.concat(global::haxe.lang.Runtime.concat(global::haxe.lang.Runtime.concat("rewardEntry for ", rewardEntry.itemID), " should be for "), this.m_c1c2CurrencyType)));
													return;
												}
												
												// A fixed payout is required because the multiplier
												// below divides by minAmount.
												if (( rewardEntry.minAmount != rewardEntry.maxAmount )) {
													__return.__hx_invoke1_o(((double) (0) ), global::model.Result.Error("rewardEntry exchange should have same min/max amounts"));
													return;
												}
												
												// Multiplier = needed amount / payout per purchase,
												// floored at 1 and possibly fractional. Example:
												// needing 250 with a payout of 100 and a cost of 30
												// gives mult 2.5 and cost 75, and needing 50 gives
												// mult 1 and cost 30. The int cast truncates, so
												// mult 2.5 with a cost of 25 gives 62.
												this.m_c1c2StoreEntryMult = global::System.Math.Max(((double) (( ((double) (this.m_c1c2Amount) ) / ((double) (rewardEntry.minAmount) ) )) ), ((double) (1) ));
												this.m_c1c2StoreEntryCost = ((int) (( this.m_c1c2StoreEntryMult * storeEntryCostTotal )) );
												// update runs only after m_c1c2StoreEntryCost is
												// set, because it puts that cost on the buy button.
												this.update();
												__return.__hx_invoke1_o(((double) (0) ), global::model.Nothing.Success);
												break;
											}
											
											
										}
										
										
										break;
									}
									
									
								}
								
								
								break;
							}
							
							
						}
						
						
						break;
					}
					
					
				}
				
				
			}
			else {
				// The cash view has no store data to check, so this branch reports success after
				// filling the view.
				this.update();
				__return.__hx_invoke1_o(((double) (0) ), global::model.Nothing.Success);
			}
			
		}
		
		
		/// <summary>
		/// Fills the visible texts for the current m_state and shows only the matching group. Each
		/// run overwrites the texts and the group visibility, so it can run again after doC1C2Buy
		/// switches the state to BuyC3.
		/// </summary>
		public  void update() {
			switch (this.m_state) {
				case global::ngui._CurrencyPrompt.CurrencyPromptState.BuyC1C2:
				{
					// The label shows the shortfall passed to the constructor, while the buy
					// button shows the cash price computed in onLoaded.
					this.m_currencyLabel.text = global::haxe.lang.Runtime.concat("", global::haxe.lang.Runtime.toString(((object) (this.m_c1c2Amount) )));
					this.m_buyButton.setCost(((string) ("item_currency_cash") ), ((int) (this.m_c1c2StoreEntryCost) ));
					// The icon comes from the currency's item template. A lookup error is reported
					// through doCallback, but the rest of the view is still filled.
					global::model.Result _g = global::utils.TemplateUtils.getProperty(((string) (this.m_c1c2CurrencyType) ), typeof(global::model.component.item.ItemComponent), "icon");
					switch (((int) (((global::model.Result) (_g) ).index) )) {
						case 0:
						{
							string err = global::haxe.lang.Runtime.toString(((object) (((global::model.Result) (_g) ). @params[0]) ));
							this.doCallback(global::model.Result.Error(((string) (err) )));
							break;
						}
						
						
						case 1:
						{
							object val = ((object) (((global::model.Result) (_g) ). @params[0]) );
							this.m_currencyIcon.spriteName = global::haxe.lang.Runtime.toString(((object) (val) ));
							break;
						}
						
					}
					
					// A currency without a case below leaves titleID at 0, which is passed to
					// translate unchanged.
					int titleID = 0;
					string _g1 = this.m_c1c2CurrencyType;
					switch (_g1) {
						// The human, zombie and guild currencies each have their own title string,
						// and every case repeats the lazy locale load.
						case "item_currency_human_rations":
						{
							global::model.component.locale.LocaleComponent _g2 = default(global::model.component.locale.LocaleComponent);
							if (( global::ngui.Locale.m_template == null )) {
								global::model.Result _g3 = global::model.entity.ModelEntity.getSingletonComponent<object>(((string) ("locale") ), default(global::haxe.root.Array<object>), typeof(global::model.component.locale.LocaleComponent));
								switch (((int) (((global::model.Result) (_g3) ).index) )) {
									case 0:
									{
										string result = global::haxe.lang.Runtime.toString(((object) (((global::model.Result) (_g3) ). @params[0]) ));
										
										break;
									}
									
									
									case 1:
									{
										global::model.component.locale.LocaleComponent locale = ((global::model.component.locale.LocaleComponent) (((global::model.Result) (_g3) ). @params[0]) );
										global::ngui.Locale.m_template = locale;
										break;
									}
									
								}
								
							}
							
							_g2 = global::ngui.Locale.m_template;
							titleID = ((int) (_g2.currency_prompt_title_c1_h) );
							break;
						}
						
						
						case "item_currency_human_supplies":
						{
							global::model.component.locale.LocaleComponent _g3 = default(global::model.component.locale.LocaleComponent);
							if (( global::ngui.Locale.m_template == null )) {
								global::model.Result _g4 = global::model.entity.ModelEntity.getSingletonComponent<object>(((string) ("locale") ), default(global::haxe.root.Array<object>), typeof(global::model.component.locale.LocaleComponent));
								switch (((int) (((global::model.Result) (_g4) ).index) )) {
									case 0:
									{
										string result1 = global::haxe.lang.Runtime.toString(((object) (((global::model.Result) (_g4) ). @params[0]) ));
										
										break;
									}
									
									
									case 1:
									{
										global::model.component.locale.LocaleComponent locale1 = ((global::model.component.locale.LocaleComponent) (((global::model.Result) (_g4) ). @params[0]) );
										global::ngui.Locale.m_template = locale1;
										break;
									}
									
								}
								
							}
							
							_g3 = global::ngui.Locale.m_template;
							titleID = ((int) (_g3.currency_prompt_title_c2_h) );
							break;
						}
						
						
						case "item_currency_zombie_brains":
						{
							global::model.component.locale.LocaleComponent _g4 = default(global::model.component.locale.LocaleComponent);
							if (( global::ngui.Locale.m_template == null )) {
								global::model.Result _g5 = global::model.entity.ModelEntity.getSingletonComponent<object>(((string) ("locale") ), default(global::haxe.root.Array<object>), typeof(global::model.component.locale.LocaleComponent));
								switch (((int) (((global::model.Result) (_g5) ).index) )) {
									case 0:
									{
										string result2 = global::haxe.lang.Runtime.toString(((object) (((global::model.Result) (_g5) ). @params[0]) ));
										
										break;
									}
									
									
									case 1:
									{
										global::model.component.locale.LocaleComponent locale2 = ((global::model.component.locale.LocaleComponent) (((global::model.Result) (_g5) ). @params[0]) );
										global::ngui.Locale.m_template = locale2;
										break;
									}
									
								}
								
							}
							
							_g4 = global::ngui.Locale.m_template;
							titleID = ((int) (_g4.currency_prompt_title_c1_z) );
							break;
						}
						
						
						case "item_currency_zombie_dna":
						{
							global::model.component.locale.LocaleComponent _g5 = default(global::model.component.locale.LocaleComponent);
							if (( global::ngui.Locale.m_template == null )) {
								global::model.Result _g6 = global::model.entity.ModelEntity.getSingletonComponent<object>(((string) ("locale") ), default(global::haxe.root.Array<object>), typeof(global::model.component.locale.LocaleComponent));
								switch (((int) (((global::model.Result) (_g6) ).index) )) {
									case 0:
									{
										string result3 = global::haxe.lang.Runtime.toString(((object) (((global::model.Result) (_g6) ). @params[0]) ));
										
										break;
									}
									
									
									case 1:
									{
										global::model.component.locale.LocaleComponent locale3 = ((global::model.component.locale.LocaleComponent) (((global::model.Result) (_g6) ). @params[0]) );
										global::ngui.Locale.m_template = locale3;
										break;
									}
									
								}
								
							}
							
							_g5 = global::ngui.Locale.m_template;
							titleID = ((int) (_g5.currency_prompt_title_c2_z) );
							break;
						}
						
						
						case "item_currency_guild":
						{
							global::model.component.locale.LocaleComponent _g6 = default(global::model.component.locale.LocaleComponent);
							if (( global::ngui.Locale.m_template == null )) {
								global::model.Result _g7 = global::model.entity.ModelEntity.getSingletonComponent<object>(((string) ("locale") ), default(global::haxe.root.Array<object>), typeof(global::model.component.locale.LocaleComponent));
								switch (((int) (((global::model.Result) (_g7) ).index) )) {
									case 0:
									{
										string result4 = global::haxe.lang.Runtime.toString(((object) (((global::model.Result) (_g7) ). @params[0]) ));
										
										break;
									}
									
									
									case 1:
									{
										global::model.component.locale.LocaleComponent locale4 = ((global::model.component.locale.LocaleComponent) (((global::model.Result) (_g7) ). @params[0]) );
										global::ngui.Locale.m_template = locale4;
										break;
									}
									
								}
								
							}
							
							_g6 = global::ngui.Locale.m_template;
							titleID = ((int) (_g6.currency_prompt_title_guild_currency) );
							break;
						}
						
					}
					
					// translate turns the chosen locale ID into the title text.
					this.m_titleLabel.text = global::utils.LocaleUtils.translate(((int) (titleID) ), default(global::haxe.root.Array<object>));
					// The message string is the same for every exchange currency.
					int messageID = 0;
					global::model.component.locale.LocaleComponent _g8 = default(global::model.component.locale.LocaleComponent);
					if (( global::ngui.Locale.m_template == null )) {
						global::model.Result _g9 = global::model.entity.ModelEntity.getSingletonComponent<object>(((string) ("locale") ), default(global::haxe.root.Array<object>), typeof(global::model.component.locale.LocaleComponent));
						switch (((int) (((global::model.Result) (_g9) ).index) )) {
							case 0:
							{
								string result5 = global::haxe.lang.Runtime.toString(((object) (((global::model.Result) (_g9) ). @params[0]) ));
								
								break;
							}
							
							
							case 1:
							{
								global::model.component.locale.LocaleComponent locale5 = ((global::model.component.locale.LocaleComponent) (((global::model.Result) (_g9) ). @params[0]) );
								global::ngui.Locale.m_template = locale5;
								break;
							}
							
						}
						
					}
					
					_g8 = global::ngui.Locale.m_template;
					messageID = ((int) (_g8.currency_prompt_message_c1c2) );
					this.m_messageLabel.text = global::utils.LocaleUtils.translate(((int) (messageID) ), default(global::haxe.root.Array<object>));
					// Shows the exchange group and hides the cash group, which also hides the
					// store button.
					this.m_c1c2Group.SetActive(((bool) (true) ));
					this.m_c3Group.SetActive(((bool) (false) ));
					break;
				}
				
				
				// Cash view: the title and message come from the c3 locale strings, and only
				// c3Group, with the store button, is shown.
				case global::ngui._CurrencyPrompt.CurrencyPromptState.BuyC3:
				{
					int titleID1 = 0;
					global::model.component.locale.LocaleComponent _g4 = default(global::model.component.locale.LocaleComponent);
					if (( global::ngui.Locale.m_template == null )) {
						global::model.Result _g5 = global::model.entity.ModelEntity.getSingletonComponent<object>(((string) ("locale") ), default(global::haxe.root.Array<object>), typeof(global::model.component.locale.LocaleComponent));
						switch (((int) (((global::model.Result) (_g5) ).index) )) {
							case 0:
							{
								string result6 = global::haxe.lang.Runtime.toString(((object) (((global::model.Result) (_g5) ). @params[0]) ));
								
								break;
							}
							
							
							case 1:
							{
								global::model.component.locale.LocaleComponent locale6 = ((global::model.component.locale.LocaleComponent) (((global::model.Result) (_g5) ). @params[0]) );
								global::ngui.Locale.m_template = locale6;
								break;
							}
							
						}
						
					}
					
					_g4 = global::ngui.Locale.m_template;
					titleID1 = ((int) (_g4.currency_prompt_title_c3) );
					this.m_titleLabel.text = global::utils.LocaleUtils.translate(((int) (titleID1) ), default(global::haxe.root.Array<object>));
					int messageID1 = 0;
					global::model.component.locale.LocaleComponent _g6 = default(global::model.component.locale.LocaleComponent);
					if (( global::ngui.Locale.m_template == null )) {
						global::model.Result _g7 = global::model.entity.ModelEntity.getSingletonComponent<object>(((string) ("locale") ), default(global::haxe.root.Array<object>), typeof(global::model.component.locale.LocaleComponent));
						switch (((int) (((global::model.Result) (_g7) ).index) )) {
							case 0:
							{
								string result7 = global::haxe.lang.Runtime.toString(((object) (((global::model.Result) (_g7) ). @params[0]) ));
								
								break;
							}
							
							
							case 1:
							{
								global::model.component.locale.LocaleComponent locale7 = ((global::model.component.locale.LocaleComponent) (((global::model.Result) (_g7) ). @params[0]) );
								global::ngui.Locale.m_template = locale7;
								break;
							}
							
						}
						
					}
					
					_g6 = global::ngui.Locale.m_template;
					messageID1 = ((int) (_g6.currency_prompt_message_c3) );
					this.m_messageLabel.text = global::utils.LocaleUtils.translate(((int) (messageID1) ), default(global::haxe.root.Array<object>));
					this.m_c1c2Group.SetActive(((bool) (false) ));
					this.m_c3Group.SetActive(((bool) (true) ));
					break;
				}
				
			}
			
		}
		
		
		/// <summary>
		/// Tries the exchange purchase for the current store entry, priced at m_c1c2StoreEntryMult
		/// through StoreSystem. If no currency is missing, it locks the prompt, sends a Buy request
		/// and hands completion to waitForSignalFiltered; otherwise it switches to the cash view
		/// because the player lacks the cash. __return is called with no arguments in the error and
		/// switch paths, and is passed on to the signal handler in the buy path.
		/// </summary>
		public  void doC1C2Buy(global::haxe.lang.Function __return) {
			global::ngui.CurrencyPrompt _gthis = this;
			// A one-element entry list for getRequiredCurrencyToBuy, holding the store entry ID as
			// its string field and m_c1c2StoreEntryMult and 1 as its two numeric fields, under the
			// runtime's field hashes.
			global::haxe.root.Array<object> items = new global::haxe.root.Array<object>(new object[]{new global::haxe.lang.DynamicObject(new int[]{355793644}, new object[]{this.m_c1c2StoreEntryID}, new int[]{1331084153, 1829661742}, new double[]{this.m_c1c2StoreEntryMult, ((double) (1) )})});
			global::model.system.StoreSystem _g = default(global::model.system.StoreSystem);
			if (( global::model.system.StoreSystem.m_instance == null )) {
				global::model.system.StoreSystem.m_instance = new global::model.system.StoreSystem();
			}
			
			_g = global::model.system.StoreSystem.m_instance;
			global::model.Result _g1 = _g.getRequiredCurrencyToBuy(items);
			global::model.system.RequiredCurrency purchaseCost = default(global::model.system.RequiredCurrency);
			switch (((int) (((global::model.Result) (_g1) ).index) )) {
				case 0:
				{
					string err = global::haxe.lang.Runtime.toString(((object) (((global::model.Result) (_g1) ). @params[0]) ));
					// A pricing error goes to the caller as Error, and __return is still called.
					this.doCallback(global::model.Result.Error(((string) (err) )));
					__return.__hx_invoke0_o();
					break;
				}
				
				
				case 1:
				{
					global::model.system.RequiredCurrency value = ((global::model.system.RequiredCurrency) (((global::model.Result) (_g1) ). @params[0]) );
					purchaseCost = value;
					// Zero missing currency means the player holds enough cash for mult units of
					// the entry.
					if (( purchaseCost.requiredAmount == 0 )) {
						// Waiting disables all three buttons and makes onBack ignore the back
						// action.
						this.setWaiting(((bool) (true) ));
						// The request uses the same entry ID and multiplier that were just priced.
						global::model.network.ServerRequest request = global::model.network.ServerRequest.Buy(((string) (this.m_c1c2StoreEntryID) ), ((double) (this.m_c1c2StoreEntryMult) ));
						global::model.network.ServerDispatcher _g2 = default(global::model.network.ServerDispatcher);
						if (( global::model.network.ServerDispatcher.m_instance == null )) {
							global::model.network.ServerDispatcher.m_instance = new global::model.network.ServerDispatcher();
						}
						
						_g2 = global::model.network.ServerDispatcher.m_instance;
						_g2.dispatch(((global::model.network.ServerRequest) (request) ), default(global::haxe.lang.Null<bool>));
						global::model.system.StoreSystem _g3 = default(global::model.system.StoreSystem);
						if (( global::model.system.StoreSystem.m_instance == null )) {
							global::model.system.StoreSystem.m_instance = new global::model.system.StoreSystem();
						}
						
						_g3 = global::model.system.StoreSystem.m_instance;
						// Both function objects hold this prompt, and the second also holds
						// __return; what they check and do on the StoreSystem signal is defined in
						// their classes.
						global::utils.ClientAsyncOps.waitForSignalFiltered<object>(_g3.signaler, new global::ngui.CurrencyPrompt_doC1C2Buy_264__Fun_0(_gthis), new global::ngui.CurrencyPrompt_doC1C2Buy_264__Fun(_gthis, __return));
					}
					else {
						// Not enough cash: the prompt turns into the cash view in place and offers
						// the store instead of the exchange.
						this.m_state = global::ngui._CurrencyPrompt.CurrencyPromptState.BuyC3;
						this.update();
						__return.__hx_invoke0_o();
					}
					
					break;
				}
				
			}
			
		}
		
		
		/// <summary>
		/// Removes the popup first, then tells the caller with Success(false) that the prompt was
		/// dismissed; it returns Nothing.Success in every case.
		/// </summary>
		public  global::model.Result onCloseClick() {
			global::ngui.PopupManager _g = default(global::ngui.PopupManager);
			if (( global::ngui.PopupManager.s_instance == null )) {
				global::ngui.PopupManager.s_instance = new global::ngui.PopupManager();
			}
			
			_g = global::ngui.PopupManager.s_instance;
			_g.@remove(((global::ngui.UI) (this) ));
			this.doCallback(global::model.Result.Success(((object) (((bool) (false) )) )));
			return global::model.Nothing.Success;
		}
		
		
		/// <summary>
		/// The completion passed to doC1C2Buy is one shared function object, created once and
		/// reused through __hx_current for every prompt and click.
		/// </summary>
		public  global::model.Result onBuyClick() {
			global::ngui.CurrencyPrompt _gthis = this;
			global::ngui.CurrencyPrompt _gthis1 = _gthis;
			global::ngui.CurrencyPrompt_onBuyClick_292__Fun onBought = default(global::ngui.CurrencyPrompt_onBuyClick_292__Fun);
			if (( global::ngui.CurrencyPrompt_onBuyClick_292__Fun.__hx_current != null )) {
				onBought = global::ngui.CurrencyPrompt_onBuyClick_292__Fun.__hx_current;
			}
			else {
				onBought = new global::ngui.CurrencyPrompt_onBuyClick_292__Fun();
				global::ngui.CurrencyPrompt_onBuyClick_292__Fun.__hx_current = onBought;
			}
			
			_gthis1.doC1C2Buy(((global::haxe.lang.Function) (onBought) ));
			return global::model.Nothing.Success;
		}
		
		
		/// <summary>
		/// Reports Success(false) before removing the prompt, the reverse of the order in
		/// onCloseClick. It then opens the store in cash-currency mode as a modal, with
		/// ErrorGameMode.onResult as its handler, and records a client-only funnel event.
		/// </summary>
		public  global::model.Result onStoreClick() {
			this.doCallback(global::model.Result.Success(((object) (((bool) (false) )) )));
			global::ngui.PopupManager _g = default(global::ngui.PopupManager);
			if (( global::ngui.PopupManager.s_instance == null )) {
				global::ngui.PopupManager.s_instance = new global::ngui.PopupManager();
			}
			
			_g = global::ngui.PopupManager.s_instance;
			_g.@remove(((global::ngui.UI) (this) ));
			global::ngui.store.StoreTab _g1 = new global::ngui.store.StoreTab(global::ngui.store.StoreMode.Currency("item_currency_cash"), default(global::ngui.MetaTabData));
			global::haxe.lang.Function _g2 = ((global::haxe.lang.Function) (new global::haxe.lang.Closure(typeof(global::controller.gamemode.ErrorGameMode), "onResult", ((int) (1748066140) ))) );
			global::ngui.PopupManager _g3 = default(global::ngui.PopupManager);
			if (( global::ngui.PopupManager.s_instance == null )) {
				global::ngui.PopupManager.s_instance = new global::ngui.PopupManager();
			}
			
			_g3 = global::ngui.PopupManager.s_instance;
			_g3.showModal(_g1, default(global::haxe.lang.Null<bool>), ((global::haxe.lang.Function) (_g2) ));
			global::model.service.tracking.CurrencyMenuFunnelTracker _g4 = new global::model.service.tracking.CurrencyMenuFunnelTracker(((string) ("item_currency_cash") ), global::model.service.tracking.CurrencyMenuFunnelTrackerType.Prompt);
			_g4.dispatch(global::model.service.tracking.TrackingFilter.ClientOnly, default(global::haxe.lang.Null<double>), null, null);
			return global::model.Nothing.Success;
		}
		
		
		/// <summary>
		/// Does nothing when no callback was stored.
		/// </summary>
		public  void doCallback(global::model.Result result) {
			// No method here resets the stored callback after a call, so each report reaches the
			// same function, for example an icon error in update followed by a close.
			if (( this.m_onCompleteBuyC1C2 != null )) {
				this.m_onCompleteBuyC1C2.__hx_invoke1_o(((double) (0) ), result);
			}
			
		}
		
		
		/// <summary>
		/// True while a buy request waits for its reply; onBack checks it, and setWaiting keeps it
		/// in step with the buttons.
		/// </summary>
		public  bool m_waiting;
		
		
		/// <summary>
		/// Keeps the flag, the activity indicator and the buttons in step. Waiting shows the
		/// indicator and disables close, store and buy, and not waiting hides it and enables them
		/// again. Call it only after onLoaded, because it uses the button fields set there.
		/// </summary>
		public  void setWaiting(bool waiting) {
			this.m_waiting = waiting;
			if (waiting) {
				global::ui.ActivityIndicator.show();
			}
			else {
				global::ui.ActivityIndicator.hide();
			}
			
			this.m_closeButton.enable(((bool) (( ( ! (waiting) ) )) ));
			this.m_storeButton.enable(((bool) (( ( ! (waiting) ) )) ));
			this.m_buyButton.enable(((bool) (( ( ! (waiting) ) )) ));
		}
		
		
		/// <summary>
		/// Back acts like the close button unless a buy is pending, in which case it does nothing
		/// and still returns Nothing.Success. An Error from onCloseClick would be passed on with
		/// its message.
		/// </summary>
		public override global::model.Result onBack() {
			if (( ! (this.m_waiting) )) {
				global::model.Result _g = this.onCloseClick();
				switch (((int) (((global::model.Result) (_g) ).index) )) {
					case 0:
					{
						string result = global::haxe.lang.Runtime.toString(((object) (((global::model.Result) (_g) ). @params[0]) ));
						return global::model.Result.Error(((string) (result) ));
					}
					
					
					case 1:
					{
						global::model.Nothing nothing = ((global::model.Nothing) (((global::model.Result) (_g) ). @params[0]) );
						global::model.Nothing _g1 = nothing;
						
						break;
					}
					
				}
				
				
			}
			
			return global::model.Nothing.Success;
		}
		
		
		/// <summary>
		/// Typed setter for the numeric fields, matched by field-name hash. The cost and amount
		/// take the double through an int cast, which truncates any fraction; other hashes go to
		/// the base class.
		/// </summary>
		public override double __hx_setField_f(string field, int hash, double value, bool handleProperties) {
			unchecked {
				switch (hash) {
					case 2089079408:
					{
						this.m_c1c2StoreEntryMult = ((double) (value) );
						return value;
					}
					
					
					case 1977886925:
					{
						this.m_c1c2StoreEntryCost = ((int) (value) );
						return value;
					}
					
					
					case 1431816167:
					{
						this.m_c1c2Amount = ((int) (value) );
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
		/// Untyped setter for every field declared here, matched by field-name hash. Values are
		/// converted with the runtime helpers or cast, and m_state expects a boxed int.
		/// </summary>
		public override object __hx_setField(string field, int hash, object value, bool handleProperties) {
			unchecked {
				switch (hash) {
					case 1772746875:
					{
						this.m_waiting = global::haxe.lang.Runtime.toBool(value);
						return value;
					}
					
					
					case 1870543161:
					{
						this.m_onCompleteBuyC1C2 = ((global::haxe.lang.Function) (value) );
						return value;
					}
					
					
					case 882265471:
					{
						this.m_state = ((global::ngui._CurrencyPrompt.CurrencyPromptState) (((int) (value) )) );
						return value;
					}
					
					
					case 816088477:
					{
						this.m_c3Group = ((global::UnityEngine.GameObject) (value) );
						return value;
					}
					
					
					case 2089079408:
					{
						this.m_c1c2StoreEntryMult = global::haxe.lang.Runtime.toDouble(value);
						return value;
					}
					
					
					case 1977886925:
					{
						this.m_c1c2StoreEntryCost = ((int) (global::haxe.lang.Runtime.toInt(value)) );
						return value;
					}
					
					
					case 1052255803:
					{
						this.m_c1c2StoreEntryID = global::haxe.lang.Runtime.toString(value);
						return value;
					}
					
					
					case 1431816167:
					{
						this.m_c1c2Amount = ((int) (global::haxe.lang.Runtime.toInt(value)) );
						return value;
					}
					
					
					case 1957613050:
					{
						this.m_c1c2CurrencyType = global::haxe.lang.Runtime.toString(value);
						return value;
					}
					
					
					case 2143248:
					{
						this.m_c1c2Group = ((global::UnityEngine.GameObject) (value) );
						return value;
					}
					
					
					case 2103133777:
					{
						this.m_currencyLabel = ((global::UILabel) (value) );
						return value;
					}
					
					
					case 168864188:
					{
						this.m_currencyIcon = ((global::UISprite) (value) );
						return value;
					}
					
					
					case 70756001:
					{
						this.m_storeButton = ((global::ngui.Button) (value) );
						return value;
					}
					
					
					case 1424521286:
					{
						this.m_buyButton = ((global::ngui.Button) (value) );
						return value;
					}
					
					
					case 758097336:
					{
						this.m_closeButton = ((global::ngui.Button) (value) );
						return value;
					}
					
					
					case 210438399:
					{
						this.m_messageLabel = ((global::UILabel) (value) );
						return value;
					}
					
					
					case 1386191630:
					{
						this.m_titleLabel = ((global::UILabel) (value) );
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
		/// Reads fields by hash and, for method hashes, returns a new Closure bound to this
		/// instance. Hashes not listed here fall through to the base class with throwErrors and
		/// isCheck unchanged.
		/// </summary>
		public override object __hx_getField(string field, int hash, bool throwErrors, bool isCheck, bool handleProperties) {
			unchecked {
				switch (hash) {
					case 1772746875:
					{
						return ((object) (this.m_waiting) );
					}
					
					
					case 1870543161:
					{
						return ((object) (this.m_onCompleteBuyC1C2) );
					}
					
					
					case 882265471:
					{
						return ((object) (this.m_state) );
					}
					
					
					case 816088477:
					{
						return ((object) (this.m_c3Group) );
					}
					
					
					case 2089079408:
					{
						return ((double) (this.m_c1c2StoreEntryMult) );
					}
					
					
					case 1977886925:
					{
						return ((object) (this.m_c1c2StoreEntryCost) );
					}
					
					
					case 1052255803:
					{
						return ((object) (this.m_c1c2StoreEntryID) );
					}
					
					
					case 1431816167:
					{
						return ((object) (this.m_c1c2Amount) );
					}
					
					
					case 1957613050:
					{
						return ((object) (this.m_c1c2CurrencyType) );
					}
					
					
					case 2143248:
					{
						return ((object) (this.m_c1c2Group) );
					}
					
					
					case 2103133777:
					{
						return ((object) (this.m_currencyLabel) );
					}
					
					
					case 168864188:
					{
						return ((object) (this.m_currencyIcon) );
					}
					
					
					case 70756001:
					{
						return ((object) (this.m_storeButton) );
					}
					
					
					case 1424521286:
					{
						return ((object) (this.m_buyButton) );
					}
					
					
					case 758097336:
					{
						return ((object) (this.m_closeButton) );
					}
					
					
					case 210438399:
					{
						return ((object) (this.m_messageLabel) );
					}
					
					
					case 1386191630:
					{
						return ((object) (this.m_titleLabel) );
					}
					
					
					case 2025283365:
					{
						return ((global::haxe.lang.Function) (new global::haxe.lang.Closure(this, "getPrefabName", 2025283365)) );
					}
					
					
					case 941375108:
					{
						return ((global::haxe.lang.Function) (new global::haxe.lang.Closure(this, "onLoaded", 941375108)) );
					}
					
					
					case 117802505:
					{
						return ((global::haxe.lang.Function) (new global::haxe.lang.Closure(this, "update", 117802505)) );
					}
					
					
					case 1642022526:
					{
						return ((global::haxe.lang.Function) (new global::haxe.lang.Closure(this, "doC1C2Buy", 1642022526)) );
					}
					
					
					case 1803778927:
					{
						return ((global::haxe.lang.Function) (new global::haxe.lang.Closure(this, "onCloseClick", 1803778927)) );
					}
					
					
					case 17850209:
					{
						return ((global::haxe.lang.Function) (new global::haxe.lang.Closure(this, "onBuyClick", 17850209)) );
					}
					
					
					case 1579207334:
					{
						return ((global::haxe.lang.Function) (new global::haxe.lang.Closure(this, "onStoreClick", 1579207334)) );
					}
					
					
					case 1820045424:
					{
						return ((global::haxe.lang.Function) (new global::haxe.lang.Closure(this, "doCallback", 1820045424)) );
					}
					
					
					case 839323147:
					{
						return ((global::haxe.lang.Function) (new global::haxe.lang.Closure(this, "setWaiting", 839323147)) );
					}
					
					
					case 1671095014:
					{
						return ((global::haxe.lang.Function) (new global::haxe.lang.Closure(this, "onBack", 1671095014)) );
					}
					
					
					default:
					{
						return base.__hx_getField(field, hash, throwErrors, isCheck, handleProperties);
					}
					
				}
				
			}
		}
		
		
		/// <summary>
		/// Reads the numeric fields as double for the typed path; the cost and amount widen exactly
		/// from int.
		/// </summary>
		public override double __hx_getField_f(string field, int hash, bool throwErrors, bool handleProperties) {
			unchecked {
				switch (hash) {
					case 2089079408:
					{
						return ((double) (this.m_c1c2StoreEntryMult) );
					}
					
					
					case 1977886925:
					{
						return ((double) (this.m_c1c2StoreEntryCost) );
					}
					
					
					case 1431816167:
					{
						return ((double) (this.m_c1c2Amount) );
					}
					
					
					default:
					{
						return base.__hx_getField_f(field, hash, throwErrors, handleProperties);
					}
					
				}
				
			}
		}
		
		
		/// <summary>
		/// Calls a method by hash. getPrefabName, onLoaded and onBack go through
		/// Runtime.slowCallField, the click handlers return their Result, and the void methods run
		/// and then fall through to return null. dynargs[0] supplies the single argument of
		/// doC1C2Buy, doCallback and setWaiting.
		/// </summary>
		public override object __hx_invokeField(string field, int hash, global::haxe.root.Array dynargs) {
			unchecked {
				switch (hash) {
					case 2025283365:
					case 941375108:
					case 1671095014:
					{
						return global::haxe.lang.Runtime.slowCallField(this, field, dynargs);
					}
					
					
					case 117802505:
					{
						this.update();
						break;
					}
					
					
					case 1642022526:
					{
						this.doC1C2Buy(((global::haxe.lang.Function) (dynargs[0]) ));
						break;
					}
					
					
					case 1803778927:
					{
						return this.onCloseClick();
					}
					
					
					case 17850209:
					{
						return this.onBuyClick();
					}
					
					
					case 1579207334:
					{
						return this.onStoreClick();
					}
					
					
					case 1820045424:
					{
						this.doCallback(((global::model.Result) (dynargs[0]) ));
						break;
					}
					
					
					case 839323147:
					{
						this.setWaiting(global::haxe.lang.Runtime.toBool(dynargs[0]));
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
		/// Adds this class's field names for reflection, then appends the base class's names.
		/// </summary>
		public override void __hx_getFields(global::haxe.root.Array<object> baseArr) {
			baseArr.push("m_waiting");
			baseArr.push("m_onCompleteBuyC1C2");
			baseArr.push("m_state");
			baseArr.push("m_c3Group");
			baseArr.push("m_c1c2StoreEntryMult");
			baseArr.push("m_c1c2StoreEntryCost");
			baseArr.push("m_c1c2StoreEntryID");
			baseArr.push("m_c1c2Amount");
			baseArr.push("m_c1c2CurrencyType");
			baseArr.push("m_c1c2Group");
			baseArr.push("m_currencyLabel");
			baseArr.push("m_currencyIcon");
			baseArr.push("m_storeButton");
			baseArr.push("m_buyButton");
			baseArr.push("m_closeButton");
			baseArr.push("m_messageLabel");
			baseArr.push("m_titleLabel");
			{
				base.__hx_getFields(baseArr);
			}
			
		}
		
		
		/// <summary>
		/// Holds the cash-view widgets, including the store button; update shows it only in BuyC3.
		/// </summary>
		public  global::UnityEngine.GameObject m_c3Group;
		
		
		/// <summary>
		/// BuyC3 for cash and BuyC1C2 otherwise. It is set by the constructor and switched to BuyC3
		/// by doC1C2Buy when the player cannot pay for the exchange.
		/// </summary>
		public  global::ngui._CurrencyPrompt.CurrencyPromptState m_state;
		
		
		public  global::UILabel m_titleLabel;
		
		
		public  global::UILabel m_messageLabel;
		
		
		public  global::ngui.Button m_closeButton;
		
		
		public  global::ngui.Button m_buyButton;
		
		
		public  global::ngui.Button m_storeButton;
		
		
		public  global::UISprite m_currencyIcon;
		
		
		public  global::UILabel m_currencyLabel;
		
		
		/// <summary>
		/// Holds the exchange widgets: the buy button, the currency icon and the amount label.
		/// </summary>
		public  global::UnityEngine.GameObject m_c1c2Group;
		
		
		/// <summary>
		/// Currency being exchanged for. It is set only in BuyC1C2 and compared with the reward
		/// entry's itemID in onLoaded.
		/// </summary>
		public  string m_c1c2CurrencyType;
		
		
		/// <summary>
		/// Shortfall passed to the constructor in BuyC1C2; it is shown on the label and divided by
		/// the reward payout to get the multiplier.
		/// </summary>
		public  int m_c1c2Amount;
		
		
		/// <summary>
		/// Store entry that exchanges cash for m_c1c2CurrencyType; it is null for a currency the
		/// constructor does not map.
		/// </summary>
		public  string m_c1c2StoreEntryID;
		
		
		/// <summary>
		/// Cash price shown on the buy button: m_c1c2StoreEntryMult times the entry's costAmount,
		/// truncated to int.
		/// </summary>
		public  int m_c1c2StoreEntryCost;
		
		
		/// <summary>
		/// How many units of the store entry to buy, at least 1 and possibly fractional; it is sent
		/// in both the pricing query and the Buy request.
		/// </summary>
		public  double m_c1c2StoreEntryMult;
		
	}
}
