/*
 * Handles Google Play in-app purchasing. Construction creates empty state and a RateLimitQueue,
 * then initGoogle queues store initialization using GOOGLE_PLAY_PUBLIC_KEY from the configuration
 * service. setProductIDs records product IDs, and loadProducts queues an inventory query once
 * m_initialized is set. Init, query, purchase and consume are each queued on m_workQueue as a go
 * closure plus a completion function that captures this service. After reset, every player event
 * runs sendPendingTransactions, which files incomplete purchases by order ID and sends their
 * receipts for server verification. completeTransaction then consumes a pending purchase by that
 * ID.
 */
using System;

namespace model.service.purchase {
    public class GooglePurchaseService : haxe.lang.HxObject, continuation.Async, haxe.lang.IHxObject, IService, IPurchaseService {
        /// <summary>
        /// Starts false, and loadProducts does nothing while it is false.
        /// </summary>
        public bool m_initialized;

        /// <summary>
        /// Product IDs taken from the store component by setProductIDs. It is null after reset
        /// until setProductIDs runs again, and loadProducts skips its work while it is null.
        /// </summary>
        public global::haxe.root.Array<object> m_templateData;

        /// <summary>
        /// Product info keyed by product ID. canPurchase and getCost only know products present
        /// here, and getCost reads each entry as a nullable wrapping a GoogleSkuInfo.
        /// </summary>
        public global::haxe.ds.StringMap<object> m_products;

        /// <summary>
        /// Purchases waiting for server verification, taken from the front by
        /// sendPendingTransactions.
        /// </summary>
        public global::haxe.root.Array<object> m_incompleteTransactions;

        /// <summary>
        /// Purchases already sent for verification, keyed by their orderId; completeTransaction
        /// looks them up by that key.
        /// </summary>
        public global::haxe.ds.StringMap<object> m_pendingTransactions;

        /// <summary>
        /// Receives every store operation as a go closure paired with a completion function; it is
        /// created once in the constructor and reset does not replace it.
        /// </summary>
        public global::utils.RateLimitQueue<object, object> m_workQueue;

        /// <summary>
        /// Subscription to PlayerSystem's signaler made by reset; each reset destroys and remakes
        /// it, so this service keeps only one binding live.
        /// </summary>
        public global::hsl.Bond m_playerEventBinding;

        public GooglePurchaseService(haxe.lang.EmptyObject empty) {
        }

        /// <summary>
        /// Full construction, which also starts store initialization.
        /// </summary>
        public GooglePurchaseService() {
            unchecked {
#line 20 "GooglePurchaseService.hx"
                global::model.service.purchase.GooglePurchaseService.__hx_ctor_model_service_purchase_GooglePurchaseService(this);
            }
#line default
        }

        /// <summary>
        /// The fields are set before initGoogle because it queues work on m_workQueue;
        /// m_templateData and m_playerEventBinding stay null until setProductIDs and reset run.
        /// </summary>
        public static void __hx_ctor_model_service_purchase_GooglePurchaseService(global::model.service.purchase.GooglePurchaseService __temp_me761) {
            unchecked {
#line 25 "GooglePurchaseService.hx"
                __temp_me761.m_initialized = false;
#line 26 "GooglePurchaseService.hx"
                __temp_me761.m_products = new global::haxe.ds.StringMap<object>();
#line 27 "GooglePurchaseService.hx"
                global::model.service.purchase.GooglePurchaseService _g = __temp_me761;
#line 27 "GooglePurchaseService.hx"
                int _g1 = 1;
#line 27 "GooglePurchaseService.hx"
                // The queue's handler function is created once and cached in its static
                // __hx_current, where later instances reuse it.
                global::model.service.purchase.GooglePurchaseService___hx_ctor_model_service_purchase_GooglePurchaseService_55__Fun _g2 = default(global::model.service.purchase.GooglePurchaseService___hx_ctor_model_service_purchase_GooglePurchaseService_55__Fun);
#line 27 "GooglePurchaseService.hx"
                if (global::model.service.purchase.GooglePurchaseService___hx_ctor_model_service_purchase_GooglePurchaseService_55__Fun.__hx_current != null) {
#line 27 "GooglePurchaseService.hx"
                    _g2 = global::model.service.purchase.GooglePurchaseService___hx_ctor_model_service_purchase_GooglePurchaseService_55__Fun.__hx_current;
                }
                else {
#line 27 "GooglePurchaseService.hx"
                    _g2 = new global::model.service.purchase.GooglePurchaseService___hx_ctor_model_service_purchase_GooglePurchaseService_55__Fun();
#line 27 "GooglePurchaseService.hx"
                    global::model.service.purchase.GooglePurchaseService___hx_ctor_model_service_purchase_GooglePurchaseService_55__Fun.__hx_current = _g2;
                }
#line 27 "GooglePurchaseService.hx"
                // The queue is created with the value 1 and that shared handler.
                _g.m_workQueue = new global::utils.RateLimitQueue<object, object>(((int) (_g1) ), ((global::haxe.lang.Function) (_g2) ));
#line 29 "GooglePurchaseService.hx"
                __temp_me761.m_incompleteTransactions = new global::haxe.root.Array<object>(new object[]{});
#line 30 "GooglePurchaseService.hx"
                __temp_me761.m_pendingTransactions = new global::haxe.ds.StringMap<object>();
#line 32 "GooglePurchaseService.hx"
                // This may return without queueing anything when the configuration has no public
                // key.
                __temp_me761.initGoogle();
            }
#line default
        }

        #pragma warning disable 3005

        /// <summary>
        /// Marker path that skips all setup, including store initialization.
        /// </summary>
        new public static object __hx_createEmpty() {
#line 20 "GooglePurchaseService.hx"
            return new global::model.service.purchase.GooglePurchaseService(((global::haxe.lang.EmptyObject) (global::haxe.lang.EmptyObject.EMPTY) ));
#line default
        }

        #pragma warning restore 3005

        #pragma warning disable 3005

        /// <summary>
        /// Ignores the argument array and runs the full constructor.
        /// </summary>
        public static object __hx_create(global::haxe.root.Array arr) {
#line 20 "GooglePurchaseService.hx"
            return new global::model.service.purchase.GooglePurchaseService();
#line default
        }

        #pragma warning restore 3005

        /// <summary>
        /// Discards any pending and incomplete transactions by swapping in new empty containers,
        /// clears the product IDs, and rebinds to player events. m_products, m_initialized and the
        /// work queue are kept, so products that are already known stay purchasable after reset.
        /// </summary>
        public virtual void reset() {
            unchecked {
#line 34 "GooglePurchaseService.hx"
                global::model.service.purchase.GooglePurchaseService _g = this;
#line 36 "GooglePurchaseService.hx"
                global::haxe.ds.StringMap<object> _g1 = new global::haxe.ds.StringMap<object>();
#line 36 "GooglePurchaseService.hx"
                this.m_pendingTransactions = ((global::haxe.ds.StringMap<object>) (_g1) );
#line 38 "GooglePurchaseService.hx"
                this.m_incompleteTransactions = new global::haxe.root.Array<object>(new object[]{});
#line 40 "GooglePurchaseService.hx"
                // With no IDs, loadProducts returns early until setProductIDs supplies new ones.
                this.m_templateData = default(global::haxe.root.Array<object>);
#line 41 "GooglePurchaseService.hx"
                // Destroying the old bond first keeps repeated resets from stacking subscriptions
                // that would each trigger sendPendingTransactions.
                if (this.m_playerEventBinding != null) {
#line 41 "GooglePurchaseService.hx"
                    this.m_playerEventBinding.destroy();
                }
#line 43 "GooglePurchaseService.hx"
                global::haxe.lang.Function _g2 = ((global::haxe.lang.Function) (new global::model.service.purchase.GooglePurchaseService_reset_73__Fun(((global::model.service.purchase.GooglePurchaseService) (_g) ))) );
#line 43 "GooglePurchaseService.hx"
                // Creates the PlayerSystem singleton on demand, so the bind call has an instance
                // to work on.
                if (global::model.system.PlayerSystem.m_instance == null) {
#line 43 "GooglePurchaseService.hx"
                    global::model.system.PlayerSystem.m_instance = new global::model.system.PlayerSystem();
                }
#line 43 "GooglePurchaseService.hx"
                global::model.system.PlayerSystem _g3 = global::model.system.PlayerSystem.m_instance;
#line 43 "GooglePurchaseService.hx"
                // From now on every signal from the player system runs sendPendingTransactions,
                // which returns early unless a player is loaded and something is waiting.
                this.m_playerEventBinding = ((global::hsl.Bond) (_g3.signaler.bind(((global::haxe.lang.Function) (_g2) ))) );
            }
#line default
        }

        /// <summary>
        /// Without GOOGLE_PLAY_PUBLIC_KEY the method returns early and queues no initialization.
        /// Otherwise the key text goes to a GoogleIABInit, whose go closure is queued with a
        /// completion function that keeps both the init object and this service.
        /// </summary>
        public virtual void initGoogle() {
            unchecked {
#line 48 "GooglePurchaseService.hx"
                global::model.service.purchase.GooglePurchaseService _g = this;
#line 49 "GooglePurchaseService.hx"
                global::model.service.configuration.IConfiguration config = ((global::model.service.configuration.IConfiguration) (global::haxe.lang.Runtime.genericCast<global::model.service.configuration.IConfiguration>(global::model.service.ServiceLocator.getService<object>(typeof(global::model.service.configuration.IConfiguration)))) );
#line 51 "GooglePurchaseService.hx"
                if (!config.hasProperty("GOOGLE_PLAY_PUBLIC_KEY")) {
#line 53 "GooglePurchaseService.hx"
                    return;
                }
#line 55 "GooglePurchaseService.hx"
                // The property was just checked, and the null default never triggers a warning.
                string b64PublicKey = config.getString("GOOGLE_PLAY_PUBLIC_KEY", null);
#line 56 "GooglePurchaseService.hx"
                global::model.service.purchase.GoogleIABInit initGoogle = new global::model.service.purchase.GoogleIABInit(((string) (b64PublicKey) ));
#line 59 "GooglePurchaseService.hx"
                global::utils.RateLimitQueue<object, object> _g1 = _g.m_workQueue;
#line 60 "GooglePurchaseService.hx"
                global::haxe.lang.Function _g2 = ((global::haxe.lang.Function) (new global::haxe.lang.Closure(((object) (initGoogle) ), "go", 23080)) );
#line 56 "GooglePurchaseService.hx"
                global::haxe.lang.Function __fn = ((global::haxe.lang.Function) (new global::model.service.purchase.GooglePurchaseService_initGoogle_87__Fun(((global::model.service.purchase.GoogleIABInit) (initGoogle) ), ((global::model.service.purchase.GooglePurchaseService) (_g) ))) );
#line 56 "GooglePurchaseService.hx"
                _g1.queue(((global::haxe.lang.Function) (_g2) ), ((global::haxe.lang.Function) (__fn) ));
            }
#line default
        }

        /// <summary>
        /// Needs both m_initialized and product IDs; with either one missing the call has no
        /// effect, so setProductIDs can call it before initialization.
        /// </summary>
        public virtual void loadProducts() {
            unchecked {
#line 66 "GooglePurchaseService.hx"
                global::model.service.purchase.GooglePurchaseService _g = this;
#line 68 "GooglePurchaseService.hx"
                if (!this.m_initialized || this.m_templateData == null) {
#line 70 "GooglePurchaseService.hx"
                    return;
                }
#line 73 "GooglePurchaseService.hx"
                // Converts the array of IDs to a native string[] for the query object.
                global::model.service.purchase.GoogleIABQuery queryInventory = new global::model.service.purchase.GoogleIABQuery(((string[]) (global::utils.ArrayUtils.toNative_String(((global::haxe.root.Array<object>) (((global::haxe.root.Array<object>) (_g.m_templateData) ))) )) ));
#line 76 "GooglePurchaseService.hx"
                global::utils.RateLimitQueue<object, object> _g1 = _g.m_workQueue;
#line 77 "GooglePurchaseService.hx"
                global::haxe.lang.Function _g2 = ((global::haxe.lang.Function) (new global::haxe.lang.Closure(((object) (queryInventory) ), "go", 23080)) );
#line 73 "GooglePurchaseService.hx"
                // The completion function captures the query object and this service.
                global::haxe.lang.Function __fn = ((global::haxe.lang.Function) (new global::model.service.purchase.GooglePurchaseService_loadProducts_108__Fun(((global::model.service.purchase.GoogleIABQuery) (queryInventory) ), ((global::model.service.purchase.GooglePurchaseService) (_g) ))) );
#line 73 "GooglePurchaseService.hx"
                _g1.queue(((global::haxe.lang.Function) (_g2) ), ((global::haxe.lang.Function) (__fn) ));
            }
#line default
        }

        /// <summary>
        /// Runs only when the session service reports a loaded player and at least one incomplete
        /// purchase exists. Each purchase is taken from the front of m_incompleteTransactions and
        /// stored in m_pendingTransactions under its orderId. Its originalJson and signature are
        /// then sent as a Google receipt in a VerifyReceipt request. For example, two waiting
        /// purchases log "length=2", both move to the pending map, two requests are dispatched and
        /// the list ends empty.
        /// </summary>
        public virtual void sendPendingTransactions() {
            unchecked {
#line 110 "GooglePurchaseService.hx"
                global::model.service.session.ISessionService sessionService = ((global::model.service.session.ISessionService) (global::haxe.lang.Runtime.genericCast<global::model.service.session.ISessionService>(global::model.service.ServiceLocator.getService<object>(typeof(global::model.service.session.ISessionService)))) );
#line 112 "GooglePurchaseService.hx"
                if (!sessionService.isPlayerLoaded() || this.m_incompleteTransactions.length == 0) {
#line 115 "GooglePurchaseService.hx"
                    return;
                }
#line 118 "GooglePurchaseService.hx"
                string _hx_string_rel_1 = global::haxe.lang.Runtime.toString(((object) (this.m_incompleteTransactions.length) ));
#line 117 "GooglePurchaseService.hx"
                string msg = global::haxe.lang.Runtime.concat("Incomplete transactions found, verifying on the server. length=", _hx_string_rel_1);
#line 120 "GooglePurchaseService.hx"
                global::haxe.lang.DynamicObject pos = new global::haxe.lang.DynamicObject(new int[]{302979532, 1547539107, 1648581351}, new object[]{"sendPendingTransactions", "model.service.purchase.GooglePurchaseService", "GooglePurchaseService.hx"}, new int[]{1981972957}, new double[]{135});
#line 121 "GooglePurchaseService.hx"
                object extraData = default(object);
#line 117 "GooglePurchaseService.hx"
                // Logged at INFO once per call, before the loop empties the list.
                global::logging.Logging.getLogger(null).log(global::logging.Level.INFO, ((string) (msg) ), ((object) (extraData) ), pos);
#line 123 "GooglePurchaseService.hx"
                while (this.m_incompleteTransactions.length > 0) {
#line 124 "GooglePurchaseService.hx"
                    // shift removes the first element and returns it wrapped, hence the .value.
                    global::GooglePurchase purchase = ((global::GooglePurchase) (this.m_incompleteTransactions.shift().value) );
#line 125 "GooglePurchaseService.hx"
                    string key = purchase.orderId;
#line 127 "GooglePurchaseService.hx"
                    object obj = ((object) (purchase) );
#line 118 "GooglePurchaseService.hx"
                    // Recording the purchase before dispatch lets completeTransaction find it by
                    // orderId; a later purchase with the same orderId replaces the earlier one.
                    this.m_pendingTransactions.@set(key, obj);
#line 129 "GooglePurchaseService.hx"
                    global::GooglePurchase receiptProvider = purchase;
#line 133 "GooglePurchaseService.hx"
                    global::model.network.ServerRequest request = ((global::model.network.ServerRequest) (global::model.network.ServerRequest.VerifyReceipt(((global::model.service.purchase.StoreReceipt) (global::model.service.purchase.StoreReceipt.Google(purchase.originalJson, purchase.@signature)) ))) );
#line 138 "GooglePurchaseService.hx"
                    // Creates the dispatcher singleton on demand.
                    if (global::model.network.ServerDispatcher.m_instance == null) {
#line 138 "GooglePurchaseService.hx"
                        global::model.network.ServerDispatcher.m_instance = new global::model.network.ServerDispatcher();
                    }
#line 138 "GooglePurchaseService.hx"
                    global::model.network.ServerDispatcher _g = global::model.network.ServerDispatcher.m_instance;
#line 138 "GooglePurchaseService.hx"
                    // Sent with the optional flag left without a value.
                    _g.dispatch(((global::model.network.ServerRequest) (request) ), default(global::haxe.lang.Null<bool>));
                }
            }
#line default
        }

        /// <summary>
        /// Replaces the product ID list, rather than merging into it, with the keys of
        /// iapComponent.googleProducts in the map's iteration order, then calls loadProducts. An
        /// empty googleProducts gives an empty but non-null list, so loadProducts still proceeds
        /// once initialized.
        /// </summary>
        public virtual void setProductIDs(global::model.component.store.StoreIAPComponent iapComponent) {
            unchecked {
#line 143 "GooglePurchaseService.hx"
                global::haxe.root.Array<object> templateData = new global::haxe.root.Array<object>(new object[]{});
#line 146 "GooglePurchaseService.hx"
                global::haxe.ds._StringMap.StringMapKeyIterator<object> _g1 = new global::haxe.ds._StringMap.StringMapKeyIterator<object>(iapComponent.googleProducts);
#line 146 "GooglePurchaseService.hx"
                while (_g1.hasNext()) {
#line 146 "GooglePurchaseService.hx"
                    string prodId = global::haxe.lang.Runtime.toString(_g1.next());
#line 147 "GooglePurchaseService.hx"
                    templateData.push(((object) (prodId) ));
                }
#line 148 "GooglePurchaseService.hx"
                this.m_templateData = templateData;
#line 149 "GooglePurchaseService.hx"
                this.loadProducts();
            }
#line default
        }

        /// <summary>
        /// Identifies this service as the Google store.
        /// </summary>
        public virtual global::model.component.store.AppStoreType getAppStoreType() {
            unchecked {
#line 153 "GooglePurchaseService.hx"
                return ((global::model.component.store.AppStoreType) (((global::model.component.store.AppStoreType) (global::model.component.store.AppStoreType.Google) )) );
            }
#line default
        }

        /// <summary>
        /// True only for product IDs whose info is in m_products, so while m_products is empty
        /// every purchase is refused.
        /// </summary>
        public virtual bool canPurchase(string productID) {
            unchecked {
#line 157 "GooglePurchaseService.hx"
                return this.m_products.exists(productID);
            }
#line default
        }

        /// <summary>
        /// Shows a popup saying Google purchases are disabled, built from the error title, the
        /// store_iap_disabled_google message and the OK button label in the locale components.
        /// Locale.m_preload and Locale.m_template are filled on first use from the "preload_locale"
        /// and "locale" singleton components.
        /// </summary>
        public virtual void notifyDisabledPurchases() {
            unchecked {
#line 161 "GooglePurchaseService.hx"
                global::model.component.locale.PreloadLocaleComponent localePreloadComponent = default(global::model.component.locale.PreloadLocaleComponent);
#line 161 "GooglePurchaseService.hx"
                if (global::ngui.Locale.m_preload == null) {
#line 161 "GooglePurchaseService.hx"
                    global::model.Result be = global::model.entity.ModelEntity.getSingletonComponent<object>("preload_locale", default(object), typeof(global::model.component.locale.PreloadLocaleComponent));
#line 161 "GooglePurchaseService.hx"
                    // The branch that carries a string discards it and leaves the cache unset; the
                    // branch that carries the component stores it in the shared cache.
                    switch (be.index) {
                        case 0:
                        {
#line 161 "GooglePurchaseService.hx"
                            string _ = global::haxe.lang.Runtime.toString(be.@params[0]);
#line 161 "GooglePurchaseService.hx"
                            int err = 0;
#line 161 "GooglePurchaseService.hx"
                            break;
                        }

                        case 1:
                        {
#line 161 "GooglePurchaseService.hx"
                            global::model.component.locale.PreloadLocaleComponent component = ((global::model.component.locale.PreloadLocaleComponent) (be.@params[0]) );
#line 161 "GooglePurchaseService.hx"
                            global::ngui.Locale.m_preload = ((global::model.component.locale.PreloadLocaleComponent) (component) );
#line 161 "GooglePurchaseService.hx"
                            break;
                        }
                    }
                }
#line 161 "GooglePurchaseService.hx"
                localePreloadComponent = ((global::model.component.locale.PreloadLocaleComponent) (global::ngui.Locale.m_preload) );
#line 162 "GooglePurchaseService.hx"
                global::model.component.locale.LocaleComponent locale = default(global::model.component.locale.LocaleComponent);
#line 162 "GooglePurchaseService.hx"
                if (global::ngui.Locale.m_template == null) {
#line 162 "GooglePurchaseService.hx"
                    global::model.Result be1 = global::model.entity.ModelEntity.getSingletonComponent<object>("locale", default(object), typeof(global::model.component.locale.LocaleComponent));
#line 162 "GooglePurchaseService.hx"
                    switch (be1.index) {
                        case 0:
                        {
#line 162 "GooglePurchaseService.hx"
                            string _1 = global::haxe.lang.Runtime.toString(be1.@params[0]);
#line 162 "GooglePurchaseService.hx"
                            int err1 = 0;
#line 162 "GooglePurchaseService.hx"
                            break;
                        }

                        case 1:
                        {
#line 162 "GooglePurchaseService.hx"
                            global::model.component.locale.LocaleComponent component1 = ((global::model.component.locale.LocaleComponent) (be1.@params[0]) );
#line 162 "GooglePurchaseService.hx"
                            global::ngui.Locale.m_template = ((global::model.component.locale.LocaleComponent) (component1) );
#line 162 "GooglePurchaseService.hx"
                            break;
                        }
                    }
                }
#line 162 "GooglePurchaseService.hx"
                locale = ((global::model.component.locale.LocaleComponent) (global::ngui.Locale.m_template) );
#line 163 "GooglePurchaseService.hx"
                global::model.component.locale.PreloadLocaleComponent localePreloadComponent1 = default(global::model.component.locale.PreloadLocaleComponent);
#line 163 "GooglePurchaseService.hx"
                // Repeats the preload lookup; once the first block has filled the cache, this one
                // reuses it.
                if (global::ngui.Locale.m_preload == null) {
#line 163 "GooglePurchaseService.hx"
                    global::model.Result be2 = global::model.entity.ModelEntity.getSingletonComponent<object>("preload_locale", default(object), typeof(global::model.component.locale.PreloadLocaleComponent));
#line 163 "GooglePurchaseService.hx"
                    switch (be2.index) {
                        case 0:
                        {
#line 163 "GooglePurchaseService.hx"
                            string _2 = global::haxe.lang.Runtime.toString(be2.@params[0]);
#line 163 "GooglePurchaseService.hx"
                            int err2 = 0;
#line 163 "GooglePurchaseService.hx"
                            break;
                        }

                        case 1:
                        {
#line 163 "GooglePurchaseService.hx"
                            global::model.component.locale.PreloadLocaleComponent component2 = ((global::model.component.locale.PreloadLocaleComponent) (be2.@params[0]) );
#line 163 "GooglePurchaseService.hx"
                            global::ngui.Locale.m_preload = ((global::model.component.locale.PreloadLocaleComponent) (component2) );
#line 163 "GooglePurchaseService.hx"
                            break;
                        }
                    }
                }
#line 163 "GooglePurchaseService.hx"
                localePreloadComponent1 = ((global::model.component.locale.PreloadLocaleComponent) (global::ngui.Locale.m_preload) );
#line 165 "GooglePurchaseService.hx"
                // The popup's result handler is created once and cached in its static
                // __hx_current.
                global::model.service.purchase.GooglePurchaseService_notifyDisabledPurchases_164__Fun onResultFun = default(global::model.service.purchase.GooglePurchaseService_notifyDisabledPurchases_164__Fun);
#line 165 "GooglePurchaseService.hx"
                if (global::model.service.purchase.GooglePurchaseService_notifyDisabledPurchases_164__Fun.__hx_current != null) {
#line 165 "GooglePurchaseService.hx"
                    onResultFun = global::model.service.purchase.GooglePurchaseService_notifyDisabledPurchases_164__Fun.__hx_current;
                }
                else {
#line 165 "GooglePurchaseService.hx"
                    onResultFun = new global::model.service.purchase.GooglePurchaseService_notifyDisabledPurchases_164__Fun();
#line 165 "GooglePurchaseService.hx"
                    global::model.service.purchase.GooglePurchaseService_notifyDisabledPurchases_164__Fun.__hx_current = onResultFun;
                }
#line 165 "GooglePurchaseService.hx"
                global::haxe.lang.Function onResult = ((global::haxe.lang.Function) (onResultFun) );
#line 175 "GooglePurchaseService.hx"
                global::ngui.Notification notification = new global::ngui.Notification(localePreloadComponent.error_title, default(global::haxe.root.Array<object>), locale.store_iap_disabled_google, default(global::haxe.root.Array<object>), localePreloadComponent1.button_ok, ((global::haxe.lang.Function) (onResult) ), default(global::haxe.lang.Null<int>), default(global::haxe.lang.Function), default(global::haxe.lang.Function), default(global::ngui.NotificationUIType));
#line 176 "GooglePurchaseService.hx"
                // Passed to show, together with the true flag, as ErrorGameMode.onResult.
                global::haxe.lang.Function __fn = ((global::haxe.lang.Function) (new global::haxe.lang.Closure(typeof(global::controller.gamemode.ErrorGameMode), "onResult", 1748066140)) );
#line 176 "GooglePurchaseService.hx"
                // Creates the popup manager singleton on demand.
                if (global::ngui.PopupManager.s_instance == null) {
#line 176 "GooglePurchaseService.hx"
                    global::ngui.PopupManager.s_instance = new global::ngui.PopupManager();
                }
#line 176 "GooglePurchaseService.hx"
                global::ngui.PopupManager _g3 = global::ngui.PopupManager.s_instance;
#line 176 "GooglePurchaseService.hx"
                _g3.show<object>(((global::ngui.Notification) (notification) ), new global::haxe.lang.Null<bool>(true, true), ((global::haxe.lang.Function) (__fn) ));
            }
#line default
        }

        /// <summary>
        /// Returns the stored price text as Success, or Error "no product info for &lt;id&gt;" when
        /// the ID is unknown. For example, if the entry for "gems_100" has the price "0.99",
        /// getCost("gems_100") gives Success("0.99").
        /// </summary>
        public virtual global::model.Result getCost(string productID) {
            unchecked {
#line 180 "GooglePurchaseService.hx"
                bool _hx_bool = !this.m_products.exists(productID);
#line 180 "GooglePurchaseService.hx"
                if (_hx_bool) {
#line 182 "GooglePurchaseService.hx"
                    return ((global::model.Result) (global::model.Result.Error(global::haxe.lang.Runtime.concat("no product info for ", productID))) );
                }
#line 185 "GooglePurchaseService.hx"
                object _this = this.m_products.@get(productID);
#line 185 "GooglePurchaseService.hx"
                // Entries are stored as nullables, so the value is unwrapped before price is read.
                string x = ((global::GoogleSkuInfo) (((global::haxe.lang.Null<object>) (_this) ).value) ).price;
#line 185 "GooglePurchaseService.hx"
                return ((global::model.Result) (global::model.Result.Success(((object) (x) ))) );
            }
#line default
        }

        /// <summary>
        /// An unknown product fails at once through the callback. Otherwise an activity indicator
        /// is shown and a GoogleIABPurchase for the ID is queued. The callback is then left to the
        /// queued completion, which also keeps the purchase object and this service.
        /// </summary>
        public virtual void purchase(string productID, global::haxe.lang.Function __return) {
            unchecked {
#line 188 "GooglePurchaseService.hx"
                global::model.service.purchase.GooglePurchaseService _g = this;
#line 190 "GooglePurchaseService.hx"
                if (!this.canPurchase(productID)) {
#line 192 "GooglePurchaseService.hx"
                    // Here the callback runs synchronously, before purchase returns.
                    __return.__hx_invoke1_o(0, ((object) (((global::model.Result) (global::model.Result.Error(global::haxe.lang.Runtime.concat("Cannot purchase item. GoogleIAB does not know about productID=", productID))) )) ));
                }
                else {
#line 196 "GooglePurchaseService.hx"
                    global::ui.ActivityIndicator.show();
#line 197 "GooglePurchaseService.hx"
                    global::model.service.purchase.GoogleIABPurchase purchase = new global::model.service.purchase.GoogleIABPurchase(((string) (productID) ));
#line 198 "GooglePurchaseService.hx"
                    global::utils.RateLimitQueue<object, object> _g1 = _g.m_workQueue;
#line 199 "GooglePurchaseService.hx"
                    global::haxe.lang.Function _g2 = ((global::haxe.lang.Function) (new global::haxe.lang.Closure(((object) (purchase) ), "go", 23080)) );
#line 198 "GooglePurchaseService.hx"
                    global::haxe.lang.Function __fn = ((global::haxe.lang.Function) (new global::model.service.purchase.GooglePurchaseService_purchase_182__Fun(((global::model.service.purchase.GoogleIABPurchase) (purchase) ), ((global::model.service.purchase.GooglePurchaseService) (_g) ), ((global::haxe.lang.Function) (__return) ))) );
#line 198 "GooglePurchaseService.hx"
                    _g1.queue(((global::haxe.lang.Function) (_g2) ), ((global::haxe.lang.Function) (__fn) ));
                }
            }
#line default
        }

        /// <summary>
        /// Looks up the purchase that sendPendingTransactions filed under transactionID, which is
        /// an orderId. An unknown ID fails at once with "No pending transaction for
        /// transactionID=&lt;id&gt;". Otherwise an activity indicator is shown and a
        /// GoogleIABConsume for the purchase's productId is queued. Its completion keeps the
        /// transaction ID, the purchase, this service and the callback.
        /// </summary>
        public virtual void completeTransaction(string transactionID, global::haxe.lang.Function __return) {
            unchecked {
#line 217 "GooglePurchaseService.hx"
                global::model.service.purchase.GooglePurchaseService _g = this;
#line 219 "GooglePurchaseService.hx"
                bool _hx_bool = !this.m_pendingTransactions.exists(transactionID);
#line 219 "GooglePurchaseService.hx"
                if (_hx_bool) {
#line 221 "GooglePurchaseService.hx"
                    __return.__hx_invoke1_o(0, ((object) (((global::model.Result) (global::model.Result.Error(global::haxe.lang.Runtime.concat("No pending transaction for transactionID=", transactionID))) )) ));
                }
                else {
#line 225 "GooglePurchaseService.hx"
                    object _this = this.m_pendingTransactions.@get(transactionID);
#line 225 "GooglePurchaseService.hx"
                    global::GooglePurchase purchase = ((global::GooglePurchase) (((global::haxe.lang.Null<object>) (_this) ).value) );
#line 227 "GooglePurchaseService.hx"
                    global::ui.ActivityIndicator.show();
#line 228 "GooglePurchaseService.hx"
                    // Consumption goes by product ID, not order ID, so the order ID is only used
                    // to find the purchase.
                    global::model.service.purchase.GoogleIABConsume consumeItem = new global::model.service.purchase.GoogleIABConsume(((string) (purchase.productId) ));
#line 229 "GooglePurchaseService.hx"
                    global::utils.RateLimitQueue<object, object> _g1 = _g.m_workQueue;
#line 230 "GooglePurchaseService.hx"
                    global::haxe.lang.Function _g2 = ((global::haxe.lang.Function) (new global::haxe.lang.Closure(((object) (consumeItem) ), "go", 23080)) );
#line 229 "GooglePurchaseService.hx"
                    global::haxe.lang.Function __fn = ((global::haxe.lang.Function) (new global::model.service.purchase.GooglePurchaseService_completeTransaction_210__Fun(((string) (transactionID) ), ((global::GooglePurchase) (purchase) ), ((global::model.service.purchase.GooglePurchaseService) (_g) ), ((global::haxe.lang.Function) (__return) ))) );
#line 229 "GooglePurchaseService.hx"
                    _g1.queue(((global::haxe.lang.Function) (_g2) ), ((global::haxe.lang.Function) (__fn) ));
                }
            }
#line default
        }

        /// <summary>
        /// Assigns a field by its name hash, casting the value to the field's type, and returns the
        /// value as it was passed.
        /// </summary>
        public override object __hx_setField(string field, int hash, object value, bool handleProperties) {
            unchecked {
#line 20 "GooglePurchaseService.hx"
                switch (hash) {
                    case 1562796830:
                    {
#line 43 "GooglePurchaseService.hx"
                        this.m_playerEventBinding = ((global::hsl.Bond) (value) );
#line 43 "GooglePurchaseService.hx"
                        return value;
                    }

                    case 1396960366:
                    {
#line 27 "GooglePurchaseService.hx"
                        this.m_workQueue = ((global::utils.RateLimitQueue<object, object>) (global::utils.RateLimitQueue<object, object>.__hx_cast<object, object>(((global::utils.RateLimitQueue) (value) ))) );
#line 27 "GooglePurchaseService.hx"
                        return value;
                    }

                    case 282363834:
                    {
#line 30 "GooglePurchaseService.hx"
                        this.m_pendingTransactions = ((global::haxe.ds.StringMap<object>) (global::haxe.ds.StringMap<object>.__hx_cast<object>(((global::haxe.ds.StringMap) (value) ))) );
#line 30 "GooglePurchaseService.hx"
                        return value;
                    }

                    case 1192147045:
                    {
#line 29 "GooglePurchaseService.hx"
                        this.m_incompleteTransactions = ((global::haxe.root.Array<object>) (global::haxe.root.Array<object>.__hx_cast<object>(((global::haxe.root.Array) (value) ))) );
#line 29 "GooglePurchaseService.hx"
                        return value;
                    }

                    case 1966889910:
                    {
#line 26 "GooglePurchaseService.hx"
                        this.m_products = ((global::haxe.ds.StringMap<object>) (global::haxe.ds.StringMap<object>.__hx_cast<object>(((global::haxe.ds.StringMap) (value) ))) );
#line 26 "GooglePurchaseService.hx"
                        return value;
                    }

                    case 722543062:
                    {
#line 40 "GooglePurchaseService.hx"
                        this.m_templateData = ((global::haxe.root.Array<object>) (global::haxe.root.Array<object>.__hx_cast<object>(((global::haxe.root.Array) (value) ))) );
#line 40 "GooglePurchaseService.hx"
                        return value;
                    }

                    case 1343165186:
                    {
#line 25 "GooglePurchaseService.hx"
                        this.m_initialized = global::haxe.lang.Runtime.toBool(value);
#line 25 "GooglePurchaseService.hx"
                        return value;
                    }

                    default:
                    {
#line 20 "GooglePurchaseService.hx"
                        return base.__hx_setField(field, hash, value, handleProperties);
                    }
                }
#line default
            }
        }

        /// <summary>
        /// Method names yield closures bound to this instance, field names yield the current field
        /// values, and anything else goes to the base class.
        /// </summary>
        public override object __hx_getField(string field, int hash, bool throwErrors, bool isCheck, bool handleProperties) {
            unchecked {
#line 20 "GooglePurchaseService.hx"
                switch (hash) {
                    case 943927717:
                    {
#line 217 "GooglePurchaseService.hx"
                        return new global::haxe.lang.Closure(((object) (this) ), "completeTransaction", 943927717);
                    }

                    case 1640231873:
                    {
#line 188 "GooglePurchaseService.hx"
                        return new global::haxe.lang.Closure(((object) (this) ), "purchase", 1640231873);
                    }

                    case 340225539:
                    {
#line 180 "GooglePurchaseService.hx"
                        return new global::haxe.lang.Closure(((object) (this) ), "getCost", 340225539);
                    }

                    case 1177556845:
                    {
#line 161 "GooglePurchaseService.hx"
                        return new global::haxe.lang.Closure(((object) (this) ), "notifyDisabledPurchases", 1177556845);
                    }

                    case 292271089:
                    {
#line 157 "GooglePurchaseService.hx"
                        return new global::haxe.lang.Closure(((object) (this) ), "canPurchase", 292271089);
                    }

                    case 1498371088:
                    {
#line 153 "GooglePurchaseService.hx"
                        return new global::haxe.lang.Closure(((object) (this) ), "getAppStoreType", 1498371088);
                    }

                    case 1377851051:
                    {
#line 143 "GooglePurchaseService.hx"
                        return new global::haxe.lang.Closure(((object) (this) ), "setProductIDs", 1377851051);
                    }

                    case 713565028:
                    {
#line 110 "GooglePurchaseService.hx"
                        return new global::haxe.lang.Closure(((object) (this) ), "sendPendingTransactions", 713565028);
                    }

                    case 123356842:
                    {
#line 66 "GooglePurchaseService.hx"
                        return new global::haxe.lang.Closure(((object) (this) ), "loadProducts", 123356842);
                    }

                    case 1714364137:
                    {
#line 48 "GooglePurchaseService.hx"
                        return new global::haxe.lang.Closure(((object) (this) ), "initGoogle", 1714364137);
                    }

                    case 1724402127:
                    {
#line 34 "GooglePurchaseService.hx"
                        return new global::haxe.lang.Closure(((object) (this) ), "reset", 1724402127);
                    }

                    case 1562796830:
                    {
#line 43 "GooglePurchaseService.hx"
                        return this.m_playerEventBinding;
                    }

                    case 1396960366:
                    {
#line 27 "GooglePurchaseService.hx"
                        return this.m_workQueue;
                    }

                    case 282363834:
                    {
#line 30 "GooglePurchaseService.hx"
                        return this.m_pendingTransactions;
                    }

                    case 1192147045:
                    {
#line 29 "GooglePurchaseService.hx"
                        return this.m_incompleteTransactions;
                    }

                    case 1966889910:
                    {
#line 26 "GooglePurchaseService.hx"
                        return this.m_products;
                    }

                    case 722543062:
                    {
#line 40 "GooglePurchaseService.hx"
                        return this.m_templateData;
                    }

                    case 1343165186:
                    {
#line 25 "GooglePurchaseService.hx"
                        return this.m_initialized;
                    }

                    default:
                    {
#line 20 "GooglePurchaseService.hx"
                        return base.__hx_getField(field, hash, throwErrors, isCheck, handleProperties);
                    }
                }
#line default
            }
        }

        /// <summary>
        /// Dynamic call entry: getCost, canPurchase and getAppStoreType return their results, while
        /// the void methods break out so the method returns null.
        /// </summary>
        public override object __hx_invokeField(string field, int hash, global::haxe.root.Array dynargs) {
            unchecked {
#line 20 "GooglePurchaseService.hx"
                switch (hash) {
                    case 943927717:
                    {
#line 216 "GooglePurchaseService.hx"
                        this.completeTransaction(global::haxe.lang.Runtime.toString(dynargs[0]), ((global::haxe.lang.Function) (((global::haxe.lang.Function) (dynargs[1]) )) ));
#line 20 "GooglePurchaseService.hx"
                        break;
                    }

                    case 1640231873:
                    {
#line 187 "GooglePurchaseService.hx"
                        this.purchase(global::haxe.lang.Runtime.toString(dynargs[0]), ((global::haxe.lang.Function) (((global::haxe.lang.Function) (dynargs[1]) )) ));
#line 20 "GooglePurchaseService.hx"
                        break;
                    }

                    case 340225539:
                    {
#line 179 "GooglePurchaseService.hx"
                        return ((global::model.Result) (this.getCost(global::haxe.lang.Runtime.toString(dynargs[0]))) );
                    }

                    case 1177556845:
                    {
#line 160 "GooglePurchaseService.hx"
                        this.notifyDisabledPurchases();
#line 20 "GooglePurchaseService.hx"
                        break;
                    }

                    case 292271089:
                    {
#line 156 "GooglePurchaseService.hx"
                        return this.canPurchase(global::haxe.lang.Runtime.toString(dynargs[0]));
                    }

                    case 1498371088:
                    {
#line 152 "GooglePurchaseService.hx"
                        return ((global::model.component.store.AppStoreType) (this.getAppStoreType()) );
                    }

                    case 1377851051:
                    {
#line 145 "GooglePurchaseService.hx"
                        this.setProductIDs(((global::model.component.store.StoreIAPComponent) (((global::model.component.store.StoreIAPComponent) (dynargs[0]) )) ));
#line 20 "GooglePurchaseService.hx"
                        break;
                    }

                    case 713565028:
                    {
#line 109 "GooglePurchaseService.hx"
                        this.sendPendingTransactions();
#line 20 "GooglePurchaseService.hx"
                        break;
                    }

                    case 123356842:
                    {
#line 65 "GooglePurchaseService.hx"
                        this.loadProducts();
#line 20 "GooglePurchaseService.hx"
                        break;
                    }

                    case 1714364137:
                    {
#line 47 "GooglePurchaseService.hx"
                        this.initGoogle();
#line 20 "GooglePurchaseService.hx"
                        break;
                    }

                    case 1724402127:
                    {
#line 33 "GooglePurchaseService.hx"
                        this.reset();
#line 20 "GooglePurchaseService.hx"
                        break;
                    }

                    default:
                    {
#line 20 "GooglePurchaseService.hx"
                        return base.__hx_invokeField(field, hash, dynargs);
                    }
                }
#line 20 "GooglePurchaseService.hx"
                return null;
#line default
            }
        }

        /// <summary>
        /// Lists this class's field names before calling the base class, so they come first.
        /// </summary>
        public override void __hx_getFields(global::haxe.root.Array<object> baseArr) {
            unchecked {
#line 43 "GooglePurchaseService.hx"
                baseArr.push("m_playerEventBinding");
#line 27 "GooglePurchaseService.hx"
                baseArr.push("m_workQueue");
#line 30 "GooglePurchaseService.hx"
                baseArr.push("m_pendingTransactions");
#line 29 "GooglePurchaseService.hx"
                baseArr.push("m_incompleteTransactions");
#line 26 "GooglePurchaseService.hx"
                baseArr.push("m_products");
#line 40 "GooglePurchaseService.hx"
                baseArr.push("m_templateData");
#line 25 "GooglePurchaseService.hx"
                baseArr.push("m_initialized");
#line 20 "GooglePurchaseService.hx"
                base.__hx_getFields(baseArr);
            }
#line default
        }
    }
}


namespace model.service.purchase {
    /// <summary>
    /// Player-event handler bound by reset; it keeps the service in _g so every event leads to
    /// sendPendingTransactions.
    /// </summary>
    public class GooglePurchaseService_reset_73__Fun : global::haxe.lang.Function {
        public GooglePurchaseService_reset_73__Fun(model.service.purchase.GooglePurchaseService _g) : base(1, 0) {
            this._g = _g;
        }

        public model.service.purchase.GooglePurchaseService _g;

        public override object __hx_invoke1_o(double __fn_float1, object __fn_dyn1) {
#line 43 "GooglePurchaseService.hx"
            // The event comes from the object slot unless that slot holds the undefined marker, in
            // which case the numeric slot is used.
            global::model.system.@event.PlayerEvent evt = ((global::model.system.@event.PlayerEvent) (((__fn_dyn1 == ((object) (global::haxe.lang.Runtime.undefined) )) ? ((global::model.system.@event.PlayerEvent) (((global::model.system.@event.PlayerEvent) (((object) (__fn_float1) )) )) ) : ((global::model.system.@event.PlayerEvent) (((global::model.system.@event.PlayerEvent) (((object) (__fn_dyn1) )) )) ))) );
#line 45 "GooglePurchaseService.hx"
            this._g.sendPendingTransactions();
#line 46 "GooglePurchaseService.hx"
            // Returns null, since the handler produces no value.
            return null;
        }
    }
}
