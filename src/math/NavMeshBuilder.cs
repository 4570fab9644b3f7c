namespace math
{
	/// <summary>
	/// Collects the ground of a map as non-overlapping rectangles in whole 0.2-unit cells (the
	/// cell size NavMesh.getLeafAtPoint divides by), kept as the leaves of an rtree, and compiles
	/// them into a NavMesh for agents of radius targetRadius. A later add overwrites whatever it
	/// covers. Rectangles whose group bits share a bit with
	/// the builder's blocking bits, and cut-outs made with subtractImpassible, are grown by
	/// targetRadius on every side, so an agent's centre keeps that distance from them.
	/// </summary>
	public class NavMeshBuilder : global::haxe.lang.HxObject
	{
		public NavMeshBuilder(global::haxe.lang.EmptyObject empty)
		{
		}
		
		
		public NavMeshBuilder(double targetRadius, long collisionBits)
		{
			global::math.NavMeshBuilder.__hx_ctor_math_NavMeshBuilder(this, targetRadius, collisionBits);
		}
		
		
		public static void __hx_ctor_math_NavMeshBuilder(global::math.NavMeshBuilder __temp_me10, double targetRadius, long collisionBits)
		{
			__temp_me10.targetRadius = targetRadius;
			__temp_me10.collisionBits = collisionBits;
			__temp_me10.m_root = global::math.AABBNode.alloc(0, 0, 0, 0);
		}
		
		
		public static object __hx_createEmpty()
		{
			return new global::math.NavMeshBuilder(((global::haxe.lang.EmptyObject) (global::haxe.lang.EmptyObject.EMPTY) ));
		}
		
		
		public static object __hx_create(global::haxe.root.Array arr)
		{
			return new global::math.NavMeshBuilder(((double) (global::haxe.lang.Runtime.toDouble(arr[0])) ), ((long) (arr[1]) ));
		}
		
		
		public double targetRadius;
		
		/// <summary>
		/// The blocking bits: ground added with any of these is grown by targetRadius.
		/// </summary>
		public long collisionBits;
		
		/// <summary>
		/// Root of the rtree of ground rectangles; each leaf's userData is a NavMeshPolygon used
		/// only as a record of that ground's collisionBits and cost.
		/// </summary>
		public global::math.AABBNode m_root;
		
		/// <summary>
		/// Lays ground with the given group bits and pathing cost over the rectangle (x, y, w, h),
		/// replacing any ground under it. The rectangle is widened outward to whole cells, and
		/// grown by targetRadius first when its bits are blocking ones. An empty rectangle changes
		/// nothing.
		/// </summary>
		public virtual void @add(double x, double y, double w, double h, long collisionBits, double cost)
		{
			double pad = ( (( ( collisionBits & this.collisionBits ) != 0L )) ? (this.targetRadius) : (0.0) );
			global::math.AABBNode leaf = global::math.NavMeshBuilder.cellRect(( x - pad ), ( y - pad ), ( w + ( pad * 2 ) ), ( h + ( pad * 2 ) ));
			if (( leaf == null ))
			{
				return;
			}
			
			global::math.NavMeshPolygon ground = new global::math.NavMeshPolygon();
			ground.collisionBits = collisionBits;
			ground.cost = cost;
			leaf.userData = ground;
			this.m_root = this.m_root.rtreeInsert(leaf, default(global::haxe.lang.Null<bool>));
		}
		
		
		/// <summary>
		/// Removes all ground from the rectangle (x, y, w, h), widened outward to whole cells,
		/// leaving a hole that no path crosses.
		/// </summary>
		public virtual void subtract(double x, double y, double w, double h)
		{
			global::math.AABBNode cut = global::math.NavMeshBuilder.cellRect(x, y, w, h);
			if (( cut == null ))
			{
				return;
			}
			
			this.m_root = this.m_root.rtreeSubtract(cut);
			cut.free();
		}
		
		
		/// <summary>
		/// Like subtract, but the rectangle is grown by targetRadius on every side first, so agents
		/// of that radius keep clear of the obstacle.
		/// </summary>
		public virtual void subtractImpassible(double x, double y, double w, double h)
		{
			double pad = this.targetRadius;
			this.subtract(( x - pad ), ( y - pad ), ( w + ( pad * 2 ) ), ( h + ( pad * 2 ) ));
		}
		
		
		/// <summary>
		/// Builds a new NavMesh from the ground as it is now: one polygon per ground rectangle, with
		/// that ground's bits and cost, and a portal for every stretch of edge two rectangles share
		/// (corners that only touch make none). The builder stays usable for later changes; the
		/// mesh shares nothing with it.
		/// </summary>
		public virtual global::math.NavMesh compile()
		{
			global::System.Collections.Generic.List<global::math.AABBNode> leaves = new global::System.Collections.Generic.List<global::math.AABBNode>();
			global::math.NavMeshBuilder.collectLeaves(this.m_root, leaves);
			global::haxe.root.Array<object> polys = new global::haxe.root.Array<object>(new object[]{});
			global::math.AABBNode meshRoot = global::math.AABBNode.alloc(0, 0, 0, 0);
			global::System.Collections.Generic.Dictionary<global::math.NavMeshPolygon, int> indexOf = new global::System.Collections.Generic.Dictionary<global::math.NavMeshPolygon, int>();
			int i = 0;
			while (( i < leaves.Count ))
			{
				global::math.AABBNode leaf = leaves[i];
				i++;
				global::math.NavMeshPolygon ground = leaf.userData as global::math.NavMeshPolygon;
				global::math.NavMeshPolygon poly = new global::math.NavMeshPolygon();
				if (( ground != null ))
				{
					poly.collisionBits = ground.collisionBits;
					poly.cost = ground.cost;
				}
				
				global::math.AABBNode node = global::math.AABBNode.alloc(leaf.left, leaf.top, ( leaf.right - leaf.left ), ( leaf.bottom - leaf.top ));
				node.userData = new global::math.NavMeshUserData(poly);
				poly.aabb = node;
				meshRoot = meshRoot.rtreeInsert(node, new global::haxe.lang.Null<bool>(false, true));
				indexOf[poly] = polys.length;
				polys.push(poly);
			}
			
			global::System.Collections.Generic.List<global::math.AABBNode> touching = new global::System.Collections.Generic.List<global::math.AABBNode>();
			global::System.Collections.Generic.List<global::math.PortalRec> portals = new global::System.Collections.Generic.List<global::math.PortalRec>();
			global::System.Collections.Generic.List<int> neighbors = new global::System.Collections.Generic.List<int>();
			int p = 0;
			while (( p < polys.length ))
			{
				global::math.NavMeshPolygon poly = ((global::math.NavMeshPolygon) (polys[p]) );
				p++;
				global::math.AABBNode a = poly.aabb;
				touching.Clear();
				portals.Clear();
				neighbors.Clear();
				global::math.NavMeshBuilder.collectTouching(meshRoot, a, touching);
				int t = 0;
				while (( t < touching.Count ))
				{
					global::math.AABBNode b = touching[t];
					t++;
					global::math.NavMeshPolygon other = ((global::math.NavMeshUserData) (b.userData) ).polygon;
					int lo = 0;
					int hi = 0;
					// v0 is the right end and v1 the left end as seen when crossing from a into b,
					// where facing +x the right hand points to -y: NavMesh.stringPull relies on
					// this order.
					if (( ( b.left == a.right ) || ( b.right == a.left ) ))
					{
						lo = global::System.Math.Max(a.top, b.top);
						hi = global::System.Math.Min(a.bottom, b.bottom);
						if (( hi <= lo ))
						{
							continue;
						}
						
						double x = ( (( b.left == a.right )) ? (( a.right * 0.2 )) : (( a.left * 0.2 )) );
						if (( b.left == a.right ))
						{
							portals.Add(global::math.NavMeshBuilder.allocPortal(x, ( lo * 0.2 ), x, ( hi * 0.2 )));
						}
						else
						{
							portals.Add(global::math.NavMeshBuilder.allocPortal(x, ( hi * 0.2 ), x, ( lo * 0.2 )));
						}
						
					}
					else if (( ( b.top == a.bottom ) || ( b.bottom == a.top ) ))
					{
						lo = global::System.Math.Max(a.left, b.left);
						hi = global::System.Math.Min(a.right, b.right);
						if (( hi <= lo ))
						{
							continue;
						}
						
						double y = ( (( b.top == a.bottom )) ? (( a.bottom * 0.2 )) : (( a.top * 0.2 )) );
						if (( b.top == a.bottom ))
						{
							portals.Add(global::math.NavMeshBuilder.allocPortal(( hi * 0.2 ), y, ( lo * 0.2 ), y));
						}
						else
						{
							portals.Add(global::math.NavMeshBuilder.allocPortal(( lo * 0.2 ), y, ( hi * 0.2 ), y));
						}
						
					}
					else
					{
						continue;
					}
					
					neighbors.Add(indexOf[other]);
				}
				
				poly.portals = portals.ToArray();
				poly.neighborPortals = neighbors.ToArray();
			}
			
			global::math.NavMesh mesh = new global::math.NavMesh(this.targetRadius, meshRoot, polys);
			int m = 0;
			while (( m < polys.length ))
			{
				((global::math.NavMeshPolygon) (polys[m]) ).mesh = mesh;
				m++;
			}
			
			return mesh;
		}
		
		
		/// <summary>
		/// Frees the ground rtree. The builder must not be used afterwards; meshes it compiled are
		/// unaffected.
		/// </summary>
		public virtual void dispose()
		{
			if (( this.m_root != null ))
			{
				this.m_root.free();
				this.m_root = null;
			}
			
		}
		
		
		/// <summary>
		/// The pooled cell box covering (x, y, w, h) in world units, widened outward to whole cells:
		/// x 1.05 to 1.95 gives cells 5 to 10. Returns null when the box has no area. Values within
		/// 1e-9 of a cell edge count as on it, so 0.6 / 0.2 is cell 3, not 2.
		/// </summary>
		private static global::math.AABBNode cellRect(double x, double y, double w, double h)
		{
			int left = ((int) (global::System.Math.Floor(( ( x / 0.2 ) + 1E-09 ))) );
			int top = ((int) (global::System.Math.Floor(( ( y / 0.2 ) + 1E-09 ))) );
			int right = ((int) (global::System.Math.Ceiling(( ( ( x + w ) / 0.2 ) - 1E-09 ))) );
			int bottom = ((int) (global::System.Math.Ceiling(( ( ( y + h ) / 0.2 ) - 1E-09 ))) );
			if (( ( right <= left ) || ( bottom <= top ) ))
			{
				return null;
			}
			
			return global::math.AABBNode.alloc(left, top, ( right - left ), ( bottom - top ));
		}
		
		
		private static global::math.PortalRec allocPortal(double x0, double y0, double x1, double y1)
		{
			global::math.PortalRec rec = default(global::math.PortalRec);
			if (( global::math.PortalRec.s_pool.length > 0 ))
			{
				rec = ((global::math.PortalRec) (global::math.PortalRec.s_pool.pop().@value) );
			}
			else
			{
				rec = new global::math.PortalRec();
			}
			
			rec.v0._x = x0;
			rec.v0._y = y0;
			rec.v1._x = x1;
			rec.v1._y = y1;
			return rec;
		}
		
		
		/// <summary>
		/// Adds every leaf under node; a node with no children counts only when it has a parent, as
		/// an empty root is no ground.
		/// </summary>
		private static void collectLeaves(global::math.AABBNode node, global::System.Collections.Generic.List<global::math.AABBNode> leaves)
		{
			if (( node == null ))
			{
				return;
			}
			
			if (( node.firstChild != null ))
			{
				global::math.AABBNode child = node.firstChild;
				while (( child != null ))
				{
					global::math.NavMeshBuilder.collectLeaves(child, leaves);
					child = child.nextSibling;
				}
				
			}
			else if (( node.parent != null ))
			{
				leaves.Add(node);
			}
			
		}
		
		
		/// <summary>
		/// Adds every leaf under node, other than box itself, whose box overlaps or touches box.
		/// </summary>
		private static void collectTouching(global::math.AABBNode node, global::math.AABBNode box, global::System.Collections.Generic.List<global::math.AABBNode> found)
		{
			if (( ( ( ( node.left > box.right ) || ( node.right < box.left ) ) || ( node.top > box.bottom ) ) || ( node.bottom < box.top ) ))
			{
				return;
			}
			
			if (( node.firstChild != null ))
			{
				global::math.AABBNode child = node.firstChild;
				while (( child != null ))
				{
					global::math.NavMeshBuilder.collectTouching(child, box, found);
					child = child.nextSibling;
				}
				
			}
			else if (( ( node.parent != null ) && ( node != box ) ))
			{
				found.Add(node);
			}
			
		}
		
		
	}
}
