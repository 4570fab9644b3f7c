namespace math
{
	/// <summary>
	/// A 2D position plus a heading in radians (0 faces +x, turning toward +y). Pooled like Vec2D:
	/// s_pool holds free transforms and s_weaks the weak temporaries that freeWeaks hands back each
	/// frame.
	/// </summary>
	public class Transform2D : global::haxe.lang.HxObject
	{
		public Transform2D(global::haxe.lang.EmptyObject empty)
		{
		}
		
		
		/// <summary>
		/// Starts at the origin with heading 0, owning its own position vector.
		/// </summary>
		public Transform2D()
		{
			global::math.Transform2D.__hx_ctor_math_Transform2D(this);
		}
		
		
		public static void __hx_ctor_math_Transform2D(global::math.Transform2D __temp_me5)
		{
			__temp_me5.m_position = new global::math.Vec2D(((double) (0) ), ((double) (0) ));
			__temp_me5.m_rotation = ((double) (0) );
			__temp_me5._weak = false;
		}
		
		
		public static object __hx_createEmpty()
		{
			return new global::math.Transform2D(((global::haxe.lang.EmptyObject) (global::haxe.lang.EmptyObject.EMPTY) ));
		}
		
		
		public static object __hx_create(global::haxe.root.Array arr)
		{
			return new global::math.Transform2D();
		}
		
		
		[global::System.ThreadStatic]
		public static global::haxe.root.Array<object> s_pool = new global::haxe.root.Array<object>(new object[]{});
		
		[global::System.ThreadStatic]
		public static global::haxe.root.Array<object> s_weaks = new global::haxe.root.Array<object>(new object[]{});
		
		/// <summary>
		/// Returns every weak transform to the pool and empties s_weaks.
		/// </summary>
		public static void freeWeaks()
		{
			if (( global::math.Transform2D.s_weaks == null ))
			{
				return;
			}
			
			if (( global::math.Transform2D.s_pool == null ))
			{
				global::math.Transform2D.s_pool = new global::haxe.root.Array<object>(new object[]{});
			}
			
			global::haxe.root.Array<object> weaks = global::math.Transform2D.s_weaks;
			int i = 0;
			while (( i < weaks.length ))
			{
				global::math.Transform2D t = ((global::math.Transform2D) (weaks[i]) );
				i++;
				t._weak = false;
				global::math.Transform2D.s_pool.push(t);
			}
			
			global::math.Transform2D.s_weaks = new global::haxe.root.Array<object>(new object[]{});
		}
		
		
		/// <summary>
		/// A pooled transform with this position and heading; its position vector is its own, so
		/// moving the copy leaves this one alone. weak defaults to false; a weak copy returns to the
		/// pool at the next freeWeaks.
		/// </summary>
		public virtual global::math.Transform2D copy(global::haxe.lang.Null<bool> weak)
		{
			bool isWeak = ( weak.hasValue && weak.@value );
			if (( global::math.Transform2D.s_pool == null ))
			{
				global::math.Transform2D.s_pool = new global::haxe.root.Array<object>(new object[]{});
			}
			
			global::math.Transform2D t = default(global::math.Transform2D);
			if (( global::math.Transform2D.s_pool.length > 0 ))
			{
				t = ((global::math.Transform2D) (global::math.Transform2D.s_pool.pop().@value) );
			}
			else
			{
				t = new global::math.Transform2D();
			}
			
			if (( t.m_position == null ))
			{
				t.m_position = new global::math.Vec2D(((double) (0) ), ((double) (0) ));
			}
			
			t.m_position._x = this.m_position._x;
			t.m_position._y = this.m_position._y;
			t.m_rotation = this.m_rotation;
			t._weak = isWeak;
			if (isWeak)
			{
				if (( global::math.Transform2D.s_weaks == null ))
				{
					global::math.Transform2D.s_weaks = new global::haxe.root.Array<object>(new object[]{});
				}
				
				global::math.Transform2D.s_weaks.push(t);
			}
			
			return t;
		}
		
		
		public global::math.Vec2D m_position;
		
		public double m_rotation;
		
		public bool _weak;
	}
}
