namespace math
{
	/// <summary>
	/// A 2D point or direction in world units. Callers do the vector arithmetic inline on _x and
	/// _y; this class keeps the shared pool: s_pool holds free vectors, and s_weaks holds vectors
	/// taken as weak temporaries, which freeWeaks hands back to s_pool once per frame. Each thread
	/// (the main one, the physics thread) keeps its own two lists, so neither takes a vector the
	/// other is using.
	/// </summary>
	public class Vec2D : global::haxe.lang.HxObject
	{
		/// <summary>
		/// Leaves both coordinates at 0 and the vector not weak.
		/// </summary>
		public Vec2D(global::haxe.lang.EmptyObject empty)
		{
		}
		
		
		public Vec2D(double x, double y)
		{
			global::math.Vec2D.__hx_ctor_math_Vec2D(this, x, y);
		}
		
		
		public static void __hx_ctor_math_Vec2D(global::math.Vec2D __temp_me1, double x, double y)
		{
			__temp_me1._x = x;
			__temp_me1._y = y;
			__temp_me1._weak = false;
		}
		
		
		public static object __hx_createEmpty()
		{
			return new global::math.Vec2D(((global::haxe.lang.EmptyObject) (global::haxe.lang.EmptyObject.EMPTY) ));
		}
		
		
		public static object __hx_create(global::haxe.root.Array arr)
		{
			return new global::math.Vec2D(((double) (global::haxe.lang.Runtime.toDouble(arr[0])) ), ((double) (global::haxe.lang.Runtime.toDouble(arr[1])) ));
		}
		
		
		/// <summary>
		/// Free vectors. A popped vector keeps its old coordinates until the taker overwrites them.
		/// </summary>
		[global::System.ThreadStatic]
		public static global::haxe.root.Array<object> s_pool = new global::haxe.root.Array<object>(new object[]{});
		
		/// <summary>
		/// Weak vectors handed out since the last freeWeaks; each one is also still in use.
		/// </summary>
		[global::System.ThreadStatic]
		public static global::haxe.root.Array<object> s_weaks = new global::haxe.root.Array<object>(new object[]{});
		
		/// <summary>
		/// Takes a vector from the pool, or makes one, set to (x, y). A weak vector is owned by the
		/// frame: it is listed in s_weaks and returns to the pool at the next freeWeaks, so it must
		/// not be kept past the frame. A vector that is not weak belongs to the caller.
		/// </summary>
		public static global::math.Vec2D create(double x, double y, bool weak)
		{
			if (( global::math.Vec2D.s_pool == null ))
			{
				global::math.Vec2D.s_pool = new global::haxe.root.Array<object>(new object[]{});
			}
			
			global::math.Vec2D v = default(global::math.Vec2D);
			if (( global::math.Vec2D.s_pool.length > 0 ))
			{
				v = ((global::math.Vec2D) (global::math.Vec2D.s_pool.pop().@value) );
				v._x = x;
				v._y = y;
			}
			else
			{
				v = new global::math.Vec2D(x, y);
			}
			
			v._weak = weak;
			if (weak)
			{
				if (( global::math.Vec2D.s_weaks == null ))
				{
					global::math.Vec2D.s_weaks = new global::haxe.root.Array<object>(new object[]{});
				}
				
				global::math.Vec2D.s_weaks.push(v);
			}
			
			return v;
		}
		
		
		/// <summary>
		/// The vector of the given length pointing at angle radians from the +x axis, turning toward
		/// +y: fromPolar(2, PI/2) is (0, 2). weak defaults to false.
		/// </summary>
		public static global::math.Vec2D fromPolar(double length, double angle, global::haxe.lang.Null<bool> weak)
		{
			bool isWeak = ( weak.hasValue && weak.@value );
			return global::math.Vec2D.create(( length * global::System.Math.Cos(angle) ), ( length * global::System.Math.Sin(angle) ), isWeak);
		}
		
		
		/// <summary>
		/// Returns every weak vector to the pool and empties s_weaks. Runs once per frame, so a weak
		/// vector is valid until then.
		/// </summary>
		public static void freeWeaks()
		{
			if (( global::math.Vec2D.s_weaks == null ))
			{
				return;
			}
			
			if (( global::math.Vec2D.s_pool == null ))
			{
				global::math.Vec2D.s_pool = new global::haxe.root.Array<object>(new object[]{});
			}
			
			global::haxe.root.Array<object> weaks = global::math.Vec2D.s_weaks;
			int i = 0;
			while (( i < weaks.length ))
			{
				global::math.Vec2D v = ((global::math.Vec2D) (weaks[i]) );
				i++;
				v._weak = false;
				global::math.Vec2D.s_pool.push(v);
			}
			
			global::math.Vec2D.s_weaks = new global::haxe.root.Array<object>(new object[]{});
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
			this._x = ((double) (global::haxe.lang.Runtime.toDouble(s.unserialize())) );
			this._y = ((double) (global::haxe.lang.Runtime.toDouble(s.unserialize())) );
			this._weak = false;
		}
		
		
		public double _x;
		
		public double _y;
		
		public bool _weak;
	}
}
