/*
 * A state-machine trigger predicate that fires on a signal event whose name equals a stored name.
 * The constructor stores the name, eval tests each event against it, and evalDyn forwards to eval.
 * The overrides let the runtime read or write name, and get or call eval, evalDyn and enter, by
 * hashed name.
 */
namespace statemachine.predicates
{
	using System;
	
	public sealed class Signal : global::haxe.lang.HxObject, global::statemachine.StateMTriggerPredicate<object>, global::statemachine.StateMTriggerPredicate_Dyn, global::statemachine.StateMTriggerPredicate
	{
		/// <summary>
		/// Leaves name null until it is assigned.
		/// </summary>
		public Signal(global::haxe.lang.EmptyObject empty)
		{
		}
		
		
		public Signal(string name)
		{
			global::statemachine.predicates.Signal.__hx_ctor_statemachine_predicates_Signal(this, name);
		}
		
		
		/// <summary>
		/// Static constructor body that stores the signal name to match.
		/// </summary>
		public static   void __hx_ctor_statemachine_predicates_Signal(global::statemachine.predicates.Signal __temp_me1314, string name)
		{
			__temp_me1314.name = name;
		}
		
		
		public static   object __hx_createEmpty()
		{
			return new global::statemachine.predicates.Signal(((global::haxe.lang.EmptyObject) (global::haxe.lang.EmptyObject.EMPTY) ));
		}
		
		
		/// <summary>
		/// Converts arr[0] to a string through the runtime before storing it, instead of casting
		/// it.
		/// </summary>
		public static   object __hx_create(global::haxe.root.Array arr)
		{
			return new global::statemachine.predicates.Signal(global::haxe.lang.Runtime.toString(arr[0]));
		}
		
		
		#pragma warning disable 109
		public new object statemachine_StateMTriggerPredicate_cast<T_c>(){ return this; }
		#pragma warning restore 109
		
		/// <summary>
		/// Entering a state needs no setup, because matching uses only the event and name.
		/// </summary>
		public   void enter(global::statemachine.StateMState state)
		{
		}
		
		
		/// <summary>
		/// Unlike the sensor predicates, On carries the signal event itself, so the caller receives
		/// the whole event and not just one field of it. For example, with name "open", a
		/// StateMSignalEvent named "open" gives On(event), while a differently named signal,
		/// another event type, or null gives Off.
		/// </summary>
		public   global::statemachine.PredicateResponse eval(global::statemachine.StateMState state, global::statemachine.StateMEvent @event)
		{
			// A null event skips the type test and falls through to Off.
			if (( @event != default(global::statemachine.StateMEvent) ))
			{

					object o = @event;
				if (( o is global::statemachine.StateMSignalEvent ))
				{

						global::statemachine.StateMSignalEvent signal = ( (global::statemachine.StateMSignalEvent) (@event) );
					// The static String.Equals does an ordinal comparison and accepts null on
					// either side, so two null names count as a match.
					if (global::System.String.Equals(signal.name, this.name))
					{
						return global::statemachine.PredicateResponse.On(signal);
					}
				}
			}
			
			return global::statemachine.PredicateResponse.Off;
		}
		
		
		public   global::statemachine.PredicateResponse evalDyn(global::statemachine.StateMState state, global::statemachine.StateMEvent @event)
		{
			return this.eval(state, @event);
		}
		
		
		public   string name;
		
		public override   object __hx_setField(string field, int hash, object value, bool handleProperties)
		{
			switch (hash)
			{
				// Stores name through the runtime's toString conversion, matching __hx_create;
				// other hashes go to the base class.
				case 1224700491:
				{
					this.name = global::haxe.lang.Runtime.toString(value);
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
			switch (hash)
			{
				case 1224700491:
				{
					return this.name;
				}
				
				
				case 931774717:
				{
					// Returns a Closure bound to this instance for each method name.
					return new global::haxe.lang.Closure(this, "evalDyn", 931774717);
				}
				
				
				case 1125936028:
				{
					return new global::haxe.lang.Closure(this, "eval", 1125936028);
				}
				
				
				case 1887857944:
				{
					return new global::haxe.lang.Closure(this, "enter", 1887857944);
				}
				
				
				default:
				{
					return base.__hx_getField(field, hash, throwErrors, isCheck, handleProperties);
				}
				
			}
		}
		
		
		public override   object __hx_invokeField(string field, int hash, global::haxe.root.Array dynargs)
		{
			switch (hash)
			{
				case 931774717:
				{
					return this.evalDyn(((global::statemachine.StateMState) (dynargs[0]) ), ((global::statemachine.StateMEvent) (dynargs[1]) ));
				}
				
				
				case 1125936028:
				{
					return this.eval(((global::statemachine.StateMState) (dynargs[0]) ), ((global::statemachine.StateMEvent) (dynargs[1]) ));
				}
				
				
				case 1887857944:
				{
					// enter has no result, so this case breaks and null is returned.
					this.enter(((global::statemachine.StateMState) (dynargs[0]) ));
					break;
				}
				
				
				default:
				{
					return base.__hx_invokeField(field, hash, dynargs);
				}
				
			}
			
			return null;
		}
		
		
		public override   void __hx_getFields(global::haxe.root.Array<object> baseArr)
		{
			// Adds name ahead of the base class's own fields.
			baseArr.push("name");
			base.__hx_getFields(baseArr);
		}
		
	}
}
