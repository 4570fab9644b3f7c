/*
 * Runs one Google in-app billing consume request for one product ID and reports the outcome once
 * through a callback. go subscribes this instance to the GoogleIABManager consume success and
 * failure events, saves the callback and asks GoogleIAB to consume the product. Whichever event
 * arrives first detaches both handlers and calls the saved callback with a Result: Nothing.Success
 * on success, or an Error carrying the plugin's message. go must run before either handler fires,
 * because both handlers invoke m_done. The __hx_ members give the Haxe runtime dynamic access to
 * the two fields and four methods.
 */
using System;

namespace model.service.purchase {
	public class GoogleIABConsume : haxe.lang.HxObject {
		/// <summary>
		/// Builds an instance without running the init routine, so m_productID and m_done stay
		/// null; __hx_createEmpty uses this path.
		/// </summary>
		public GoogleIABConsume(haxe.lang.EmptyObject empty) {
		}
		
		
		public GoogleIABConsume(string productID) {
			global::model.service.purchase.GoogleIABConsume.__hx_ctor_model_service_purchase_GoogleIABConsume(this, productID);
		}
		
		
		/// <summary>
		/// Init routine shared by the string constructor; it only records the product ID, and
		/// nothing is consumed until go runs.
		/// </summary>
		public static void __hx_ctor_model_service_purchase_GoogleIABConsume(global::model.service.purchase.GoogleIABConsume instance, string productID) {
			instance.@m_productID = productID;
		}
		
		
		public static new object __hx_createEmpty() {
			return new global::model.service.purchase.GoogleIABConsume(haxe.lang.EmptyObject.EMPTY);
		}
		
		
		/// <summary>
		/// Dynamic creation path: arr[0] is converted to a string and used as the product ID.
		/// </summary>
		public static new object __hx_create(haxe.root.Array arr) {
			return new global::model.service.purchase.GoogleIABConsume(global::haxe.lang.Runtime.toString(arr[0]));
		}
		
		
		/// <summary>
		/// Handlers are attached before consumeProduct so that an event raised during that call
		/// still finds them. Calling go twice on one instance adds a second pair of handlers and
		/// replaces m_done.
		/// </summary>
		public virtual void go(haxe.lang.Function callback) {
			global::GoogleIABManager.consumePurchaseSucceededEvent += new System.Action<global::GooglePurchase>(this.consumePurchaseSucceededEvent);
			global::GoogleIABManager.consumePurchaseFailedEvent += new System.Action<System.String>(this.consumePurchaseFailedEvent);
			this.@m_done = callback;
			global::GoogleIAB.consumeProduct(this.@m_productID);
		}
		
		
		/// <summary>
		/// Common exit for failures; removing with new delegates works because delegate equality
		/// compares target and method, so each removal matches the subscription made in go.
		/// </summary>
		public void done(global::model.Result result) {
			global::GoogleIABManager.consumePurchaseSucceededEvent -= new System.Action<global::GooglePurchase>(this.consumePurchaseSucceededEvent);
			global::GoogleIABManager.consumePurchaseFailedEvent -= new System.Action<System.String>(this.consumePurchaseFailedEvent);
			this.@m_done.__hx_invoke1_o(((double) (0) ), result);
		}
		
		
		/// <summary>
		/// Detaches both handlers itself instead of going through done, then reports
		/// Nothing.Success; the purchase argument is not kept.
		/// </summary>
		public virtual void consumePurchaseSucceededEvent(global::GooglePurchase purchase) {
			global::GoogleIABManager.consumePurchaseSucceededEvent -= new System.Action<global::GooglePurchase>(this.consumePurchaseSucceededEvent);
			global::GoogleIABManager.consumePurchaseFailedEvent -= new System.Action<System.String>(this.consumePurchaseFailedEvent);
			this.@m_done.__hx_invoke1_o(((double) (0) ), Nothing.Success);
		}
		
		
		public virtual void consumePurchaseFailedEvent(string error) {
			// Prefixes the plugin text, e.g. error "x" becomes "GoogleIABConsume failure.
			// error=x".
			this.done(((global::model.Result) (global::model.Result.Error(global::haxe.lang.Runtime.concat("GoogleIABConsume failure. error=", error))) ));
		}
		
		
		/// <summary>
		/// Writes the field selected by the hash key; any key this class does not own is passed to
		/// the base class.
		/// </summary>
		public override object __hx_setField(string field, int hash, object value, bool handleProperties) {
			unchecked 
			{
				switch (hash) {
					case 174416084:
					{
						this.@m_done = ((haxe.lang.Function) (value) );
						return value;
					}
					
					
					case 529776440:
					{
						this.@m_productID = global::haxe.lang.Runtime.toString(value);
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
					case 1793536640:
					{
						return new haxe.lang.Closure(this, "consumePurchaseFailedEvent", 1793536640);
					}
					
					
					case 1094628470:
					{
						return new haxe.lang.Closure(this, "consumePurchaseSucceededEvent", 1094628470);
					}
					
					
					case 1114501250:
					{
						return new haxe.lang.Closure(this, "done", 1114501250);
					}
					
					
					case 23080:
					{
						return new haxe.lang.Closure(this, "go", 23080);
					}
					
					
					case 174416084:
					{
						return this.@m_done;
					}
					
					
					case 529776440:
					{
						return this.@m_productID;
					}
					
					
					default:
					{
						return base.__hx_getField(field, hash, throwErrors, isCheck, handleProperties);
					}
					
				}
				
			}
		}
		
		
		/// <summary>
		/// Calls a method chosen by hash with arguments taken from dynargs; a handled call returns
		/// null.
		/// </summary>
		public override object __hx_invokeField(string field, int hash, haxe.root.Array dynargs) {
			unchecked 
			{
				switch (hash) {
					case 1793536640:
					{
						this.consumePurchaseFailedEvent(((string) (global::haxe.lang.Runtime.toString(dynargs[0])) ));
						break;
					}
					
					
					case 1094628470:
					{
						this.consumePurchaseSucceededEvent(((global::GooglePurchase) (dynargs[0]) ));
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
			baseArr.push("m_done");
			baseArr.push("m_productID");
			base.__hx_getFields(baseArr);
		}
		
		
		public string @m_productID;
		
		public haxe.lang.Function @m_done;
		
	}
}
