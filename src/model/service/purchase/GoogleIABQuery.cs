/*
 * Queries Google in-app billing inventory for a list of product IDs and keeps the answer in two
 * Haxe arrays. go subscribes to the inventory success and failure events, stores the callback and
 * calls GoogleIAB.queryInventory. On success, the owned GooglePurchase list is copied into
 * purchaseArray and the GoogleSkuInfo list into productArray, both in list order. Only after that
 * are the handlers detached and the callback given Nothing.Success. On failure the callback gets
 * an Error and both arrays keep their previous values, which are null for a new instance.
 */
using System;

namespace model.service.purchase {
	public class GoogleIABQuery : haxe.lang.HxObject {
		public GoogleIABQuery(haxe.lang.EmptyObject empty) {
		}
		
		
		/// <summary>
		/// The array reference is stored as given; changes the caller makes to it later are seen by
		/// go.
		/// </summary>
		public GoogleIABQuery(string[] products) {
			global::model.service.purchase.GoogleIABQuery.__hx_ctor_model_service_purchase_GoogleIABQuery(this, products);
		}
		
		
		public static void __hx_ctor_model_service_purchase_GoogleIABQuery(global::model.service.purchase.GoogleIABQuery instance, string[] products) {
			instance.@m_products = products;
		}
		
		
		public static new object __hx_createEmpty() {
			return new global::model.service.purchase.GoogleIABQuery(haxe.lang.EmptyObject.EMPTY);
		}
		
		
		public static new object __hx_create(haxe.root.Array arr) {
			// Dynamic creation expects arr[0] to already be a string[]; any other non-null type
			// makes the cast throw InvalidCastException.
			return new global::model.service.purchase.GoogleIABQuery(((string[]) (arr[0]) ));
		}
		
		
		public virtual void go(haxe.lang.Function callback) {
			global::GoogleIABManager.queryInventorySucceededEvent += new System.Action<System.Collections.Generic.List<global::GooglePurchase>, System.Collections.Generic.List<global::GoogleSkuInfo>>(this.queryInventorySucceededEvent);
			global::GoogleIABManager.queryInventoryFailedEvent += new System.Action<System.String>(this.queryInventoryFailedEvent);
			this.@m_done = callback;
			// Subscription happens before this call so that an event raised inside queryInventory
			// is still handled.
			global::GoogleIAB.queryInventory(this.@m_products);
		}
		
		
		public void done(global::model.Result result) {
			global::GoogleIABManager.queryInventorySucceededEvent -= new System.Action<System.Collections.Generic.List<global::GooglePurchase>, System.Collections.Generic.List<global::GoogleSkuInfo>>(this.queryInventorySucceededEvent);
			global::GoogleIABManager.queryInventoryFailedEvent -= new System.Action<System.String>(this.queryInventoryFailedEvent);
			this.@m_done.__hx_invoke1_o(((double) (0) ), result);
		}
		
		
		/// <summary>
		/// Each list is walked with its enumerator and pushed item by item, so an empty list gives
		/// an empty array rather than null, while a null list throws before the callback is
		/// reached.
		/// </summary>
		public virtual void queryInventorySucceededEvent(System.Collections.Generic.List<global::GooglePurchase> purchaseList, System.Collections.Generic.List<global::GoogleSkuInfo> productList) {
			System.Collections.Generic.List<global::GooglePurchase>.Enumerator purchases = purchaseList.GetEnumerator();
			haxe.root.Array<object> result = new haxe.root.Array<object>(new object[]{});
			while (purchases.MoveNext()) {
				result.push(purchases.Current);
			}
			
			// purchaseArray is filled before productArray, and both are assigned before the
			// callback, which reads them from this worker.
			this.@purchaseArray = result;
			System.Collections.Generic.List<global::GoogleSkuInfo>.Enumerator products = productList.GetEnumerator();
			haxe.root.Array<object> result1 = new haxe.root.Array<object>(new object[]{});
			while (products.MoveNext()) {
				result1.push(products.Current);
			}
			
			this.@productArray = result1;
			// Handlers are removed here directly instead of through done, then the callback is
			// told Nothing.Success.
			global::GoogleIABManager.queryInventorySucceededEvent -= new System.Action<System.Collections.Generic.List<global::GooglePurchase>, System.Collections.Generic.List<global::GoogleSkuInfo>>(this.queryInventorySucceededEvent);
			global::GoogleIABManager.queryInventoryFailedEvent -= new System.Action<System.String>(this.queryInventoryFailedEvent);
			this.@m_done.__hx_invoke1_o(((double) (0) ), Nothing.Success);
		}
		
		
		public virtual void queryInventoryFailedEvent(string error) {
			// Prefixes the plugin text, e.g. "x" becomes "GoogleIABQuery failure. error=x".
			this.done(((global::model.Result) (global::model.Result.Error(global::haxe.lang.Runtime.concat("GoogleIABQuery failure. error=", error))) ));
		}
		
		
		/// <summary>
		/// The array fields accept any haxe Array and are converted with __hx_cast to
		/// Array&lt;object&gt;; m_products must already be a string[].
		/// </summary>
		public override object __hx_setField(string field, int hash, object value, bool handleProperties) {
			unchecked 
			{
				switch (hash) {
					case 1080067050:
					{
						this.@productArray = ((haxe.root.Array<object>) (haxe.root.Array<object>.__hx_cast<object>(((haxe.root.Array) (value) ))) );
						return value;
					}
					
					
					case 2007543320:
					{
						this.@purchaseArray = ((haxe.root.Array<object>) (haxe.root.Array<object>.__hx_cast<object>(((haxe.root.Array) (value) ))) );
						return value;
					}
					
					
					case 174416084:
					{
						this.@m_done = ((haxe.lang.Function) (value) );
						return value;
					}
					
					
					case 1966889910:
					{
						this.@m_products = ((string[]) (value) );
						return value;
					}
					
					
					default:
					{
						return base.__hx_setField(field, hash, value, handleProperties);
					}
					
				}
				
			}
		}
		
		
		public override object __hx_getField(string field, int hash, bool throwErrors, bool isCheck, bool handleProperties) {
			unchecked 
			{
				switch (hash) {
					case 8380169:
					{
						return new haxe.lang.Closure(this, "queryInventoryFailedEvent", 8380169);
					}
					
					
					case 1172816781:
					{
						return new haxe.lang.Closure(this, "queryInventorySucceededEvent", 1172816781);
					}
					
					
					case 1114501250:
					{
						return new haxe.lang.Closure(this, "done", 1114501250);
					}
					
					
					case 23080:
					{
						return new haxe.lang.Closure(this, "go", 23080);
					}
					
					
					case 1080067050:
					{
						return this.@productArray;
					}
					
					
					case 2007543320:
					{
						return this.@purchaseArray;
					}
					
					
					case 174416084:
					{
						return this.@m_done;
					}
					
					
					case 1966889910:
					{
						return this.@m_products;
					}
					
					
					default:
					{
						return base.__hx_getField(field, hash, throwErrors, isCheck, handleProperties);
					}
					
				}
				
			}
		}
		
		
		public override object __hx_invokeField(string field, int hash, haxe.root.Array dynargs) {
			unchecked 
			{
				switch (hash) {
					case 8380169:
					{
						this.queryInventoryFailedEvent(((string) (global::haxe.lang.Runtime.toString(dynargs[0])) ));
						break;
					}
					
					
					case 1172816781:
					{
						this.queryInventorySucceededEvent(((System.Collections.Generic.List<global::GooglePurchase>) (dynargs[0]) ), ((System.Collections.Generic.List<global::GoogleSkuInfo>) (dynargs[1]) ));
						break;
					}
					
					
					case 1114501250:
					{
						this.done(((global::model.Result) (dynargs[0]) ));
						break;
					}
					
					
					case 23080:
					{
						this.go(((haxe.lang.Function) (dynargs[0]) ));
						break;
					}
					
					
					default:
					{
						return base.__hx_invokeField(field, hash, dynargs);
					}
					
				}
				
				return null;
			}
		}
		
		
		public override void __hx_getFields(haxe.root.Array<object> baseArr) {
			baseArr.push("productArray");
			baseArr.push("purchaseArray");
			baseArr.push("m_done");
			baseArr.push("m_products");
			base.__hx_getFields(baseArr);
		}
		
		
		public string[] @m_products;
		
		public haxe.lang.Function @m_done;
		
		/// <summary>
		/// Owned purchases from the last successful query, held as GooglePurchase objects.
		/// </summary>
		public haxe.root.Array<object> @purchaseArray;
		
		/// <summary>
		/// Product details from the last successful query, held as GoogleSkuInfo objects.
		/// </summary>
		public haxe.root.Array<object> @productArray;
		
	}
}
