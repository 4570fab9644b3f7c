/*
 * Drives one purchasable card in a store tab: it binds a UI object to a store entity, shows its
 * price and buy button, and runs a purchase when the button is clicked. The card must be set up
 * with init, which creates the buy button, then refresh, which reads the store component and the
 * player's perk multiplier and fills in the cost fields. After that it loads the card icon.
 * onClickBuy sends in-app products to purchase and confirms in-game currency buys through a
 * dialog. purchase then waits on the store system's signal using the helper function classes
 * below, which share single-slot arrays for the purchased flag and the rewards. After a purchase
 * the owning tab refreshes its bank, cards and packs before the caller's continuation receives a
 * Result.
 */
using continuation;
using haxe.lang;
using haxe.root;
using model;
using model.component;
using model.component.locale;
using model.component.store;
using model.entity;
using model.service;
using model.service.purchase;
using model.service.session;
using model.service.tracking;
using model.system;
using model.system.@event;
using UnityEngine;
using utils;

namespace ngui.store
{
	/// <summary>
	/// Card controller that implements Async: purchase and onPurchaseCompleted report through a
	/// continuation Function rather than a return value. Each Result it handles carries an error
	/// message at index 0 and the success value at index 1.
	/// </summary>
	public class StoreItem : HxObject, Async
	{
		/// <summary>
		/// Builds an instance with no state set, for the runtime's reflective creation through
		/// __hx_createEmpty; m_storeTab stays null.
		/// </summary>
		public StoreItem(EmptyObject empty)
		{
		}
		
		public StoreItem(StoreTab storeTab)
		{
			StoreItem.__hx_ctor_ngui_store_StoreItem(this,storeTab);
		}
		
		
		/// <summary>
		/// Shared constructor body; only the owning tab is stored here, and every other field waits
		/// for init.
		/// </summary>
		public static void __hx_ctor_ngui_store_StoreItem(StoreItem __temp_me1193, StoreTab storeTab)
		{
			__temp_me1193.m_storeTab = storeTab;
		}
		
		
		/// <summary>
		/// Reflective factory producing an instance with no fields set.
		/// </summary>
		public static object __hx_createEmpty()
		{
			return new StoreItem(((EmptyObject) (EmptyObject.EMPTY) ));
		}
		
		
		/// <summary>
		/// Reflective factory that takes the owning tab from the first element of the argument
		/// array.
		/// </summary>
		public static object __hx_create(Array arr)
		{
			return new StoreItem(((StoreTab) (arr[0]) ));
		}
		
		
		public string name;
		
		public string storeEntryID;
		
		/// <summary>
		/// Price multiplier from perks; refresh resets it to 1 and overwrites it only when the
		/// store component does not bypass perks.
		/// </summary>
		public double costMult;
		
		public string currency;
		
		/// <summary>
		/// Display price: the multiplied integer cost for currency items, the store's price string
		/// for in-app products, or null when no price could be read.
		/// </summary>
		public string costText;
		
		public UnityEngine.GameObject gameObject;
		
		public Button m_buyButton;
		
		/// <summary>
		/// True when the store component lists at least one product ID; this picks the in-app path
		/// over the in-game currency path in refresh, onClickBuy and purchase.
		/// </summary>
		public bool m_isIAP;
		
		/// <summary>
		/// Platform product ID; refresh sets it only for in-app items whose product map has an
		/// entry for the current app store type.
		/// </summary>
		public string m_productID;
		
		public ModelEntity m_storeEntry;
		
		public StoreTab m_storeTab;
		
		/// <summary>
		/// Binds the card to its object and entity, then fills it in. The order matters: the buy
		/// button must exist before refresh, because refresh writes the cost onto m_buyButton.
		/// </summary>
		public virtual Result init(UnityEngine.GameObject gameObject, ModelEntity storeEntry, Function loadCallback)
		{
			this.gameObject = gameObject;
			this.m_storeEntry = storeEntry;
			// createBuyButton reads this.gameObject, so the assignment above has to come first.
			this.m_buyButton = this.createBuyButton();
			Result _g = this.refresh();
			// If refresh fails, its error message is returned as a new Error and the card icon is
			// not loaded.
			switch (_g.index)
			{
				case 0:
				{
					string message = global::haxe.lang.Runtime.toString(_g.@params[0]);
					
					return model.Result.Error(message);
				}
				
				
				case 1:
				{
					Nothing result = ((Nothing) (_g.@params[0]) );
					
					break;
				}
				
				
			}
			
			// The icon is loaded only after a successful refresh; the loader's own Result is not
			// checked.
			this.loadCardIcon(loadCallback);
			return model.Nothing.Success;
		}
		
		
		/// <summary>
		/// Finds the "cardIcon" child and passes it, with the store component's cardPath, to
		/// loadCallback. Nothing is loaded when the child is absent, and the call still returns
		/// success.
		/// </summary>
		public virtual Result loadCardIcon(Function loadCallback)
		{
			StoreComponent storeComponent = default(StoreComponent);
			{
				// Component lookup: the entity's type map cache is tried first, and getComponent_
				// is used when the type is not in it.
				ModelEntity this1 = this.m_storeEntry;
				global::System.Type t1 = typeof(StoreComponent);
				StoreComponent valueT = default(StoreComponent);
				global::System.Type t2 = t1;
				
				if (this1.m_componentTypeMap.exists(t2))
				{
					valueT = ((StoreComponent) (((ModelComponent) (this1.m_componentTypeMap.get(t2).value) )) );
				}
				
				else
				{
					valueT = ((StoreComponent) (this1.getComponent_<object>(t1)) );
				}
				
				
				storeComponent = valueT;
			}
			
			Transform cardIconTransform = this.gameObject.transform.Find("cardIcon");
			
			if (cardIconTransform != null)
			{
				UITexture cardIcon = ((UITexture) (((UnityEngine.Object) (hugs.ComponentMethods.getTypedComponent<object>(cardIconTransform, typeof(UITexture)))) ) );
				// Both arguments are objects, so each float slot gets a 0 placeholder and the
				// callback reads the object slots: the UITexture first, then the path.
				loadCallback.__hx_invoke2_o(((double) (0) ), cardIcon, ((double) (0) ), storeComponent.cardPath);
			}
			
			return model.Nothing.Success;
		}
		
		
		/// <summary>
		/// Wraps the "btnBuy" child in a Button whose click calls onClickBuy, and labels it from
		/// the locale template.
		/// </summary>
		public virtual Button createBuyButton()
		{
			Button button = new Button(this.gameObject, "btnBuy", new Closure(this, "onClickBuy", 1247260701), null);
			model.component.locale.LocaleComponent localeTemplate = default(model.component.locale.LocaleComponent);
			// Loads the locale singleton the first time it is needed and caches it in
			// Locale.m_template. On failure the error message is dropped and the cache stays null.
			if (Locale.m_template == null)
			{
				Result _g = model.entity.ModelEntity.getSingletonComponent<object>("locale", null, typeof(LocaleComponent));
				switch (_g.index)
				{
					case 0:
					{
						string message = global::haxe.lang.Runtime.toString(_g.@params[0]);
						
						break;
					}
					
					
					case 1:
					{
						LocaleComponent template = ((LocaleComponent) (_g.@params[0]) );
						Locale.m_template = template;
						break;
					}
					
					
				}
				
			}
			
			localeTemplate = Locale.m_template;
			button.setLabel(localeTemplate.store_buy_button, null);
			return button;
		}
		
		
		/// <summary>
		/// Writes the translated title into the "itemNameField" label and copies the label's text
		/// into name. title is a locale key passed to LocaleUtils.translate.
		/// </summary>
		public virtual void setTitleField(int title)
		{
			// In Packs mode the label is left untouched and name keeps whatever value it had
			// before.
			if (this.m_storeTab.mode != StoreMode.Packs)
			{
				UILabel itemNameField = ((UILabel) (utils.UnityUtils.findComponent<object>(this.gameObject, "itemNameField", typeof(UILabel))) );
				itemNameField.text = utils.LocaleUtils.translate(title, null);
				this.name = itemNameField.text;
			}
			
		}
		
		
		/// <summary>
		/// Recomputes the pricing state from the store component and pushes it to the buy button.
		/// It can be called again after purchases, and every call starts from a multiplier of 1.
		/// </summary>
		public virtual Result refresh()
		{
			StoreComponent storeComponent = default(StoreComponent);
			{
				ModelEntity this1 = this.m_storeEntry;
				global::System.Type t1 = typeof(StoreComponent);
				StoreComponent valueT = default(StoreComponent);
				global::System.Type t2 = t1;
				
				if (this1.m_componentTypeMap.exists(t2))
				{
					valueT = ((StoreComponent) (((ModelComponent) (this1.m_componentTypeMap.get(t2).value) )) );
				}
				
				else
				{
					valueT = ((StoreComponent) (this1.getComponent_<object>(t1)) );
				}
				
				
				storeComponent = valueT;
			}
			
			// An item counts as in-app only when productIDs exists and is non-empty; an empty
			// collection is treated the same as null.
			this.m_isIAP = storeComponent.productIDs != null && global::haxe.root.Lambda.count<object>(storeComponent.productIDs, null) > 0;
			this.setTitleField(storeComponent.name);
			this.storeEntryID = this.m_storeEntry.templateID;
			// Reset before the perk lookup, so a component that bypasses perks, or an error
			// returned below, leaves the multiplier at 1.
			this.costMult = ((double) (1) );
			this.currency = storeComponent.costItemID;
			
			// Perks apply unless the component sets bypassPerk. The player entity comes from the
			// session service and is passed to PerkSystem.
			if (! (storeComponent.bypassPerk))
			{
				ModelEntity playerEntity = default(ModelEntity);
				if (model.system.PlayerSystem.m_instance == null)
				{
					model.system.PlayerSystem.m_instance = new model.system.PlayerSystem();
				}
				
				// If getting the player fails, refresh returns early; the button keeps its
				// previous cost and costText is not updated.
				Result _g = ((ISessionService) (model.service.ServiceLocator.getService<object>(typeof(ISessionService))) ).getPlayer();
				switch (_g.index)
				{
					case 0:
					{
						string message = global::haxe.lang.Runtime.toString(_g.@params[0]);
						
						return model.Result.Error(message);
					}
					
					
					case 1:
					{
						ModelEntity playerEntity1 = ((ModelEntity) (_g.@params[0]) );
						playerEntity = playerEntity1;
						break;
					}
					
					
				}
				
				if (model.system.PerkSystem.m_instance == null)
				{
					model.system.PerkSystem.m_instance = new model.system.PerkSystem();
				}
				
				// getStorePackPriceMultiplier yields a double that replaces costMult. An error
				// here also returns before the button is updated.
				Result _g1 = model.system.PerkSystem.m_instance.getStorePackPriceMultiplier(playerEntity);
				switch (_g1.index)
				{
					case 0:
					{
						string message1 = global::haxe.lang.Runtime.toString(_g1.@params[0]);
						
						return model.Result.Error(message1);
					}
					
					
					case 1:
					{
						double perkMult = global::haxe.lang.Runtime.toDouble(_g1.@params[0]);
						this.costMult = perkMult;
						break;
					}
					
					
				}
				
			}
			
			
			if (! (this.m_isIAP))
			{
				int unitCost = storeComponent.costAmount;
				// The cast truncates toward zero. For example, a cost of 100 with a multiplier of
				// 0.8 gives 80, and a cost of 3 with 0.75 gives 2.
				int modifiedCost = ((int) (unitCost * this.costMult) );
				// The button always receives the unmultiplied unit cost as its main price.
				this.m_buyButton.setCost(this.currency, unitCost);
				
				// A bonus price is shown only when the multiplier actually lowers the cost. With a
				// multiplier of 1 or more, modifiedCost is not below unitCost and no bonus is set.
				if (modifiedCost < unitCost)
				{
					this.m_buyButton.setBonusCost(modifiedCost);
				}
				
				// costText holds the multiplied value, even when no bonus was shown.
				this.costText = ( "" + (((global::System.Int32) (modifiedCost) )) );
			}
			
			else
			{
				// Starts as null, so the button gets a null cost text whenever the product or its
				// price cannot be resolved below.
				this.costText = null;
				IPurchaseService purchaseService = ((IPurchaseService) (model.service.ServiceLocator.getService<object>(typeof(IPurchaseService))) );
				bool productsIDContainsAppStoreType = false;
				AppStoreType appStoreID = purchaseService.getAppStoreType();
				// productIDs is looked up by the string form of the app store type. A store with
				// no entry leaves m_productID unchanged and costText null.
				productsIDContainsAppStoreType = storeComponent.productIDs != null && storeComponent.productIDs.exists(global::haxe.root.Std.@string(appStoreID));
				
				if (productsIDContainsAppStoreType)
				{
					Result _g2 = storeComponent.getProductID(purchaseService.getAppStoreType());
					switch (_g2.index)
					{
						case 0:
						{
							string message2 = global::haxe.lang.Runtime.toString(_g2.@params[0]);
							
							return model.Result.Error(message2);
						}
						
						
						case 1:
						{
							string productID = global::haxe.lang.Runtime.toString(_g2.@params[0]);
							this.m_productID = productID;
							break;
						}
						
						
					}
					
					// The price string is requested only when the purchase service reports that
					// this product can be bought.
					if (purchaseService.canPurchase(this.m_productID))
					{
						Result _g3 = purchaseService.getCost(this.m_productID);
						switch (_g3.index)
						{
							case 0:
							{
								string message3 = global::haxe.lang.Runtime.toString(_g3.@params[0]);
								
								return model.Result.Error(message3);
							}
							
							
							case 1:
							{
								string cost = global::haxe.lang.Runtime.toString(_g3.@params[0]);
								this.costText = cost;
								break;
							}
							
							
						}
						
					}
					
				}
				
				
				// Reached whether or not a price was found; a null costText is passed on as it is.
				this.m_buyButton.setCostText(null, this.costText);
			}
			
			return model.Nothing.Success;
		}
		
		
		/// <summary>
		/// Click handler for the buy button. It branches on m_isIAP, and it dispatches the
		/// attempt-buy tracker afterwards unless in-app purchases are disabled.
		/// </summary>
		public virtual Result onClickBuy()
		{
			StoreItem _gthis = this;
			if (this.m_isIAP)
			{
				IPurchaseService purchaseService = ((IPurchaseService) (model.service.ServiceLocator.getService<object>(typeof(IPurchaseService))) );
				
				// When the service disallows the purchase, the user is notified and the handler
				// returns success without tracking the attempt.
				if (! (purchaseService.canPurchase(this.m_productID)))
				{
					purchaseService.notifyDisabledPurchases();
					return model.Nothing.Success;
				}
				
				
				// ErrorGameMode.onResult is the continuation, so the Result of the purchase is
				// handed to it.
				this.purchase(new Closure(typeof(controller.gamemode.ErrorGameMode), "onResult", 1748066140));
			}
			
			else
			{
				// Passes one request object carrying storeEntryID, a numeric 1 and the current
				// costMult. The callback opens the confirm dialog only if the player can afford
				// the item.
				CurrencyPrompt.doIfCanAfford(new Array<object>(new object[]{new global::haxe.lang.DynamicObject(new int[]{355793644}, new object[]{this.storeEntryID}, new int[]{1331084153, 1829661742}, new double[]{((double) (1) ), _gthis.costMult})}), new ngui.store.StoreItem_onClickBuy_145__Fun(_gthis));
			}
			
			// Tracking happens right after the purchase or affordability check starts, before any
			// outcome is known.
			AttemptBuyFunnelTracker attemptBuyFunnelTracker = new AttemptBuyFunnelTracker(this.m_storeEntry.templateID);
			attemptBuyFunnelTracker.dispatch(TrackingFilter.ClientOnly, default(Null<double>), null, null);
			return model.Nothing.Success;
		}
		
		
		/// <summary>
		/// Starts a purchase of one unit of the entry and reports a Result to __return once the
		/// store system signals. In-app purchases go through StoreSystem.buy; currency purchases
		/// send a server Buy request.
		/// </summary>
		public virtual void purchase(Function __return)
		{
			StoreItem _gthis = this;
			string storeEntryID = this.m_storeEntry.templateID;
			if (this.m_isIAP)
			{
				IPurchaseService purchaseService = ((IPurchaseService) (model.service.ServiceLocator.getService<object>(typeof(IPurchaseService))) );
				// A one-element array, so the callback closure can write the purchased flag into
				// shared state.
				bool[] purchased = new bool[]{false};
				AppStoreType appStoreType = purchaseService.getAppStoreType();
				if (model.system.StoreSystem.m_instance == null)
				{
					model.system.StoreSystem.m_instance = new model.system.StoreSystem();
				}
				
				// Quantities of 1 are passed as Null<double> values that carry a value. The
				// callback decides whether to wait for the completion signal.
				model.system.StoreSystem.m_instance.buy(storeEntryID, new Null<double>(((double) (1) ), true), new Null<double>(((double) (1) ), true), appStoreType, default(Null<bool>), new ngui.store.StoreItem_purchase_161__Fun(purchased, _gthis, __return));
			}
			
			else
			{
				// Currency path: the Buy request for one unit is dispatched, then the code waits
				// for the store system's signal instead of a direct reply.
				model.network.ServerRequest request = model.network.ServerRequest.Buy(storeEntryID, ((double) (1) ));
				if (model.network.ServerDispatcher.m_instance == null)
				{
					model.network.ServerDispatcher.m_instance = new model.network.ServerDispatcher();
				}
				
				model.network.ServerDispatcher.m_instance.dispatch(request, default(Null<bool>));
				// Single-slot box shared by the signal filter, which stores the rewards, and the
				// completion callback, which reads them.
				RewardsReturn[] rewards = new RewardsReturn[1];
				// The activity indicator stays visible until the completion callback hides it.
				ui.ActivityIndicator.show();
				if (model.system.StoreSystem.m_instance == null)
				{
					model.system.StoreSystem.m_instance = new model.system.StoreSystem();
				}
				
				ClientAsyncOps.waitForSignalFiltered<object>(model.system.StoreSystem.m_instance.signaler, new ngui.store.StoreItem_purchase_175__Fun_0(rewards, _gthis), new ngui.store.StoreItem_purchase_175__Fun(rewards, _gthis, __return));
			}
			
		}
		
		
		/// <summary>
		/// Refreshes the tab's store cards and forwards that Result to __return. The rewards
		/// argument is accepted but not read here.
		/// </summary>
		public virtual void onPurchaseCompleted(RewardsReturn rewards, Function __return)
		{
			Result _g = this.m_storeTab.updateStoreCards();
			switch (_g.index)
			{
				case 0:
				{
					string message = global::haxe.lang.Runtime.toString(_g.@params[0]);
					
					__return.__hx_invoke1_o(((double) (0) ), model.Result.Error(message));
					break;
				}
				
				
				case 1:
				{
					Nothing result = ((Nothing) (_g.@params[0]) );
					
					__return.__hx_invoke1_o(((double) (0) ), model.Nothing.Success);
					break;
				}
				
				
			}
			
		}
		
		
		/// <summary>
		/// Reflective setter for double values; only costMult is handled here, and other hashes go
		/// to the base class.
		/// </summary>
		public override double __hx_setField_f(string field, int hash, double value, bool handleProperties)
		{
			
			switch (hash)
			{
				case 521469149:
				{
					this.costMult = value;
					return value;
				}
				
				
				default:
				{
					return base.__hx_setField_f(field, hash, value, handleProperties);
				}
				
			}
			
		}
		
		
		/// <summary>
		/// Reflective setter keyed by field hash. Each case converts the dynamic value to the
		/// field's type; unknown hashes go to the base class.
		/// </summary>
		public override object __hx_setField(string field, int hash, object value, bool handleProperties)
		{
			
			switch (hash)
			{
				case 1224700491:
				{
					this.name = global::haxe.lang.Runtime.toString(value);
					return value;
				}
				
				
				case 355793644:
				{
					this.storeEntryID = global::haxe.lang.Runtime.toString(value);
					return value;
				}
				
				
				case 521469149:
				{
					this.costMult = global::haxe.lang.Runtime.toDouble(value);
					return value;
				}
				
				
				case 457508689:
				{
					this.currency = global::haxe.lang.Runtime.toString(value);
					return value;
				}
				
				
				case 598303130:
				{
					this.costText = global::haxe.lang.Runtime.toString(value);
					return value;
				}
				
				
				case 1471506513:
				{
					this.gameObject = ((UnityEngine.GameObject) (value) );
					return value;
				}
				
				
				case 1424521286:
				{
					this.m_buyButton = ((Button) (value) );
					return value;
				}
				
				
				case 1910040380:
				{
					this.m_isIAP = global::haxe.lang.Runtime.toBool(value);
					return value;
				}
				
				
				case 529776440:
				{
					this.m_productID = global::haxe.lang.Runtime.toString(value);
					return value;
				}
				
				
				case 2131795619:
				{
					this.m_storeEntry = ((ModelEntity) (value) );
					return value;
				}
				
				
				case 2029773382:
				{
					this.m_storeTab = ((StoreTab) (value) );
					return value;
				}
				
				
				default:
				{
					return base.__hx_setField(field, hash, value, handleProperties);
				}
				
			}
			
		}
		
		
		/// <summary>
		/// Reflective getter. Data fields return their value, method hashes return a new Closure
		/// bound to this instance, and anything else is passed to the base class.
		/// </summary>
		public override object __hx_getField(string field, int hash, bool throwErrors, bool isCheck, bool handleProperties)
		{
			
			switch (hash)
			{
				case 1224700491:
				{
					return this.name;
				}
				
				
				case 355793644:
				{
					return this.storeEntryID;
				}
				
				
				case 521469149:
				{
					return this.costMult;
				}
				
				
				case 457508689:
				{
					return this.currency;
				}
				
				
				case 598303130:
				{
					return this.costText;
				}
				
				
				case 1471506513:
				{
					return this.gameObject;
				}
				
				
				case 1424521286:
				{
					return this.m_buyButton;
				}
				
				
				case 1910040380:
				{
					return this.m_isIAP;
				}
				
				
				case 529776440:
				{
					return this.m_productID;
				}
				
				
				case 2131795619:
				{
					return this.m_storeEntry;
				}
				
				
				case 2029773382:
				{
					return this.m_storeTab;
				}
				
				
				case 998705980:
				{
					return new Closure(this, "createBuyButton", 998705980);
				}
				
				
				case 1926907311:
				{
					return new Closure(this, "loadCardIcon", 1926907311);
				}
				
				
				case 1169898256:
				{
					return new Closure(this, "init", 1169898256);
				}
				
				
				case 871425604:
				{
					return new Closure(this, "setTitleField", 871425604);
				}
				
				
				case 1830869467:
				{
					return new Closure(this, "refresh", 1830869467);
				}
				
				
				case 1247260701:
				{
					return new Closure(this, "onClickBuy", 1247260701);
				}
				
				
				case 1640231873:
				{
					return new Closure(this, "purchase", 1640231873);
				}
				
				
				case 536328555:
				{
					return new Closure(this, "onPurchaseCompleted", 536328555);
				}
				
				
				default:
				{
					return base.__hx_getField(field, hash, throwErrors, isCheck, handleProperties);
				}
				
			}
			
		}
		
		
		/// <summary>
		/// Double-valued reflective getter, used only for costMult.
		/// </summary>
		public override double __hx_getField_f(string field, int hash, bool throwErrors, bool handleProperties)
		{
			
			switch (hash)
			{
				case 521469149:
				{
					return this.costMult;
				}
				
				
				default:
				{
					return base.__hx_getField_f(field, hash, throwErrors, handleProperties);
				}
				
			}
			
		}
		
		
		/// <summary>
		/// Reflective method call. The arguments are unpacked from dynargs by position, and methods
		/// with no return value fall through to return null.
		/// </summary>
		public override object __hx_invokeField(string field, int hash, Array dynargs)
		{
			
			switch (hash)
			{
				case 871425604:
				{
					this.setTitleField(global::haxe.lang.Runtime.toInt(dynargs[0]));
					break;
				}
				
				
				case 1830869467:
				{
					return this.refresh();
				}
				
				
				case 1169898256:
				{
					return this.init(((UnityEngine.GameObject) (dynargs[0]) ), ((ModelEntity) (dynargs[1]) ), ((Function) (dynargs[2]) ));
				}
				
				
				case 1926907311:
				{
					return this.loadCardIcon(((Function) (dynargs[0]) ));
				}
				
				
				case 998705980:
				{
					return this.createBuyButton();
				}
				
				
				case 536328555:
				{
					this.onPurchaseCompleted(((RewardsReturn) (dynargs[0]) ), ((Function) (dynargs[1]) ));
					break;
				}
				
				
				case 1640231873:
				{
					this.purchase(((Function) (dynargs[0]) ));
					break;
				}
				
				
				case 1247260701:
				{
					return this.onClickBuy();
				}
				
				
				default:
				{
					return base.__hx_invokeField(field, hash, dynargs);
				}
				
			}
			
			return null;
		}
		
		
		/// <summary>
		/// Lists the reflectable field names, then appends the base class's names.
		/// </summary>
		public override void __hx_getFields(Array<object> baseArr)
		{
			baseArr.push("m_storeTab");
			baseArr.push("m_storeEntry");
			baseArr.push("m_productID");
			baseArr.push("m_isIAP");
			baseArr.push("m_buyButton");
			baseArr.push("gameObject");
			baseArr.push("costText");
			baseArr.push("currency");
			baseArr.push("costMult");
			baseArr.push("storeEntryID");
			baseArr.push("name");
			{
				base.__hx_getFields(baseArr);
			}
			
		}
		
		
	}
}


namespace ngui.store
{
	using Function = haxe.lang.Function;
	
	/// <summary>
	/// Affordability callback from onClickBuy. It opens a ConfirmPurchaseDialog for the captured
	/// item.
	/// </summary>
	public class StoreItem_onClickBuy_145__Fun : Function
	{
		public StoreItem_onClickBuy_145__Fun(StoreItem _g) : base(0, 0)
		{
			this._g = _g;
		}
		
		
		public StoreItem _g;
		
		/// <summary>
		/// PopupManager is created lazily. The dialog's outcome goes to ErrorGameMode.onResult.
		/// </summary>
		public override object __hx_invoke0_o()
		{
			ConfirmPurchaseDialog purchaseDialog = new ConfirmPurchaseDialog(this._g);
			Function onBuyClosed = new Closure(typeof(controller.gamemode.ErrorGameMode), "onResult", 1748066140);
			if (PopupManager.s_instance == null)
			{
				PopupManager.s_instance = new PopupManager();
			}
			
			PopupManager.s_instance.show<object>(purchaseDialog, new Null<bool>(true, true), onBuyClosed);
			return null;
		}
		
		
	}
	
	
}


namespace ngui.store
{
	using Function = haxe.lang.Function;
	
	/// <summary>
	/// Stateless no-op used as the close handler of the purchase failure notification. A single
	/// instance is cached in __hx_current and reused.
	/// </summary>
	public class StoreItem_purchase_188__Fun_0 : Function
	{
		public static StoreItem_purchase_188__Fun_0 __hx_current;
		
		public StoreItem_purchase_188__Fun_0() : base(0, 0)
		{
		}
		
		
		public override object __hx_invoke0_o()
		{
			return model.Nothing.Success;
		}
		
		
	}
}


namespace ngui.store
{
	using Function = haxe.lang.Function;
	
	/// <summary>
	/// Signal filter for the in-app path. It reads the purchase outcome from the second parameter
	/// of each store event, and it returns true in both cases.
	/// </summary>
	public class StoreItem_purchase_175__Fun_2 : Function
	{
		public StoreItem_purchase_175__Fun_2(RewardsReturn[] rewards, StoreItem _g) : base(1, 0)
		{
			this.rewards = rewards;
			this._g = _g;
		}
		
		
		public RewardsReturn[] rewards;
		
		public StoreItem _g;
		
		public override object __hx_invoke1_o(double __fn_float1, object __fn_dyn1)
		{
			// The argument arrives in the dynamic slot. The float slot is used only when the
			// dynamic slot is undefined.
			StoreEvent data = ((StoreEvent) (((StoreEvent) (((__fn_dyn1 == global::haxe.lang.Runtime.undefined) ? ((object) (((StoreEvent) (((object) (((double) (__fn_float1) )) )) )) ) : ((object) (((StoreEvent) (__fn_dyn1) )) ))) )) );
			PurchaseCompleteReturn _g = ((PurchaseCompleteReturn) (data.@params[1]) );
			
			// Index 0 carries the rewards: the purchase sound plays in the tab's UI domain and the
			// rewards go into the shared slot. Index 1 shows an error notification instead.
			switch (_g.index)
			{
				case 0:
				{
					RewardsReturn rewards1 = ((RewardsReturn) (_g.@params[0]) );
					ResourceDomain domain = this._g.m_storeTab.getUIDomain();
					if (sound.SoundManager.m_instance == null)
					{
						sound.SoundManager.m_instance = new sound.SoundManager();
					}
					
					sound.SoundManager.m_instance.playSound(null, "sound_ui_store_purchase", default(Null<double>), domain);
					this.rewards[0] = rewards1;
					break;
				}
				
				
				case 1:
				{
					// ensureLocale runs twice, but the second call finds the template already
					// cached; the preload locale provides the continue button's label.
					StoreItemLocale.ensureLocale();
					model.component.locale.LocaleComponent localeTemplate = Locale.m_template;
					StoreItemLocale.ensureLocale();
					model.component.locale.LocaleComponent localeTemplate1 = Locale.m_template;
					StoreItemLocale.ensurePreloadLocale();
					model.component.locale.PreloadLocaleComponent preloadLocaleTemplate = Locale.m_preload;
					// The cached no-op instance serves as the close handler, and the popup's own
					// outcome goes to ErrorGameMode.onResult.
					if (StoreItem_purchase_188__Fun_0.__hx_current == null)
					{
						StoreItem_purchase_188__Fun_0.__hx_current = new StoreItem_purchase_188__Fun_0();
					}
					
					Function onClosed = StoreItem_purchase_188__Fun_0.__hx_current;
					Function binder = new Closure(typeof(controller.gamemode.ErrorGameMode), "onResult", 1748066140);
					if (PopupManager.s_instance == null)
					{
						PopupManager.s_instance = new PopupManager();
					}
					
					Notification buyFailedErrorNotification = new Notification(localeTemplate.store_pack_error_title, null, localeTemplate1.store_pack_error_description, null, preloadLocaleTemplate.button_continue, onClosed, default(Null<int>), null, null, null);
					PopupManager.s_instance.show<object>(buyFailedErrorNotification, new Null<bool>(true, true), binder);
					break;
				}
				
				
			}
			
			return true;
		}
		
		
	}
	
	
	/// <summary>
	/// Lazy loaders for the two locale singletons. On success the component is cached in Locale; a
	/// failed lookup drops its message and leaves the cache null.
	/// </summary>
	internal static class StoreItemLocale
	{
		public static void ensureLocale()
		{
			if (Locale.m_template == null)
			{
				Result _g = model.entity.ModelEntity.getSingletonComponent<object>("locale", null, typeof(model.component.locale.LocaleComponent));
				switch (_g.index)
				{
					case 0:
					{
						string message = global::haxe.lang.Runtime.toString(_g.@params[0]);
						
						break;
					}
					
					
					case 1:
					{
						model.component.locale.LocaleComponent template = ((model.component.locale.LocaleComponent) (_g.@params[0]) );
						Locale.m_template = template;
						break;
					}
					
					
				}
				
			}
			
		}
		
		
		/// <summary>
		/// Same pattern as ensureLocale, for the "preload_locale" singleton cached in
		/// Locale.m_preload.
		/// </summary>
		public static void ensurePreloadLocale()
		{
			if (Locale.m_preload == null)
			{
				Result _g = model.entity.ModelEntity.getSingletonComponent<object>("preload_locale", null, typeof(model.component.locale.PreloadLocaleComponent));
				switch (_g.index)
				{
					case 0:
					{
						string message = global::haxe.lang.Runtime.toString(_g.@params[0]);
						
						break;
					}
					
					
					case 1:
					{
						model.component.locale.PreloadLocaleComponent preload = ((model.component.locale.PreloadLocaleComponent) (_g.@params[0]) );
						Locale.m_preload = preload;
						break;
					}
					
					
				}
				
			}
			
		}
		
		
	}
	
	
}


namespace ngui.store
{
	using Function = haxe.lang.Function;
	
	/// <summary>
	/// Adapter that forwards a Result to __return. An error keeps its message, and any success
	/// value becomes Nothing.Success.
	/// </summary>
	public class StoreItem_purchase_201__Fun_0 : Function
	{
		public StoreItem_purchase_201__Fun_0(Function __return) : base(1, 0)
		{
			this.__return = __return;
		}
		
		
		public Function __return;
		
		public override object __hx_invoke1_o(double __fn_float1, object __fn_dyn1)
		{
			Result _g = ((Result) (((Result) (((__fn_dyn1 == global::haxe.lang.Runtime.undefined) ? ((object) (((Result) (((object) (((double) (__fn_float1) )) )) )) ) : ((object) (((Result) (__fn_dyn1) )) ))) )) );
			
			switch (_g.index)
			{
				case 0:
				{
					string message = global::haxe.lang.Runtime.toString(_g.@params[0]);
					
					this.__return.__hx_invoke1_o(((double) (0) ), model.Result.Error(message));
					break;
				}
				
				
				case 1:
				{
					Nothing result = ((Nothing) (_g.@params[0]) );
					
					this.__return.__hx_invoke1_o(((double) (0) ), model.Nothing.Success);
					break;
				}
				
				
			}
			
			return null;
		}
		
		
	}
}


namespace ngui.store
{
	using Function = haxe.lang.Function;
	
	/// <summary>
	/// Completion step for the in-app path, run with the rewards box filled by the filter.
	/// </summary>
	public class StoreItem_purchase_175__Fun_1 : Function
	{
		public StoreItem_purchase_175__Fun_1(RewardsReturn[] rewards, StoreItem _g, Function __return) : base(0, 0)
		{
			this.rewards = rewards;
			this._g = _g;
			this.__return = __return;
		}
		
		
		public RewardsReturn[] rewards;
		
		public StoreItem _g;
		
		public Function __return;
		
		/// <summary>
		/// Hides the activity indicator first, so it is cleared even when a later step fails.
		/// </summary>
		public override object __hx_invoke0_o()
		{
			ui.ActivityIndicator.hide();
			// Refreshes in a fixed order: bank, then store cards, then packs. The first failure
			// sends its error to __return and skips the remaining steps.
			Result _g = this._g.m_storeTab.updateBank();
			switch (_g.index)
			{
				case 0:
				{
					string message = global::haxe.lang.Runtime.toString(_g.@params[0]);
					
					this.__return.__hx_invoke1_o(((double) (0) ), model.Result.Error(message));
					break;
				}
				
				
				case 1:
				{
					Nothing result = ((Nothing) (_g.@params[0]) );
					
					Result _g1 = this._g.m_storeTab.updateStoreCards();
					switch (_g1.index)
					{
						case 0:
						{
							string message1 = global::haxe.lang.Runtime.toString(_g1.@params[0]);
							
							this.__return.__hx_invoke1_o(((double) (0) ), model.Result.Error(message1));
							break;
						}
						
						
						case 1:
						{
							Nothing result1 = ((Nothing) (_g1.@params[0]) );
							
							Result _g2 = this._g.m_storeTab.updatePacks();
							switch (_g2.index)
							{
								case 0:
								{
									string message2 = global::haxe.lang.Runtime.toString(_g2.@params[0]);
									
									this.__return.__hx_invoke1_o(((double) (0) ), model.Result.Error(message2));
									break;
								}
								
								
								case 1:
								{
									Nothing result2 = ((Nothing) (_g2.@params[0]) );
									
									// Reached only when all three refreshes succeed. rewards[0] is
									// null unless the filter stored a reward.
									this._g.onPurchaseCompleted(this.rewards[0], new ngui.store.StoreItem_purchase_201__Fun_0(this.__return));
									break;
								}
								
								
							}
							
							break;
						}
						
						
					}
					
					break;
				}
				
				
			}
			
			return null;
		}
		
		
	}
	
	
}


namespace ngui.store
{
	using Function = haxe.lang.Function;
	
	/// <summary>
	/// Callback for StoreSystem.buy. An error goes straight to __return; on success it reads the
	/// purchased flag.
	/// </summary>
	public class StoreItem_purchase_161__Fun : Function
	{
		public StoreItem_purchase_161__Fun(bool[] purchased, StoreItem _g, Function __return) : base(1, 0)
		{
			this.purchased = purchased;
			this._g = _g;
			this.__return = __return;
		}
		
		
		public bool[] purchased;
		
		public StoreItem _g;
		
		public Function __return;
		
		public override object __hx_invoke1_o(double __fn_float1, object __fn_dyn1)
		{
			Result _g = ((Result) (((Result) (((__fn_dyn1 == global::haxe.lang.Runtime.undefined) ? ((object) (((Result) (((object) (((double) (__fn_float1) )) )) )) ) : ((object) (((Result) (__fn_dyn1) )) ))) )) );
			
			switch (_g.index)
			{
				case 0:
				{
					string message = global::haxe.lang.Runtime.toString(_g.@params[0]);
					
					this.__return.__hx_invoke1_o(((double) (0) ), model.Result.Error(message));
					break;
				}
				
				
				case 1:
				{
					bool purchased1 = global::haxe.lang.Runtime.toBool(_g.@params[0]);
					this.purchased[0] = purchased1;
					// When nothing was purchased, the caller gets success right away, with no wait
					// and no refresh.
					if (! (this.purchased[0]))
					{
						this.__return.__hx_invoke1_o(((double) (0) ), model.Nothing.Success);
					}
					
					else
					{
						// A confirmed purchase gets a fresh rewards box, shows the indicator, and
						// waits for the store signal using the filter and completion pair above.
						RewardsReturn[] rewards = new RewardsReturn[1];
						ui.ActivityIndicator.show();
						if (model.system.StoreSystem.m_instance == null)
						{
							model.system.StoreSystem.m_instance = new model.system.StoreSystem();
						}
						
						ClientAsyncOps.waitForSignalFiltered<object>(model.system.StoreSystem.m_instance.signaler, new ngui.store.StoreItem_purchase_175__Fun_2(rewards, this._g), new ngui.store.StoreItem_purchase_175__Fun_1(rewards, this._g, this.__return));
					}
					
					break;
				}
				
				
			}
			
			return null;
		}
		
		
	}
	
	
}


namespace ngui.store
{
	using Function = haxe.lang.Function;
	
	/// <summary>
	/// Stateless no-op close handler, cached in __hx_current, used by the currency-path signal
	/// filter.
	/// </summary>
	public class StoreItem_purchase_188__Fun : Function
	{
		public static StoreItem_purchase_188__Fun __hx_current;
		
		public StoreItem_purchase_188__Fun() : base(0, 0)
		{
		}
		
		
		public override object __hx_invoke0_o()
		{
			return model.Nothing.Success;
		}
		
		
	}
}


namespace ngui.store
{
	using Function = haxe.lang.Function;
	
	/// <summary>
	/// Signal filter for the currency path. It matches the in-app filter step for step, storing
	/// rewards on index 0 and showing the error notification on index 1, and it returns true in
	/// both cases.
	/// </summary>
	public class StoreItem_purchase_175__Fun_0 : Function
	{
		public StoreItem_purchase_175__Fun_0(RewardsReturn[] rewards1, StoreItem _g) : base(1, 0)
		{
			this.rewards1 = rewards1;
			this._g = _g;
		}
		
		
		public RewardsReturn[] rewards1;
		
		public StoreItem _g;
		
		public override object __hx_invoke1_o(double __fn_float1, object __fn_dyn1)
		{
			StoreEvent data = ((StoreEvent) (((StoreEvent) (((__fn_dyn1 == global::haxe.lang.Runtime.undefined) ? ((object) (((StoreEvent) (((object) (((double) (__fn_float1) )) )) )) ) : ((object) (((StoreEvent) (__fn_dyn1) )) ))) )) );
			PurchaseCompleteReturn _g = ((PurchaseCompleteReturn) (data.@params[1]) );
			
			switch (_g.index)
			{
				case 0:
				{
					RewardsReturn rewards = ((RewardsReturn) (_g.@params[0]) );
					ResourceDomain domain = this._g.m_storeTab.getUIDomain();
					if (sound.SoundManager.m_instance == null)
					{
						sound.SoundManager.m_instance = new sound.SoundManager();
					}
					
					sound.SoundManager.m_instance.playSound(null, "sound_ui_store_purchase", default(Null<double>), domain);
					this.rewards1[0] = rewards;
					break;
				}
				
				
				case 1:
				{
					StoreItemLocale.ensureLocale();
					model.component.locale.LocaleComponent localeTemplate = Locale.m_template;
					StoreItemLocale.ensureLocale();
					model.component.locale.LocaleComponent localeTemplate1 = Locale.m_template;
					StoreItemLocale.ensurePreloadLocale();
					model.component.locale.PreloadLocaleComponent preloadLocaleTemplate = Locale.m_preload;
					if (StoreItem_purchase_188__Fun.__hx_current == null)
					{
						StoreItem_purchase_188__Fun.__hx_current = new StoreItem_purchase_188__Fun();
					}
					
					Function onClosed = StoreItem_purchase_188__Fun.__hx_current;
					Function binder = new Closure(typeof(controller.gamemode.ErrorGameMode), "onResult", 1748066140);
					if (PopupManager.s_instance == null)
					{
						PopupManager.s_instance = new PopupManager();
					}
					
					Notification buyFailedErrorNotification = new Notification(localeTemplate.store_pack_error_title, null, localeTemplate1.store_pack_error_description, null, preloadLocaleTemplate.button_continue, onClosed, default(Null<int>), null, null, null);
					PopupManager.s_instance.show<object>(buyFailedErrorNotification, new Null<bool>(true, true), binder);
					break;
				}
				
				
			}
			
			return true;
		}
		
		
	}
	
	
}


namespace ngui.store
{
	using Function = haxe.lang.Function;
	
	/// <summary>
	/// Adapter with the same forwarding as StoreItem_purchase_201__Fun_0: errors keep their message
	/// and a success becomes Nothing.Success.
	/// </summary>
	public class StoreItem_purchase_201__Fun : Function
	{
		public StoreItem_purchase_201__Fun(Function __return) : base(1, 0)
		{
			this.__return = __return;
		}
		
		
		public Function __return;
		
		public override object __hx_invoke1_o(double __fn_float1, object __fn_dyn1)
		{
			Result _g = ((Result) (((Result) (((__fn_dyn1 == global::haxe.lang.Runtime.undefined) ? ((object) (((Result) (((object) (((double) (__fn_float1) )) )) )) ) : ((object) (((Result) (__fn_dyn1) )) ))) )) );
			
			switch (_g.index)
			{
				case 0:
				{
					string message = global::haxe.lang.Runtime.toString(_g.@params[0]);
					
					this.__return.__hx_invoke1_o(((double) (0) ), model.Result.Error(message));
					break;
				}
				
				
				case 1:
				{
					Nothing result = ((Nothing) (_g.@params[0]) );
					
					this.__return.__hx_invoke1_o(((double) (0) ), model.Nothing.Success);
					break;
				}
				
				
			}
			
			return null;
		}
		
		
	}
}
