/*
 * Joins two trigger predicates so that the second is asked only after the first answers On: eval
 * evaluates t, returns Off at once when t is Off, and otherwise returns u's answer. Entering a
 * state is passed on to both predicates, so both reset on the same entry. The remaining members
 * let the haxe runtime build, cast, read, write and call the object by field name. Creation either
 * takes t and u from an array or leaves them unset to be filled field by field. The cast methods
 * copy the fields into an instance with other type arguments.
 */
using System;
using global::haxe.lang;

// This block stood in src/sound/SoundManager.hx.cs in the first commit; it is statemachine's own.
namespace statemachine
{
	public sealed class Predicate_Join<T, U> : global::haxe.lang.HxObject, global::haxe.lang.IGenericObject, global::statemachine.StateMTriggerPredicate<U>, global::statemachine.Predicate_Join, global::statemachine.StateMTriggerPredicate_Dyn, global::statemachine.StateMTriggerPredicate
	{
		/// <summary>
		/// Leaves t and u null; __hx_createEmpty and the cast below use it and then fill the
		/// fields, and enter or eval must not run before they are set.
		/// </summary>
		public Predicate_Join(global::haxe.lang.EmptyObject empty)
		{
		}
		
		
		public Predicate_Join(global::statemachine.StateMTriggerPredicate_Dyn t, global::statemachine.StateMTriggerPredicate_Dyn u)
		{
			unchecked
			{
				// The static helper is generic in its own parameters, so calling it through
				// Predicate_Join<object, object> still fills this instance with its own T and U.
				global::statemachine.Predicate_Join<object, object>.__hx_ctor_statemachine_Predicate_Join<T, U>(this, t, u);
			}
		}
		
		
		/// <summary>
		/// Stores both predicates as given, without a null check; a null one throws only later,
		/// when enter or eval calls a method on it.
		/// </summary>
		public static void __hx_ctor_statemachine_Predicate_Join<T_c, U_c>(global::statemachine.Predicate_Join<T_c, U_c> __temp_me1297, global::statemachine.StateMTriggerPredicate_Dyn t, global::statemachine.StateMTriggerPredicate_Dyn u)
		{
			unchecked
			{
				__temp_me1297.t = t;
				__temp_me1297.u = u;
			}
		}
		
		
		public static object __hx_cast<T_c_c, U_c_c>(global::statemachine.Predicate_Join me)
		{
			unchecked
			{
				// A null argument gives null; otherwise the instance decides whether it can be
				// returned as it is or must be copied.
				return ( (me != null) ? (me.statemachine_Predicate_Join_cast<T_c_c, U_c_c>()) : default(object) );
			}
		}
		
		
		public static new object __hx_createEmpty()
		{
			unchecked
			{
				return new global::statemachine.Predicate_Join<object, object>(((global::haxe.lang.EmptyObject) (global::haxe.lang.EmptyObject.EMPTY) ));
			}
		}
		
		
		public static new object __hx_create(global::haxe.root.Array arr)
		{
			unchecked
			{
				// arr[0] becomes t and arr[1] becomes u; an element that is not a
				// StateMTriggerPredicate_Dyn makes the cast throw InvalidCastException.
				return new global::statemachine.Predicate_Join<object, object>(((global::statemachine.StateMTriggerPredicate_Dyn) (arr[0]) ), ((global::statemachine.StateMTriggerPredicate_Dyn) (arr[1]) ));
			}
		}
		
		
		public object statemachine_Predicate_Join_cast<T_c, U_c>()
		{
			unchecked
			{
				// When the type arguments already match, this object is returned as it is.
				// Otherwise a new instance is built with each reflected field copied over.
				if (( global::haxe.lang.Runtime.eq(typeof(T), typeof(T_c)) && global::haxe.lang.Runtime.eq(typeof(U), typeof(U_c)) ))
				{
					return this;
				}
				
				{
					global::statemachine.Predicate_Join<T_c, U_c> new_me = new global::statemachine.Predicate_Join<T_c, U_c>(((global::haxe.lang.EmptyObject) (global::haxe.lang.EmptyObject.EMPTY) ));
					global::haxe.root.Array<object> fields_ = ((global::haxe.root.Array<object>) (global::haxe.root.Reflect.fields(this)) );
					int i = 0;
					// An empty field list leaves new_me with t and u still null.
					while (( i < fields_.length ))
					{
						string @_hx_field = ((string) (global::haxe.lang.Runtime.toString(fields_[i])) );
						i++;
						global::haxe.root.Reflect.setField(((object) (new_me) ), @_hx_field, ((object) (global::haxe.root.Reflect.field(((object) (this) ), @_hx_field)) ));
					}

					return new_me;
				}
			}
		}
		
		
		/// <summary>
		/// The one-argument form keeps T and puts T_c in place of U, the argument this class gives
		/// StateMTriggerPredicate&lt;U&gt;.
		/// </summary>
		public object statemachine_StateMTriggerPredicate_cast<T_c>()
		{
			unchecked
			{
				return this.statemachine_Predicate_Join_cast<T, T_c>();
			}
		}
		
		
		/// <summary>
		/// Gate predicate: evaluated first for every event.
		/// </summary>
		public StateMTriggerPredicate_Dyn t;
		
		/// <summary>
		/// Answer predicate: evaluated only on events for which t answers On.
		/// </summary>
		public StateMTriggerPredicate_Dyn u;
		
		
		/// <summary>
		/// Both predicates are entered on every state entry, even though u is only evaluated after
		/// t has answered On.
		/// </summary>
		public void enter(global::statemachine.StateMState state)
		{
			unchecked
			{
				this.t.enter(state);
				this.u.enter(state);
			}
		}
		
		
		public global::statemachine.PredicateResponse evalDyn(global::statemachine.StateMState state, global::statemachine.StateMEvent @event)
		{
			unchecked
			{
				return this.eval(state, @event);
			}
		}
		
		
		public global::statemachine.PredicateResponse eval(global::statemachine.StateMState state, global::statemachine.StateMEvent @event)
		{
			unchecked
			{
				// The result's index picks the branch, so a null answer from t would throw here
				// rather than count as Off.
				global::statemachine.PredicateResponse _g = this.t.evalDyn(state, @event);
				switch (((int) (_g.index) ))
				{
					case 0:
					{
						// t's On payload is dropped, and only u's answer, including its payload,
						// is returned.
						return this.u.evalDyn(state, @event);
					}
					
					
					case 1:
					{
						// When t answers Off, u is skipped entirely, so any side effects u has in
						// evalDyn do not happen for that event.
						return global::statemachine.PredicateResponse.Off;
					}
					
					
					default:
					{
						// Only On (index 0) and Off (index 1) exist, so this branch is reached
						// only if a PredicateResponse is built with some other index.
						return default(global::statemachine.PredicateResponse);
					}
					
				}
				
			}
		}
		
		
		public override object __hx_setField(string field, int hash, object value, bool handleProperties)
		{
			unchecked
			{
				switch (hash)
				{
					case 116:
					{
						// The value is returned unchanged; one that is not a
						// StateMTriggerPredicate_Dyn throws InvalidCastException before t is
						// changed.
						this.t = ((global::statemachine.StateMTriggerPredicate_Dyn) (value) );
						return value;
					}
					
					
					case 117:
					{
						this.u = ((global::statemachine.StateMTriggerPredicate_Dyn) (value) );
						return value;
					}
					
					
					default:
					{
						return base.__hx_setField(field, hash, value, handleProperties);
					}
					
				}
				
			}
		}
		
		
		public override object __hx_getField(string field, int hash, bool throwErrors, bool isCheck, bool handleProperties)
		{
			unchecked
			{
				switch (hash)
				{
					// Method names yield a new Closure bound to this on every read, while t and u
					// yield the stored predicates.
					case 1887857944:
					{
						return new global::haxe.lang.Closure(this, "enter", 1887857944);
					}
					
					
					case 931774717:
					{
						return new global::haxe.lang.Closure(this, "evalDyn", 931774717);
					}
					
					
					case 1125936028:
					{
						return new global::haxe.lang.Closure(this, "eval", 1125936028);
					}
					
					
					case 116:
					{
						return this.t;
					}
					
					
					case 117:
					{
						return this.u;
					}
					
					
					default:
					{
						return base.__hx_getField(field, hash, throwErrors, isCheck, handleProperties);
					}
					
				}
				
			}
		}
		
		
		public override object __hx_invokeField(string field, int hash, global::haxe.root.Array dynargs)
		{
			unchecked
			{
				switch (hash)
				{
					case 1887857944:
					{
						this.enter(((global::statemachine.StateMState) (dynargs[0]) ));
						// enter has no result, so break falls through to the null returned below.
						break;
					}
					
					
					case 931774717:
					{
						return this.evalDyn(((global::statemachine.StateMState) (dynargs[0]) ), ((global::statemachine.StateMEvent) (dynargs[1]) ));
					}
					
					
					case 1125936028:
					{
						return this.eval(((global::statemachine.StateMState) (dynargs[0]) ), ((global::statemachine.StateMEvent) (dynargs[1]) ));
					}
					
					
					default:
					{
						return base.__hx_invokeField(field, hash, dynargs);
					}
					
				}
				
				return default(object);
			}
		}
		
		
		public override void __hx_getFields(global::haxe.root.Array<object> baseArr)
		{
			unchecked
			{
				// u and t are listed ahead of whatever the base class adds.
				baseArr.push("u");
				baseArr.push("t");
				{
					base.__hx_getFields(baseArr);
				}
				
			}
		}
		
	}
}
