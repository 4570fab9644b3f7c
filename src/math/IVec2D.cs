namespace math
{
	/// <summary>
	/// A 2D point in whole cells (the navigation grid's 0.2-unit cells). Pooled like Vec2D: s_pool
	/// holds free points and s_weaks the weak temporaries that freeWeaks hands back each frame.
	/// </summary>
	public class IVec2D : global::haxe.lang.HxObject
	{
		public IVec2D(global::haxe.lang.EmptyObject empty)
		{
		}
		
		
		public IVec2D(int x, int y)
		{
			global::math.IVec2D.__hx_ctor_math_IVec2D(this, x, y);
		}
		
		
		public static void __hx_ctor_math_IVec2D(global::math.IVec2D __temp_me2, int x, int y)
		{
			__temp_me2._x = x;
			__temp_me2._y = y;
			__temp_me2._weak = false;
		}
		
		
		public static object __hx_createEmpty()
		{
			return new global::math.IVec2D(((global::haxe.lang.EmptyObject) (global::haxe.lang.EmptyObject.EMPTY) ));
		}
		
		
		public static object __hx_create(global::haxe.root.Array arr)
		{
			return new global::math.IVec2D(((int) (global::haxe.lang.Runtime.toInt(arr[0])) ), ((int) (global::haxe.lang.Runtime.toInt(arr[1])) ));
		}
		
		
		[global::System.ThreadStatic]
		public static global::haxe.root.Array<object> s_pool = new global::haxe.root.Array<object>(new object[]{});
		
		[global::System.ThreadStatic]
		public static global::haxe.root.Array<object> s_weaks = new global::haxe.root.Array<object>(new object[]{});
		
		/// <summary>
		/// Returns every weak point to the pool and empties s_weaks.
		/// </summary>
		public static void freeWeaks()
		{
			if (( global::math.IVec2D.s_weaks == null ))
			{
				return;
			}
			
			if (( global::math.IVec2D.s_pool == null ))
			{
				global::math.IVec2D.s_pool = new global::haxe.root.Array<object>(new object[]{});
			}
			
			global::haxe.root.Array<object> weaks = global::math.IVec2D.s_weaks;
			int i = 0;
			while (( i < weaks.length ))
			{
				global::math.IVec2D v = ((global::math.IVec2D) (weaks[i]) );
				i++;
				v._weak = false;
				global::math.IVec2D.s_pool.push(v);
			}
			
			global::math.IVec2D.s_weaks = new global::haxe.root.Array<object>(new object[]{});
		}
		
		
		/// <summary>
		/// Saved as its two coordinates; the weak flag is not saved.
		/// </summary>
		public virtual void hxSerialize(global::serialization.Deflater s)
		{
			s.serialize(((object) (this._x) ));
			s.serialize(((object) (this._y) ));
		}
		
		
		public virtual void hxUnserialize(global::serialization.Inflater s, int instanceClassIndex)
		{
			this._x = ((int) (global::haxe.lang.Runtime.toInt(s.unserialize())) );
			this._y = ((int) (global::haxe.lang.Runtime.toInt(s.unserialize())) );
			this._weak = false;
		}
		
		
		public int _x;
		
		public int _y;
		
		public bool _weak;
	}
}
