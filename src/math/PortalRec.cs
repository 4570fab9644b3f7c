namespace math
{
	/// <summary>
	/// The two end points of a portal, the edge shared by two nav-mesh polygons. In a polygon's
	/// own portal list v0 is the right end and v1 the left end, seen when crossing from that
	/// polygon into its neighbour. Records are pooled in s_pool, which exists from the start.
	/// </summary>
	public class PortalRec : global::haxe.lang.HxObject
	{
		public PortalRec(global::haxe.lang.EmptyObject empty)
		{
		}
		
		
		/// <summary>
		/// Both ends start at the origin, each a vector of its own.
		/// </summary>
		public PortalRec()
		{
			global::math.PortalRec.__hx_ctor_math_PortalRec(this);
		}
		
		
		public static void __hx_ctor_math_PortalRec(global::math.PortalRec __temp_me8)
		{
			__temp_me8.v0 = new global::math.Vec2D(((double) (0) ), ((double) (0) ));
			__temp_me8.v1 = new global::math.Vec2D(((double) (0) ), ((double) (0) ));
		}
		
		
		public static object __hx_createEmpty()
		{
			return new global::math.PortalRec(((global::haxe.lang.EmptyObject) (global::haxe.lang.EmptyObject.EMPTY) ));
		}
		
		
		public static object __hx_create(global::haxe.root.Array arr)
		{
			return new global::math.PortalRec();
		}
		
		
		public static global::haxe.root.Array<object> s_pool = new global::haxe.root.Array<object>(new object[]{});
		
		public global::math.Vec2D v0;
		
		public global::math.Vec2D v1;
	}
}
