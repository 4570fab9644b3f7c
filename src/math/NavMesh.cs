/*
 * Implements path planning over a polygon navigation mesh whose polygons are indexed by an
 * axis-aligned bounding-box tree. getLeafAtPoint and getPolyAtPoint map a world point to the tree
 * leaf and polygon under it. pathTo finds the start and end polygons and runs astar, which keeps
 * its search state in fields on each NavMeshPolygon (gscore, value, entryPoint, pathingParent,
 * closedStamp). pathTo then walks the parent links back into a list of portal records, and
 * stringPull turns that list into a chain of PathSegments. Points, segments and portal records
 * come from static pools through the alloc helpers, and every point lookup writes into the one
 * shared static s_fixedPt.
 */
using System;
using haxe.lang;
namespace math
{
	public class NavMesh : haxe.lang.HxObject
	{
		/// <summary>
		/// Builds an instance with no fields set; __hx_createEmpty uses it, and the fields keep
		/// their default values until assigned.
		/// </summary>
		public    NavMesh(haxe.lang.EmptyObject empty)
		{
		}
		
		
		/// <summary>
		/// The guard is constant-true, so construction always goes through the static initializer
		/// below.
		/// </summary>
		public    NavMesh(double targetRadius, global::math.AABBNode rtree, global::haxe.root.Array<object> polys)
		{
			if ((!(((bool) (false) ))))
			{
				global::math.NavMesh.__hx_ctor_math_NavMesh(this, targetRadius, rtree, polys);
			}
			
		}
		
		
		/// <summary>
		/// Post-increment hands out IDs 0, 1, 2, … in construction order. The tree and polygon
		/// array are stored as given, and the search stamp starts at 0.
		/// </summary>
		public static   void __hx_ctor_math_NavMesh(global::math.NavMesh __temp_me228, double targetRadius, global::math.AABBNode rtree, global::haxe.root.Array<object> polys)
		{
			__temp_me228.uniqueID = global::math.NavMesh.s_nextUniqueID++;
			__temp_me228.targetRadius = targetRadius;
			__temp_me228.m_rtreeRoot = rtree;
			__temp_me228.m_polys = polys;
			__temp_me228.m_pathPlanStamp = 0;
		}
		
		
		public static new object __hx_createEmpty()
		{
			return new global::math.NavMesh(((haxe.lang.EmptyObject) (haxe.lang.EmptyObject.EMPTY) ));
		}
		
		
		/// <summary>
		/// Rebuilds a mesh from a dynamic argument array: index 0 is the radius, 1 the tree root, 2
		/// the polygon array.
		/// </summary>
		public static new object __hx_create(global::haxe.root.Array arr)
		{
			return new global::math.NavMesh(((double) (global::haxe.lang.Runtime.toDouble(arr[0])) ), ((global::math.AABBNode) (arr[1]) ), ((global::haxe.root.Array<object>) (global::haxe.root.Array<object>.__hx_cast<object>(((global::haxe.root.Array) (arr[2]) ))) ));
		}
		
		
		/// <summary>
		/// Next ID to assign; the static constructor sets it to 0.
		/// </summary>
		public static int s_nextUniqueID;
		
		/// <summary>
		/// Scratch grid point reused by every getLeafAtPoint call, so a lookup overwrites the
		/// coordinates left by the previous one.
		/// </summary>
		public static global::math.IVec2D s_fixedPt;
		
		public  int uniqueID;
		
		public  double targetRadius;
		
		/// <summary>
		/// Polygons addressed by the indices stored in each polygon's neighborPortals, as astar
		/// reads them.
		/// </summary>
		public  global::haxe.root.Array<object> m_polys;
		
		public  global::math.AABBNode m_rtreeRoot;
		
		/// <summary>
		/// Incremented once per astar run. A polygon counts as closed only when its closedStamp
		/// equals the current value, so old marks expire without clearing each polygon.
		/// </summary>
		public  int m_pathPlanStamp;
		
		/// <summary>
		/// Frees every polygon, then the tree root. Afterwards m_rtreeRoot is null, so
		/// getLeafAtPoint returns null.
		/// </summary>
		public virtual   void dispose()
		{
			int idx = 0;
			global::haxe.root.Array<object> polys = this.m_polys;
			while (( idx < polys.length ))
			{
				global::math.NavMeshPolygon poly = ((global::math.NavMeshPolygon) (polys[idx]) );
				
				 ++ idx;
				poly.free();
			}
			
			this.m_polys = null;
			if (( this.m_rtreeRoot != null ))
			{
				this.m_rtreeRoot.free();
				this.m_rtreeRoot = null;
			}
			
		}
		
		
		/// <summary>
		/// Converts the point to integer cells of 0.2 units by dividing and truncating toward zero,
		/// e.g. x = 1.05 gives 5 and x = -0.1 gives 0. It returns lastLeaf when the cell lies
		/// inside it, otherwise it queries the tree.
		/// </summary>
		public virtual   global::math.AABBNode getLeafAtPoint(global::math.Vec2D pt, global::math.AABBNode lastLeaf)
		{
			global::math.AABBNode resultAABB = default(global::math.AABBNode);
			global::math.IVec2D ipt = global::math.NavMesh.s_fixedPt;
			ipt._x = ((int) (((double) ((pt._x / 0.200000)) )) );
			ipt._y = ((int) (((double) ((pt._y / 0.200000)) )) );
			// The cached-leaf shortcut only runs when a previous leaf is supplied.
			bool enableInlinedPointInLeaf = (lastLeaf != null);
			bool inlinedPtInLastLeaf = false;
			if (enableInlinedPointInLeaf)
			{
				// Because inclusive is fixed false, only the half-open test applies: left <= x <
				// right and top <= y < bottom.
				bool inclusive = false;
				inlinedPtInLastLeaf = ( ( ( ipt._x >= lastLeaf.left ) && ( ipt._y >= lastLeaf.top ) ) && ( ( ( inclusive && ( ipt._x <= lastLeaf.right ) ) && ( ipt._y <= lastLeaf.bottom ) ) || ( ( ! (inclusive) && ( ipt._x < lastLeaf.right ) ) && ( ipt._y < lastLeaf.bottom ) ) ) );
			}
			
			if (( enableInlinedPointInLeaf && inlinedPtInLastLeaf ))
			{
				return lastLeaf;
			}
			
			if (( this.m_rtreeRoot != null ))
			{
				// The query with the flag true runs only when the query with false finds no leaf;
				// null is returned when both fail or there is no tree.
				resultAABB = this.m_rtreeRoot.rtreeQueryPoint(ipt, false);
				if (( resultAABB == null ))
				{
					resultAABB = this.m_rtreeRoot.rtreeQueryPoint(ipt, true);
				}
				
			}
			
			return resultAABB;
		}
		
		
		/// <summary>
		/// A cached polygon's leaf is used as the shortcut only when that polygon belongs to this
		/// mesh, so a polygon from another mesh cannot return a foreign leaf.
		/// </summary>
		public virtual   global::math.NavMeshPolygon getPolyAtPoint(global::math.Vec2D pt, global::math.NavMeshPolygon cachedPolygon)
		{
			global::math.AABBNode retTree = this.getLeafAtPoint(pt, ( (( ( cachedPolygon != null ) && ( cachedPolygon.mesh == this ) )) ? (cachedPolygon.aabb) : (default(global::math.AABBNode)) ));
			if (( retTree != null ))
			{
				// Each leaf's userData is expected to be a NavMeshUserData that links back to its
				// polygon.
				global::math.NavMeshUserData data = ((global::math.NavMeshUserData) (retTree.userData) );
				return data.polygon;
			}
			
			return null;
		}
		
		
		/// <summary>
		/// Hands fn to the tree's leaf traversal; this needs a tree root, so it must not follow
		/// dispose.
		/// </summary>
		public virtual   void forPolys(global::haxe.lang.Function fn)
		{
			this.m_rtreeRoot.forLeaves(fn);
		}
		
		
		/// <summary>
		/// A* over polygons. The heap is ordered by value = gscore + straight-line estimate, and it
		/// returns whether endPoly was reached. The path is left in the polygons' pathingParent and
		/// pathingParentPortal links.
		/// </summary>
		public virtual   bool astar(global::math.NavMeshPolygon startPoly, global::math.NavMeshPolygon endPoly, global::math.Vec2D startPoint, global::math.Vec2D endPoint, long collisionBits, long exceptBits)
		{
			long savedStartBits = startPoly.collisionBits;
			// Clearing the start and end collision bits stops the filter below from rejecting the
			// endpoints; the saved bits are put back before every return.
			startPoly.collisionBits = ((long) (0) );
			long savedEndBits = endPoly.collisionBits;
			endPoly.collisionBits = ((long) (0) );
			// This early return also restores the bits saved above.
			if (( ((global::System.Array) (endPoly.portals) ).Length == 0 ))
			{
				startPoly.collisionBits = savedStartBits;
				endPoly.collisionBits = savedEndBits;
				return false;
			}
			
			// A fresh stamp makes closedStamp marks from earlier searches stale.
			this.m_pathPlanStamp++;
			int pathPlanStamp = this.m_pathPlanStamp;
			global::haxe.root.Array<object> polys = this.m_polys;
			global::utils.IntrusiveBinHeap nodeHeap = new global::utils.IntrusiveBinHeap(default(global::utils._FastArray._FastArray<global::utils.IntrusiveBinHeapItem>));
			// Start cost is 0, and its heap key is the straight-line distance, e.g. start (0,0)
			// and end (3,4) give 5.
			startPoly.gscore = ((double) (0.0) );
			double distToEnd = ((double) (0.0) );
			double dx = ( startPoint._x - endPoint._x );
			double dy = ( startPoint._y - endPoint._y );
			distToEnd = ( ( dx * dx ) + ( dy * dy ) );
			startPoly.value = ((double) (global::System.Math.Sqrt(distToEnd)) );
			global::math.Vec2D i = startPoly.entryPoint;
			i._x = startPoint._x;
			// The start polygon's entry point is the start position itself; neighbours' entry
			// points are set when they are relaxed.
			i._y = startPoint._y;
			global::math.Vec2D portalVert0 = i;
			nodeHeap.insert(startPoly);
			bool found = false;
			int count = 0;
			global::math.Vec2D ep0 = global::math.NavMesh.allocVec2D(((double) (0.0) ), ((double) (0.0) ));
			global::math.Vec2D ep1 = global::math.NavMesh.allocVec2D(((double) (0.0) ), ((double) (0.0) ));
			while (( nodeHeap.m_heap.length > 0 ))
			{
				count++;
				// Peeks at the heap top without removing it; the search ends only when endPoly is
				// the cheapest open node, not when it is first pushed.
				global::math.NavMeshPolygon poly = ((global::math.NavMeshPolygon) (nodeHeap.m_heap.__a[0]) );
				if (( poly == endPoly ))
				{
					found = true;
					break;
				}
				
				// The node is removed and marked closed before its neighbours are expanded, so a
				// link back to it is skipped.
				nodeHeap.extract();
				poly.closedStamp = pathPlanStamp;
				int numPortals = ((global::System.Array) (poly.neighborPortals) ).Length;
				{
					int nextPortal = 0;
					while (( nextPortal < numPortals ))
					{
						int portalIdx = nextPortal++;
						int neighborIdx = poly.neighborPortals[portalIdx];
						// A negative index marks a portal with no neighbouring polygon.
						if (( neighborIdx < 0 ))
						{
							continue;
						}
						
						global::math.NavMeshPolygon neighbor = ((global::math.NavMeshPolygon) (polys[neighborIdx]) );
						if (( neighbor.closedStamp == pathPlanStamp ))
						{
							continue;
						}
						
						long nectarColliderBits = neighbor.collisionBits;
						// A neighbour is blocked when its bits overlap collisionBits and do not
						// overlap exceptBits. With collisionBits 0b0101 and exceptBits 0b0100,
						// bits 0b0001 are blocked and bits 0b0101 pass.
						if (( (( ( nectarColliderBits & collisionBits ) != 0 )) && (( ( nectarColliderBits & exceptBits ) == 0 )) ))
						{
							continue;
						}
						
						double portalDist = ((double) (0) );
						global::math.Vec2D etp = default(global::math.Vec2D);
						global::math.Vec2D sp = poly.entryPoint;
						// Fills ep0 and ep1 with the portal's two endpoints; these temporaries are
						// reused for every portal.
						poly.getPortalVertices(portalIdx, ep0, ep1);
						double ep0dist = ((double) (0.0) );
						double ep0dx = ( ep0._x - sp._x );
						double ep0dy = ( ep0._y - sp._y );
						ep0dist = ( ( ep0dx * ep0dx ) + ( ep0dy * ep0dy ) );
						double ep1dist = ((double) (0.0) );
						double ep1dx = ( ep1._x - sp._x );
						double ep1dy = ( ep1._y - sp._y );
						ep1dist = ( ( ep1dx * ep1dx ) + ( ep1dy * ep1dy ) );
						// Step cost runs to whichever portal endpoint is nearer this polygon's
						// entry point. From entry (0,0), endpoints (3,4) and (6,8) have squared
						// distances 25 and 100, so (3,4) is picked at distance 5.
						if (( ep0dist < ep1dist ))
						{
							etp = ep0;
							portalDist = ((double) (global::System.Math.Sqrt(ep0dist)) );
						}
						else
						{
							etp = ep1;
							portalDist = ((double) (global::System.Math.Sqrt(ep1dist)) );
						}
						
						double polyPenalty = ((double) (poly.cost) );
						// The distance is scaled by the current polygon's cost, e.g. cost 2 turns
						// 5 into 10.
						polyPenalty = ( polyPenalty * portalDist );
						double gscore = ( poly.gscore + polyPenalty );
						// A heapIndex below 0 is treated as not yet in the heap; otherwise the
						// neighbour is updated only when this route is cheaper.
						if (( ( neighbor.heapIndex < 0 ) || ( gscore < neighbor.gscore ) ))
						{
							double distToEnd1 = ((double) (0.0) );
							// The heuristic is the straight-line distance from the chosen portal
							// endpoint to endPoint.
							double ex = ( etp._x - endPoint._x );
							double ey = ( etp._y - endPoint._y );
							distToEnd1 = ( ( ex * ex ) + ( ey * ey ) );
							double estimateToEnd = ((double) (global::System.Math.Sqrt(distToEnd1)) );
							double gscoreplusdist = ( gscore + estimateToEnd );
							neighbor.pathingParent = poly;
							neighbor.pathingParentPortal = portalIdx;
							// The chosen endpoint is copied into the neighbour's own entryPoint,
							// because ep0/ep1 are overwritten at the next portal.
							global::math.Vec2D ep = neighbor.entryPoint;
							ep._x = etp._x;
							ep._y = etp._y;
							global::math.Vec2D entryPoint = ep;
							neighbor.gscore = gscore;
							if (( neighbor.heapIndex < 0 ))
							{
								neighbor.value = gscoreplusdist;
								nodeHeap.insert(neighbor);
							}
							else
							{
								// Since gscore just dropped and the estimate depends on the new
								// entry point, the key is lowered only if the new total is
								// actually smaller.
								if (( gscoreplusdist < neighbor.value ))
								{
									nodeHeap.lowerValue(neighbor, gscoreplusdist);
								}
								
							}
							
						}
						
					}
					
				}
				
			}
			
			// The two temporaries go back to the Vec2D pool, the heap is emptied, and the bits
			// cleared at entry are restored.
			global::math.Vec2D.s_pool.push(ep0);
			global::math.Vec2D.s_pool.push(ep1);
			nodeHeap.clear();
			startPoly.collisionBits = savedStartBits;
			endPoly.collisionBits = savedEndBits;
			return found;
		}
		
		
		/// <summary>
		/// Returns a PathResult holding a segment chain (or none), a copy of endPoint, the end leaf
		/// and a success flag. The optional leaves act as hints for getLeafAtPoint.
		/// </summary>
		public virtual   global::math.PathResult pathTo(global::math.Vec2D startPoint, global::math.Vec2D endPoint, long collisionBits, long exceptBits, global::math.AABBNode startLeaf, global::math.AABBNode endLeaf)
		{
			global::math.AABBNode startLoc = this.getLeafAtPoint(startPoint, startLeaf);
			global::math.AABBNode endLoc = this.getLeafAtPoint(endPoint, endLeaf);
			// If either point lies outside the mesh, the result has no segments, no leaf and
			// success false.
			if (( ( startLoc == null ) || ( endLoc == null ) ))
			{
				double x = ((double) (endPoint._x) );
				double y = ((double) (endPoint._y) );
				global::math.Vec2D result = global::math.NavMesh.allocVec2D(x, y);
				return global::math.PathResult.alloc(default(global::math.PathSegment), result, default(global::math.AABBNode), ((bool) (false) ));
			}
			
			global::math.NavMeshUserData d = ((global::math.NavMeshUserData) (startLoc.userData) );
			global::math.NavMeshPolygon startPoly = d.polygon;
			global::math.NavMeshUserData d1 = ((global::math.NavMeshUserData) (endLoc.userData) );
			global::math.NavMeshPolygon endPoly = d1.polygon;
			// When both points lie in one polygon, the path is the two-segment chain start → end,
			// with no search.
			if (( startPoly == endPoly ))
			{
				global::math.PathSegment startNode = global::math.NavMesh.allocPathSegment(startPoint);
				global::math.PathSegment seg1 = global::math.NavMesh.allocPathSegment(endPoint);
				startNode.addNext(seg1);
				double x2 = ((double) (endPoint._x) );
				double y2 = ((double) (endPoint._y) );
				global::math.Vec2D result1 = global::math.NavMesh.allocVec2D(x2, y2);
				return global::math.PathResult.alloc(startNode, result1, endLoc, ((bool) (true) ));
			}
			
			bool search = this.astar(startPoly, endPoly, startPoint, endPoint, collisionBits, exceptBits);
			// A failed search still reports the end leaf, but with no segments and success false.
			if (( ! (search) ))
			{
				double x1 = ((double) (endPoint._x) );
				double y1 = ((double) (endPoint._y) );
				global::math.Vec2D result2 = global::math.NavMesh.allocVec2D(x1, y1);
				return global::math.PathResult.alloc(default(global::math.PathSegment), result2, endLoc, ((bool) (false) ));
			}
			
			global::haxe.root.Array<object> portals = new global::haxe.root.Array<object>(new object[]{});
			// Portal records are collected from the end backwards: first a zero-width record at
			// endPoint, then one per polygon crossing, then one at startPoint.
			global::math.PortalRec rec = global::math.NavMesh.allocPortalRec(endPoint, endPoint);
			portals.push(rec);
			global::math.NavMeshPolygon currentPoly = endPoly;
			global::math.Vec2D ep0 = global::math.NavMesh.allocVec2D(((double) (0.0) ), ((double) (0.0) ));
			global::math.Vec2D ep1 = global::math.NavMesh.allocVec2D(((double) (0.0) ), ((double) (0.0) ));
			while (( currentPoly != startPoly ))
			{
				global::math.NavMeshPolygon prev = currentPoly.pathingParent;
				// The outputs are passed as (ep1, ep0), so each record's v0 is the second vertex
				// written and v1 the first; stringPull reads v0 as the left side and v1 as the
				// right side.
				prev.getPortalVertices(currentPoly.pathingParentPortal, ep1, ep0);
				global::math.PortalRec rec1 = global::math.NavMesh.allocPortalRec(ep0, ep1);
				portals.push(rec1);
				currentPoly = prev;
			}
			
			// allocPortalRec copied the coordinates, so the temporaries can go back to the pool
			// here.
			global::math.Vec2D.s_pool.push(ep0);
			global::math.Vec2D.s_pool.push(ep1);
			global::math.PortalRec rec2 = global::math.NavMesh.allocPortalRec(startPoint, startPoint);
			portals.push(rec2);
			// Reversing makes the list run from start to end. For A→B→C it becomes [S,S], A|B,
			// B|C, [E,E].
			portals.reverse();
			global::math.PathSegment startNode1 = this.stringPull(portals);
			double x5 = ((double) (endPoint._x) );
			double y5 = ((double) (endPoint._y) );
			global::math.Vec2D result3 = global::math.NavMesh.allocVec2D(x5, y5);
			return global::math.PathResult.alloc(startNode1, result3, endLoc, ((bool) (true) ));
		}
		
		
		/// <summary>
		/// Funnel string-pulling. Keeping an apex with left and right bounds, it narrows the bounds
		/// portal by portal; when one side crosses the other, the crossed corner becomes a new path
		/// vertex and the scan restarts after that corner's portal.
		/// </summary>
		public virtual   global::math.PathSegment stringPull(global::haxe.root.Array<object> portals)
		{
			global::math.PathSegment startNode = default(global::math.PathSegment);
			// The first portal is expected to be zero-width at the start point, so apex, left and
			// right all begin there.
			global::math.Vec2D firstPt = ((global::math.PortalRec) (portals[0]) ).v0;
			global::math.PathSegment node = global::math.NavMesh.allocPathSegment(firstPt);
			global::math.PathSegment lastNode = node;
			startNode = lastNode;
			int leftIndex = 0;
			int rightIndex = 0;
			int portalIndex = 0;
			global::math.Vec2D apex = ((global::math.PortalRec) (portals[0]) ).v0;
			global::math.Vec2D left = ((global::math.PortalRec) (portals[0]) ).v0;
			global::math.Vec2D right = ((global::math.PortalRec) (portals[0]) ).v1;
			int nportals = portals.length;
			{
				int i = 1;
				while (( i < nportals ))
				{
					global::math.Vec2D pLeft = ((global::math.PortalRec) (portals[i]) ).v0;
					global::math.Vec2D pRight = ((global::math.PortalRec) (portals[i]) ).v1;
					double area = ((double) (0.0) );
					double ax = ( right._x - apex._x );
					double ay = ( right._y - apex._y );
					double bx = ( pRight._x - apex._x );
					double by = ( pRight._y - apex._y );
					// Cross product of apex→right and apex→pRight. For apex (0,0), right (1,0),
					// pRight (1,1) it is 1·0 − 1·1 = −1, which passes the <= 0 test and makes
					// pRight a candidate to narrow the right side.
					area = ( ( bx * ay ) - ( ax * by ) );
					if (( area <= ((double) (0) ) ))
					{
						bool tightenRight = false;
						double l2SQ = 1E-08;
						double nx = ( apex._x - right._x );
						double ny = ( apex._y - right._y );
						// When right is still at the apex (squared distance up to 1e-8, about 1e-4
						// units), the funnel has no width, so the side is always tightened.
						if (( ( ( nx * nx ) + ( ny * ny ) ) <= l2SQ ))
						{
							tightenRight = true;
						}
						else
						{
							bool insideLeft = false;
							double ax1 = ( left._x - apex._x );
							double ay1 = ( left._y - apex._y );
							double bx1 = ( pRight._x - apex._x );
							double by1 = ( pRight._y - apex._y );
							// pRight narrows the funnel only if it stays on the right-side sign of
							// the left edge; otherwise it has crossed over left.
							if (( ( ( bx1 * ay1 ) - ( ax1 * by1 ) ) > ((double) (0) ) ))
							{
								insideLeft = true;
							}
							
							tightenRight = insideLeft;
						}
						
						if (((bool) (tightenRight) ))
						{
							right = pRight;
							rightIndex = i;
						}
						else
						{
							// The right side crossed the left corner, so that corner becomes a
							// path vertex and the new apex. The funnel collapses onto it, and
							// scanning resumes at the portal after it.
							global::math.PathSegment node1 = global::math.NavMesh.allocPathSegment(left);
							lastNode = lastNode.addNext(node1);
							apex = left;
							portalIndex = leftIndex;
							right = apex;
							rightIndex = portalIndex;
							i = ( portalIndex + 1 );
							continue;
						}
						
					}
					
					double area1 = ((double) (0.0) );
					double ax2 = ( left._x - apex._x );
					double ay2 = ( left._y - apex._y );
					double bx2 = ( pLeft._x - apex._x );
					double by2 = ( pLeft._y - apex._y );
					area1 = ( ( bx2 * ay2 ) - ( ax2 * by2 ) );
					// Mirror of the right-side test: a non-negative cross product means pLeft may
					// narrow the left side.
					if (( area1 >= ((double) (0) ) ))
					{
						bool tightenLeft = false;
						double l2SQ1 = 1E-08;
						double nx1 = ( apex._x - left._x );
						double ny1 = ( apex._y - left._y );
						if (( ( ( nx1 * nx1 ) + ( ny1 * ny1 ) ) <= l2SQ1 ))
						{
							tightenLeft = true;
						}
						else
						{
							double ax3 = ( right._x - apex._x );
							double ay3 = ( right._y - apex._y );
							double bx3 = ( pLeft._x - apex._x );
							double by3 = ( pLeft._y - apex._y );
							// pLeft must stay strictly on the left of the right edge; if not, the
							// right corner becomes the next vertex.
							tightenLeft = ( ( ( bx3 * ay3 ) - ( ax3 * by3 ) ) < ((double) (0) ) );
						}
						
						if (((bool) (tightenLeft) ))
						{
							left = pLeft;
							leftIndex = i;
						}
						else
						{
							global::math.PathSegment node2 = global::math.NavMesh.allocPathSegment(right);
							lastNode = lastNode.addNext(node2);
							apex = right;
							portalIndex = rightIndex;
							left = apex;
							leftIndex = portalIndex;
							i = ( portalIndex + 1 );
							continue;
						}
						
					}
					
					i++;
				}
				
			}
			
			// The path ends at the last portal's v0, which pathTo sets to the end point.
			global::math.PathSegment node3 = global::math.NavMesh.allocPathSegment((( (((global::math.PortalRec) (portals[( portals.length - 1 )]) )) )).v0);
			lastNode = lastNode.addNext(node3);
			return startNode;
		}
		
		
		/// <summary>
		/// Takes a Vec2D from the lazily created pool, or builds one, sets its coordinates and
		/// marks it not weak. Callers push it back to Vec2D.s_pool when done.
		/// </summary>
		private static   global::math.Vec2D allocVec2D(double x, double y)
		{
			if (( global::math.Vec2D.s_pool == null ))
			{
				global::math.Vec2D.s_pool = new global::haxe.root.Array<object>(new object[]{});
			}
			
			global::math.Vec2D pooled = default(global::math.Vec2D);
			if (( global::math.Vec2D.s_pool.length > 0 ))
			{
				pooled = ((global::math.Vec2D) (global::math.Vec2D.s_pool.pop().value) );
				pooled._x = x;
				pooled._y = y;
			}
			else
			{
				pooled = new global::math.Vec2D(x, y);
			}
			
			pooled._weak = false;
			return pooled;
		}
		
		
		/// <summary>
		/// Reuses or creates a segment, copies pt's coordinates into its own point rather than
		/// keeping pt, and resets radius, next and distance so nothing from earlier use carries
		/// over.
		/// </summary>
		private static   global::math.PathSegment allocPathSegment(global::math.Vec2D pt)
		{
			if (( global::math.PathSegment.s_pool == null ))
			{
				global::math.PathSegment.s_pool = new global::haxe.root.Array<object>(new object[]{});
			}
			
			global::math.PathSegment seg = default(global::math.PathSegment);
			if (( global::math.PathSegment.s_pool.length > 0 ))
			{
				seg = ((global::math.PathSegment) (global::math.PathSegment.s_pool.pop().value) );
			}
			else
			{
				seg = new global::math.PathSegment();
			}
			
			global::math.Vec2D segPt = seg.pt;
			segPt._x = pt._x;
			segPt._y = pt._y;
			seg.radius = ((double) (0) );
			seg.next = null;
			seg.distance = ((double) (0) );
			return seg;
		}
		
		
		/// <summary>
		/// Reuses or creates a record and copies both vertices into its own v0 and v1, so the
		/// caller's vectors can be reused right away.
		/// </summary>
		private static   global::math.PortalRec allocPortalRec(global::math.Vec2D v0, global::math.Vec2D v1)
		{
			global::math.PortalRec rec = default(global::math.PortalRec);
			if (( global::math.PortalRec.s_pool.length > 0 ))
			{
				rec = ((global::math.PortalRec) (global::math.PortalRec.s_pool.pop().value) );
			}
			else
			{
				rec = new global::math.PortalRec();
			}
			
			global::math.Vec2D recV0 = rec.v0;
			recV0._x = v0._x;
			recV0._y = v0._y;
			global::math.Vec2D recV1 = rec.v1;
			recV1._x = v1._x;
			recV1._y = v1._y;
			return rec;
		}
		
		
		/// <summary>
		/// Numeric setter keyed by a precomputed hash of the field name; it covers only the numeric
		/// fields and sends unmatched hashes to the base class.
		/// </summary>
		public override   double __hx_setField_f(string field, int hash, double value, bool handleProperties)
		{
			switch (hash)
			{
				case 2131966051:
				{
					this.m_pathPlanStamp = ((int) (value) );
					return value;
				}
				
				
				case 1836780163:
				{
					this.targetRadius = ((double) (value) );
					return value;
				}
				
				
				case 1537898796:
				{
					this.uniqueID = ((int) (value) );
					return value;
				}
				
				
				default:
				{
					return base.__hx_setField_f(field, hash, value, handleProperties);
				}
				
			}
			
		}
		
		
		/// <summary>
		/// Dynamic setter for all five stored fields, converting the value through the runtime
		/// helpers; other hashes go to the base class.
		/// </summary>
		public override   object __hx_setField(string field, int hash, object value, bool handleProperties)
		{
			switch (hash)
			{
				case 2131966051:
				{
					this.m_pathPlanStamp = ((int) (global::haxe.lang.Runtime.toInt(value)) );
					return value;
				}
				
				
				case 1498260352:
				{
					this.m_rtreeRoot = ((global::math.AABBNode) (value) );
					return value;
				}
				
				
				case 1998380053:
				{
					this.m_polys = ((global::haxe.root.Array<object>) (global::haxe.root.Array<object>.__hx_cast<object>(((global::haxe.root.Array) (value) ))) );
					return value;
				}
				
				
				case 1836780163:
				{
					this.targetRadius = ((double) (global::haxe.lang.Runtime.toDouble(value)) );
					return value;
				}
				
				
				case 1537898796:
				{
					this.uniqueID = ((int) (global::haxe.lang.Runtime.toInt(value)) );
					return value;
				}
				
				
				default:
				{
					return base.__hx_setField(field, hash, value, handleProperties);
				}
				
			}
			
		}
		
		
		/// <summary>
		/// Dynamic getter: method hashes return a closure bound to this instance, field hashes
		/// return the field value, and anything else goes to the base class.
		/// </summary>
		public override   object __hx_getField(string field, int hash, bool throwErrors, bool isCheck, bool handleProperties)
		{
			switch (hash)
			{
				case 2086509878:
				{
					return ((global::haxe.lang.Closure) (new global::haxe.lang.Closure(this, ((string) ("stringPull") ), ((int) (2086509878) ))) );
				}
				
				
				case 1859297920:
				{
					return ((global::haxe.lang.Closure) (new global::haxe.lang.Closure(this, ((string) ("pathTo") ), ((int) (1859297920) ))) );
				}
				
				
				case 641345715:
				{
					return ((global::haxe.lang.Closure) (new global::haxe.lang.Closure(this, ((string) ("astar") ), ((int) (641345715) ))) );
				}
				
				
				case 1079413982:
				{
					return ((global::haxe.lang.Closure) (new global::haxe.lang.Closure(this, ((string) ("forPolys") ), ((int) (1079413982) ))) );
				}
				
				
				case 436051067:
				{
					return ((global::haxe.lang.Closure) (new global::haxe.lang.Closure(this, ((string) ("getPolyAtPoint") ), ((int) (436051067) ))) );
				}
				
				
				case 1149060457:
				{
					return ((global::haxe.lang.Closure) (new global::haxe.lang.Closure(this, ((string) ("getLeafAtPoint") ), ((int) (1149060457) ))) );
				}
				
				
				case 994869407:
				{
					return ((global::haxe.lang.Closure) (new global::haxe.lang.Closure(this, ((string) ("dispose") ), ((int) (994869407) ))) );
				}
				
				
				case 2131966051:
				{
					return this.m_pathPlanStamp;
				}
				
				
				case 1498260352:
				{
					return this.m_rtreeRoot;
				}
				
				
				case 1998380053:
				{
					return this.m_polys;
				}
				
				
				case 1836780163:
				{
					return this.targetRadius;
				}
				
				
				case 1537898796:
				{
					return this.uniqueID;
				}
				
				
				default:
				{
					return base.__hx_getField(field, hash, throwErrors, isCheck, handleProperties);
				}
				
			}
			
		}
		
		
		/// <summary>
		/// Numeric getter for the three numeric fields, widened to double.
		/// </summary>
		public override   double __hx_getField_f(string field, int hash, bool throwErrors, bool handleProperties)
		{
			switch (hash)
			{
				case 2131966051:
				{
					return ((double) (this.m_pathPlanStamp) );
				}
				
				
				case 1836780163:
				{
					return ((double) (this.targetRadius) );
				}
				
				
				case 1537898796:
				{
					return ((double) (this.uniqueID) );
				}
				
				
				default:
				{
					return base.__hx_getField_f(field, hash, throwErrors, handleProperties);
				}
				
			}
			
		}
		
		
		/// <summary>
		/// Dynamic call dispatch that casts dynargs by position. For the two void methods it breaks
		/// out and returns null.
		/// </summary>
		public override   object __hx_invokeField(string field, int hash, global::haxe.root.Array dynargs)
		{
			switch (hash)
			{
				case 2086509878:
				{
					return this.stringPull(((global::haxe.root.Array<object>) (global::haxe.root.Array<object>.__hx_cast<object>(((global::haxe.root.Array) (dynargs[0]) ))) ));
				}
				
				
				case 1859297920:
				{
					return this.pathTo(((global::math.Vec2D) (dynargs[0]) ), ((global::math.Vec2D) (dynargs[1]) ), ((long) (dynargs[2]) ), ((long) (dynargs[3]) ), ((global::math.AABBNode) (dynargs[4]) ), ((global::math.AABBNode) (dynargs[5]) ));
				}
				
				
				case 641345715:
				{
					return this.astar(((global::math.NavMeshPolygon) (dynargs[0]) ), ((global::math.NavMeshPolygon) (dynargs[1]) ), ((global::math.Vec2D) (dynargs[2]) ), ((global::math.Vec2D) (dynargs[3]) ), ((long) (dynargs[4]) ), ((long) (dynargs[5]) ));
				}
				
				
				case 1079413982:
				{
					this.forPolys(((global::haxe.lang.Function) (dynargs[0]) ));
					break;
				}
				
				
				case 436051067:
				{
					return this.getPolyAtPoint(((global::math.Vec2D) (dynargs[0]) ), ((global::math.NavMeshPolygon) (dynargs[1]) ));
				}
				
				
				case 1149060457:
				{
					return this.getLeafAtPoint(((global::math.Vec2D) (dynargs[0]) ), ((global::math.AABBNode) (dynargs[1]) ));
				}
				
				
				case 994869407:
				{
					this.dispose();
					break;
				}
				
				
				default:
				{
					return base.__hx_invokeField(field, hash, dynargs);
				}
				
			}
			
			return null;
		}
		
		
		/// <summary>
		/// Adds this class's reflected field names, then the base class's.
		/// </summary>
		public override   void __hx_getFields(global::haxe.root.Array<object> baseArr)
		{
			baseArr.push("allPolygons");
			baseArr.push("m_pathPlanStamp");
			baseArr.push("m_rtreeRoot");
			baseArr.push("m_polys");
			baseArr.push("targetRadius");
			baseArr.push("uniqueID");
			base.__hx_getFields(baseArr);
		}
		
		
		/// <summary>
		/// Sets the ID counter to 0 and takes one IVec2D from the shared pool (or creates one),
		/// zeroed, as the lookup scratch point. Since weak is false, the weak-pool branch is
		/// skipped.
		/// </summary>
		static NavMesh()
		{
			global::math.NavMesh.s_nextUniqueID = 0;
			bool weak = ((bool) (false) );
			global::math.IVec2D pooled = default(global::math.IVec2D);
			global::haxe.root.Array<object> pool = default(global::haxe.root.Array<object>);
			if (( global::math.IVec2D.s_pool == null ))
			{
				global::math.IVec2D.s_pool = new global::haxe.root.Array<object>(new object[]{});
			}
			
			pool = global::math.IVec2D.s_pool;
			if (( pool.length > 0 ))
			{
				pooled = ((global::math.IVec2D) (global::math.IVec2D.s_pool.pop().value) );
			}
			else
			{
				pooled = new global::math.IVec2D(((int) (0) ), ((int) (0) ));
			}
			
			pooled._x = ((int) (0) );
			pooled._y = ((int) (0) );
			pooled._weak = weak;
			if (( weak ))
			{
				global::haxe.root.Array<object> weakPool = default(global::haxe.root.Array<object>);
				if (( global::math.IVec2D.s_weaks == null ))
				{
					global::math.IVec2D.s_weaks = new global::haxe.root.Array<object>(new object[]{});
				}
				
				weakPool = global::math.IVec2D.s_weaks;
				weakPool.push(pooled);
			}
			
			global::math.NavMesh.s_fixedPt = pooled;
		}
		
		
	}
}
