namespace math
{
	/// <summary>
	/// A rotation quaternion (x, y, z, w), w being the scalar part; (0, 0, 0, 1) is no rotation.
	/// </summary>
	public class Quat : global::haxe.lang.HxObject
	{
		public Quat(global::haxe.lang.EmptyObject empty)
		{
		}
		
		
		/// <summary>
		/// A missing part takes its identity value: 0 for x, y and z, 1 for w.
		/// </summary>
		public Quat(global::haxe.lang.Null<double> x, global::haxe.lang.Null<double> y, global::haxe.lang.Null<double> z, global::haxe.lang.Null<double> w)
		{
			global::math.Quat.__hx_ctor_math_Quat(this, x, y, z, w);
		}
		
		
		public static void __hx_ctor_math_Quat(global::math.Quat __temp_me4, global::haxe.lang.Null<double> x, global::haxe.lang.Null<double> y, global::haxe.lang.Null<double> z, global::haxe.lang.Null<double> w)
		{
			__temp_me4.x = ( (x.hasValue) ? (x.@value) : (0.0) );
			__temp_me4.y = ( (y.hasValue) ? (y.@value) : (0.0) );
			__temp_me4.z = ( (z.hasValue) ? (z.@value) : (0.0) );
			__temp_me4.w = ( (w.hasValue) ? (w.@value) : (1.0) );
		}
		
		
		public static object __hx_createEmpty()
		{
			return new global::math.Quat(((global::haxe.lang.EmptyObject) (global::haxe.lang.EmptyObject.EMPTY) ));
		}
		
		
		/// <summary>
		/// The rotation of radians about axis, right-handed. The axis is normalized first; a zero
		/// axis gives no rotation.
		/// </summary>
		public static global::math.Quat fromAxisRadians(global::math.Vec3D axis, double radians)
		{
			double len = global::System.Math.Sqrt(( ( ( axis.x * axis.x ) + ( axis.y * axis.y ) ) + ( axis.z * axis.z ) ));
			if (( len == 0.0 ))
			{
				return global::math.Quat.make(0.0, 0.0, 0.0, 1.0);
			}
			
			double half = ( radians * 0.5 );
			double s = ( global::System.Math.Sin(half) / len );
			return global::math.Quat.make(( axis.x * s ), ( axis.y * s ), ( axis.z * s ), global::System.Math.Cos(half));
		}
		
		
		/// <summary>
		/// The Hamilton product a * b: the rotation b followed by the rotation a. Neither input is
		/// changed.
		/// </summary>
		public static global::math.Quat mult(global::math.Quat a, global::math.Quat b)
		{
			double rx = ( ( ( ( a.w * b.x ) + ( a.x * b.w ) ) + ( a.y * b.z ) ) - ( a.z * b.y ) );
			double ry = ( ( ( ( a.w * b.y ) - ( a.x * b.z ) ) + ( a.y * b.w ) ) + ( a.z * b.x ) );
			double rz = ( ( ( ( a.w * b.z ) + ( a.x * b.y ) ) - ( a.y * b.x ) ) + ( a.z * b.w ) );
			double rw = ( ( ( ( a.w * b.w ) - ( a.x * b.x ) ) - ( a.y * b.y ) ) - ( a.z * b.z ) );
			return global::math.Quat.make(rx, ry, rz, rw);
		}
		
		
		private static global::math.Quat make(double x, double y, double z, double w)
		{
			global::math.Quat q = new global::math.Quat(((global::haxe.lang.EmptyObject) (global::haxe.lang.EmptyObject.EMPTY) ));
			q.x = x;
			q.y = y;
			q.z = z;
			q.w = w;
			return q;
		}
		
		
		/// <summary>
		/// A new quaternion with the same parts.
		/// </summary>
		public virtual global::math.Quat clone()
		{
			return global::math.Quat.make(this.x, this.y, this.z, this.w);
		}
		
		
		public double x;
		
		public double y;
		
		public double z;
		
		public double w;
	}
}
