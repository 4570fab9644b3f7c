namespace math
{
	/// <summary>
	/// The answer of NavMesh.pathTo: the segment chain (null when no path was found), a copy of
	/// the requested end point, the nav-mesh leaf holding that end point, whether the path is
	/// usable, and its length. Results are pooled; free returns one.
	/// </summary>
	public class PathResult : global::haxe.lang.HxObject
	{
		public PathResult(global::haxe.lang.EmptyObject empty)
		{
		}
		
		
		public PathResult()
		{
			global::math.PathResult.__hx_ctor_math_PathResult(this);
		}
		
		
		public static void __hx_ctor_math_PathResult(global::math.PathResult __temp_me7)
		{
			__temp_me7.firstSegment = null;
			__temp_me7.endPoint = null;
			__temp_me7.endLeaf = null;
			__temp_me7.validPath = false;
			__temp_me7.distance = ((double) (0) );
		}
		
		
		public static object __hx_createEmpty()
		{
			return new global::math.PathResult(((global::haxe.lang.EmptyObject) (global::haxe.lang.EmptyObject.EMPTY) ));
		}
		
		
		public static object __hx_create(global::haxe.root.Array arr)
		{
			return new global::math.PathResult();
		}
		
		
		public static global::haxe.root.Array<object> s_pool = new global::haxe.root.Array<object>(new object[]{});
		
		/// <summary>
		/// Takes a result from the pool, or makes one. distance is the last segment's distance,
		/// which is the path length, or 0 when there is no segment chain. The result takes
		/// ownership of firstSegment and endPoint.
		/// </summary>
		public static global::math.PathResult alloc(global::math.PathSegment firstSegment, global::math.Vec2D endPoint, global::math.AABBNode endLeaf, bool validPath)
		{
			if (( global::math.PathResult.s_pool == null ))
			{
				global::math.PathResult.s_pool = new global::haxe.root.Array<object>(new object[]{});
			}
			
			global::math.PathResult result = default(global::math.PathResult);
			if (( global::math.PathResult.s_pool.length > 0 ))
			{
				result = ((global::math.PathResult) (global::math.PathResult.s_pool.pop().@value) );
			}
			else
			{
				result = new global::math.PathResult();
			}
			
			double length = ((double) (0) );
			global::math.PathSegment seg = firstSegment;
			while (( seg != null ))
			{
				length = seg.distance;
				seg = seg.next;
			}
			
			result.firstSegment = firstSegment;
			result.endPoint = endPoint;
			result.endLeaf = endLeaf;
			result.validPath = validPath;
			result.distance = length;
			return result;
		}
		
		
		/// <summary>
		/// Returns this result and its end point to their pools. The segment chain is freed too
		/// only when freePath is true; callers that keep firstSegment pass false. endLeaf belongs to
		/// the mesh and is never freed here.
		/// </summary>
		public virtual void free(bool freePath)
		{
			if (( freePath && ( this.firstSegment != null ) ))
			{
				global::math.PathSegment.freeAll(this.firstSegment);
			}
			
			if (( this.endPoint != null ))
			{
				if (( global::math.Vec2D.s_pool == null ))
				{
					global::math.Vec2D.s_pool = new global::haxe.root.Array<object>(new object[]{});
				}
				
				global::math.Vec2D.s_pool.push(this.endPoint);
			}
			
			this.firstSegment = null;
			this.endPoint = null;
			this.endLeaf = null;
			this.validPath = false;
			this.distance = ((double) (0) );
			if (( global::math.PathResult.s_pool == null ))
			{
				global::math.PathResult.s_pool = new global::haxe.root.Array<object>(new object[]{});
			}
			
			global::math.PathResult.s_pool.push(this);
		}
		
		
		public global::math.PathSegment firstSegment;
		
		public global::math.Vec2D endPoint;
		
		public global::math.AABBNode endLeaf;
		
		public bool validPath;
		
		public double distance;
	}
}
