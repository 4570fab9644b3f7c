namespace math
{
	/// <summary>
	/// One point of a planned path, linked to the next by next. distance is the length walked
	/// from the path's first point to this one, so it only grows along the chain and the last
	/// point's distance is the whole path length. Segments are pooled in s_pool.
	/// </summary>
	public class PathSegment : global::haxe.lang.HxObject
	{
		public PathSegment(global::haxe.lang.EmptyObject empty)
		{
		}
		
		
		/// <summary>
		/// Starts at the origin, unlinked, owning its own point vector.
		/// </summary>
		public PathSegment()
		{
			global::math.PathSegment.__hx_ctor_math_PathSegment(this);
		}
		
		
		public static void __hx_ctor_math_PathSegment(global::math.PathSegment __temp_me6)
		{
			__temp_me6.pt = new global::math.Vec2D(((double) (0) ), ((double) (0) ));
			__temp_me6.next = null;
			__temp_me6.radius = ((double) (0) );
			__temp_me6.distance = ((double) (0) );
		}
		
		
		public static object __hx_createEmpty()
		{
			return new global::math.PathSegment(((global::haxe.lang.EmptyObject) (global::haxe.lang.EmptyObject.EMPTY) ));
		}
		
		
		public static object __hx_create(global::haxe.root.Array arr)
		{
			return new global::math.PathSegment();
		}
		
		
		public static global::haxe.root.Array<object> s_pool = new global::haxe.root.Array<object>(new object[]{});
		
		/// <summary>
		/// Returns seg and every segment after it to the pool, unlinking each. A null seg does
		/// nothing. None of them may be used afterwards.
		/// </summary>
		public static void freeAll(global::math.PathSegment seg)
		{
			if (( global::math.PathSegment.s_pool == null ))
			{
				global::math.PathSegment.s_pool = new global::haxe.root.Array<object>(new object[]{});
			}
			
			while (( seg != null ))
			{
				global::math.PathSegment following = seg.next;
				seg.next = null;
				global::math.PathSegment.s_pool.push(seg);
				seg = following;
			}
			
		}
		
		
		/// <summary>
		/// Links seg after this one and sets seg.distance to this distance plus the straight length
		/// between the two points, e.g. (0,0) at distance 2 then (3,4) gives 7. Anything that
		/// followed this segment is dropped from the chain (not freed). Returns seg, so a chain can
		/// be built with last = last.addNext(n).
		/// </summary>
		public virtual global::math.PathSegment addNext(global::math.PathSegment seg)
		{
			double dx = ( seg.pt._x - this.pt._x );
			double dy = ( seg.pt._y - this.pt._y );
			seg.distance = ( this.distance + global::System.Math.Sqrt(( ( dx * dx ) + ( dy * dy ) )) );
			this.next = seg;
			return seg;
		}
		
		
		/// <summary>
		/// Ends the chain at this segment. The dropped segments are not freed; callers free them
		/// first with freeAll(next).
		/// </summary>
		public virtual void removeNext()
		{
			this.next = null;
		}
		
		
		public global::math.Vec2D pt;
		
		public global::math.PathSegment next;
		
		public double radius;
		
		public double distance;
	}
}
