/*
 * Each node of a doubly linked list holds a timeout's integer name and remaining time. StateMState
 * keeps its pending timeouts as such a list and returns spent nodes to s_pool, a static free list
 * shared by all states, so nodes are reused rather than allocated again. Taking a node means
 * advancing s_pool and then calling unlink; returning one means unlinking it and then linking it
 * in front of the old pool head. The reflection overrides read and write the fields by hash and
 * include double-typed variants for name and timeleft.
 */
using System;
using haxe.lang;

namespace statemachine._StateMState
{
	public class StateMTimeout : HxObject
	{
		static   StateMTimeout()
		{
			unchecked
			{
				// The pool starts empty, so the first timeouts are created with new.
				global::statemachine._StateMState.StateMTimeout.s_pool = default(global::statemachine._StateMState.StateMTimeout);
			}
		}
		
		
		public    StateMTimeout(global::haxe.lang.EmptyObject empty)
		{
		}
		
		
		public    StateMTimeout()
		{
			unchecked
			{
				global::statemachine._StateMState.StateMTimeout.__hx_ctor_statemachine__StateMState_StateMTimeout(this);
			}
		}
		
		
		public static   void __hx_ctor_statemachine__StateMState_StateMTimeout(global::statemachine._StateMState.StateMTimeout __temp_me1300)
		{
			unchecked
			{
				__temp_me1300.prev = default(global::statemachine._StateMState.StateMTimeout);
				__temp_me1300.next = default(global::statemachine._StateMState.StateMTimeout);
			}
		}
		
		
		public static new object __hx_createEmpty()
		{
			unchecked
			{
				return new global::statemachine._StateMState.StateMTimeout(((global::haxe.lang.EmptyObject) (global::haxe.lang.EmptyObject.EMPTY) ));
			}
		}
		
		
		public static new object __hx_create(global::haxe.root.Array arr)
		{
			unchecked
			{
				return new global::statemachine._StateMState.StateMTimeout();
			}
		}
		
		
		/// <summary>
		/// next and prev are null at the ends of a list; a node in no list has both null.
		/// </summary>
		public  global::statemachine._StateMState.StateMTimeout next;
		
		public  global::statemachine._StateMState.StateMTimeout prev;
		
		/// <summary>
		/// Head of the free list shared by every state.
		/// </summary>
		public static  global::statemachine._StateMState.StateMTimeout s_pool;
		
		/// <summary>
		/// Reduced by deltaTime on each StateMState.update; the timeout fires once it is zero or
		/// below.
		/// </summary>
		public  double timeleft;
		
		/// <summary>
		/// Posted as the clock event's name when the timeout fires.
		/// </summary>
		public  int name;
		
		/// <summary>
		/// Detaches this node, splices it between other and other's old successor, and returns this
		/// so that repeated calls append. Example: B.insertAfter(A) on A, C gives A, B, C, with
		/// C.prev now B. other must not be null.
		/// </summary>
		virtual public   global::statemachine._StateMState.StateMTimeout insertAfter(global::statemachine._StateMState.StateMTimeout other)
		{
			unchecked
			{
				this.unlink();
				this.next = other.next;
				this.prev = other;
				other.next = this;
				if (( this.next != default(global::statemachine._StateMState.StateMTimeout) )) {
					this.next.prev = this;
				}
				
				return this;
			}
		}
		
		
		/// <summary>
		/// Joins the neighbours to each other and clears both of this node's links. No list head is
		/// touched, so a caller that unlinks a first node must move its own head pointer, as
		/// StateMState.update does.
		/// </summary>
		virtual public   void unlink()
		{
			unchecked
			{
				if (( this.next != default(global::statemachine._StateMState.StateMTimeout) )) {
					this.next.prev = this.prev;
				}
				
				if (( this.prev != default(global::statemachine._StateMState.StateMTimeout) )) {
					this.prev.next = this.next;
				}
				
				this.next = default(global::statemachine._StateMState.StateMTimeout);
				this.prev = default(global::statemachine._StateMState.StateMTimeout);
			}
		}
		
		
		/// <summary>
		/// The double is cast to int for name, truncating toward zero, so 3.7 becomes 3.
		/// </summary>
		public override   double __hx_setField_f(string field, int hash, double value, bool handleProperties)
		{
			switch (hash) {
				case 1224700491:
				{
					this.name = ((int) (value) );
					return value;
				}
				
				
				case 2100846228:
				{
					this.timeleft = value;
					return value;
				}
				
				
				default:
				{
					return base.__hx_setField_f(field, hash, value, handleProperties);
				}
				
			}
		}
		
		
		public override   object __hx_setField(string field, int hash, object value, bool handleProperties)
		{
			switch (hash) {
				case 1247723251:
				{
					this.prev = ((global::statemachine._StateMState.StateMTimeout) (value) );
					return value;
				}
				
				
				case 1224901875:
				{
					this.next = ((global::statemachine._StateMState.StateMTimeout) (value) );
					return value;
				}
				
				
				case 1224700491:
				{
					this.name = ((int) (global::haxe.lang.Runtime.toInt(value)) );
					return value;
				}
				
				
				case 2100846228:
				{
					this.timeleft = ((double) (global::haxe.lang.Runtime.toDouble(value)) );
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
				case 1703419603:
				{
					return new global::haxe.lang.Closure(this, "unlink", 1703419603);
				}
				
				
				case 1700217891:
				{
					return new global::haxe.lang.Closure(this, "insertAfter", 1700217891);
				}
				
				
				case 1247723251:
				{
					return this.prev;
				}
				
				
				case 1224901875:
				{
					return this.next;
				}
				
				
				case 1224700491:
				{
					return this.name;
				}
				
				
				case 2100846228:
				{
					return this.timeleft;
				}
				
				
				default:
				{
					return base.__hx_getField(field, hash, throwErrors, isCheck, handleProperties);
				}
				
			}
		}
		
		
		/// <summary>
		/// name is returned widened to double; timeleft is returned as it is.
		/// </summary>
		public override   double __hx_getField_f(string field, int hash, bool throwErrors, bool handleProperties)
		{
			switch (hash) {
				case 1224700491:
				{
					return ((double) (this.name) );
				}
				
				
				case 2100846228:
				{
					return this.timeleft;
				}
				
				
				default:
				{
					return base.__hx_getField_f(field, hash, throwErrors, handleProperties);
				}
				
			}
		}
		
		
		/// <summary>
		/// unlink returns null through the final return, and insertAfter returns the node itself.
		/// </summary>
		public override   object __hx_invokeField(string field, int hash, global::haxe.root.Array dynargs)
		{
			switch (hash) {
				case 1703419603:
				{
					this.unlink();
					break;
				}
				
				
				case 1700217891:
				{
					return this.insertAfter(((global::statemachine._StateMState.StateMTimeout) (dynargs[0]) ));
				}
				
				
				default:
				{
					return base.__hx_invokeField(field, hash, dynargs);
				}
				
			}
			
			return default(object);
		}
		
		
		public override   void __hx_getFields(global::haxe.root.Array<object> baseArr)
		{
			baseArr.push("prev");
			baseArr.push("next");
			baseArr.push("name");
			baseArr.push("timeleft");
			base.__hx_getFields(baseArr);
		}
		
		
	}
}
