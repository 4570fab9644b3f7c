/*
 * Runs Google in-app billing initialization once and records whether a failure is worth retrying.
 * go subscribes to the billing-supported and billing-not-supported events, stores the callback and
 * calls GoogleIAB.init with the key given to the constructor. The first event to arrive detaches
 * both handlers and calls the callback with Nothing.Success or an Error. A not-supported event
 * also sets canRetry before the callback runs, and the service's init callback reads canRetry to
 * decide whether to schedule another attempt.
 */
using System;

namespace model.service.purchase {
	public class GoogleIABInit : haxe.lang.HxObject {
		/// <summary>
		/// Skips the init routine, so canRetry stays false here instead of the true set by the key
		/// constructor.
		/// </summary>
		public GoogleIABInit(haxe.lang.EmptyObject empty) {
		}
		
		
		public GoogleIABInit(string key) {
			global::model.service.purchase.GoogleIABInit.__hx_ctor_model_service_purchase_GoogleIABInit(this, key);
		}
		
		
		/// <summary>
		/// canRetry starts true, so a fresh instance counts as retryable until a failure event says
		/// otherwise.
		/// </summary>
		public static void __hx_ctor_model_service_purchase_GoogleIABInit(global::model.service.purchase.GoogleIABInit instance, string key) {
			instance.@canRetry = true;
			instance.@m_key = key;
		}
		
		
		public static new object __hx_createEmpty() {
			return new global::model.service.purchase.GoogleIABInit(haxe.lang.EmptyObject.EMPTY);
		}
		
		
		public static new object __hx_create(haxe.root.Array arr) {
			return new global::model.service.purchase.GoogleIABInit(global::haxe.lang.Runtime.toString(arr[0]));
		}
		
		
		/// <summary>
		/// Handlers go on before init so that an event raised during init is not missed.
		/// </summary>
		public virtual void go(haxe.lang.Function callback) {
			global::GoogleIABManager.billingSupportedEvent += new System.Action(this.billingSupportedEvent);
			global::GoogleIABManager.billingNotSupportedEvent += new System.Action<System.String>(this.billingNotSupportedEvent);
			this.@m_done = callback;
			global::GoogleIAB.init(this.@m_key);
		}
		
		
		/// <summary>
		/// Shared failure exit; delegate equality by target and method lets these removals match
		/// the subscriptions made in go.
		/// </summary>
		public void done(global::model.Result result) {
			global::GoogleIABManager.billingSupportedEvent -= new System.Action(this.billingSupportedEvent);
			global::GoogleIABManager.billingNotSupportedEvent -= new System.Action<System.String>(this.billingNotSupportedEvent);
			this.@m_done.__hx_invoke1_o(((double) (0) ), result);
		}
		
		
		public virtual void billingSupportedEvent() {
			global::GoogleIABManager.billingSupportedEvent -= new System.Action(this.billingSupportedEvent);
			global::GoogleIABManager.billingNotSupportedEvent -= new System.Action<System.String>(this.billingNotSupportedEvent);
			this.@m_done.__hx_invoke1_o(((double) (0) ), Nothing.Success);
		}
		
		
		public virtual void billingNotSupportedEvent(string error) {
			// canRetry becomes false only when the error text contains the exact substring
			// "(response: 3:Billing Unavailable)"; any other message, including an empty one,
			// leaves it true. It is set before done so that the callback already sees the new
			// value.
			this.@canRetry = (global::haxe.lang.StringExt.indexOf(((string) (error) ), "(response: 3:Billing Unavailable)", default(global::haxe.lang.Null<int>)) == -1);
			this.done(((global::model.Result) (global::model.Result.Error(global::haxe.lang.Runtime.concat("GoogleIABInit failure: error=", error))) ));
		}
		
		
		public override object __hx_setField(string field, int hash, object value, bool handleProperties) {
			unchecked 
			{
				switch (hash) {
					case 1432115512:
					{
						// Dynamic writes to canRetry are coerced through Runtime.toBool rather
						// than a plain cast.
						this.@canRetry = global::haxe.lang.Runtime.toBool(value);
						return value;
					}
					
					
					case 174416084:
					{
						this.@m_done = ((haxe.lang.Function) (value) );
						return value;
					}
					
					
					case 30017933:
					{
						this.@m_key = global::haxe.lang.Runtime.toString(value);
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
					case 1816078788:
					{
						return new haxe.lang.Closure(this, "billingNotSupportedEvent", 1816078788);
					}
					
					
					case 1878853543:
					{
						return new haxe.lang.Closure(this, "billingSupportedEvent", 1878853543);
					}
					
					
					case 1114501250:
					{
						return new haxe.lang.Closure(this, "done", 1114501250);
					}
					
					
					case 23080:
					{
						return new haxe.lang.Closure(this, "go", 23080);
					}
					
					
					case 1432115512:
					{
						return this.@canRetry;
					}
					
					
					case 174416084:
					{
						return this.@m_done;
					}
					
					
					case 30017933:
					{
						return this.@m_key;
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
					case 1816078788:
					{
						this.billingNotSupportedEvent(((string) (global::haxe.lang.Runtime.toString(dynargs[0])) ));
						break;
					}
					
					
					case 1878853543:
					{
						this.billingSupportedEvent();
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
			baseArr.push("canRetry");
			baseArr.push("m_done");
			baseArr.push("m_key");
			base.__hx_getFields(baseArr);
		}
		
		
		public string @m_key;
		
		public haxe.lang.Function @m_done;
		
		public bool @canRetry;
		
	}
}
