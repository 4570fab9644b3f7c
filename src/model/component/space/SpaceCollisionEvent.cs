/*
 * Carries one collision notice between two bodies: a start flag plus bodies a and b, where either
 * body may be null for the world. The remaining members serve the Haxe runtime: the create methods
 * build instances, and the field accessors match a precomputed name hash against the three fields
 * and pass any other hash to HxObject.
 */
using System;

namespace model.component.space
{
	public class SpaceCollisionEvent : global::haxe.lang.HxObject
	{
		/// <summary>
		/// * $type List<SpaceCollisionEvent> - no longer used
		/// </summary>
		public static global::haxe.root.Array<object> s_freeList;
		
		public bool start;
		
		/// <summary>
		/// * $type Body; first body in the pair - could be NULL for world
		/// </summary>
		public global::model.component.space.body.Body a;
		
		/// <summary>
		/// * $type Body; second body in the pair - could be NULL for world
		/// </summary>
		public global::model.component.space.body.Body b;
		
		/// <summary>
		/// Skips __hx_ctor, so a, b and start keep their C# defaults; __hx_createEmpty builds
		/// through this path.
		/// </summary>
		public SpaceCollisionEvent(global::haxe.lang.EmptyObject empty) : base(empty)
		{
		}
		
		
		public SpaceCollisionEvent() : this(global::haxe.lang.EmptyObject.EMPTY)
		{
			global::model.component.space.SpaceCollisionEvent.__hx_ctor_model_component_space_SpaceCollisionEvent(this);
		}
		
		static SpaceCollisionEvent()
		{
			// Runs once before the first static access, so s_freeList holds an empty array rather
			// than null.
			global::model.component.space.SpaceCollisionEvent.s_freeList = new global::haxe.root.Array<object>(new object[]{});
		}
		
		
		public static void __hx_ctor_model_component_space_SpaceCollisionEvent(global::model.component.space.SpaceCollisionEvent __temp_me643)
		{
		}
		
		
		public static new object __hx_createEmpty()
		{
			return new global::model.component.space.SpaceCollisionEvent(((global::haxe.lang.EmptyObject) (global::haxe.lang.EmptyObject.EMPTY) ));
		}
		
		
		public static new object __hx_create(global::haxe.root.Array arr)
		{
			// arr is ignored: every instance starts with null bodies and start false, since
			// __hx_ctor sets nothing.
			return new global::model.component.space.SpaceCollisionEvent();
		}
		
		
		/// <summary>
		/// start is converted with Runtime.toBool, while a and b are plain casts, so a value that
		/// is not a Body (null aside) throws InvalidCastException.
		/// </summary>
		public override object __hx_setField(string field, int hash, object value, bool handleProperties)
		{
			switch (hash)
			{
				case 98:
				{
					this.b = ((global::model.component.space.body.Body) (value) );
					return value;
				}
				
				
				case 97:
				{
					this.a = ((global::model.component.space.body.Body) (value) );
					return value;
				}
				
				
				case 67859554:
				{
					this.start = global::haxe.lang.Runtime.toBool(value);
					return value;
				}
				
				
				default:
				{
					return base.__hx_setField(field, hash, value, handleProperties);
				}
				
			}
			
		}
		
		
		public override object __hx_getField(string field, int hash, bool throwErrors, bool isCheck, bool handleProperties)
		{
			switch (hash)
			{
				case 98:
				{
					return this.b;
				}
				
				
				case 97:
				{
					return this.a;
				}
				
				
				case 67859554:
				{
					return this.start;
				}
				
				
				default:
				{
					return base.__hx_getField(field, hash, throwErrors, isCheck, handleProperties);
				}
				
			}
			
		}
		
		
		/// <summary>
		/// Adds this class's three field names first, then the base class appends its own.
		/// </summary>
		public override void __hx_getFields(global::haxe.root.Array<object> baseArr)
		{
			baseArr.push("b");
			baseArr.push("a");
			baseArr.push("start");
			{
				base.__hx_getFields(baseArr);
			}
			
		}
		
		
	}
}
