/*
 * Holds a snapshot of a state's name, active flag and timeout list, which
 * StateMState.saveToContainer fills and StateMState.loadFromContainer reads back. The reflection
 * overrides let the Haxe runtime read, write and list these three fields by name and hash, and
 * they pass any other hash on to HxObject.
 */
using System;
using haxe.lang;
using statemachine._StateMState;

namespace statemachine
{
	public class SerializedStateMContainer : HxObject
	{
		/// <summary>
		/// Skips all field setup; __hx_createEmpty uses it when the runtime needs a blank instance.
		/// </summary>
		public    SerializedStateMContainer(global::haxe.lang.EmptyObject empty)
		{
		}
		
		
		public    SerializedStateMContainer()
		{
			unchecked
			{
				global::statemachine.SerializedStateMContainer.__hx_ctor_statemachine_SerializedStateMContainer(this);
			}
		}
		
		
		public static   void __hx_ctor_statemachine_SerializedStateMContainer(global::statemachine.SerializedStateMContainer __temp_me1301)
		{
		}
		
		
		public static new object __hx_createEmpty()
		{
			unchecked
			{
				return new global::statemachine.SerializedStateMContainer(((global::haxe.lang.EmptyObject) (global::haxe.lang.EmptyObject.EMPTY) ));
			}
		}
		
		
		/// <summary>
		/// The argument array is ignored because the parameterless constructor takes nothing from
		/// it.
		/// </summary>
		public static new object __hx_create(global::haxe.root.Array arr)
		{
			unchecked
			{
				return new global::statemachine.SerializedStateMContainer();
			}
		}
		
		
		public  bool active;
		
		public  string name;
		
		/// <summary>
		/// Head of a timeout list; saveToContainer stores the state's own head node here, not
		/// copies of the nodes.
		/// </summary>
		public  global::statemachine._StateMState.StateMTimeout timeouts;
		
		/// <summary>
		/// A known hash assigns its field, converting through Runtime for the bool and the string,
		/// and the value is returned unchanged; an unknown hash falls through to HxObject.
		/// </summary>
		public override   object __hx_setField(string field, int hash, object value, bool handleProperties)
		{
			switch (hash) {
				case 2134913714:
				{
					this.timeouts = ((global::statemachine._StateMState.StateMTimeout) (value) );
					return value;
				}
				
				
				case 373703110:
				{
					this.active = global::haxe.lang.Runtime.toBool(value);
					return value;
				}
				
				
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
			switch (hash) {
				case 2134913714:
				{
					return this.timeouts;
				}
				
				
				case 373703110:
				{
					return this.active;
				}
				
				
				case 1224700491:
				{
					return this.name;
				}
				
				
				default:
				{
					return base.__hx_getField(field, hash, throwErrors, isCheck, handleProperties);
				}
				
			}
		}
		
		
		public override   void __hx_getFields(global::haxe.root.Array<object> baseArr)
		{
			baseArr.push("timeouts");
			baseArr.push("active");
			baseArr.push("name");
			base.__hx_getFields(baseArr);
		}
		
		
	}
}
