/*
 * Batches requests. queueSingle collects request/completion pairs, and process hands every waiting
 * request to the shared callback as one array, with at most m_maxOutstanding batches in flight at
 * once. When a batch completes, its single output goes to each of its items' completion callbacks,
 * and process runs again to send whatever queued up in the meantime. Dispatch is blocked while
 * m_pauseCount is nonzero or m_cancelled is set; resume lowers the pause count and retries.
 * RateLimitCargo_process_108__Fun is the completion function passed with each batch.
 */
using System;
using utils;
using logging;

namespace utils
{
	public class RateLimitCargo<In, Out> : global::haxe.lang.HxObject, global::haxe.lang.IHxObject, global::haxe.lang.IGenericObject, global::utils.RateLimitCargo
	{
		public RateLimitCargo(global::haxe.lang.EmptyObject empty) : base(empty)
		{
			unchecked
			{
			}
			
		}
		
		
		/// <summary>
		/// Forwards to the static initializer; the &lt;object,object&gt; qualifier only selects the
		/// static method, while the real type arguments In and Out are passed through.
		/// </summary>
		public RateLimitCargo(int maxOutstanding, global::haxe.lang.Function callback) : base(global::haxe.lang.EmptyObject.EMPTY)
		{
			unchecked
			{
				global::utils.RateLimitCargo<object,object>.__hx_ctor_utils_RateLimitCargo<In,Out>(this, maxOutstanding, callback);
			}
			
		}
		
		
		public static void __hx_ctor_utils_RateLimitCargo<In_c, Out_c>(global::utils.RateLimitCargo<In_c, Out_c> __temp_me1380, int maxOutstanding, global::haxe.lang.Function callback)
		{
			unchecked
			{
				// Stored as given. With 0 or less, process never dispatches, because
				// m_numOutstanding starts at 0 and must be below the cap.
				__temp_me1380.m_maxOutstanding = maxOutstanding;
				__temp_me1380.m_numOutstanding = 0;
				__temp_me1380.m_queued = new global::haxe.root.Array<object>(new object[]{});
				__temp_me1380.m_cancelled = false;
				__temp_me1380.m_pauseCount = 0;
				__temp_me1380.m_callback = callback;
			}
			
		}
		
		
		public static object __hx_cast<In_c_c, Out_c_c>(global::utils.RateLimitCargo me)
		{
			unchecked
			{
				return ( (( me != default(global::utils.RateLimitCargo) )) ? (me.utils_RateLimitCargo_cast<In_c_c, Out_c_c>()) : default(object) );
			}
		}
		
		
		public static new object __hx_createEmpty()
		{
			unchecked
			{
				return new global::utils.RateLimitCargo<object,object>(((global::haxe.lang.EmptyObject) (global::haxe.lang.EmptyObject.EMPTY) ));
			}
		}
		
		
		public static new object __hx_create(global::haxe.root.Array arr)
		{
			unchecked
			{
				return new global::utils.RateLimitCargo<object,object>(((int) (global::haxe.lang.Runtime.toInt(arr[0])) ), ((global::haxe.lang.Function) (arr[1]) ));
			}
		}
		
		
		/// <summary>
		/// Cap on batches in flight; it also scales the backlog warning threshold.
		/// </summary>
		public int m_maxOutstanding;
		
		/// <summary>
		/// Batches handed to m_callback and not yet completed; raised in process and lowered in the
		/// completion function.
		/// </summary>
		public int m_numOutstanding;
		
		/// <summary>
		/// Pending items, each a dynamic object with request and callback fields; emptied all at
		/// once when a batch is sent.
		/// </summary>
		public global::haxe.root.Array<object> m_queued;
		
		/// <summary>
		/// Dispatch happens only while this is exactly 0; resume decrements it.
		/// </summary>
		public int m_pauseCount;
		
		/// <summary>
		/// When set, queueSingle drops new requests and process sends nothing.
		/// </summary>
		public bool m_cancelled;
		
		/// <summary>
		/// Invoked with an array of requests and a completion function that takes the batch output.
		/// </summary>
		public global::haxe.lang.Function m_callback;
		
		/// <summary>
		/// Returns this when the type arguments already match. Otherwise it builds an empty
		/// instance with the requested arguments and copies each field reported by Reflect.fields
		/// onto it.
		/// </summary>
		public virtual object utils_RateLimitCargo_cast<In_c, Out_c>()
		{
			unchecked
			{
				if (( global::haxe.lang.Runtime.eq(typeof(In), typeof(In_c)) && global::haxe.lang.Runtime.eq(typeof(Out), typeof(Out_c)) ))
				{
					return this;
				}
				
				global::utils.RateLimitCargo<In_c, Out_c> me = new global::utils.RateLimitCargo<In_c, Out_c>(global::haxe.lang.EmptyObject.EMPTY);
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
		
		
		public virtual void queueSingle(In request, global::haxe.lang.Function compl)
		{
			unchecked
			{
				// Requests that arrive after cancellation are dropped without calling their
				// completion callback.
				if (( ! ( this.m_cancelled ) ))
				{
					int oldLen = this.m_queued.length;
					// The two hashed keys are the request and callback fields, which process and
					// the completion function read back by name.
					this.m_queued.push(new global::haxe.lang.DynamicObject(new int[]{1149558607, 2131139013}, new object[]{request, compl}, new int[]{}, new double[]{}));
					// Warns only on the push that crosses ten times the cap. With a cap of 2 the
					// threshold is 20: going from 20 to 21 items logs, but 21 to 22 does not. A
					// queue that drains and refills past the threshold warns again.
					if (( ( ( oldLen <= ( this.m_maxOutstanding * 10 ) ) && ( this.m_queued.length > ( this.m_maxOutstanding * 10 ) ) ))) {
						object this1 = default(object);
						object arg = this1;
						// The last argument carries call-site details (method, class, file and
						// line) for the log record.
						global::logging.Logging.getLogger(default(string)).log(global::logging.Level.WARNING, global::haxe.lang.Runtime.concat(global::haxe.lang.Runtime.concat("RateLimitCargo has backlogged ", global::haxe.lang.Runtime.toString(((object) (this.m_queued.length) ))), " items."), arg, new global::haxe.lang.DynamicObject(new int[]{302979532, 1547539107, 1648581351}, new object[]{"queueSingle", "utils.RateLimitCargo", "RateLimitCargo.hx"}, new int[]{1981972957}, new double[]{69}));
					}
					
					// Tries to send at once; if the cap is reached, the item waits until a batch
					// completes.
					this.process();
				}
				
			}
		}
		
		
		public virtual void resume()
		{
			unchecked
			{
				// Has no lower bound, so extra resumes drive the count negative, which also blocks
				// dispatch.
				this.m_pauseCount--;
				this.process();
			}
		}
		
		
		public virtual void process()
		{
			unchecked
			{
				global::utils.RateLimitCargo<In,Out> _gthis = this;
				// All four conditions must hold. Otherwise items keep accumulating until a later
				// resume or completion calls process again.
				if (( ( ( ( ( ( this.m_pauseCount == 0 ) && ( ! ( this.m_cancelled ) ) ) && ( this.m_numOutstanding < this.m_maxOutstanding ) ) && ( this.m_queued.length > 0 ) ) ))) {
					// Splicing the whole queue puts every waiting item into this one batch,
					// however many there are, and leaves m_queued empty for new arrivals.
					global::haxe.root.Array<object> items = this.m_queued.splice(0, this.m_queued.length);
					global::haxe.root.Array<In> requests = default(global::haxe.root.Array<In>);
					global::haxe.root.Array<In> this1 = new global::haxe.root.Array<In>(new In[]{});
					int _g = 0;
					while (( _g < items.length )) {
						object i = items[_g];
						++_g;
						// Requests keep queue order, so index k of the array matches items[k].
						this1.push(global::haxe.lang.Runtime.genericCast<In>(global::haxe.lang.Runtime.getField(i, "request", 1149558607, true)));
					}
					
					requests = this1;
					// Counted before the callback is invoked, so a synchronous completion
					// decrements a count that was already raised.
					this.m_numOutstanding++;
					// Passes the requests and the completion function through the object slots of
					// the two-argument call; the zero doubles fill the unused numeric slots.
					this.m_callback.__hx_invoke2_o(((double) (0) ), requests, ((double) (0) ), new global::utils.RateLimitCargo_process_108__Fun<In,Out>(items, _gthis));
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
					
					
					case 1999661817:
					{
						return new global::haxe.lang.Closure(this, "queueSingle", 1999661817);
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
						this.process();
						break;
					}
					
					
					case 142895533:
					{
						this.resume();
						break;
					}
					
					
					case 1999661817:
					{
						this.queueSingle(global::haxe.lang.Runtime.genericCast<In>(dynargs[0]), ((global::haxe.lang.Function) (dynargs[1]) ));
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
	/// Completion function for one batch; it receives the batch's single output and hands it to
	/// every item in that batch.
	/// </summary>
	public class RateLimitCargo_process_108__Fun<In, Out> : global::haxe.lang.Function
	{
		public RateLimitCargo_process_108__Fun(global::haxe.root.Array<object> items, global::utils.RateLimitCargo<In, Out> _g1) : base(1, 0)
		{
			unchecked
			{
				this.items = items;
				this._g1 = _g1;
			}
			
		}
		
		
		public override object __hx_invoke1_o(double __fn_float1, object __fn_dyn1)
		{
			unchecked
			{
				// When the caller passed the value through the numeric slot, the object slot holds
				// the runtime's undefined marker, so the double is converted instead.
				Out output = ( ( object.ReferenceEquals(__fn_dyn1, global::haxe.lang.Runtime.undefined) ) ? (global::haxe.lang.Runtime.genericCast<Out>(((object) (__fn_float1) ))) : (global::haxe.lang.Runtime.genericCast<Out>(__fn_dyn1)) );
				// Frees the slot before the callbacks run, so a queueSingle made from inside one
				// of them can dispatch right away.
				this._g1.m_numOutstanding--;
				{
					int _g = 0;
					// Every item in the batch receives the same output, whatever m_cancelled is at
					// this point.
					while (( _g < items.length )) {
						object item = items[_g];
						++_g;
						global::haxe.lang.Runtime.callField(item, "callback", 2131139013, new global::haxe.root.Array<object>(new object[]{output}));
					}
					
				}
				
				// Sends the next batch, made of items queued while this one was in flight.
				this._g1.process();
				return null;
			}
		}
		
		
		public global::haxe.root.Array<object> items;
		
		public global::utils.RateLimitCargo<In,Out> _g1;
	}
}
