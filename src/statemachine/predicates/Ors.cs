/*
 * Extends the two-operand Or to an array of predicates. eval walks conds in order, returns the
 * first index-0 response and leaves later entries unevaluated for that event; it returns Off when
 * none answers at index 0 or the array is empty. enter is forwarded to every element in array
 * order. Elements are stored as plain objects and cast to StateMTriggerPredicate_Dyn as each one
 * is used.
 */
using haxe.lang;
using statemachine.predicates;
using System;

#pragma warning disable 109



namespace statemachine.predicates
{
	public sealed class Ors<T> : haxe.lang.HxObject, StateMTriggerPredicate<T>, StateMTriggerPredicate_Dyn, StateMTriggerPredicate, global::statemachine.predicates.Ors
	{
		/// <summary>
		/// Stored untyped; a non-null element that is not a StateMTriggerPredicate_Dyn throws
		/// InvalidCastException when enter or eval reaches it.
		/// </summary>
		public    global::haxe.root.Array<object> conds;
		
		public Ors(haxe.lang.EmptyObject empty) : base(empty)
		{
		}
		
		
		public Ors(global::haxe.root.Array<object> conds) : base(EmptyObject.EMPTY)
		{
			// The static initializer is reached through Ors<object>, but its own type parameter is
			// T, so it fills in this Ors<T>.
			statemachine.predicates.Ors<object>.__hx_ctor_statemachine_predicates_Ors<T>(this, conds);
		}
		
		
		public static  void __hx_ctor_statemachine_predicates_Ors<T_c>(Ors<T_c> __temp_me1311, global::haxe.root.Array<object> conds)
		{
			__temp_me1311.conds = conds;
		}
		
		
		public static new object __hx_cast<T_c_c>(Ors me)
		{
			return ((me != null) ? me.statemachine_predicates_Ors_cast<T_c_c>() : default(object));
		}
		
		
		public new static object __hx_createEmpty()
		{
			return new Ors<object>(((EmptyObject) (EmptyObject.EMPTY) ));
		}
		
		
		public new static object __hx_create(global::haxe.root.Array arr)
		{
			// arr[0] is cast to the untyped Array and then converted with Array<object>.__hx_cast
			// before being stored.
			return new Ors<object>(((global::haxe.root.Array<object>) (global::haxe.root.Array<object>.__hx_cast<object>(((global::haxe.root.Array) (arr[0]) ))) ));
		}
		
		
		/// <summary>
		/// Returns this when the type argument matches; otherwise each field listed by
		/// Reflect.fields is set on a new empty Ors&lt;T_c&gt;, so the copy holds the same conds.
		/// </summary>
		public   object statemachine_predicates_Ors_cast<T_c>()
		{
			if (global::haxe.lang.Runtime.eq(typeof(T), typeof(T_c)))
			{
				return this;
			}
			
			statemachine.predicates.Ors<T_c> cpy = new statemachine.predicates.Ors<T_c>(((EmptyObject) (EmptyObject.EMPTY) ));
			global::haxe.root.Array<object> _g = global::haxe.root.Reflect.fields(this);
			int _g1 = 0;
			while (( _g1 < _g.length ))
			{
				string f = global::haxe.lang.Runtime.toString(_g[_g1++]);
				global::haxe.root.Reflect.setField(cpy, f, global::haxe.root.Reflect.field(this, f));
			}
			
			return cpy;
		}
		
		
		public   object statemachine_StateMTriggerPredicate_cast<T_c>()
		{
			
			return this.statemachine_predicates_Ors_cast<T_c>();
		}
		
		
		public   void enter(global::statemachine.StateMState state)
		{
			{
				int _g = 0;
				global::haxe.root.Array<object> _g1 = this.conds;
				// Every element is entered, whatever eval does later, and length is read again on
				// each pass.
				while (( _g < _g1.length ))
				{
					StateMTriggerPredicate_Dyn p = ((StateMTriggerPredicate_Dyn) (_g1[_g]) );
					 ++ _g;
					p.enter(state);
				}
				
			}
			
		}
		
		
		public   global::statemachine.PredicateResponse eval(global::statemachine.StateMState state, global::statemachine.StateMEvent @event)
		{
			{
				int _g = 0;
				global::haxe.root.Array<object> _g1 = this.conds;
				while (( _g < _g1.length ))
				{
					StateMTriggerPredicate_Dyn p = ((StateMTriggerPredicate_Dyn) (_g1[_g]) );
					 ++ _g;
					global::statemachine.PredicateResponse r = default(global::statemachine.PredicateResponse);
					// The first index-0 response wins. Example: with three conds answering 1, 0
					// and 0, the second one's response is returned and the third is not evaluated
					// for this event.
					switch ((r = p.evalDyn(state, @event)).index)
					{
						case 0:
						{
							return r;
						}
						
						
						default:
						{
							// This leaves only the switch, so the loop goes on to the next
							// predicate.
							break;
						}
						
					}
					
				}
				
			}
			
			// Reached when every element gave a non-zero index or when conds is empty.
			return global::statemachine.PredicateResponse.Off;
		}
		
		
		public   global::statemachine.PredicateResponse evalDyn(global::statemachine.StateMState state, global::statemachine.StateMEvent @event)
		{
			return this.eval(state, @event);
		}
		
		
		/// <summary>
		/// Only conds can be written here, after the same conversion to Array&lt;object&gt; that
		/// __hx_create uses.
		/// </summary>
		public override   object __hx_setField(string field, int hash, object value, bool handleProperties)
		{
			int i = hash;
			if (( ( i == 1247669329 ) ))
			{
				this.conds = ((global::haxe.root.Array<object>) (global::haxe.root.Array<object>.__hx_cast<object>(((global::haxe.root.Array) (value) ))) );
				return value;
			}
			else 
			{
				return base.__hx_setField(field, hash, value, handleProperties);
			}
			
		}
		
		
		public override   object __hx_getField(string field, int hash, bool throwErrors, bool isCheck, bool handleProperties)
		{
			switch (hash)
			{
				case 1247669329:
				{
					return this.conds;
				}
				
				
				case 931774717:
				{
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
		
		
		/// <summary>
		/// enter returns nothing, so that case breaks out and null is returned.
		/// </summary>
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
		
		
		/// <summary>
		/// Adds conds before the base class appends its own field names.
		/// </summary>
		public override   void __hx_getFields(global::haxe.root.Array<object> baseArr)
		{
			baseArr.push("conds");
			{
				base.__hx_getFields(baseArr);
			}
			
		}
		
		
	}
}
