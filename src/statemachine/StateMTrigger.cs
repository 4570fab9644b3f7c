/*
 * Pairs a predicate with the callback to run when the predicate answers with a payload, plus an
 * executing flag that StateMState.postEvent sets around that callback so the trigger is skipped
 * while it runs. The reflection overrides expose the three fields by name and hash and pass
 * unknown hashes to HxObject.
 */
using System;
using haxe.lang;

namespace statemachine
{
	public class StateMTrigger : HxObject
	{
		public    StateMTrigger(global::haxe.lang.EmptyObject empty)
		{
		}
		
		
		public    StateMTrigger(global::statemachine.StateMTriggerPredicate_Dyn pred, global::haxe.lang.Function response)
		{
			unchecked
			{
				global::statemachine.StateMTrigger.__hx_ctor_statemachine_StateMTrigger(this, pred, response);
			}
		}
		
		
		/// <summary>
		/// A new trigger starts with executing false; predicate may be null, which postEvent treats
		/// as always firing with true.
		/// </summary>
		public static   void __hx_ctor_statemachine_StateMTrigger(global::statemachine.StateMTrigger __temp_me1302, global::statemachine.StateMTriggerPredicate_Dyn pred, global::haxe.lang.Function response)
		{
			unchecked
			{
				__temp_me1302.predicate = pred;
				__temp_me1302.response = response;
				__temp_me1302.executing = default(bool);
			}
		}
		
		
		public static new object __hx_createEmpty()
		{
			unchecked
			{
				return new global::statemachine.StateMTrigger(((global::haxe.lang.EmptyObject) (global::haxe.lang.EmptyObject.EMPTY) ));
			}
		}
		
		
		/// <summary>
		/// Dynamic creation reads the predicate from element 0 and the response from element 1.
		/// </summary>
		public static new object __hx_create(global::haxe.root.Array arr)
		{
			unchecked
			{
				return new global::statemachine.StateMTrigger(((global::statemachine.StateMTriggerPredicate_Dyn) (arr[0]) ), ((global::haxe.lang.Function) (arr[1]) ));
			}
		}
		
		
		/// <summary>
		/// Set only while response runs inside postEvent, guarding the trigger against re-entry.
		/// </summary>
		public  bool executing;
		
		public  global::haxe.lang.Function response;
		
		public  global::statemachine.StateMTriggerPredicate_Dyn predicate;
		
		/// <summary>
		/// executing is converted with Runtime.toBool; the other two are plain casts, which throw
		/// on a value of the wrong type.
		/// </summary>
		public override   object __hx_setField(string field, int hash, object value, bool handleProperties)
		{
			switch (hash) {
				case 823077554:
				{
					this.executing = global::haxe.lang.Runtime.toBool(value);
					return value;
				}
				
				
				case 571256449:
				{
					this.response = ((global::haxe.lang.Function) (value) );
					return value;
				}
				
				
				case 1552529911:
				{
					this.predicate = ((global::statemachine.StateMTriggerPredicate_Dyn) (value) );
					return value;
				}
				
				
				default:
				{
					return base.__hx_setField(field, hash, value, handleProperties);
				}
				
			}
		}
		
		
		public override   object __hx_getField(string field, int hash, bool throwErrors, bool isCheck, bool handleProperties)
		{
			switch (hash) {
				case 823077554:
				{
					return this.executing;
				}
				
				
				case 571256449:
				{
					return this.response;
				}
				
				
				case 1552529911:
				{
					return this.predicate;
				}
				
				
				default:
				{
					return base.__hx_getField(field, hash, throwErrors, isCheck, handleProperties);
				}
				
			}
		}
		
		
		public override   void __hx_getFields(global::haxe.root.Array<object> baseArr)
		{
			baseArr.push("executing");
			baseArr.push("response");
			baseArr.push("predicate");
			base.__hx_getFields(baseArr);
		}
		
		
	}
}
