/*
 * Shows a purchase confirmation popup for one StoreItem. The constructor stores the item, and
 * getPrefabName names the layout. Once the layout exists, onLoaded fills the static labels,
 * creates buy, cancel and close buttons, caches the item widgets and calls confirmPurchase.
 * confirmPurchase asks StoreSystem whether the item can be bought, shows its name, price and
 * currency icon, and enables Buy only on a successful, true answer. Confirming disables both
 * stored buttons, removes the popup through PopupManager and starts StoreItem.purchase with
 * ErrorGameMode.onResult as its callback. Cancel, close and back only remove the popup, and back
 * is ignored once m_disableInput is set.
 */
using System;

namespace ngui.store {
	public class ConfirmPurchaseDialog : global::ngui.UI {
		/// <summary>
		/// Runtime allocation without setup; the base UI is also built empty.
		/// </summary>
		public ConfirmPurchaseDialog(global::haxe.lang.EmptyObject empty) : base(global::haxe.lang.EmptyObject.EMPTY) {
		#line default
		}
		#line 19 "store/ui/ConfirmPurchaseDialog.hx"
		public ConfirmPurchaseDialog(global::ngui.store.StoreItem storeItem) : base(global::haxe.lang.EmptyObject.EMPTY) {
		#line 30 "store/ui/ConfirmPurchaseDialog.hx"
			global::ngui.store.ConfirmPurchaseDialog.__hx_ctor_ngui_store_ConfirmPurchaseDialog(this, storeItem);
		#line default
		}
		
		/// <summary>
		/// m_disableInput is cleared before the base UI setup runs, and the item is stored after
		/// it; nothing else is prepared until onLoaded.
		/// </summary>
		public static void __hx_ctor_ngui_store_ConfirmPurchaseDialog(global::ngui.store.ConfirmPurchaseDialog __temp_me1192, global::ngui.store.StoreItem storeItem) {
		#line 19 "store/ui/ConfirmPurchaseDialog.hx"
			#line 31 "store/ui/ConfirmPurchaseDialog.hx"
			__temp_me1192.m_disableInput = false;
			#line 31 "store/ui/ConfirmPurchaseDialog.hx"
			global::ngui.UI.__hx_ctor_ngui_UI(__temp_me1192);
			#line 32 "store/ui/ConfirmPurchaseDialog.hx"
			__temp_me1192.m_storeItem = storeItem;
		#line default
		}
		
		
		public static new object __hx_createEmpty() {
			return new global::ngui.store.ConfirmPurchaseDialog(global::haxe.lang.EmptyObject.EMPTY);
		}
		
		
		/// <summary>
		/// arr[0] must be a StoreItem or null; any other type makes the cast throw.
		/// </summary>
		public static new object __hx_create(global::haxe.root.Array arr) {
			return new global::ngui.store.ConfirmPurchaseDialog(((global::ngui.store.StoreItem) (arr[0]) ));
		}
		
		
		#line 34 "store/ui/ConfirmPurchaseDialog.hx"
		/// <summary>
		/// Layout path this dialog reports as its prefab.
		/// </summary>
		public override string getPrefabName() {
			#line 35 "store/ui/ConfirmPurchaseDialog.hx"
			return "UI/Layouts/layout_StoreSummary";
		}
		
		
		#line 37 "store/ui/ConfirmPurchaseDialog.hx"
		/// <summary>
		/// Runs once the layout's gameObject exists, and reports Nothing.Success through __return
		/// on the path shown. The widget lookups must come before confirmPurchase, which writes to
		/// m_price, m_itemName and m_icon and enables both stored buttons.
		/// </summary>
		public override void onLoaded(global::haxe.lang.Function __return) {
			#line 38 "store/ui/ConfirmPurchaseDialog.hx"
			// If getTemplateLocale returns null, this field read throws NullReferenceException, so
			// the locale singleton must be available when the dialog loads.
			int descriptionLocale = global::ngui.store.ConfirmPurchaseDialog.getTemplateLocale().store_summary;
			#line 39 "store/ui/ConfirmPurchaseDialog.hx"
			((global::UILabel) (global::utils.UnityUtils.findComponent<object>(this.gameObject, "titleField", typeof(global::UILabel)) )).text = global::utils.LocaleUtils.translate(descriptionLocale, null);
			#line 41 "store/ui/ConfirmPurchaseDialog.hx"
			// Closure targets are resolved by hash through __hx_invokeField, so the hashes passed
			// here must match that method's cases.
			this.m_buyButton = new global::ngui.Button(this.gameObject, "btnBuy", new global::haxe.lang.Closure(this, "onConfirm", 1743017377), default(global::ngui.ButtonToggleType));
			#line 42 "store/ui/ConfirmPurchaseDialog.hx"
			this.m_buyButton.setLabel(global::ngui.store.ConfirmPurchaseDialog.getTemplateLocale().store_buy_button, null);
			#line 43 "store/ui/ConfirmPurchaseDialog.hx"
			this.m_buyButton.soundEvent = "sound_ui_store_purchase";
			#line 45 "store/ui/ConfirmPurchaseDialog.hx"
			this.m_cancelButton = new global::ngui.Button(this.gameObject, "btnCancel", new global::haxe.lang.Closure(this, "onClose", 1587590681), default(global::ngui.ButtonToggleType));
			#line 46 "store/ui/ConfirmPurchaseDialog.hx"
			this.m_cancelButton.setLabel(global::ngui.store.ConfirmPurchaseDialog.getPreloadLocale().button_cancel, null);
			#line 47 "store/ui/ConfirmPurchaseDialog.hx"
			this.m_cancelButton.soundEvent = "sound_ui_negative";
			#line 49 "store/ui/ConfirmPurchaseDialog.hx"
			// Close is wired to the same onClose as Cancel but is not stored, so confirmPurchase
			// and onConfirm never enable or disable it.
			global::ngui.Button closeButton = new global::ngui.Button(this.gameObject, "btnClose", new global::haxe.lang.Closure(this, "onClose", 1587590681), default(global::ngui.ButtonToggleType));
			#line 52 "store/ui/ConfirmPurchaseDialog.hx"
			int itemLabelLocale = global::ngui.store.ConfirmPurchaseDialog.getTemplateLocale().store_item_label;
			#line 53 "store/ui/ConfirmPurchaseDialog.hx"
			((global::UILabel) (global::utils.UnityUtils.findComponent<object>(this.gameObject, "itemLabelField", typeof(global::UILabel)) )).text = global::utils.LocaleUtils.translate(itemLabelLocale, null);
			#line 54 "store/ui/ConfirmPurchaseDialog.hx"
			int priceLabelLocale = global::ngui.store.ConfirmPurchaseDialog.getTemplateLocale().store_price_label;
			#line 55 "store/ui/ConfirmPurchaseDialog.hx"
			((global::UILabel) (global::utils.UnityUtils.findComponent<object>(this.gameObject, "priceLabelField", typeof(global::UILabel)) )).text = global::utils.LocaleUtils.translate(priceLabelLocale, null);
			#line 57 "store/ui/ConfirmPurchaseDialog.hx"
			// Direct child names are passed to transform.Find; the widgets found here are the ones
			// confirmPurchase fills.
			this.m_icon = ((global::UISprite) (global::hugs.ComponentMethods.getTypedComponent<object>(this.gameObject.transform.Find("icon_currency"), typeof(global::UISprite))) );
			#line 58 "store/ui/ConfirmPurchaseDialog.hx"
			this.m_itemName = ((global::UILabel) (global::hugs.ComponentMethods.getTypedComponent<object>(this.gameObject.transform.Find("itemField"), typeof(global::UILabel))) );
			#line 59 "store/ui/ConfirmPurchaseDialog.hx"
			this.m_price = ((global::UILabel) (global::hugs.ComponentMethods.getTypedComponent<object>(this.gameObject.transform.Find("costField"), typeof(global::UILabel))) );
			#line 61 "store/ui/ConfirmPurchaseDialog.hx"
			this.confirmPurchase();
			#line 62 "store/ui/ConfirmPurchaseDialog.hx"
			__return.__hx_invoke1_o(default(double), global::model.Nothing.Success);
		#line default
		}
		
		
		/// <summary>
		/// Removes this dialog from the shared PopupManager, creating the manager first if none
		/// exists yet.
		/// </summary>
		public virtual void hide() {
			if (( global::ngui.PopupManager.s_instance == null )) {
				global::ngui.PopupManager.s_instance = new global::ngui.PopupManager();
			}
			
			global::ngui.PopupManager popupManager = global::ngui.PopupManager.s_instance;
			popupManager.@remove(this);
		}
		
		
		/// <summary>
		/// Refreshes the dialog from m_storeItem and sets the button states. canBuy starts false
		/// and becomes true only when StoreSystem.canBuy succeeds (index 1) and its value converts
		/// to true, so an error result leaves Buy disabled. 1.0 and the item's costMult are passed
		/// as nullable doubles, with the last argument null.
		/// </summary>
		public virtual void confirmPurchase() {
			bool canBuy = false;
			if (( global::model.system.StoreSystem.m_instance == null )) {
				global::model.system.StoreSystem.m_instance = new global::model.system.StoreSystem();
			}
			
			global::model.system.StoreSystem storeSystem = global::model.system.StoreSystem.m_instance;
			global::model.Result canBuyResult = storeSystem.canBuy(this.m_storeItem.storeEntryID, new global::haxe.lang.Null<double>(1.0, true), new global::haxe.lang.Null<double>(this.m_storeItem.costMult, true), null);
			switch (canBuyResult.index) {
				case 0:
				{
					canBuy = false;
					break;
				}
				
				
				case 1:
				{
					canBuy = global::haxe.lang.Runtime.toBool(canBuyResult.@params[0]);
					break;
				}
				
				
			}
			
			this.m_price.text = this.m_storeItem.costText;
			this.m_itemName.text = this.m_storeItem.name;
			// With no currency the icon is hidden. Otherwise its sprite comes from the currency's
			// ItemComponent "icon" property, and a failed lookup sets spriteName to null while the
			// icon stays active.
			if (( this.m_storeItem.currency != null )) {
				this.m_icon.gameObject.SetActive(true);
				string iconName = default(string);
				global::model.Result iconResult = global::utils.TemplateUtils.getProperty(this.m_storeItem.currency, typeof(global::model.component.item.ItemComponent), "icon");
				switch (iconResult.index) {
					case 0:
					{
						iconName = null;
						break;
					}
					
					
					case 1:
					{
						iconName = global::haxe.lang.Runtime.toString(iconResult.@params[0]);
						break;
					}
					
					
				}
				
				this.m_icon.spriteName = iconName;
			}
			else {
				this.m_icon.gameObject.SetActive(false);
			}
			
			// Input is re-enabled here, so a later call to confirmPurchase makes the buttons
			// usable again. Cancel is always enabled, and Buy also needs canBuy.
			this.m_disableInput = false;
			this.m_cancelButton.enable(( ! (this.m_disableInput) ));
			this.m_buyButton.enable(( ( ! (this.m_disableInput) ) && canBuy ));
		}
		
		
		/// <summary>
		/// Locks input, removes the dialog, then starts the purchase. The purchase result goes to
		/// ErrorGameMode.onResult, not to this dialog, and this method returns Nothing.Success in
		/// every case.
		/// </summary>
		public virtual global::model.Result onConfirm() {
			this.m_disableInput = true;
			this.m_buyButton.enable(( ! (this.m_disableInput) ));
			this.m_cancelButton.enable(( ! (this.m_disableInput) ));
			this.hide();
			this.m_storeItem.purchase(new global::haxe.lang.Closure(typeof(global::controller.gamemode.ErrorGameMode), "onResult", 1748066140));
			return global::model.Nothing.Success;
		}
		
		
		public virtual global::model.Result onClose() {
			this.hide();
			return global::model.Nothing.Success;
		}
		
		
		/// <summary>
		/// Same lazy cache as QuestToaster: the "locale" singleton is fetched into
		/// Locale.m_template on the first success. While it cannot be found, null is returned and
		/// the lookup is retried on the next call.
		/// </summary>
		private static global::model.component.locale.LocaleComponent getTemplateLocale() {
			if (( global::ngui.Locale.m_template == null )) {
				global::model.Result res = global::model.entity.ModelEntity.getSingletonComponent<object>("locale", null, typeof(global::model.component.locale.LocaleComponent));
				if (( res.index == 1 )) {
					global::ngui.Locale.m_template = ((global::model.component.locale.LocaleComponent) (res.@params[0]) );
				}
				
			}
			
			return global::ngui.Locale.m_template;
		}
		
		
		/// <summary>
		/// Same pattern for the "preload_locale" component, cached in Locale.m_preload; here it
		/// only supplies the cancel label.
		/// </summary>
		private static global::model.component.locale.PreloadLocaleComponent getPreloadLocale() {
			if (( global::ngui.Locale.m_preload == null )) {
				global::model.Result res = global::model.entity.ModelEntity.getSingletonComponent<object>("preload_locale", null, typeof(global::model.component.locale.PreloadLocaleComponent));
				if (( res.index == 1 )) {
					global::ngui.Locale.m_preload = ((global::model.component.locale.PreloadLocaleComponent) (res.@params[0]) );
				}
				
			}
			
			return global::ngui.Locale.m_preload;
		}
		
		
		#line 69 "store/ui/ConfirmPurchaseDialog.hx"
		/// <summary>
		/// Back removes the dialog unless onConfirm has already locked input, and returns
		/// Nothing.Success in both cases.
		/// </summary>
		public override global::model.Result onBack() {
			#line 70 "store/ui/ConfirmPurchaseDialog.hx"
			if (( ! (this.m_disableInput) )) {
				#line 71 "store/ui/ConfirmPurchaseDialog.hx"
				this.hide();
			}
			
			#line 73 "store/ui/ConfirmPurchaseDialog.hx"
			return global::model.Nothing.Success;
		}
		
		
		#line 19 "store/ui/ConfirmPurchaseDialog.hx"
		public global::ngui.Button m_buyButton;

		#line 21 "store/ui/ConfirmPurchaseDialog.hx"
		public global::ngui.Button m_cancelButton;

		#line 23 "store/ui/ConfirmPurchaseDialog.hx"
		public global::UILabel m_itemName;

		#line 24 "store/ui/ConfirmPurchaseDialog.hx"
		public global::UILabel m_price;

		#line 22 "store/ui/ConfirmPurchaseDialog.hx"
		public global::UISprite m_icon;

		#line 25 "store/ui/ConfirmPurchaseDialog.hx"
		/// <summary>
		/// The item being confirmed. It supplies storeEntryID, costMult, costText, name and
		/// currency, and it performs the purchase.
		/// </summary>
		public global::ngui.store.StoreItem m_storeItem;

		#line 29 "store/ui/ConfirmPurchaseDialog.hx"
		/// <summary>
		/// Set by onConfirm to block onBack; cleared in the constructor and again by
		/// confirmPurchase.
		/// </summary>
		public bool m_disableInput;

		
		/// <summary>
		/// Dynamic writes by hash for the seven fields; none of them refresh the widgets or the
		/// button states.
		/// </summary>
		public override object __hx_setField(string @field, int hash, object value, bool handleProperties) {
			unchecked {
				#line 1564 "https://raw.githubusercontent.com/HaxeFoundation/haxe/4.1.5/std/cs/internal/Function.hx"
				switch (hash) {
					case 1121776468:
					{
						#line 1564 "https://raw.githubusercontent.com/HaxeFoundation/haxe/4.1.5/std/cs/internal/Function.hx"
						this.m_disableInput = global::haxe.lang.Runtime.toBool(value);
						#line 1564 "https://raw.githubusercontent.com/HaxeFoundation/haxe/4.1.5/std/cs/internal/Function.hx"
						return value;
					}
					
					
					case 1546858498:
					{
						#line 1564 "https://raw.githubusercontent.com/HaxeFoundation/haxe/4.1.5/std/cs/internal/Function.hx"
						this.m_storeItem = ((global::ngui.store.StoreItem) (value) );
						#line 1564 "https://raw.githubusercontent.com/HaxeFoundation/haxe/4.1.5/std/cs/internal/Function.hx"
						return value;
					}
					
					
					case 2031494647:
					{
						#line 1564 "https://raw.githubusercontent.com/HaxeFoundation/haxe/4.1.5/std/cs/internal/Function.hx"
						this.m_price = ((global::UILabel) (value) );
						#line 1564 "https://raw.githubusercontent.com/HaxeFoundation/haxe/4.1.5/std/cs/internal/Function.hx"
						return value;
					}
					
					
					case 1296493136:
					{
						#line 1564 "https://raw.githubusercontent.com/HaxeFoundation/haxe/4.1.5/std/cs/internal/Function.hx"
						this.m_itemName = ((global::UILabel) (value) );
						#line 1564 "https://raw.githubusercontent.com/HaxeFoundation/haxe/4.1.5/std/cs/internal/Function.hx"
						return value;
					}
					
					
					case 229267403:
					{
						#line 1564 "https://raw.githubusercontent.com/HaxeFoundation/haxe/4.1.5/std/cs/internal/Function.hx"
						this.m_icon = ((global::UISprite) (value) );
						#line 1564 "https://raw.githubusercontent.com/HaxeFoundation/haxe/4.1.5/std/cs/internal/Function.hx"
						return value;
					}
					
					
					case 1699622238:
					{
						#line 1564 "https://raw.githubusercontent.com/HaxeFoundation/haxe/4.1.5/std/cs/internal/Function.hx"
						this.m_cancelButton = ((global::ngui.Button) (value) );
						#line 1564 "https://raw.githubusercontent.com/HaxeFoundation/haxe/4.1.5/std/cs/internal/Function.hx"
						return value;
					}
					
					
					case 1424521286:
					{
						#line 1564 "https://raw.githubusercontent.com/HaxeFoundation/haxe/4.1.5/std/cs/internal/Function.hx"
						this.m_buyButton = ((global::ngui.Button) (value) );
						#line 1564 "https://raw.githubusercontent.com/HaxeFoundation/haxe/4.1.5/std/cs/internal/Function.hx"
						return value;
					}
					
					
					default:
					{
						#line 1564 "https://raw.githubusercontent.com/HaxeFoundation/haxe/4.1.5/std/cs/internal/Function.hx"
						return base.__hx_setField(@field, hash, value, handleProperties);
					}
					
				}
				
			}
		}
		
		
		/// <summary>
		/// Method hashes yield a new Closure bound to this instance; field hashes return the stored
		/// reference or the boxed flag.
		/// </summary>
		public override object __hx_getField(string @field, int hash, bool throwErrors, bool isCheck, bool handleProperties) {
			unchecked {
				#line 1570 "https://raw.githubusercontent.com/HaxeFoundation/haxe/4.1.5/std/cs/internal/Function.hx"
				switch (hash) {
					case 1671095014:
					{
						#line 1570 "https://raw.githubusercontent.com/HaxeFoundation/haxe/4.1.5/std/cs/internal/Function.hx"
						return new global::haxe.lang.Closure(this, "onBack", (int) (1671095014) );
					}
					
					
					case 1587590681:
					{
						#line 1570 "https://raw.githubusercontent.com/HaxeFoundation/haxe/4.1.5/std/cs/internal/Function.hx"
						return new global::haxe.lang.Closure(this, "onClose", (int) (1587590681) );
					}
					
					
					case 1743017377:
					{
						#line 1570 "https://raw.githubusercontent.com/HaxeFoundation/haxe/4.1.5/std/cs/internal/Function.hx"
						return new global::haxe.lang.Closure(this, "onConfirm", (int) (1743017377) );
					}
					
					
					case 974408929:
					{
						#line 1570 "https://raw.githubusercontent.com/HaxeFoundation/haxe/4.1.5/std/cs/internal/Function.hx"
						return new global::haxe.lang.Closure(this, "confirmPurchase", (int) (974408929) );
					}
					
					
					case 1158558914:
					{
						#line 1570 "https://raw.githubusercontent.com/HaxeFoundation/haxe/4.1.5/std/cs/internal/Function.hx"
						return new global::haxe.lang.Closure(this, "hide", (int) (1158558914) );
					}
					
					
					case 941375108:
					{
						#line 1570 "https://raw.githubusercontent.com/HaxeFoundation/haxe/4.1.5/std/cs/internal/Function.hx"
						return new global::haxe.lang.Closure(this, "onLoaded", (int) (941375108) );
					}
					
					
					case 2025283365:
					{
						#line 1570 "https://raw.githubusercontent.com/HaxeFoundation/haxe/4.1.5/std/cs/internal/Function.hx"
						return new global::haxe.lang.Closure(this, "getPrefabName", (int) (2025283365) );
					}
					
					
					case 1121776468:
					{
						#line 1570 "https://raw.githubusercontent.com/HaxeFoundation/haxe/4.1.5/std/cs/internal/Function.hx"
						return this.m_disableInput;
					}
					
					
					case 1546858498:
					{
						#line 1570 "https://raw.githubusercontent.com/HaxeFoundation/haxe/4.1.5/std/cs/internal/Function.hx"
						return this.m_storeItem;
					}
					
					
					case 2031494647:
					{
						#line 1570 "https://raw.githubusercontent.com/HaxeFoundation/haxe/4.1.5/std/cs/internal/Function.hx"
						return this.m_price;
					}
					
					
					case 1296493136:
					{
						#line 1570 "https://raw.githubusercontent.com/HaxeFoundation/haxe/4.1.5/std/cs/internal/Function.hx"
						return this.m_itemName;
					}
					
					
					case 229267403:
					{
						#line 1570 "https://raw.githubusercontent.com/HaxeFoundation/haxe/4.1.5/std/cs/internal/Function.hx"
						return this.m_icon;
					}
					
					
					case 1699622238:
					{
						#line 1570 "https://raw.githubusercontent.com/HaxeFoundation/haxe/4.1.5/std/cs/internal/Function.hx"
						return this.m_cancelButton;
					}
					
					
					case 1424521286:
					{
						#line 1570 "https://raw.githubusercontent.com/HaxeFoundation/haxe/4.1.5/std/cs/internal/Function.hx"
						return this.m_buyButton;
					}
					
					
					default:
					{
						#line 1570 "https://raw.githubusercontent.com/HaxeFoundation/haxe/4.1.5/std/cs/internal/Function.hx"
						return base.__hx_getField(@field, hash, throwErrors, isCheck, handleProperties);
					}
					
				}
				
			}
		}
		
		
		/// <summary>
		/// onLoaded, onBack and getPrefabName are routed to Runtime.slowCallField with the given
		/// name and arguments instead of a direct call. The other methods are called directly, and
		/// the void ones yield null.
		/// </summary>
		public override object __hx_invokeField(string @field, int hash, global::haxe.root.Array dynargs) {
			unchecked {
				#line 1564 "https://raw.githubusercontent.com/HaxeFoundation/haxe/4.1.5/std/cs/internal/Function.hx"
				switch (hash) {
					case 941375108:
					case 1671095014:
					case 2025283365:
					{
						#line 1564 "https://raw.githubusercontent.com/HaxeFoundation/haxe/4.1.5/std/cs/internal/Function.hx"
						return global::haxe.lang.Runtime.slowCallField(this, @field, dynargs);
					}
					
					
					case 1587590681:
					{
						#line 1564 "https://raw.githubusercontent.com/HaxeFoundation/haxe/4.1.5/std/cs/internal/Function.hx"
						return this.onClose();
					}
					
					
					case 1743017377:
					{
						#line 1564 "https://raw.githubusercontent.com/HaxeFoundation/haxe/4.1.5/std/cs/internal/Function.hx"
						return this.onConfirm();
					}
					
					
					case 974408929:
					{
						#line 1564 "https://raw.githubusercontent.com/HaxeFoundation/haxe/4.1.5/std/cs/internal/Function.hx"
						this.confirmPurchase();
						#line 1564 "https://raw.githubusercontent.com/HaxeFoundation/haxe/4.1.5/std/cs/internal/Function.hx"
						break;
					}
					
					
					case 1158558914:
					{
						#line 1564 "https://raw.githubusercontent.com/HaxeFoundation/haxe/4.1.5/std/cs/internal/Function.hx"
						this.hide();
						#line 1564 "https://raw.githubusercontent.com/HaxeFoundation/haxe/4.1.5/std/cs/internal/Function.hx"
						break;
					}
					
					
					default:
					{
						#line 1564 "https://raw.githubusercontent.com/HaxeFoundation/haxe/4.1.5/std/cs/internal/Function.hx"
						return base.__hx_invokeField(@field, hash, dynargs);
					}
					
				}
				
			}
			
			#line 1564 "https://raw.githubusercontent.com/HaxeFoundation/haxe/4.1.5/std/cs/internal/Function.hx"
			return default(object);
			
		}
		
		
		/// <summary>
		/// Appends the seven data field names, then the base class's names.
		/// </summary>
		public override void __hx_getFields(global::haxe.root.Array<object> baseArr) {
			#line 1564 "https://raw.githubusercontent.com/HaxeFoundation/haxe/4.1.5/std/cs/internal/Function.hx"
			#line 1564 "https://raw.githubusercontent.com/HaxeFoundation/haxe/4.1.5/std/cs/internal/Function.hx"
			baseArr.push("m_disableInput");
			#line 1564 "https://raw.githubusercontent.com/HaxeFoundation/haxe/4.1.5/std/cs/internal/Function.hx"
			baseArr.push("m_storeItem");
			#line 1564 "https://raw.githubusercontent.com/HaxeFoundation/haxe/4.1.5/std/cs/internal/Function.hx"
			baseArr.push("m_price");
			#line 1564 "https://raw.githubusercontent.com/HaxeFoundation/haxe/4.1.5/std/cs/internal/Function.hx"
			baseArr.push("m_itemName");
			#line 1564 "https://raw.githubusercontent.com/HaxeFoundation/haxe/4.1.5/std/cs/internal/Function.hx"
			baseArr.push("m_icon");
			#line 1564 "https://raw.githubusercontent.com/HaxeFoundation/haxe/4.1.5/std/cs/internal/Function.hx"
			baseArr.push("m_cancelButton");
			#line 1564 "https://raw.githubusercontent.com/HaxeFoundation/haxe/4.1.5/std/cs/internal/Function.hx"
			baseArr.push("m_buyButton");
			#line 1564 "https://raw.githubusercontent.com/HaxeFoundation/haxe/4.1.5/std/cs/internal/Function.hx"
			{
				#line 1564 "https://raw.githubusercontent.com/HaxeFoundation/haxe/4.1.5/std/cs/internal/Function.hx"
				base.__hx_getFields(baseArr);
			}
			
		}
		
		
	}
}
