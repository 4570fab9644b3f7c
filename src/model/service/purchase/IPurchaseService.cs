/*
 * In-app purchase service: set up with product ids from a store component, it reports the store
 * type and whether and at what cost a product can be bought. Purchases and transaction completions
 * run through callbacks; reset and notifyDisabledPurchases return nothing.
 */
using haxe.lang;
using continuation;
using continuation.cont;
using model.component.store;

namespace model.service.purchase {
    public interface IPurchaseService : Async, IHxObject, IService {
        
        void reset();

        void setProductIDs(StoreIAPComponent iapComponent);

        AppStoreType getAppStoreType();

        bool canPurchase(string productID);

        void notifyDisabledPurchases();
        
        Result getCost(string productID);
        
        void purchase(string productID, Function __return);
        
        void completeTransaction(string transactionID, Function __return);
        
    }
}
