/*
 * Sends requests one at a time to a shared callback, keeping at most m_maxOutstanding in flight
 * and holding the rest in first-in, first-out order. queue appends a request with its completion
 * callback and starts the oldest waiting item if a slot is free. Each completion frees its slot,
 * reports the output to that item's callback and starts the next waiting item. resume undoes a
 * pause and refills free slots. m_pauseCount and m_cancelled gate all dispatch; the completion
 * function RateLimitQueue_process_90__Fun shares this state through a reference to the owner.
 */
using System;
using utils;
using logging;

namespace utils
{
	public class RateLimitQueue<In, Out> : global::haxe.lang.HxObject, global::haxe.lang.IHxObject, global::haxe.lang.IGenericObject, global::utils.RateLimitQueue
	{
		public RateLimitQueue(global::haxe.lang.EmptyObject empty) : base(empty)
		{
			unchecked
			{
			}
			
		}
		
		
		/// <summary>
		/// Forwards to the static initializer with the real type arguments; the
		/// &lt;object,object&gt; qualifier only selects the static method.
		/// </summary>
		public RateLimitQueue(int maxOutstanding, global::haxe.lang.Function callback) : base(global::haxe.lang.EmptyObject.EMPTY)
		{
			unchecked
			{
				global::utils.RateLimitQueue<object,object>.__hx_ctor_utils_RateLimitQueue<In,Out>(this, maxOutstanding, callback);
			}
			
		}
		
		
		public static void __hx_ctor_utils_RateLimitQueue<In_c, Out_c>(global::utils.RateLimitQueue<In_c, Out_c> __temp_me1381, int maxOutstanding, global::haxe.lang.Function callback)
		{
			unchecked
			{
				// With a cap of 0 or less nothing is ever dispatched, since m_numOutstanding
				// starts at 0.
				__temp_me1381.m_maxOutstanding = maxOutstanding;
				__temp_me1381.m_numOutstanding = 0;
				__temp_me1381.m_queued = new global::haxe.root.Array<object>(new object[]{});
				__temp_me1381.m_cancelled = false;
				__temp_me1381.m_pauseCount = 0;
				__temp_me1381.m_callback = callback;
			}
			
		}
		
		
		public static object __hx_cast<In_c_c, Out_c_c>(global::utils.RateLimitQueue me)
		{
			unchecked
			{
				return ( (( me != default(global::utils.RateLimitQueue) )) ? (me.utils_RateLimitQueue_cast<In_c_c, Out_c_c>()) : default(object) );
			}
		}
		
		
		public static new object __hx_createEmpty()
		{
			unchecked
			{
				return new global::utils.RateLimitQueue<object,object>(((global::haxe.lang.EmptyObject) (global::haxe.lang.EmptyObject.EMPTY) ));
			}
		}
		
		
		public static new object __hx_create(global::haxe.root.Array arr)
		{
			unchecked
			{
				return new global::utils.RateLimitQueue<object,object>(((int) (global::haxe.lang.Runtime.toInt(arr[0])) ), ((global::haxe.lang.Function) (arr[1]) ));
			}
		}
		
		
		/// <summary>
		/// Most requests in flight at once; the backlog warning fires at ten times this value.
		/// </summary>
		public int m_maxOutstanding;
		
		/// <summary>
		/// Requests handed to m_callback and not completed yet; raised in process and lowered by
		/// the completion function.
		/// </summary>
		public int m_numOutstanding;
		
		/// <summary>
		/// Waiting items, each a dynamic object with request and callback fields, taken from the
		/// front.
		/// </summary>
		public global::haxe.root.Array<object> m_queued;
		
		/// <summary>
		/// Dispatch proceeds only while this is exactly 0.
		/// </summary>
		public int m_pauseCount;
		
		/// <summary>
		/// Once set, new requests are dropped, process sends nothing, and completions skip the item
		/// callback.
		/// </summary>
		public bool m_cancelled;
		
		public global::haxe.lang.Function m_callback;
		
		/// <summary>
		/// Returns this when the type arguments match; otherwise a new empty instance receives each
		/// field listed by Reflect.fields.
		/// </summary>
		public virtual object utils_RateLimitQueue_cast<In_c, Out_c>()
		{
			unchecked
			{
				if (( global::haxe.lang.Runtime.eq(typeof(In), typeof(In_c)) && global::haxe.lang.Runtime.eq(typeof(Out), typeof(Out_c)) ))
				{
					return this;
				}
				
				global::utils.RateLimitQueue<In_c, Out_c> me = new global::utils.RateLimitQueue<In_c, Out_c>(global::haxe.lang.EmptyObject.EMPTY);
				global::haxe.root.Array<object> fields = global::haxe.root.Reflect.fields(this);
				int i = 0;
				while (( i < fields.length ))
				{
					string field = global::haxe.lang.Runtime.toString(fields[i++]);
					global::haxe.root.Reflect.setField(me, field, global::haxe.root.Reflect.field(this, field));
				}
				
				return me;
			}
		}
		
		
		public virtual void queue(In request, global::haxe.lang.Function compl)
		{
			unchecked
			{
				// A cancelled queue drops the request and never calls its completion.
				if (( ! ( this.m_cancelled ) ))
				{
					int oldLen = this.m_queued.length;
					this.m_queued.push(new global::haxe.lang.DynamicObject(new int[]{1149558607, 2131139013}, new object[]{request, compl}, new int[]{}, new double[]{}));
					// Logs once per crossing of ten times the cap. With a cap of 3 the warning
					// fires as the queue goes from 30 to 31 items, and stays silent on later
					// pushes until the queue has dropped back to 30 or fewer.
					if (( ( ( oldLen <= ( this.m_maxOutstanding * 10 ) ) && ( this.m_queued.length > ( this.m_maxOutstanding * 10 ) ) ))) {
						object this1 = default(object);
						object arg = this1;
						global::logging.Logging.getLogger(default(string)).log(global::logging.Level.WARNING, global::haxe.lang.Runtime.concat(global::haxe.lang.Runtime.concat("RateLimitQueue has backlogged ", global::haxe.lang.Runtime.toString(((object) (this.m_queued.length) ))), " items."), arg, new global::haxe.lang.DynamicObject(new int[]{302979532, 1547539107, 1648581351}, new object[]{"queue", "utils.RateLimitQueue", "RateLimitQueue.hx"}, new int[]{1981972957}, new double[]{48}));
					}
					
					// The item sent is the oldest one waiting, not necessarily the one just added;
					// at most one item starts per call to queue.
					if (( ( ( ( ( ( this.m_pauseCount == 0 ) && ( ! ( this.m_cancelled ) ) ) && ( this.m_numOutstanding < this.m_maxOutstanding ) ) && ( this.m_queued.length > 0 ) ) ))) {
						this.process(this.m_queued.shift().toDynamic());
					}
					
				}
				
			}
		}
		
		
		/// <summary>
		/// Each resume undoes one pause; queued items are dispatched up to the cap only when the
		/// count returns to exactly 0.
		/// </summary>
		public virtual void resume()
		{
			unchecked
			{
				// Not clamped, so an extra resume makes the count negative and blocks dispatch
				// until something raises it back to 0.
				this.m_pauseCount--;
				// Each process call raises m_numOutstanding, which is what ends the loop once the
				// slots are used up.
				while (( ( ( ( ( ( this.m_pauseCount == 0 ) && ( ! ( this.m_cancelled ) ) ) && ( this.m_numOutstanding < this.m_maxOutstanding ) ) && ( this.m_queued.length > 0 ) ) ))) {
					this.process(this.m_queued.shift().toDynamic());
				}
				
			}
		}
		
		
		/// <summary>
		/// Checks only m_cancelled, not the cap or the pause count. Callers test those first, so a
		/// direct call, including one through __hx_invokeField, can exceed m_maxOutstanding.
		/// </summary>
		public virtual void process(object item)
		{
			unchecked
			{
				global::utils.RateLimitQueue<In,Out> _gthis = this;
				if (( ! ( this.m_cancelled ) ))
				{
					// Raised before the callback, so a synchronous completion finds the count
					// already incremented.
					this.m_numOutstanding++;
					// The request goes through the object slot of the two-argument call. The
					// completion function keeps the item so it can reach that item's callback
					// later.
					this.m_callback.__hx_invoke2_o(((double) (0) ), global::haxe.lang.Runtime.genericCast<In>(global::haxe.lang.Runtime.getField(item, "request", 1149558607, true)), ((double) (0) ), new global::utils.RateLimitQueue_process_90__Fun<In,Out>(item, _gthis));
				}
				
			}
		}
		
		
		public override double __hx_setField_f(string field, int hash, double value, bool handleProperties)
		{
			unchecked
			{
				switch (hash)
				{
					case 1894210507:
					{
						this.m_pauseCount = ((int) (value) );
						return value;
					}
					
					
					case 1164206726:
					{
						this.m_numOutstanding = ((int) (value) );
						return value;
					}
					
					
					case 1659303656:
					{
						this.m_maxOutstanding = ((int) (value) );
						return value;
					}
					
					
					default:
					{
						return base.__hx_setField_f(field, hash, value, handleProperties);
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
					case 642882327:
					{
						this.m_callback = ((global::haxe.lang.Function) (value) );
						return value;
					}
					
					
					case 1552592127:
					{
						this.m_cancelled = ((bool) (global::haxe.lang.Runtime.toBool(value)) );
						return value;
					}
					
					
					case 1894210507:
					{
						this.m_pauseCount = ((int) (global::haxe.lang.Runtime.toInt(value)) );
						return value;
					}
					
					
					case 407042693:
					{
						this.m_queued = ((global::haxe.root.Array<object>) (global::haxe.root.Array<object>.__hx_cast<object>(((global::haxe.root.Array) (value) ))) );
						return value;
					}
					
					
					case 1164206726:
					{
						this.m_numOutstanding = ((int) (global::haxe.lang.Runtime.toInt(value)) );
						return value;
					}
					
					
					case 1659303656:
					{
						this.m_maxOutstanding = ((int) (global::haxe.lang.Runtime.toInt(value)) );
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
					case 1900716655:
					{
						return new global::haxe.lang.Closure(this, "process", 1900716655);
					}
					
					
					case 142895533:
					{
						return new global::haxe.lang.Closure(this, "resume", 142895533);
					}
					
					
					case 1575652753:
					{
						return new global::haxe.lang.Closure(this, "queue", 1575652753);
					}
					
					
					case 642882327:
					{
						return this.m_callback;
					}
					
					
					case 1552592127:
					{
						return this.m_cancelled;
					}
					
					
					case 1894210507:
					{
						return this.m_pauseCount;
					}
					
					
					case 407042693:
					{
						return this.m_queued;
					}
					
					
					case 1164206726:
					{
						return this.m_numOutstanding;
					}
					
					
					case 1659303656:
					{
						return this.m_maxOutstanding;
					}
					
					
					default:
					{
						return base.__hx_getField(field, hash, throwErrors, isCheck, handleProperties);
					}
					
				}
				
			}
		}
		
		
		public override double __hx_getField_f(string field, int hash, bool throwErrors, bool handleProperties)
		{
			unchecked
			{
				switch (hash)
				{
					case 1894210507:
					{
						return ((double) (this.m_pauseCount) );
					}
					
					
					case 1164206726:
					{
						return ((double) (this.m_numOutstanding) );
					}
					
					
					case 1659303656:
					{
						return ((double) (this.m_maxOutstanding) );
					}
					
					
					default:
					{
						return base.__hx_getField_f(field, hash, throwErrors, handleProperties);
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
					case 1900716655:
					{
						this.process(dynargs[0]);
						break;
					}
					
					
					case 142895533:
					{
						this.resume();
						break;
					}
					
					
					case 1575652753:
					{
						this.queue(global::haxe.lang.Runtime.genericCast<In>(dynargs[0]), ((global::haxe.lang.Function) (dynargs[1]) ));
						break;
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
				baseArr.push("m_callback");
				baseArr.push("m_cancelled");
				baseArr.push("m_pauseCount");
				baseArr.push("m_queued");
				baseArr.push("m_numOutstanding");
				baseArr.push("m_maxOutstanding");
				base.__hx_getFields(baseArr);
			}
		}
	}
}


namespace utils
{
	/// <summary>
	/// Completion function for one dispatched request; it holds that request's queue item and the
	/// owning queue.
	/// </summary>
	public class RateLimitQueue_process_90__Fun<In, Out> : global::haxe.lang.Function
	{
		public RateLimitQueue_process_90__Fun(object item, global::utils.RateLimitQueue<In, Out> _g) : base(1, 0)
		{
			unchecked
			{
				this.item = item;
				this._g = _g;
			}
			
		}
		
		
		public override object __hx_invoke1_o(double __fn_float1, object __fn_dyn1)
		{
			unchecked
			{
				// A value passed through the numeric slot leaves the object slot as the runtime's
				// undefined marker, in which case the double is converted instead.
				Out output = ( ( object.ReferenceEquals(__fn_dyn1, global::haxe.lang.Runtime.undefined) ) ? (global::haxe.lang.Runtime.genericCast<Out>(((object) (__fn_float1) ))) : (global::haxe.lang.Runtime.genericCast<Out>(__fn_dyn1)) );
				// Decremented even after cancellation, so the count still matches what is really
				// in flight.
				this._g.m_numOutstanding--;
				// After cancellation the output is discarded and no further items are started.
				if (( ! ( this._g.m_cancelled ) ))
				{
					global::haxe.lang.Runtime.callField(this.item, "callback", 2131139013, new global::haxe.root.Array<object>(new object[]{output}));
					// Starts at most one waiting item, matching the single slot just freed. The
					// conditions are rechecked because the item's callback may have paused,
					// cancelled or queued more.
					if (( ( ( ( ( ( this._g.m_pauseCount == 0 ) && ( ! ( this._g.m_cancelled ) ) ) && ( this._g.m_numOutstanding < this._g.m_maxOutstanding ) ) && ( this._g.m_queued.length > 0 ) ) ))) {
						this._g.process(this._g.m_queued.shift().toDynamic());
					}
					
				}
				
				return null;
			}
		}
		
		
		public object item;
		
		public global::utils.RateLimitQueue<In,Out> _g;
	}
}
