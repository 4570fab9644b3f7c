/*
 * Starts one Google in-app purchase and reports its outcome to a callback once. go subscribes to
 * the purchase success and failure events and reads the player ID from the session service. It
 * builds a GooglePurchasePayload from that ID, serializes it with Deflater and passes it with the
 * product ID to GoogleIAB.purchaseProduct. On success the returned GooglePurchase is stored in
 * purchaseData before the callback runs; on failure, two result codes mark the attempt as
 * cancelled and are reported as Nothing.Success. A success result can therefore mean either a real
 * purchase or a cancellation, and callers tell them apart through purchaseCancelled and
 * purchaseData.
 */
using System;
using model.service.session;
using model.system;

namespace model.service.purchase {
	public class GoogleIABPurchase : haxe.lang.HxObject {
		public GoogleIABPurchase(haxe.lang.EmptyObject empty) {
		}
		
		
		public GoogleIABPurchase(string productID) {
			global::model.service.purchase.GoogleIABPurchase.__hx_ctor_model_service_purchase_GoogleIABPurchase(this, productID);
		}
		
		
		/// <summary>
		/// purchaseData starts null and purchaseCancelled false, so both read as "no purchase yet"
		/// until an event arrives.
		/// </summary>
		public static void __hx_ctor_model_service_purchase_GoogleIABPurchase(global::model.service.purchase.GoogleIABPurchase instance, string productID) {
			instance.@purchaseData = default(global::GooglePurchase);
			instance.@purchaseCancelled = false;
			instance.@m_productID = productID;
		}
		
		
		public static new object __hx_createEmpty() {
			return new global::model.service.purchase.GoogleIABPurchase(haxe.lang.EmptyObject.EMPTY);
		}
		
		
		public static new object __hx_create(haxe.root.Array arr) {
			return new global::model.service.purchase.GoogleIABPurchase(global::haxe.lang.Runtime.toString(arr[0]));
		}
		
		
		/// <summary>
		/// Subscribes first and only then builds the payload, so a failure raised by
		/// purchaseProduct still reaches the handlers.
		/// </summary>
		public virtual void go(haxe.lang.Function callback) {
			global::GoogleIABManager.purchaseSucceededEvent += new System.Action<global::GooglePurchase>(this.purchaseSucceededEvent);
			global::GoogleIABManager.purchaseFailedEvent += new System.Action<System.String, int>(this.purchaseFailedEvent);
			this.@m_done = callback;
			string id = default(string);
			// Creates the PlayerSystem singleton if it does not exist yet; the player ID itself
			// comes from the session service looked up next.
			if (( global::model.system.PlayerSystem.m_instance == null )) {
				global::model.system.PlayerSystem.m_instance = new global::model.system.PlayerSystem();
			}
			
			// Looks up ISessionService through ServiceLocator and casts it; the player ID it
			// returns is what the payload carries.
			id = ((global::model.service.session.ISessionService) (global::model.service.ServiceLocator.getService<object>(typeof(global::model.service.session.ISessionService))) ).get_playerID();
			global::model.service.purchase.GooglePurchasePayload payload = new global::model.service.purchase.GooglePurchasePayload(id);
			// The payload is sent as the string returned by Deflater.run, called with a null
			// second argument.
			global::GoogleIAB.purchaseProduct(this.@m_productID, global::serialization.Deflater.run(payload, null));
		}
		
		
		public void done(global::model.Result result) {
			global::GoogleIABManager.purchaseSucceededEvent -= new System.Action<global::GooglePurchase>(this.purchaseSucceededEvent);
			global::GoogleIABManager.purchaseFailedEvent -= new System.Action<System.String, int>(this.purchaseFailedEvent);
			this.@m_done.__hx_invoke1_o(((double) (0) ), result);
		}
		
		
		/// <summary>
		/// purchaseData is written before the callback so that the callback can read the order ID,
		/// JSON and signature from it.
		/// </summary>
		public virtual void purchaseSucceededEvent(global::GooglePurchase purchase) {
			this.@purchaseData = purchase;
			global::GoogleIABManager.purchaseSucceededEvent -= new System.Action<global::GooglePurchase>(this.purchaseSucceededEvent);
			global::GoogleIABManager.purchaseFailedEvent -= new System.Action<System.String, int>(this.purchaseFailedEvent);
			this.@m_done.__hx_invoke1_o(((double) (0) ), Nothing.Success);
		}
		
		
		public virtual void purchaseFailedEvent(string error, int result) {
			// Either code -1005 or -1002 sets purchaseCancelled and yields Nothing.Success; any
			// other code, e.g. 7, leaves purchaseCancelled false and yields an Error reading
			// "GoogleIABPurchase failure error=" followed by the message.
			this.@purchaseCancelled = ( ( result == -1005 ) || ( result == -1002 ) );
			this.done(((global::model.Result) (( this.@purchaseCancelled ? Nothing.Success : global::model.Result.Error(global::haxe.lang.Runtime.concat("GoogleIABPurchase failure error=", error)) )) ));
		}
		
		
		public override object __hx_setField(string field, int hash, object value, bool handleProperties) {
			unchecked 
			{
				switch (hash) {
					case 734784139:
					{
						this.@purchaseData = ((global::GooglePurchase) (value) );
						return value;
					}
					
					
					case 970027664:
					{
						this.@purchaseCancelled = global::haxe.lang.Runtime.toBool(value);
						return value;
					}
					
					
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
					case 829140700:
					{
						return new haxe.lang.Closure(this, "purchaseFailedEvent", 829140700);
					}
					
					
					case 410999194:
					{
						return new haxe.lang.Closure(this, "purchaseSucceededEvent", 410999194);
					}
					
					
					case 1114501250:
					{
						return new haxe.lang.Closure(this, "done", 1114501250);
					}
					
					
					case 23080:
					{
						return new haxe.lang.Closure(this, "go", 23080);
					}
					
					
					case 734784139:
					{
						return this.@purchaseData;
					}
					
					
					case 970027664:
					{
						return this.@purchaseCancelled;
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
		
		
		public override object __hx_invokeField(string field, int hash, haxe.root.Array dynargs) {
			unchecked 
			{
				switch (hash) {
					case 829140700:
					{
						this.purchaseFailedEvent(((string) (global::haxe.lang.Runtime.toString(dynargs[0])) ), ((int) (global::haxe.lang.Runtime.toInt(dynargs[1])) ));
						break;
					}
					
					
					case 410999194:
					{
						this.purchaseSucceededEvent(((global::GooglePurchase) (dynargs[0]) ));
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
			baseArr.push("purchaseData");
			baseArr.push("purchaseCancelled");
			baseArr.push("m_done");
			baseArr.push("m_productID");
			base.__hx_getFields(baseArr);
		}
		
		
		public string @m_productID;
		
		public haxe.lang.Function @m_done;
		
		/// <summary>
		/// True only after a failure event whose code is -1005 or -1002.
		/// </summary>
		public bool @purchaseCancelled;
		
		/// <summary>
		/// Set only by a success event; stays null after a failure or a cancellation.
		/// </summary>
		public global::GooglePurchase @purchaseData;
		
	}
}
