/*
 * Holds the callback objects used by GooglePurchaseService; each is a haxe.lang.Function that
 * captures the service as _g and, in most cases, a worker task or a return callback.
 * Initialization and product loading form a chain. A successful init marks the service initialized
 * and calls loadProducts. A successful load appends owned purchases to m_incompleteTransactions,
 * fills m_products and calls sendPendingTransactions. Failures are logged and retried after 30
 * seconds. The purchase callback records a new order in m_pendingTransactions and returns a Google
 * StoreReceipt; the completion callback reports revenue for known products and removes the order
 * from that map.
 */
using System;

namespace model.service.purchase {
	public class GooglePurchaseService_initGoogle_87__Fun : haxe.lang.Function {
		public GooglePurchaseService_initGoogle_87__Fun(GoogleIABInit worker, global::model.service.purchase.GooglePurchaseService _g) : base(1, 0) {
			this.worker = worker;
			this._g = _g;
		}
		public override object __hx_invoke1_o(double __fn_float1, object __fn_dyn1) {
			// The Result may arrive in the object slot or, when that slot is undefined, in the
			// double slot; both paths cast it to Result.
			global::model.Result result = ((__fn_dyn1 == haxe.lang.Runtime.undefined) ? (((global::model.Result) (((object) (__fn_float1)) )) ) : (((global::model.Result) (__fn_dyn1) )));
			// Index 1 continues the chain; index 0 carries the error text in params[0].
			switch (result.index) {
				case 1:
				{
					this._g.m_initialized = true;
					this._g.loadProducts();
				}
				break;
				
				case 0:
				{
					string error = global::haxe.lang.Runtime.toString(result.@params[0]);
					global::logging.Logging.getLogger(null).log(global::logging.Level.ERROR, error, null, new haxe.lang.DynamicObject(new int[]{302979532, 1547539107, 1648581351}, new object[]{"initGoogle", "model.service.purchase.GooglePurchaseService", "GooglePurchaseService.hx"}, new int[]{1981972957}, new double[]{92.0}));
					// Schedules initGoogle again after 30 seconds unless the worker saw the
					// billing-unavailable message that cleared canRetry, in which case init is not
					// retried from here.
					if (this.worker.@canRetry) {
						global::utils.ClientAsyncOps.waitForSeconds(30.0, new haxe.lang.Closure(this._g, "initGoogle", 1714364137));
					}
				}
				break;
				
			}
			
			return null;
		}
		
		
		public global::model.service.purchase.GoogleIABInit worker;
		
		public global::model.service.purchase.GooglePurchaseService _g;
		
	}
	
	
	public class GooglePurchaseService_loadProducts_108__Fun : haxe.lang.Function {
		public GooglePurchaseService_loadProducts_108__Fun(GoogleIABQuery worker, global::model.service.purchase.GooglePurchaseService _g) : base(1, 0) {
			this.worker = worker;
			this._g = _g;
		}
		public override object __hx_invoke1_o(double __fn_float1, object __fn_dyn1) {
			global::model.Result result = ((__fn_dyn1 == haxe.lang.Runtime.undefined) ? (((global::model.Result) (((object) (__fn_float1)) )) ) : (((global::model.Result) (__fn_dyn1) )));
			switch (result.index) {
				case 1:
				{
					// Owned purchases from the query are appended to the existing list rather than
					// replacing it, so sendPendingTransactions below can send them.
					global::utils.ArrayUtils.appendArray<object>(this._g.m_incompleteTransactions, this.worker.purchaseArray);
					{
						int index = 0;
						haxe.root.Array<object> products = this.worker.productArray;
						// Each product is stored in m_products under its productId;
						// completeTransaction later uses that key to find price and currency.
						while (( index < products.length )) {
							global::GoogleSkuInfo product = ((global::GoogleSkuInfo) (products[index]) );
							 ++index;
							string value = product.@productId;
							this._g.m_products.@set(value, product);
						}
						
					}
					
					this._g.sendPendingTransactions();
				}
				break;
				
				case 0:
				{
					string error = global::haxe.lang.Runtime.toString(result.@params[0]);
					global::logging.Logging.getLogger(null).log(global::logging.Level.ERROR, error, null, new haxe.lang.DynamicObject(new int[]{302979532, 1547539107, 1648581351}, new object[]{"loadProducts", "model.service.purchase.GooglePurchaseService", "GooglePurchaseService.hx"}, new int[]{1981972957}, new double[]{119.0}));
					// Unlike init, a failed load is always retried after 30 seconds, with no limit
					// on attempts.
					global::utils.ClientAsyncOps.waitForSeconds(30.0, new haxe.lang.Closure(this._g, "loadProducts", 123356842));
				}
				break;
				
			}
			
			return null;
		}
		
		
		public global::model.service.purchase.GoogleIABQuery worker;
		
		public global::model.service.purchase.GooglePurchaseService _g;
		
	}
	
	
	public class GooglePurchaseService_notifyDisabledPurchases_164__Fun : haxe.lang.Function {
		public GooglePurchaseService_notifyDisabledPurchases_164__Fun() : base(0, 0) {
		}
		/// <summary>
		/// Takes no arguments and always returns Nothing.Success; the static __hx_current field can
		/// hold a shared instance.
		/// </summary>
		public override object __hx_invoke0_o() {
			return Nothing.Success;
		}
		
		
		public static global::model.service.purchase.GooglePurchaseService_notifyDisabledPurchases_164__Fun __hx_current;
		
	}
	
	
	public class GooglePurchaseService_purchase_182__Fun : haxe.lang.Function {
		public GooglePurchaseService_purchase_182__Fun(GoogleIABPurchase worker, global::model.service.purchase.GooglePurchaseService _g, haxe.lang.Function __return) : base(1, 0) {
			this.worker = worker;
			this._g = _g;
			this.__return = __return;
		}
		public override object __hx_invoke1_o(double __fn_float1, object __fn_dyn1) {
			global::model.Result result = ((__fn_dyn1 == haxe.lang.Runtime.undefined) ? (((global::model.Result) (((object) (__fn_float1)) )) ) : (((global::model.Result) (__fn_dyn1) )));
			// The activity indicator is hidden before any branch, so it goes away on success,
			// cancellation and error alike.
			global::ui.ActivityIndicator.hide();
			switch (result.index) {
				case 1:
				{
					if (this.worker.@purchaseCancelled) {
						// A cancelled purchase still returns Success, but with a null receipt, so
						// callers must test the receipt before using it.
						this.__return.__hx_invoke1_o(0.0, global::model.Result.Success(default(global::model.service.purchase.StoreReceipt)));
					}
					else {
						bool alreadyOrdered = false;
						string d = this.worker.@purchaseData.@orderId;
						// An orderId already in m_pendingTransactions is rejected with an Error
						// and not stored again, so each order appears in the map at most once.
						alreadyOrdered = this._g.m_pendingTransactions.exists(d);
						if (alreadyOrdered) {
							this.__return.__hx_invoke1_o(0.0, global::model.Result.Error(global::haxe.lang.Runtime.concat("Already pending order orderID=", this.worker.@purchaseData.@orderId)));
						}
						else {
							string value = this.worker.@purchaseData.@orderId;
							global::GooglePurchase pending = this.worker.@purchaseData;
							this._g.m_pendingTransactions.@set(value, pending);
							global::GooglePurchase purchaseData = this.worker.@purchaseData;
							// The receipt holds originalJson and signature, in that order, as the
							// Google case of StoreReceipt.
							global::model.service.purchase.StoreReceipt receipt = global::model.service.purchase.StoreReceipt.Google(purchaseData.@originalJson, purchaseData.@signature);
							this.__return.__hx_invoke1_o(0.0, global::model.Result.Success(receipt));
						}
						
					}
					
				}
				break;
				
				case 0:
				{
					string error = global::haxe.lang.Runtime.toString(result.@params[0]);
					this.__return.__hx_invoke1_o(0.0, global::model.Result.Error(error));
				}
				break;
				
			}
			
			return null;
		}
		
		
		public global::model.service.purchase.GoogleIABPurchase worker;
		
		public global::model.service.purchase.GooglePurchaseService _g;
		
		public haxe.lang.Function __return;
		
	}
	
	
	public class GooglePurchaseService_completeTransaction_210__Fun : haxe.lang.Function {
		public GooglePurchaseService_completeTransaction_210__Fun(string transactionID, global::GooglePurchase purchase, global::model.service.purchase.GooglePurchaseService _g, haxe.lang.Function __return) : base(1, 0) {
			this.transactionID = transactionID;
			this.purchase = purchase;
			this._g = _g;
			this.__return = __return;
		}
		public override object __hx_invoke1_o(double __fn_float1, object __fn_dyn1) {
			global::model.Result result = ((__fn_dyn1 == haxe.lang.Runtime.undefined) ? (((global::model.Result) (((object) (__fn_float1)) )) ) : (((global::model.Result) (__fn_dyn1) )));
			global::ui.ActivityIndicator.hide();
			bool known = false;
			string productId = this.purchase.@productId;
			// Revenue is reported only for products loaded into m_products, and regardless of
			// whether the Result is a success.
			known = this._g.m_products.exists(productId);
			if (known) {
				global::GoogleSkuInfo product = default(global::GoogleSkuInfo);
				string key = this.purchase.@productId;
				product = ((global::GoogleSkuInfo) (this._g.m_products.@get(key).@value) );
				// priceAmountMicros is divided by one million, e.g. 990000 gives 0.99; the
				// currency code is set first, then the amount is sent as a string with the
				// "purchase" event.
				double priceCurrency = ( ( (double) (product.@priceAmountMicros) ) / 1000000 );
				global::AppsFlyer.currencyCode(product.@priceCurrencyCode);
				global::AppsFlyer.trackEvent("purchase", global::haxe.root.Std.@string(((object) (priceCurrency) )));
			}
			
			// The order leaves m_pendingTransactions before the caller is told, and the Result is
			// passed on unchanged.
			this._g.m_pendingTransactions.@remove(this.transactionID);
			this.__return.__hx_invoke1_o(0.0, result);
			return null;
		}
		
		
		public string transactionID;
		
		public global::GooglePurchase purchase;
		
		public global::model.service.purchase.GooglePurchaseService _g;
		
		public haxe.lang.Function __return;
		
	}
	
	
	public class GooglePurchaseService___hx_ctor_model_service_purchase_GooglePurchaseService_55__Fun : haxe.lang.Function {
		public GooglePurchaseService___hx_ctor_model_service_purchase_GooglePurchaseService_55__Fun() : base(2, 0) {
		}
		/// <summary>
		/// Reads the second argument as the callback and the first as the handler, then calls
		/// handler(callback), so the handler controls when and how that callback runs.
		/// </summary>
		public override object __hx_invoke2_o(double __fn_float1, object __fn_dyn1, double __fn_float2, object __fn_dyn2) {
			haxe.lang.Function callback = ((__fn_dyn2 == haxe.lang.Runtime.undefined) ? (((haxe.lang.Function) (((haxe.lang.Function) (((object) (__fn_float2)) )) )) ) : (((haxe.lang.Function) (__fn_dyn2) )));
			haxe.lang.Function handler = ((__fn_dyn1 == haxe.lang.Runtime.undefined) ? (((haxe.lang.Function) (((haxe.lang.Function) (((object) (__fn_float1)) )) )) ) : (((haxe.lang.Function) (__fn_dyn1) )));
			handler.__hx_invoke1_o(0.0, callback);
			return null;
		}
		
		
		public static global::model.service.purchase.GooglePurchaseService___hx_ctor_model_service_purchase_GooglePurchaseService_55__Fun __hx_current;
		
	}
	
	
}
