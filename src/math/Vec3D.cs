namespace math
{
	/// <summary>
	/// A 3D point or scale; y is up, and the 2D simulation's (x, y) maps to (x, z).
	/// </summary>
	public class Vec3D : global::haxe.lang.HxObject
	{
		public Vec3D(global::haxe.lang.EmptyObject empty)
		{
		}
		
		
		public Vec3D(double x, double y, double z)
		{
			global::math.Vec3D.__hx_ctor_math_Vec3D(this, x, y, z);
		}
		
		
		public static void __hx_ctor_math_Vec3D(global::math.Vec3D __temp_me3, double x, double y, double z)
		{
			__temp_me3.x = x;
			__temp_me3.y = y;
			__temp_me3.z = z;
		}
		
		
		public static object __hx_createEmpty()
		{
			return new global::math.Vec3D(((global::haxe.lang.EmptyObject) (global::haxe.lang.EmptyObject.EMPTY) ));
		}
		
		
		public static object __hx_create(global::haxe.root.Array arr)
		{
			return new global::math.Vec3D(((double) (global::haxe.lang.Runtime.toDouble(arr[0])) ), ((double) (global::haxe.lang.Runtime.toDouble(arr[1])) ), ((double) (global::haxe.lang.Runtime.toDouble(arr[2])) ));
		}
		
		
		/// <summary>
		/// A new vector with the same coordinates.
		/// </summary>
		public virtual global::math.Vec3D clone()
		{
			return new global::math.Vec3D(this.x, this.y, this.z);
		}
		
		
		public double x;
		
		public double y;
		
		public double z;
	}
}
