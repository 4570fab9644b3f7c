namespace math
{
	/// <summary>
	/// One walkable rectangle of a NavMesh. aabb is its leaf in the mesh's rtree, in whole
	/// 0.2-unit cells with right and bottom exclusive. Portal i is the edge shared with the
	/// polygon at index neighborPortals[i] of the mesh's m_polys; portals[i] holds its two ends in
	/// world units. collisionBits and cost are the ground's group bits and pathing cost. The
	/// heap fields (inherited), gscore, closedStamp, entryPoint and the pathingParent links are
	/// scratch state of the mesh's A* search.
	/// </summary>
	public class NavMeshPolygon : global::utils.IntrusiveBinHeapItem
	{
		public NavMeshPolygon(global::haxe.lang.EmptyObject empty) : base(global::haxe.lang.EmptyObject.EMPTY)
		{
		}
		
		
		/// <summary>
		/// An open polygon with no bits, cost 1, no portals and no mesh yet, outside any heap.
		/// </summary>
		public NavMeshPolygon() : base(global::haxe.lang.EmptyObject.EMPTY)
		{
			global::math.NavMeshPolygon.__hx_ctor_math_NavMeshPolygon(this);
		}
		
		
		public static void __hx_ctor_math_NavMeshPolygon(global::math.NavMeshPolygon __temp_me9)
		{
			global::utils.IntrusiveBinHeapItem.__hx_ctor_utils_IntrusiveBinHeapItem(__temp_me9, ((double) (0) ));
			__temp_me9.collisionBits = 0L;
			__temp_me9.cost = ((double) (1) );
			__temp_me9.aabb = null;
			__temp_me9.mesh = null;
			__temp_me9.portals = new global::math.PortalRec[]{};
			__temp_me9.neighborPortals = new int[]{};
			__temp_me9.gscore = ((double) (0) );
			__temp_me9.closedStamp = -1;
			__temp_me9.entryPoint = new global::math.Vec2D(((double) (0) ), ((double) (0) ));
			__temp_me9.pathingParent = null;
			__temp_me9.pathingParentPortal = -1;
		}
		
		
		public static new object __hx_createEmpty()
		{
			return new global::math.NavMeshPolygon(((global::haxe.lang.EmptyObject) (global::haxe.lang.EmptyObject.EMPTY) ));
		}
		
		
		public static new object __hx_create(global::haxe.root.Array arr)
		{
			return new global::math.NavMeshPolygon();
		}
		
		
		/// <summary>
		/// Writes portal portalIdx's right end into v0 and its left end into v1, seen when crossing
		/// from this polygon into the neighbour; the caller's vectors are overwritten, never kept.
		/// </summary>
		public virtual void getPortalVertices(int portalIdx, global::math.Vec2D v0, global::math.Vec2D v1)
		{
			global::math.PortalRec rec = this.portals[portalIdx];
			v0._x = rec.v0._x;
			v0._y = rec.v0._y;
			v1._x = rec.v1._x;
			v1._y = rec.v1._y;
		}
		
		
		/// <summary>
		/// Gives the portal records back to the PortalRec pool and drops the links to the mesh,
		/// its leaf, and the search state. The leaf itself is freed with the mesh's rtree.
		/// </summary>
		public virtual void free()
		{
			if (( this.portals != null ))
			{
				int i = 0;
				while (( i < this.portals.Length ))
				{
					global::math.PortalRec rec = this.portals[i];
					i++;
					if (( rec != null ))
					{
						global::math.PortalRec.s_pool.push(rec);
					}
					
				}
				
			}
			
			this.portals = new global::math.PortalRec[]{};
			this.neighborPortals = new int[]{};
			this.aabb = null;
			this.mesh = null;
			this.pathingParent = null;
			this.pathingParentPortal = -1;
			this.dispose();
		}
		
		
		public long collisionBits;
		
		public double cost;
		
		public global::math.AABBNode aabb;
		
		public global::math.NavMesh mesh;
		
		public global::math.PortalRec[] portals;
		
		public int[] neighborPortals;
		
		public double gscore;
		
		public int closedStamp;
		
		public global::math.Vec2D entryPoint;
		
		public global::math.NavMeshPolygon pathingParent;
		
		public int pathingParentPortal;
	}
}
