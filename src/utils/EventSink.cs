/*
 * A generic holder that ties a source value to three listener arrays (listeners, m_toAdd,
 * m_toRemove) and an integer m_dispatching counter, all set up by the static constructor helper.
 * Apart from that state, the class implements the Haxe runtime's reflection protocol.
 * __hx_getField, __hx_setField and their double variants switch on a field hash to read or write
 * one of the five fields, and pass any unknown hash to the base HxObject. utils_EventSink_cast
 * relies on that protocol: when a different type-argument pair is requested, it copies each
 * reflected field into a new instance.
 */
using System;
using haxe.lang;

namespace utils
{
	public sealed class EventSink<Source, Itf> : haxe.lang.HxObject, global::haxe.lang.IGenericObject, global::utils.EventSink
	{
		/// <summary>
		/// Leaves every field at its default. __hx_createEmpty uses it, and so does
		/// utils_EventSink_cast, which then copies the fields in.
		/// </summary>
		public   EventSink(haxe.lang.EmptyObject empty)
		{
		}
		
		
		public   EventSink(Source source) : base()
		{
			global::utils.EventSink<object, object>.__hx_ctor_utils_EventSink<Source, Itf>(this, source);
		}
		
		
		/// <summary>
		/// Starts all three arrays empty and m_dispatching at 0. The instance being built is passed
		/// in, so the helper serves any Source_c/Itf_c pair.
		/// </summary>
		public static   void __hx_ctor_utils_EventSink<Source_c, Itf_c>(global::utils.EventSink<Source_c, Itf_c> __temp_me1346, Source_c source)
		{
			__temp_me1346.source = source;
			__temp_me1346.listeners = new global::haxe.root.Array<Itf_c>(new Itf_c[]{});
			__temp_me1346.m_toAdd = new global::haxe.root.Array<Itf_c>(new Itf_c[]{});
			__temp_me1346.m_toRemove = new global::haxe.root.Array<Itf_c>(new Itf_c[]{});
			__temp_me1346.m_dispatching = 0;
		}
		
		
		public static new object __hx_cast<Source_c_c, Itf_c_c>(global::utils.EventSink me)
		{
			// A null argument yields null. Otherwise the instance's own utils_EventSink_cast
			// decides whether a copy is needed.
			return ((global::utils.EventSink) (me) ) != null ? ((global::utils.EventSink) (me) ).utils_EventSink_cast<Source_c_c, Itf_c_c>() : default(object);
		}
		
		
		public static new object __hx_createEmpty()
		{
			return new global::utils.EventSink<object, object>(((haxe.lang.EmptyObject) (haxe.lang.EmptyObject.EMPTY) ));
		}
		
		
		public static new object __hx_create(global::haxe.root.Array arr)
		{
			// arr[0] becomes source, and the result is always an EventSink<object, object>.
			return new global::utils.EventSink<object, object>(((object) (arr[0]) ));
		}
		
		
		public   object utils_EventSink_cast<Source_c, Itf_c>()
		{
			// When both type arguments match, the instance itself is returned and nothing is
			// copied.
			if (( global::haxe.lang.Runtime.eq(typeof(Source), typeof(Source_c)) && global::haxe.lang.Runtime.eq(typeof(Itf), typeof(Itf_c)) )) {
				return ((object) (this) );
			}
			
			global::utils.EventSink<Source_c, Itf_c> me_c = new global::utils.EventSink<Source_c, Itf_c>(((haxe.lang.EmptyObject) (haxe.lang.EmptyObject.EMPTY) ));
			// Fields are copied by name through Reflect, so each value passes through me_c's
			// __hx_setField, where the array fields are recast to Array<Itf_c>.
			global::haxe.root.Array<object> __temp_fields1347 = global::haxe.root.Reflect.fields(this);
			{
				int _g = 0;
				while (( _g < ((int) (((global::haxe.root.Array) (__temp_fields1347) ).length) ) )){
					string __temp_field1348 = global::haxe.lang.Runtime.toString(((global::haxe.root.Array) (__temp_fields1347) ).__get(((int) (_g++) )));
					global::haxe.root.Reflect.setField(((object) (me_c) ), __temp_field1348, global::haxe.root.Reflect.field(((object) (this) ), __temp_field1348));
				}
				
			}
			
			return ((object) (me_c) );
		}
		
		
		public   Source source;
		
		public   global::haxe.root.Array<Itf> listeners;
		
		public   global::haxe.root.Array<Itf> m_toAdd;
		
		public   global::haxe.root.Array<Itf> m_toRemove;
		
		public   int m_dispatching;
		
		public override   double __hx_setField_f(string @field, int hash, double value, bool handleProperties)
		{
			switch (hash)
			{
				case 2142358614:
				{
					// The double is truncated toward zero, so 2.7 stores 2.
					this.m_dispatching = ((int) (value) );
					return value;
				}
				
				
				case 842117339:
				{
					// The double is boxed and cast to Source, and the return converts source back
					// to a double.
					this.source = global::haxe.lang.Runtime.genericCast<Source>(((object) (value) ));
					return global::haxe.lang.Runtime.toDouble(((object) (value) ));
				}
				
				
				default:
				{
					return base.__hx_setField_f(@field, hash, value, handleProperties);
				}
				
			}
			
		}
		
		
		public override   object __hx_setField(string @field, int hash, object value, bool handleProperties)
		{
			switch (hash)
			{
				case 2142358614:
				{
					this.m_dispatching = ((int) (global::haxe.lang.Runtime.toInt(value)) );
					return value;
				}
				
				case 1393706353:
				{
					this.m_toRemove = ((global::haxe.root.Array<Itf>) (global::haxe.root.Array<object>.__hx_cast<Itf>(((global::haxe.root.Array) (value) ))) );
					return value;
				}
				
				case 1150712532:
				{
					this.m_toAdd = ((global::haxe.root.Array<Itf>) (global::haxe.root.Array<object>.__hx_cast<Itf>(((global::haxe.root.Array) (value) ))) );
					return value;
				}
				
				case 1938711935:
				{
					this.listeners = ((global::haxe.root.Array<Itf>) (global::haxe.root.Array<object>.__hx_cast<Itf>(((global::haxe.root.Array) (value) ))) );
					return value;
				}
				
				case 842117339:
				{
					this.source = global::haxe.lang.Runtime.genericCast<Source>(value);
					return value;
				}
				
				default:
				{
					return base.__hx_setField(@field, hash, value, handleProperties);
				}
				
			}
			
		}
		
		
		public override   object __hx_getField(string @field, int hash, bool throwErrors, bool isCheck, bool handleProperties)
		{
			switch (hash)
			{
				case 2142358614:
				{
					return this.m_dispatching;
				}
				
				
				case 1393706353:
				{
					return this.m_toRemove;
				}
				
				
				case 1150712532:
				{
					return this.m_toAdd;
				}
				
				
				case 1938711935:
				{
					return this.listeners;
				}
				
				
				case 842117339:
				{
					return this.source;
				}
				
				default:
				{
					return base.__hx_getField(@field, hash, throwErrors, isCheck, handleProperties);
				}
				
			}
			
		}
		
		
		public override   double __hx_getField_f(string @field, int hash, bool throwErrors, bool handleProperties)
		{
			switch (hash)
			{
				case 2142358614:
				{
					return ((double) (this.m_dispatching) );
				}
				
				
				case 842117339:
				{
					return global::haxe.lang.Runtime.toDouble(((object) (this.source) ));
				}
				
				default:
				{
					return base.__hx_getField_f(@field, hash, throwErrors, handleProperties);
				}
				
			}
			
		}
		
		
		public override   void __hx_getFields(global::haxe.root.Array<object> baseArr)
		{
			// These names are what utils_EventSink_cast copies, and the base class then adds its
			// own.
			baseArr.push("m_dispatching");
			baseArr.push("m_toRemove");
			baseArr.push("m_toAdd");
			baseArr.push("listeners");
			baseArr.push("source");
			{
				base.__hx_getFields(baseArr);
			}
			
		}
		
		
	}
}
