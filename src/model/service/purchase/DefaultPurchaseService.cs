/*
 * Purchase service for builds without in-app purchasing. It reports no product as purchasable and
 * every cost lookup fails. purchase and completeTransaction answer their callbacks at once with
 * the error "IAP not enabled". The setup and notice methods do nothing, and the store type is
 * AppStoreType.Default. Callers can use it wherever a purchase service is expected and get error
 * results instead of exceptions. The methods are also reachable by field-name hash for dynamic
 * lookup and calls.
 */
using System;

namespace model.service.purchase {
    public class DefaultPurchaseService : haxe.lang.HxObject, continuation.Async, haxe.lang.IHxObject, IService, IPurchaseService {
        /// <summary>
        /// Marker constructor that skips setup; __hx_createEmpty uses it.
        /// </summary>
        public DefaultPurchaseService(haxe.lang.EmptyObject empty) {
        }

        public DefaultPurchaseService() {
            unchecked {
#line 5 "DefaultPurchaseService.hx"
                global::model.service.purchase.DefaultPurchaseService.__hx_ctor_model_service_purchase_DefaultPurchaseService(this);
            }
#line default
        }

        /// <summary>
        /// There are no fields to set, since the service keeps no state between calls.
        /// </summary>
        public static void __hx_ctor_model_service_purchase_DefaultPurchaseService(global::model.service.purchase.DefaultPurchaseService __temp_me759) {
        }

        #pragma warning disable 3005

        new public static object __hx_createEmpty() {
#line 5 "DefaultPurchaseService.hx"
            return new global::model.service.purchase.DefaultPurchaseService(((global::haxe.lang.EmptyObject) (global::haxe.lang.EmptyObject.EMPTY) ));
#line default
        }

        #pragma warning restore 3005

        #pragma warning disable 3005

        /// <summary>
        /// Ignores the argument array, since the constructor takes no arguments.
        /// </summary>
        public static object __hx_create(global::haxe.root.Array arr) {
#line 5 "DefaultPurchaseService.hx"
            return new global::model.service.purchase.DefaultPurchaseService();
#line default
        }

        #pragma warning restore 3005

        /// <summary>
        /// Has no state to clear, so resetting has no effect.
        /// </summary>
        public virtual void reset() {
            unchecked {
#line 7 "DefaultPurchaseService.hx"
                return;
            }
#line default
        }

        /// <summary>
        /// The product list is ignored; canPurchase still returns false afterwards.
        /// </summary>
        public virtual void setProductIDs(global::model.component.store.StoreIAPComponent iapComponent) {
            unchecked {
#line 11 "DefaultPurchaseService.hx"
                return;
            }
#line default
        }

        /// <summary>
        /// Reports the Default store type, which tells this service apart from the Google one.
        /// </summary>
        public virtual global::model.component.store.AppStoreType getAppStoreType() {
            unchecked {
#line 15 "DefaultPurchaseService.hx"
                return ((global::model.component.store.AppStoreType) (((global::model.component.store.AppStoreType) (global::model.component.store.AppStoreType.Default) )) );
            }
#line default
        }

        /// <summary>
        /// Returns false for any product ID, including null or empty ones.
        /// </summary>
        public virtual bool canPurchase(string productID) {
            unchecked {
#line 19 "DefaultPurchaseService.hx"
                return false;
            }
#line default
        }

        /// <summary>
        /// Does nothing, and no notice is shown.
        /// </summary>
        public virtual void notifyDisabledPurchases() {
            unchecked {
#line 23 "DefaultPurchaseService.hx"
                return;
            }
#line default
        }

        /// <summary>
        /// Always returns an Error result with the text "IAP not enabled", never a price.
        /// </summary>
        public virtual global::model.Result getCost(string productID) {
            unchecked {
#line 27 "DefaultPurchaseService.hx"
                return ((global::model.Result) (global::model.Result.Error("IAP not enabled")) );
            }
#line default
        }

        /// <summary>
        /// Calls the callback synchronously with Error("IAP not enabled") before returning, and
        /// makes no store request.
        /// </summary>
        public virtual void purchase(string productID, global::haxe.lang.Function __return) {
            unchecked {
#line 30 "DefaultPurchaseService.hx"
                __return.__hx_invoke1_o(0, ((object) (((global::model.Result) (global::model.Result.Error("IAP not enabled")) )) ));
            }
#line default
        }

        /// <summary>
        /// Returns the same immediate Error("IAP not enabled") for any transaction ID, since no
        /// transaction can exist here.
        /// </summary>
        public virtual void completeTransaction(string transactionID, global::haxe.lang.Function __return) {
            unchecked {
#line 33 "DefaultPurchaseService.hx"
                __return.__hx_invoke1_o(0, ((object) (((global::model.Result) (global::model.Result.Error("IAP not enabled")) )) ));
            }
#line default
        }

        /// <summary>
        /// Returns a closure bound to this instance for each interface method name, and passes
        /// other names to the base class.
        /// </summary>
        public override object __hx_getField(string field, int hash, bool throwErrors, bool isCheck, bool handleProperties) {
            unchecked {
#line 5 "DefaultPurchaseService.hx"
                switch (hash) {
                    case 943927717:
                    {
#line 33 "DefaultPurchaseService.hx"
                        return new global::haxe.lang.Closure(((object) (this) ), "completeTransaction", 943927717);
                    }

                    case 1640231873:
                    {
#line 30 "DefaultPurchaseService.hx"
                        return new global::haxe.lang.Closure(((object) (this) ), "purchase", 1640231873);
                    }

                    case 340225539:
                    {
#line 27 "DefaultPurchaseService.hx"
                        return new global::haxe.lang.Closure(((object) (this) ), "getCost", 340225539);
                    }

                    case 1177556845:
                    {
#line 23 "DefaultPurchaseService.hx"
                        return new global::haxe.lang.Closure(((object) (this) ), "notifyDisabledPurchases", 1177556845);
                    }

                    case 292271089:
                    {
#line 19 "DefaultPurchaseService.hx"
                        return new global::haxe.lang.Closure(((object) (this) ), "canPurchase", 292271089);
                    }

                    case 1498371088:
                    {
#line 15 "DefaultPurchaseService.hx"
                        return new global::haxe.lang.Closure(((object) (this) ), "getAppStoreType", 1498371088);
                    }

                    case 1377851051:
                    {
#line 11 "DefaultPurchaseService.hx"
                        return new global::haxe.lang.Closure(((object) (this) ), "setProductIDs", 1377851051);
                    }

                    case 1724402127:
                    {
#line 7 "DefaultPurchaseService.hx"
                        return new global::haxe.lang.Closure(((object) (this) ), "reset", 1724402127);
                    }

                    default:
                    {
#line 5 "DefaultPurchaseService.hx"
                        return base.__hx_getField(field, hash, throwErrors, isCheck, handleProperties);
                    }
                }
#line default
            }
        }

        /// <summary>
        /// Dynamic call entry: methods with results return them directly, while the void ones break
        /// out so the method returns null after the switch.
        /// </summary>
        public override object __hx_invokeField(string field, int hash, global::haxe.root.Array dynargs) {
            unchecked {
#line 5 "DefaultPurchaseService.hx"
                switch (hash) {
                    case 943927717:
                    {
#line 33 "DefaultPurchaseService.hx"
                        this.completeTransaction(global::haxe.lang.Runtime.toString(dynargs[0]), ((global::haxe.lang.Function) (((global::haxe.lang.Function) (dynargs[1]) )) ));
#line 5 "DefaultPurchaseService.hx"
                        break;
                    }

                    case 1640231873:
                    {
#line 30 "DefaultPurchaseService.hx"
                        this.purchase(global::haxe.lang.Runtime.toString(dynargs[0]), ((global::haxe.lang.Function) (((global::haxe.lang.Function) (dynargs[1]) )) ));
#line 5 "DefaultPurchaseService.hx"
                        break;
                    }

                    case 340225539:
                    {
#line 26 "DefaultPurchaseService.hx"
                        return ((global::model.Result) (this.getCost(global::haxe.lang.Runtime.toString(dynargs[0]))) );
                    }

                    case 1177556845:
                    {
#line 22 "DefaultPurchaseService.hx"
                        this.notifyDisabledPurchases();
#line 5 "DefaultPurchaseService.hx"
                        break;
                    }

                    case 292271089:
                    {
#line 18 "DefaultPurchaseService.hx"
                        return this.canPurchase(global::haxe.lang.Runtime.toString(dynargs[0]));
                    }

                    case 1498371088:
                    {
#line 14 "DefaultPurchaseService.hx"
                        return ((global::model.component.store.AppStoreType) (this.getAppStoreType()) );
                    }

                    case 1377851051:
                    {
#line 10 "DefaultPurchaseService.hx"
                        this.setProductIDs(((global::model.component.store.StoreIAPComponent) (((global::model.component.store.StoreIAPComponent) (dynargs[0]) )) ));
#line 5 "DefaultPurchaseService.hx"
                        break;
                    }

                    case 1724402127:
                    {
#line 6 "DefaultPurchaseService.hx"
                        this.reset();
#line 5 "DefaultPurchaseService.hx"
                        break;
                    }

                    default:
                    {
#line 5 "DefaultPurchaseService.hx"
                        return base.__hx_invokeField(field, hash, dynargs);
                    }
                }
#line 5 "DefaultPurchaseService.hx"
                return null;
#line default
            }
        }
    }
}
