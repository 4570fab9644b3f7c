/*
 * Holds a fixed message and a click callback supplied by the caller. It has Highest priority,
 * cannot be dismissed, and its time is -1. It defines no onClick of its own, so a click runs
 * whatever Function the caller passed in. The remaining overrides read, write, list and invoke
 * fields and methods by hashed name for the dynamic runtime, using the same hashes as
 * PackOfferAlert.
 */
using System;
using haxe.root;

namespace model.activity
{
	public class ServiceAlert : global::haxe.lang.HxObject, global::continuation.Async, IAlert
	{
		/// <summary>
		/// Leaves every field at its default; __hx_createEmpty uses it so the runtime can build an
		/// instance without running the initializer.
		/// </summary>
		public ServiceAlert(global::haxe.lang.EmptyObject empty)
		{
		}
		
		public ServiceAlert(string msg, global::haxe.lang.Function clickCallback)
		{
			global::model.activity.ServiceAlert.__hx_ctor_model_activity_ServiceAlert(this, msg, clickCallback);
		}
		
		/// <summary>
		/// Priority is Highest and canBeDismissed is false, whereas PackOfferAlert uses Normal and
		/// true.
		/// </summary>
		public static void __hx_ctor_model_activity_ServiceAlert(global::model.activity.ServiceAlert __temp_me263, string msg, global::haxe.lang.Function clickCallback)
		{
			// Uses -1 where PackOfferAlert stores a pack group start time.
			__temp_me263.time = - 1;
			__temp_me263.canBeDismissed = false;
			__temp_me263.clickCallback = clickCallback;
			__temp_me263.m_message = msg;
			__temp_me263.priority = global::model.activity.AlertPriority.Highest;
		}
		
		public static object __hx_createEmpty()
		{
			return new global::model.activity.ServiceAlert(((global::haxe.lang.EmptyObject) (global::haxe.lang.EmptyObject.EMPTY) ));
		}
		
		/// <summary>
		/// Expects arr[0] to be the message and arr[1] to be the click Function, the same order as
		/// the public constructor.
		/// </summary>
		public static object __hx_create(global::haxe.root.Array arr)
		{
			return new global::model.activity.ServiceAlert(global::haxe.lang.Runtime.toString(arr[0]), ((global::haxe.lang.Function) (arr[1]) ));
		}
		
		
		/// <summary>
		/// Returns the constructor message, unless __hx_setField changes m_message later.
		/// </summary>
		public virtual string getText()
		{
			return this.m_message;
		}
		
		
		/// <summary>
		/// Has no side effects, so dismissing the alert changes nothing here.
		/// </summary>
		public virtual void onDismissed()
		{
		}
		
		
		/// <summary>
		/// Float fast path: only time is a double field, so every other hash goes to the base
		/// class.
		/// </summary>
		public override double __hx_setField_f(string @field, int hash, double value, bool handleProperties)
		{
			switch (hash)
			{
				case 1291635725:
				{
					this.time = value;
					return value;
				}
				
				
				default:
				{
					return base.__hx_setField_f(@field, hash, value, handleProperties);
				}
				
			}
		}
		
		
		/// <summary>
		/// Converts the dynamic value to each field's type before storing it, and returns the
		/// original value. Replacing clickCallback here changes what a click runs.
		/// </summary>
		public override object __hx_setField(string @field, int hash, object value, bool handleProperties)
		{
			switch (hash)
			{
				case 613631157:
				{
					this.m_message = global::haxe.lang.Runtime.toString(value);
					return value;
				}
				
				
				case 993950564:
				{
					this.priority = ((global::model.activity.AlertPriority) (value) );
					return value;
				}
				
				
				case 272254390:
				{
					this.canBeDismissed = global::haxe.lang.Runtime.toBool(value);
					return value;
				}
				
				
				case 1910004269:
				{
					this.clickCallback = ((global::haxe.lang.Function) (value) );
					return value;
				}
				
				
				case 1291635725:
				{
					this.time = global::haxe.lang.Runtime.toDouble(value);
					return value;
				}
				
				
				default:
				{
					return base.__hx_setField(@field, hash, value, handleProperties);
				}
				
			}
		}
		
		
		/// <summary>
		/// With no onClick method, there is no onClick hash here; 1910004269 returns the stored
		/// callback instead.
		/// </summary>
		public override object __hx_getField(string @field, int hash, bool throwErrors, bool isCheck, bool handleProperties)
		{
			switch (hash)
			{
				case 45707530:
				{
					return new global::haxe.lang.Closure(this, "onDismissed", 45707530);
				}
				
				
				case 528252003:
				{
					return new global::haxe.lang.Closure(this, "getText", 528252003);
				}
				
				
				case 613631157:
				{
					return this.m_message;
				}
				
				
				case 993950564:
				{
					return ((global::model.activity.AlertPriority) (this.priority) );
				}
				
				
				case 272254390:
				{
					return this.canBeDismissed;
				}
				
				
				case 1910004269:
				{
					return ((global::haxe.lang.Function) (this.clickCallback) );
				}
				
				
				case 1291635725:
				{
					return this.time;
				}
				
				
				default:
				{
					return base.__hx_getField(@field, hash, throwErrors, isCheck, handleProperties);
				}
				
			}
		}
		
		
		public override double __hx_getField_f(string @field, int hash, bool throwErrors, bool handleProperties)
		{
			switch (hash)
			{
				case 1291635725:
				{
					return this.time;
				}
				
				
				default:
				{
					return base.__hx_getField_f(@field, hash, throwErrors, handleProperties);
				}
				
			}
		}
		
		
		/// <summary>
		/// Only onDismissed and getText can be invoked here. onDismissed returns null by breaking
		/// out of the switch, and any other hash goes to the base class.
		/// </summary>
		public override object __hx_invokeField(string @field, int hash, global::haxe.root.Array dynargs)
		{
			switch (hash)
			{
				case 45707530:
				{
					this.onDismissed();
					break;
				}
				
				
				case 528252003:
				{
					return this.getText();
				}
				
				
				default:
				{
					return base.__hx_invokeField(@field, hash, dynargs);
				}
				
			}
			
			return null;
		}
		
		
		/// <summary>
		/// Lists this class's five instance fields before appending the base class's fields.
		/// </summary>
		public override void __hx_getFields(global::haxe.root.Array<object> baseArr)
		{
			baseArr.push("m_message");
			baseArr.push("priority");
			baseArr.push("canBeDismissed");
			baseArr.push("clickCallback");
			baseArr.push("time");
			base.__hx_getFields(baseArr);
		}
		
		public double time;
		
		public global::haxe.lang.Function clickCallback;
		
		public bool canBeDismissed;
		
		public global::model.activity.AlertPriority priority;
		
		public string m_message;
		
	}
}
