/*
 * Models an axis-aligned rectangular collision body whose center is the inherited position plus a
 * local offset, with halfWidth and halfHeight as its extents. Each geometry query rebuilds the box
 * edges from that center and writes its result into Vec2D out-parameters supplied by the caller.
 * Box-versus-box overlap is answered here, while circle overlap is handed to the circle. The ray
 * and moving-circle sweeps share one slab-clipping routine that returns a fraction of the delta,
 * or -1 on a miss. getClosestPointTo goes through getClosestEdgeTo using two shared static scratch
 * vectors, and the serialization, creation and string-keyed field access members connect the type
 * to the runtime's reflection and deflater scheme.
 */
using System;
using math;

namespace model.component.space.body {
	
	public class BoxBody : global::model.component.space.body.Body {
		
		/// <summary>
		/// Format version reported for this type's serialized layout, which after the base fields
		/// is halfWidth, halfHeight, then offset.
		/// </summary>
		public static int ___deflatable_version()
		{
			return 0;
		}
		/// <summary>
		/// Shared scratch endpoint that getClosestPointTo passes to getClosestEdgeTo; every BoxBody
		/// uses this same instance, so its contents only mean something directly after that call.
		/// </summary>
		public static global::math.Vec2D s_e0;
		
		/// <summary>
		/// Second scratch endpoint, paired with s_e0 in the same way.
		/// </summary>
		public static global::math.Vec2D s_e1;
		
		/// <summary>
		/// Builds an instance through the empty constructor, which runs no setup, so offset stays
		/// null and the extents stay zero until hxUnserialize or the field setters fill them.
		/// </summary>
		public static object __hx_createEmpty() {
			return new global::model.component.space.body.BoxBody(global::haxe.lang.EmptyObject.EMPTY);
		}
		
		/// <summary>
		/// Reflective creation: arr[0] is read as the integer value of a BodyType, and arr[1] and
		/// arr[2] become halfWidth and halfHeight, so arr needs at least three entries.
		/// </summary>
		public static object __hx_create(global::haxe.root.Array arr) {
			return new global::model.component.space.body.BoxBody(((global::model.component.space.body.BodyType) (((int) (arr[0]) )) ), ((double) (((double) (global::haxe.lang.Runtime.toDouble(arr[1])) )) ), ((double) (((double) (global::haxe.lang.Runtime.toDouble(arr[2])) )) ));
		}
		
		/// <summary>
		/// Allocation-only constructor that runs no initialization, for use before unserializing.
		/// </summary>
		public BoxBody(global::haxe.lang.EmptyObject empty) : base(global::haxe.lang.EmptyObject.EMPTY) {
		}
		
		/// <summary>
		/// All setup is delegated to the static initializer below, which runs the Body setup first.
		/// </summary>
		public BoxBody(global::model.component.space.body.BodyType type, double halfWidth, double halfHeight) : base(global::haxe.lang.EmptyObject.EMPTY) {
			global::model.component.space.body.BoxBody.__hx_ctor_model_component_space_body_BoxBody(this, type, halfWidth, halfHeight);
		}
		
		/// <summary>
		/// Seeds s_e0 and s_e1 with zeroed, non-weak vectors, taking each from Vec2D.s_pool when it
		/// has entries and allocating one otherwise; the pool list itself is created on first use.
		/// </summary>
		static BoxBody() {
			bool weak = false;
			global::math.Vec2D tmp = null;
			if (( global::math.Vec2D.s_pool == null )) {
				global::math.Vec2D.s_pool = new global::haxe.root.Array<object>(new object[]{});
			}
			
			global::haxe.root.Array<object> pool = global::math.Vec2D.s_pool;
			// A pooled vector still holds its old coordinates, so it is zeroed after popping; with
			// an empty pool a fresh zero vector is made instead.
			if (( pool.length > 0 )) {
				tmp = ((global::math.Vec2D) (global::math.Vec2D.s_pool.pop().@value) );
				tmp._x = ((double) (0) );
				tmp._y = ((double) (0) );
			}
			else {
				tmp = new global::math.Vec2D(((double) (0) ), ((double) (0) ));
			}
			
			tmp._weak = weak;
			global::model.component.space.body.BoxBody.s_e0 = tmp;
			bool weak1 = false;
			global::math.Vec2D tmp1 = null;
			if (( global::math.Vec2D.s_pool == null )) {
				global::math.Vec2D.s_pool = new global::haxe.root.Array<object>(new object[]{});
			}
			
			global::haxe.root.Array<object> pool1 = global::math.Vec2D.s_pool;
			if (( pool1.length > 0 )) {
				tmp1 = ((global::math.Vec2D) (global::math.Vec2D.s_pool.pop().@value) );
				tmp1._x = ((double) (0) );
				tmp1._y = ((double) (0) );
			}
			else {
				tmp1 = new global::math.Vec2D(((double) (0) ), ((double) (0) ));
			}
			
			tmp1._weak = weak1;
			global::model.component.space.body.BoxBody.s_e1 = tmp1;
		}
		
		
		/// <summary>
		/// Runs Body's setup for the type first, then stores the extents and gives the body its own
		/// zero offset, drawn from Vec2D.s_pool like the static scratch vectors. The extents are
		/// stored as given, with no check on their sign.
		/// </summary>
		public static void __hx_ctor_model_component_space_body_BoxBody(global::model.component.space.body.BoxBody instance, global::model.component.space.body.BodyType type, double halfWidth, double halfHeight) {
			global::model.component.space.body.Body.__hx_ctor_model_component_space_body_Body(instance, type);
			instance.halfWidth = halfWidth;
			instance.halfHeight = halfHeight;
			bool weak = false;
			global::math.Vec2D tmp = null;
			if (( global::math.Vec2D.s_pool == null )) {
				global::math.Vec2D.s_pool = new global::haxe.root.Array<object>(new object[]{});
			}
			
			global::haxe.root.Array<object> pool = global::math.Vec2D.s_pool;
			if (( pool.length > 0 )) {
				tmp = ((global::math.Vec2D) (global::math.Vec2D.s_pool.pop().@value) );
				tmp._x = ((double) (0) );
				tmp._y = ((double) (0) );
			}
			else {
				tmp = new global::math.Vec2D(((double) (0) ), ((double) (0) ));
			}
			
			tmp._weak = weak;
			instance.offset = tmp;
		}
		
		
		/// <summary>
		/// Horizontal center is position plus offset, and the edge getters below derive from the
		/// same sum: for example, position x 10, offset x 2 and halfWidth 3 give centerX 12, left 9
		/// and right 15.
		/// </summary>
		public double get_centerX() {
			return ( ( this.position._x + this.offset._x ) );
		}
		
		
		public double get_centerY() {
			return ( ( this.position._y + this.offset._y ) );
		}
		
		
		public double get_left() {
			return ( ( ( this.position._x + this.offset._x ) - this.halfWidth ) );
		}
		
		
		public double get_right() {
			return ( ( ( this.position._x + this.offset._x ) + this.halfWidth ) );
		}
		
		
		/// <summary>
		/// In these getters top is the smaller y value (center minus halfHeight) and bottom the
		/// larger.
		/// </summary>
		public double get_top() {
			return ( ( ( this.position._y + this.offset._y ) - this.halfHeight ) );
		}
		
		
		public double get_bottom() {
			return ( ( ( this.position._y + this.offset._y ) + this.halfHeight ) );
		}
		
		
		/// <summary>
		/// Writes the box bounds into the two caller-owned vectors; a center of (12, 5) with half
		/// extents 3 and 1 gives io_min (9, 4) and io_max (15, 6).
		/// </summary>
		public override void getAABB(global::math.Vec2D io_min, global::math.Vec2D io_max) {
			io_min._x = ( ( ( this.position._x + this.offset._x ) - this.halfWidth ) );
			io_min._y = ( ( ( this.position._y + this.offset._y ) - this.halfHeight ) );
			io_max._x = ( ( ( this.position._x + this.offset._x ) + this.halfWidth ) );
			io_max._y = ( ( ( this.position._y + this.offset._y ) + this.halfHeight ) );
		}
		
		
		/// <summary>
		/// Returns the larger half extent, e.g. 4 for half extents 3 and 4.
		/// </summary>
		public override double computeRadius() {
			return global::System.Math.Max(this.halfWidth, this.halfHeight);
		}
		
		
		/// <summary>
		/// Tests a circle against the box and fills io_penetration, returning false only when the
		/// circle's center is outside the box and farther than radius from it. The point-in-box
		/// test includes every edge, so a center lying exactly on an edge takes the inside branch.
		/// </summary>
		public override bool getCirclePenetration(global::math.Vec2D position, double radius, global::math.Vec2D io_penetration) {
			double x = ( ( this.position._x + this.offset._x ) );
			double y = ( ( this.position._y + this.offset._y ) );
			double widthHalf = this.halfWidth;
			double heightHalf = this.halfHeight;
			double left = ( x - widthHalf );
			double right = ( x + widthHalf );
			double top = ( y - heightHalf );
			double bottom = ( y + heightHalf );
			bool tmp = false;
			bool tmp1 = false;
			if (( position._x >= left )) {
				tmp1 = position._x <= right;
			}
			
			if (tmp1) {
				tmp = position._y >= top;
			}
			else {
				tmp = false;
			}
			
			if (tmp) {
				tmp = position._y <= bottom;
			}
			else {
				tmp = false;
			}
			
			// Center inside the box: take the vertical and horizontal edges on the side of the box
			// center where the point lies, then push along the axis whose edge is nearer. Example:
			// box center (0,0), half extents 2 and 1, point (1.5, 0.2), radius 0.5 gives dx 0.5
			// and dy 0.8, so the result is (1.0, 0), the edge distance plus the radius, signed
			// toward that edge.
			if (tmp) {
				double closeX = ((double) (0) );
				if (( position._x > x )) {
					closeX = right;
				}
				else {
					closeX = left;
				}
				
				double closeY = ((double) (0) );
				if (( position._y > y )) {
					closeY = bottom;
				}
				else {
					closeY = top;
				}
				
				double dx = ( closeX - position._x );
				double dy = ( closeY - position._y );
				if (( global::System.Math.Abs(((double) (dx) )) > global::System.Math.Abs(((double) (dy) )) )) {
					io_penetration._x = ((double) (0) );
					if (( dy < 0 )) {
						io_penetration._y = ( dy - radius );
					}
					else {
						io_penetration._y = ( dy + radius );
					}
					
				}
				else {
					if (( dx < 0 )) {
						io_penetration._x = ( dx - radius );
					}
					else {
						io_penetration._x = ( dx + radius );
					}
					
					io_penetration._y = ((double) (0) );
				}
				
			}
			else {
				// Center outside the box: clamp it onto the box to get the nearest box point.
				// Because the center is strictly outside on at least one axis here, the resulting
				// offset is a nonzero vector pointing from the box toward the center.
				double closePointX = ((double) (0) );
				double tmp2 = position._x;
				if (( tmp2 < left )) {
					closePointX = left;
				}
				else if (( tmp2 > right )) {
					closePointX = right;
				}
				else {
					closePointX = tmp2;
				}
				
				
				double closePointY = ((double) (0) );
				double tmp3 = position._y;
				if (( tmp3 < top )) {
					closePointY = top;
				}
				else if (( tmp3 > bottom )) {
					closePointY = bottom;
				}
				else {
					closePointY = tmp3;
				}
				
				
				double closeDX = ( position._x - closePointX );
				double closeDY = ( position._y - closePointY );
				double distsqr = ( ( closeDX * closeDX ) + ( closeDY * closeDY ) );
				// A circle farther away than the radius has no contact; a distance exactly equal
				// to the radius still counts as contact.
				if (( distsqr > ( radius * radius ) )) {
					return false;
				}
				
				io_penetration._x = closeDX;
				io_penetration._y = closeDY;
				// The offset is rescaled to length max(0, radius - distance) + 0.00001. Example:
				// box center (0,0), half extents 1, circle at (1.5, 0) with radius 1 gives offset
				// (0.5, 0), depth 0.50001, and io_penetration (0.50001, 0).
				double x1 = ((double) (0) );
				double f = ( radius - global::System.Math.Sqrt(((double) (distsqr) )) );
				if (( 0 > f )) {
					x1 = ((double) (0) );
				}
				else {
					x1 = f;
				}
				
				double depth = ( x1 + 0.00001 );
				double f1 = ( depth / global::System.Math.Sqrt(((double) (( ( io_penetration._x * io_penetration._x ) + ( io_penetration._y * io_penetration._y ) )) )) );
				io_penetration._x = ( io_penetration._x * f1 );
				io_penetration._y = ( io_penetration._y * f1 );
			}
			
			return true;
		}
		
		
		/// <summary>
		/// Finds the side or corner facing point on this box, grown by radius on every side and
		/// centered at ourWorldPos plus offset (this.position is not used). A corner region returns
		/// that corner twice, a side region returns the whole side, and a point inside returns
		/// itself twice. Example: with the grown box spanning x and y in [-2, 2], point (5, 0)
		/// gives the segment (2, -2) to (2, 2), and point (5, 5) gives (2, 2) twice.
		/// </summary>
		public override void getClosestEdgeTo(global::math.Vec2D point, double radius, global::math.Vec2D ourWorldPos, global::math.Vec2D io_edgePt1, global::math.Vec2D io_edgePt2) {
			double hw = ( this.halfWidth + radius );
			double hh = ( this.halfHeight + radius );
			double left = ( ( ( ourWorldPos._x + this.offset._x ) - hw ) );
			double right = ( ( ( ourWorldPos._x + this.offset._x ) + hw ) );
			double top = ( ( ( ourWorldPos._y + this.offset._y ) - hh ) );
			double bottom = ( ( ( ourWorldPos._y + this.offset._y ) + hh ) );
			// The comparisons include the boundary, so a point exactly on a grown edge line falls
			// into that edge's region rather than the inside case.
			if (( point._x <= left )) {
				if (( point._y <= top )) {
					io_edgePt1._x = left;
					io_edgePt1._y = top;
					io_edgePt2._x = left;
					io_edgePt2._y = top;
				}
				else if (( point._y >= bottom )) {
					io_edgePt1._x = left;
					io_edgePt1._y = bottom;
					io_edgePt2._x = left;
					io_edgePt2._y = bottom;
				}
				else {
					io_edgePt1._x = left;
					io_edgePt1._y = top;
					io_edgePt2._x = left;
					io_edgePt2._y = bottom;
				}
				
			}
			else if (( point._x >= right )) {
				if (( point._y <= top )) {
					io_edgePt1._x = right;
					io_edgePt1._y = top;
					io_edgePt2._x = right;
					io_edgePt2._y = top;
				}
				else if (( point._y >= bottom )) {
					io_edgePt1._x = right;
					io_edgePt1._y = bottom;
					io_edgePt2._x = right;
					io_edgePt2._y = bottom;
				}
				else {
					io_edgePt1._x = right;
					io_edgePt1._y = top;
					io_edgePt2._x = right;
					io_edgePt2._y = bottom;
				}
				
			}
			else if (( point._y <= top )) {
				io_edgePt1._x = left;
				io_edgePt1._y = top;
				io_edgePt2._x = right;
				io_edgePt2._y = top;
			}
			else if (( point._y >= bottom )) {
				io_edgePt1._x = left;
				io_edgePt1._y = bottom;
				io_edgePt2._x = right;
				io_edgePt2._y = bottom;
			}
			else {
				io_edgePt1._x = point._x;
				io_edgePt1._y = point._y;
				io_edgePt2._x = point._x;
				io_edgePt2._y = point._y;
			}
			
		}
		
		
		/// <summary>
		/// Projects point onto the segment found by getClosestEdgeTo, clamping the fraction to [0,
		/// 1] so the result stays on the segment. When both endpoints are equal (the corner and
		/// inside cases), any finite fraction yields that point. The endpoints are written into the
		/// shared s_e0 and s_e1, which every call overwrites.
		/// </summary>
		public override void getClosestPointTo(global::math.Vec2D point, double radius, global::math.Vec2D ourWorldPos, global::math.Vec2D io_result) {
			this.getClosestEdgeTo(point, radius, ourWorldPos, global::model.component.space.body.BoxBody.s_e0, global::model.component.space.body.BoxBody.s_e1);
			global::math.Vec2D pEdgePt0 = global::model.component.space.body.BoxBody.s_e0;
			global::math.Vec2D pEdgePt1 = global::model.component.space.body.BoxBody.s_e1;
			double nearestPct = ((double) (0) );
			double pct = global::utils.Vec2Utils.closestPercentageAlongLine(point, pEdgePt0, pEdgePt1);
			if (( pct < 0 )) {
				pct = ((double) (0) );
			}
			
			if (( pct > 1 )) {
				pct = ((double) (1) );
			}
			
			nearestPct = pct;
			io_result._x = ( pEdgePt0._x + ( ( pEdgePt1._x - pEdgePt0._x ) * nearestPct ) );
			io_result._y = ( pEdgePt0._y + ( ( pEdgePt1._y - pEdgePt0._y ) * nearestPct ) );
		}
		
		
		/// <summary>
		/// Delegates to the circle's box test, so both call orders share one circle-versus-box
		/// routine.
		/// </summary>
		public override bool versusCircle(global::model.component.space.body.CircleBody circle) {
			return circle.versusBox(this);
		}
		
		
		/// <summary>
		/// Checks for interval overlap on both axes using each box's center and extents. Only
		/// strict gaps count as separation, so boxes that merely touch along an edge overlap.
		/// Example: centers 0 and 3 on x with half widths 1 and 2 give right edge 1 and left edge
		/// 1, which counts as overlapping.
		/// </summary>
		public override bool versusBox(global::model.component.space.body.BoxBody box) {
			double x = ( ( this.position._x + this.offset._x ) );
			double y = ( ( this.position._y + this.offset._y ) );
			double _widthHalf = this.halfWidth;
			double _heightHalf = this.halfHeight;
			double _left = ( x - _widthHalf );
			double _right = ( x + _widthHalf );
			double _top = ( y - _heightHalf );
			double _bottom = ( y + _heightHalf );
			double bx = ( ( box.position._x + box.offset._x ) );
			double by = ( ( box.position._y + box.offset._y ) );
			double bwHalf = box.halfWidth;
			double bhHalf = box.halfHeight;
			double bleft = ( bx - bwHalf );
			double bright = ( bx + bwHalf );
			double btop = ( by - bhHalf );
			double bbottom = ( by + bhHalf );
			if (( ( ( ( bright < _left ) || ( bleft > _right ) ) || ( btop > _bottom ) ) || ( bbottom < _top ) )) {
				return false;
			}
			
			return true;
		}
		
		
		/// <summary>
		/// Clips the ray start + t*delta against the box's x and y slabs, keeping the entry time
		/// ti1 (starting at 0) and the exit time ti2 (starting at infinity). It returns the entry t
		/// as a multiple of delta, with no upper limit of 1, or -1 when the slab intervals do not
		/// overlap; a ray starting inside the box returns 0. In this method bottom is the smaller y
		/// and top the larger.
		/// </summary>
		public override double versusRay(global::math.Vec2D start, global::math.Vec2D delta, global::math.Vec2D io_norm) {
			double halfWidth = this.halfWidth;
			double halfHeight = this.halfHeight;
			double x = ( ( this.position._x + this.offset._x ) );
			double y = ( ( this.position._y + this.offset._y ) );
			double left = ( x - halfWidth );
			double right = ( x + halfWidth );
			double bottom = ( y - halfHeight );
			double top = ( y + halfHeight );
			double rayStX = start._x;
			double rayStY = start._y;
			double rayDeltaX = delta._x;
			double rayDeltaY = delta._y;
			double _rayDeltaX = rayDeltaX;
			double absRayDeltaX = ((double) (0) );
			if (( _rayDeltaX < 0 )) {
				absRayDeltaX = -( _rayDeltaX );
			}
			else {
				absRayDeltaX = _rayDeltaX;
			}
			
			double _rayDeltaY = rayDeltaY;
			double absRayDeltaY = ((double) (0) );
			if (( _rayDeltaY < 0 )) {
				absRayDeltaY = -( _rayDeltaY );
			}
			else {
				absRayDeltaY = _rayDeltaY;
			}
			
			double ti1 = 0;
			double ti2 = global::haxe.root.Math.POSITIVE_INFINITY;
			bool noIntersect = false;
			// A delta below 0.00000001 on an axis counts as parallel to it. The ray must then
			// start strictly between the two boundaries on that axis, so a start exactly on a
			// boundary is a miss.
			if (( absRayDeltaX < 0.00000001 )) {
				if (( ( rayStX <= left ) || ( rayStX >= right ) )) {
					noIntersect = true;
				}
			}
			else {
				// Example: box center (0,0), half extents 1, start (-3, 0.5), delta (4, 0) give t1
				// 0.5 and t2 1.0, so ti1 is 0.5 and ti2 is 1.0. The y axis is parallel and 0.5
				// lies inside it, so the result is 0.5 with normal (-1, 0).
				double oodx = ((double) (1) ) / rayDeltaX;
				double t1 = ( ( left - rayStX ) * oodx );
				double t2 = ( ( right - rayStX ) * oodx );
				bool tmp = false;
				// t1 and t2 are ordered so the nearer boundary narrows the entry time and the
				// farther one narrows the exit time, whichever way the ray points.
				if (( t1 < t2 )) {
					if (( t1 > ti1 )) {
						ti1 = t1;
					}
					
					tmp = t2 < ti2;
					if (tmp) {
						ti2 = t2;
					}
					
				}
				else {
					if (( t2 > ti1 )) {
						ti1 = t2;
					}
					
					tmp = t1 < ti2;
					if (tmp) {
						ti2 = t1;
					}
					
				}
				
				// Once the entry time passes the exit time, the slab intervals no longer overlap
				// and the ray misses.
				if (( ti1 > ti2 )) {
					noIntersect = true;
				}
				
			}
			
			if (!noIntersect) {
				if (( absRayDeltaY < 0.00000001 )) {
					if (( ( rayStY <= bottom ) || ( rayStY >= top ) )) {
						noIntersect = true;
					}
				}
				else {
					double oody = ((double) (1) ) / rayDeltaY;
					double t11 = ( ( bottom - rayStY ) * oody );
					double t21 = ( ( top - rayStY ) * oody );
					bool tmp3 = false;
					if (( t11 < t21 )) {
						if (( t11 > ti1 )) {
							ti1 = t11;
						}
						
						tmp3 = t21 < ti2;
						if (tmp3) {
							ti2 = t21;
						}
						
					}
					else {
						if (( t21 > ti1 )) {
							ti1 = t21;
						}
						
						tmp3 = t11 < ti2;
						if (tmp3) {
							ti2 = t11;
						}
						
					}
					
					if (( ti1 > ti2 )) {
						noIntersect = true;
					}
					
				}
				
			}
			
			// The normal is chosen by which boundary the entry point lies on within 0.00000001,
			// checked in the order left, right, bottom. Anything else gets (0, 1), including an
			// interior start where ti1 is 0. A null io_norm skips this step.
			if (( !noIntersect && ( io_norm != null ) )) {
				double pX = ( rayStX + ( rayDeltaX * ti1 ) );
				double pY = ( rayStY + ( rayDeltaY * ti1 ) );
				if (( global::System.Math.Abs(((double) (( pX - left )) )) < 0.00000001 )) {
					io_norm._x = -1;
					io_norm._y = ((double) (0) );
				}
				else if (( global::System.Math.Abs(((double) (( pX - right )) )) < 0.00000001 )) {
					io_norm._x = ((double) (1) );
					io_norm._y = ((double) (0) );
				}
				else if (( global::System.Math.Abs(((double) (( pY - bottom )) )) < 0.00000001 )) {
					io_norm._x = ((double) (0) );
					io_norm._y = -1;
				}
				else {
					io_norm._x = ((double) (0) );
					io_norm._y = ((double) (1) );
				}
				
			}
			
			if (noIntersect) {
				return -1;
			}
			
			return ti1;
		}
		
		
		/// <summary>
		/// Same slab test as versusRay, but against the bounds passed in rather than this body's
		/// box, so it uses none of the instance's fields; minY takes the (0, -1) normal and the
		/// fallback is (0, 1).
		/// </summary>
		public double versusRay_(global::math.Vec2D start, global::math.Vec2D delta, global::math.Vec2D io_norm, double minX, double maxX, double minY, double maxY) {
			double rayStX = start._x;
			double rayStY = start._y;
			double rayDeltaX = delta._x;
			double rayDeltaY = delta._y;
			double _rayDeltaX = rayDeltaX;
			double absRayDeltaX = ((double) (0) );
			if (( _rayDeltaX < 0 )) {
				absRayDeltaX = -( _rayDeltaX );
			}
			else {
				absRayDeltaX = _rayDeltaX;
			}
			
			double _rayDeltaY = rayDeltaY;
			double absRayDeltaY = ((double) (0) );
			if (( _rayDeltaY < 0 )) {
				absRayDeltaY = -( _rayDeltaY );
			}
			else {
				absRayDeltaY = _rayDeltaY;
			}
			
			double ti1 = 0;
			double ti2 = global::haxe.root.Math.POSITIVE_INFINITY;
			bool noIntersect = false;
			if (( absRayDeltaX < 0.00000001 )) {
				if (( ( rayStX <= minX ) || ( rayStX >= maxX ) )) {
					noIntersect = true;
				}
			}
			else {
				double oodx = ((double) (1) ) / rayDeltaX;
				double t1 = ( ( minX - rayStX ) * oodx );
				double t2 = ( ( maxX - rayStX ) * oodx );
				bool tmp = false;
				if (( t1 < t2 )) {
					if (( t1 > ti1 )) {
						ti1 = t1;
					}
					
					tmp = t2 < ti2;
					if (tmp) {
						ti2 = t2;
					}
					
				}
				else {
					if (( t2 > ti1 )) {
						ti1 = t2;
					}
					
					tmp = t1 < ti2;
					if (tmp) {
						ti2 = t1;
					}
					
				}
				
				if (( ti1 > ti2 )) {
					noIntersect = true;
				}
				
			}
			
			if (!noIntersect) {
				if (( absRayDeltaY < 0.00000001 )) {
					if (( ( rayStY <= minY ) || ( rayStY >= maxY ) )) {
						noIntersect = true;
					}
				}
				else {
					double oody = ((double) (1) ) / rayDeltaY;
					double t11 = ( ( minY - rayStY ) * oody );
					double t21 = ( ( maxY - rayStY ) * oody );
					bool tmp3 = false;
					if (( t11 < t21 )) {
						if (( t11 > ti1 )) {
							ti1 = t11;
						}
						
						tmp3 = t21 < ti2;
						if (tmp3) {
							ti2 = t21;
						}
						
					}
					else {
						if (( t21 > ti1 )) {
							ti1 = t21;
						}
						
						tmp3 = t11 < ti2;
						if (tmp3) {
							ti2 = t11;
						}
						
					}
					
					if (( ti1 > ti2 )) {
						noIntersect = true;
					}
					
				}
				
			}
			
			if (( !noIntersect && ( io_norm != null ) )) {
				double pX = ( rayStX + ( rayDeltaX * ti1 ) );
				double pY = ( rayStY + ( rayDeltaY * ti1 ) );
				if (( global::System.Math.Abs(((double) (( pX - minX )) )) < 0.00000001 )) {
					io_norm._x = -1;
					io_norm._y = ((double) (0) );
				}
				else if (( global::System.Math.Abs(((double) (( pX - maxX )) )) < 0.00000001 )) {
					io_norm._x = ((double) (1) );
					io_norm._y = ((double) (0) );
				}
				else if (( global::System.Math.Abs(((double) (( pY - minY )) )) < 0.00000001 )) {
					io_norm._x = ((double) (0) );
					io_norm._y = -1;
				}
				else {
					io_norm._x = ((double) (0) );
					io_norm._y = ((double) (1) );
				}
				
			}
			
			if (noIntersect) {
				return -1;
			}
			
			return ti1;
		}
		
		
		/// <summary>
		/// Sweeps the circle's center along delta against the box grown by the circle's radius,
		/// then refines corner hits against a circle of that radius centered on the box corner.
		/// Returns the contact fraction of delta within [0, 1], or -1 when the sweep misses in that
		/// range.
		/// </summary>
		public override double versusMovingCircle(global::model.component.space.body.CircleBody circle, global::math.Vec2D delta, global::math.Vec2D io_norm) {
			double x = ( ( this.position._x + this.offset._x ) );
			double y = ( ( this.position._y + this.offset._y ) );
			double _widthHalf = this.halfWidth;
			double _heightHalf = this.halfHeight;
			double _left = ( x - _widthHalf );
			double _right = ( x + _widthHalf );
			double _top = ( y - _heightHalf );
			double _bottom = ( y + _heightHalf );
			// Growing the box by the radius reduces the moving circle to a moving point; the grown
			// box has square corners, which the corner step below corrects.
			double _radiusPlus = circle.radius;
			double left = ( _left - _radiusPlus );
			double right = ( _right + _radiusPlus );
			double top = ( _top - _radiusPlus );
			double bottom = ( _bottom + _radiusPlus );
			double t = ((double) (0) );
			global::math.Vec2D circlePos = circle.position;
			double rayStX = circlePos._x;
			double rayStY = circlePos._y;
			double rayDeltaX = delta._x;
			double rayDeltaY = delta._y;
			double _rayDeltaX = rayDeltaX;
			double absRayDeltaX = ((double) (0) );
			if (( _rayDeltaX < 0 )) {
				absRayDeltaX = -( _rayDeltaX );
			}
			else {
				absRayDeltaX = _rayDeltaX;
			}
			
			double _rayDeltaY = rayDeltaY;
			double absRayDeltaY = ((double) (0) );
			if (( _rayDeltaY < 0 )) {
				absRayDeltaY = -( _rayDeltaY );
			}
			else {
				absRayDeltaY = _rayDeltaY;
			}
			
			double ti1 = 0;
			double ti2 = global::haxe.root.Math.POSITIVE_INFINITY;
			bool noIntersect = false;
			if (( absRayDeltaX < 0.00000001 )) {
				if (( ( rayStX <= left ) || ( rayStX >= right ) )) {
					noIntersect = true;
				}
			}
			else {
				double oodx = ((double) (1) ) / rayDeltaX;
				double t1 = ( ( left - rayStX ) * oodx );
				double t2 = ( ( right - rayStX ) * oodx );
				bool tmp = false;
				if (( t1 < t2 )) {
					if (( t1 > ti1 )) {
						ti1 = t1;
					}
					
					tmp = t2 < ti2;
					if (tmp) {
						ti2 = t2;
					}
					
				}
				else {
					if (( t2 > ti1 )) {
						ti1 = t2;
					}
					
					tmp = t1 < ti2;
					if (tmp) {
						ti2 = t1;
					}
					
				}
				
				if (( ti1 > ti2 )) {
					noIntersect = true;
				}
				
			}
			
			if (!noIntersect) {
				if (( absRayDeltaY < 0.00000001 )) {
					if (( ( rayStY <= top ) || ( rayStY >= bottom ) )) {
						noIntersect = true;
					}
				}
				else {
					double oody = ((double) (1) ) / rayDeltaY;
					double t11 = ( ( top - rayStY ) * oody );
					double t21 = ( ( bottom - rayStY ) * oody );
					bool tmp3 = false;
					if (( t11 < t21 )) {
						if (( t11 > ti1 )) {
							ti1 = t11;
						}
						
						tmp3 = t21 < ti2;
						if (tmp3) {
							ti2 = t21;
						}
						
					}
					else {
						if (( t21 > ti1 )) {
							ti1 = t21;
						}
						
						tmp3 = t11 < ti2;
						if (tmp3) {
							ti2 = t11;
						}
						
					}
					
					if (( ti1 > ti2 )) {
						noIntersect = true;
					}
					
				}
				
			}
			
			// Face normal for the grown box, picked as in versusRay; here top is the smaller y and
			// takes (0, -1). The corner branch can overwrite it.
			if (( !noIntersect && ( io_norm != null ) )) {
				double pX = ( rayStX + ( rayDeltaX * ti1 ) );
				double pY = ( rayStY + ( rayDeltaY * ti1 ) );
				if (( global::System.Math.Abs(((double) (( pX - left )) )) < 0.00000001 )) {
					io_norm._x = -1;
					io_norm._y = ((double) (0) );
				}
				else if (( global::System.Math.Abs(((double) (( pX - right )) )) < 0.00000001 )) {
					io_norm._x = ((double) (1) );
					io_norm._y = ((double) (0) );
				}
				else if (( global::System.Math.Abs(((double) (( pY - top )) )) < 0.00000001 )) {
					io_norm._x = ((double) (0) );
					io_norm._y = -1;
				}
				else {
					io_norm._x = ((double) (0) );
					io_norm._y = ((double) (1) );
				}
				
			}
			
			if (noIntersect) {
				t = ((double) (-1) );
			}
			else {
				t = ti1;
			}
			
			// Only hits within this move count; a t above 1 means contact would come after delta
			// is used up.
			if (( ( t < 0 ) || ( t > 1 ) )) {
				return ((double) (-1) );
			}
			
			double _stX = circle.position._x;
			double _stY = circle.position._y;
			double _deltaX = delta._x;
			double _deltaY = delta._y;
			double _tX = ( _stX + ( _deltaX * t ) );
			double _tY = ( _stY + ( _deltaY * t ) );
			double cpX = 0;
			if (( _tX < _left )) {
				cpX = _left;
			}
			else if (( _tX > _right )) {
				cpX = _right;
			}
			else {
				cpX = _tX;
			}
			
			double cpY = 0;
			if (( _tY < _top )) {
				cpY = _top;
			}
			else if (( _tY > _bottom )) {
				cpY = _bottom;
			}
			else {
				cpY = _tY;
			}
			
			// The hit point lies beyond the box on both axes, in a corner zone of the grown box,
			// where the square corner reaches farther than the circle would. The code solves
			// |start + c*delta - corner| = radius with a = |delta|^2, b = (start - corner)·delta
			// and _c = |start - corner|^2 - radius^2, taking the smaller root (-b - sqrt(b^2 -
			// a*_c)) / a.
			if (( ( cpX != _tX ) && ( cpY != _tY ) )) {
				double c = 0;
				double radius = circle.radius;
				double lx = ( _stX - cpX );
				double ly = ( _stY - cpY );
				double a = ( ( _deltaX * _deltaX ) + ( _deltaY * _deltaY ) );
				double b = ( ( lx * _deltaX ) + ( ly * _deltaY ) );
				double _c = ( ( ( lx * lx ) + ( ly * ly ) ) - ( radius * radius ) );
				double cornerT = -1;
				// When b > 0 and _c > 0, the center starts outside the corner circle and moves
				// away from it, so no root is sought and cornerT stays -1. A root below zero,
				// meaning the center already starts within radius, is clamped to 0.
				if (( ( b <= 0 ) || ( _c <= 0 ) )) {
					double _a = ( ( b * b ) - ( a * _c ) );
					if (( _a >= 0 )) {
						cornerT = ( ( -( b ) - global::System.Math.Sqrt(((double) (_a) )) ) / a );
						if (( cornerT < 0 )) {
							cornerT = ((double) (0) );
						}
						
					}
					
				}
				
				c = cornerT;
				// Example: box center (0,0), half extents 1, circle of radius 1 at (-3, -3), delta
				// (4, 4). The grown-box entry is t 0.25 at (-2, -2), which clamps to corner (-1,
				// -1). Then a 32, b -16 and _c 7 give c of about 0.323, and the normal becomes
				// about (-0.707, -0.707).
				if (( ( ( c >= 0 ) && ( c <= 1 ) ) && ( io_norm == null ) )) {
					return c;
				}
				
				// The normal runs from the corner to the circle's center at time c and is
				// normalized; a zero length gives (0, 0).
				if (( ( c >= 0 ) && ( c <= 1 ) )) {
					io_norm._x = ( _stX + ( _deltaX * c ) );
					io_norm._y = ( _stY + ( _deltaY * c ) );
					global::math.Vec2D _this5 = io_norm;
					_this5._x = ( _this5._x - cpX );
					global::math.Vec2D _this7 = io_norm;
					_this7._y = ( _this7._y - cpY );
					double mag = global::System.Math.Sqrt(((double) (( ( io_norm._x * io_norm._x ) + ( io_norm._y * io_norm._y ) )) ));
					if (( mag == 0 )) {
						io_norm._x = ((double) (0) );
						io_norm._y = ((double) (0) );
					}
					else {
						io_norm._x /= mag;
						io_norm._y /= mag;
					}
					
					return c;
				}
				
				// The grown box was hit, but the corner circle is missed or hit outside [0, 1].
				return ((double) (-1) );
			}
			
			return t;
		}
		
		
		/// <summary>
		/// Writes the base fields, then halfWidth, halfHeight and offset; hxUnserialize reads in
		/// exactly this order, so the two must change together.
		/// </summary>
		public override void hxSerialize(global::serialization.Deflater s) {
			base.hxSerialize(s);
			s.serialize(((object) (this.halfWidth) ));
			s.serialize(((object) (this.halfHeight) ));
			s.serialize(((object) (this.offset) ));
		}
		
		
		/// <summary>
		/// Reads back what hxSerialize wrote, in the same order; the extents pass through the
		/// runtime's double conversion, and offset is cast straight to Vec2D.
		/// </summary>
		public override void hxUnserialize(global::serialization.Inflater s, int instanceClassIndex) {
			base.hxUnserialize(s, instanceClassIndex);
			{
				object jsonString = s.unserialize();
				this.halfWidth = ((double) (global::haxe.lang.Runtime.toDouble(jsonString)) );
			}
			
			{
				object jsonString1 = s.unserialize();
				this.halfHeight = ((double) (global::haxe.lang.Runtime.toDouble(jsonString1)) );
			}
			
			object offset = s.unserialize();
			this.offset = ((global::math.Vec2D) (offset) );
		}
		
		
		/// <summary>
		/// Reports the full width and height (twice the half extents) and then the center; half
		/// extents 1.5 and 1 with center (10, 5) report width 3 and height 2 at (10, 5).
		/// </summary>
		public override string toString() {
			string text = global::haxe.lang.Runtime.concat("Box(", global::haxe.lang.Runtime.toString(((object) (( this.halfWidth * ((double) (2) ) )) )));
			text = global::haxe.lang.Runtime.concat(text, ", ");
			text = global::haxe.lang.Runtime.concat(text, global::haxe.lang.Runtime.toString(((object) (( this.halfHeight * ((double) (2) ) )) )));
			text = global::haxe.lang.Runtime.concat(text, ") at (");
			text = global::haxe.lang.Runtime.concat(text, global::haxe.lang.Runtime.toString(((object) (( this.position._x + this.offset._x )) )));
			text = global::haxe.lang.Runtime.concat(text, ", ");
			text = global::haxe.lang.Runtime.concat(text, global::haxe.lang.Runtime.toString(((object) (( this.position._y + this.offset._y )) )));
			return global::haxe.lang.Runtime.concat(text, ")");
		}
		
		
		/// <summary>
		/// Typed double setter for reflective access: the hash of the field name selects halfHeight
		/// or halfWidth, and any other hash is passed to Body.
		/// </summary>
		public override double __hx_setField_f(string field, int hash, double value, bool handleProperties) {
			unchecked {
				switch (hash) {
					case 1970236922:
					{
						this.halfHeight = ((double) (value) );
						return value;
					}
					
					
					case 255128403:
					{
						this.halfWidth = ((double) (value) );
						return value;
					}
					
					
					default:
					{
						return base.__hx_setField_f(field, hash, value, handleProperties);
					}
					
				}
				
			}
		}
		
		
		/// <summary>
		/// Untyped setter that also handles offset and converts extents from object through the
		/// runtime; hashes not handled here fall through to Body.
		/// </summary>
		public override object __hx_setField(string field, int hash, object @value, bool handleProperties) {
			unchecked {
				switch (hash) {
					case 1614780307:
					{
						this.offset = ((global::math.Vec2D) (@value) );
						return @value;
					}
					
					
					case 1970236922:
					{
						this.halfHeight = ((double) (global::haxe.lang.Runtime.toDouble(@value)) );
						return @value;
					}
					
					
					case 255128403:
					{
						this.halfWidth = ((double) (global::haxe.lang.Runtime.toDouble(@value)) );
						return @value;
					}
					
					
					default:
					{
						return base.__hx_setField(field, hash, @value, handleProperties);
					}
					
				}
				
			}
		}
		
		
		/// <summary>
		/// Reflective read: a method name yields a Closure bound to this instance, the computed
		/// center and edge properties call their getters, and the three stored fields are returned
		/// directly; anything else is left to Body.
		/// </summary>
		public override object __hx_getField(string field, int hash, bool throwErrors, bool isCheck, bool handleProperties) {
			unchecked {
				switch (hash) {
					case 946786476:
					{
						return new global::haxe.lang.Closure(this, "toString", 946786476);
					}
					
					
					case 112843575:
					{
						return new global::haxe.lang.Closure(this, "hxUnserialize", 112843575);
					}
					
					
					case 336134320:
					{
						return new global::haxe.lang.Closure(this, "hxSerialize", 336134320);
					}
					
					
					case 993658732:
					{
						return new global::haxe.lang.Closure(this, "versusMovingCircle", 993658732);
					}
					
					
					case 931154275:
					{
						return new global::haxe.lang.Closure(this, "versusRay_", 931154275);
					}
					
					
					case 1978319740:
					{
						return new global::haxe.lang.Closure(this, "versusRay", 1978319740);
					}
					
					
					case 1977527197:
					{
						return new global::haxe.lang.Closure(this, "versusBox", 1977527197);
					}
					
					
					case 1718406078:
					{
						return new global::haxe.lang.Closure(this, "versusCircle", 1718406078);
					}
					
					
					case 935107528:
					{
						return new global::haxe.lang.Closure(this, "getClosestPointTo", 935107528);
					}
					
					
					case 334306267:
					{
						return new global::haxe.lang.Closure(this, "getClosestEdgeTo", 334306267);
					}
					
					
					case 1746458341:
					{
						return new global::haxe.lang.Closure(this, "getCirclePenetration", 1746458341);
					}
					
					
					case 460128041:
					{
						return new global::haxe.lang.Closure(this, "computeRadius", 460128041);
					}
					
					
					case 315747894:
					{
						return new global::haxe.lang.Closure(this, "getAABB", 315747894);
					}
					
					
					case 1442862772:
					{
						return new global::haxe.lang.Closure(this, "get_bottom", 1442862772);
					}
					
					
					case 650981164:
					{
						return new global::haxe.lang.Closure(this, "get_top", 650981164);
					}
					
					
					case 755853363:
					{
						return new global::haxe.lang.Closure(this, "get_right", 755853363);
					}
					
					
					case 1198179216:
					{
						return new global::haxe.lang.Closure(this, "get_left", 1198179216);
					}
					
					
					case 534795515:
					{
						return new global::haxe.lang.Closure(this, "get_centerY", 534795515);
					}
					
					
					case 534795514:
					{
						return new global::haxe.lang.Closure(this, "get_centerX", 534795514);
					}
					
					
					case 434500836:
					{
						return this.get_centerY();
					}
					
					
					case 434500835:
					{
						return this.get_centerX();
					}
					
					
					case 1702422251:
					{
						return this.get_bottom();
					}
					
					
					case 5793429:
					{
						return this.get_top();
					}
					
					
					case 1768164316:
					{
						return this.get_right();
					}
					
					
					case 1202718727:
					{
						return this.get_left();
					}
					
					
					case 1614780307:
					{
						return this.offset;
					}
					
					
					case 1970236922:
					{
						return this.halfHeight;
					}
					
					
					case 255128403:
					{
						return this.halfWidth;
					}
					
					
					default:
					{
						return base.__hx_getField(field, hash, throwErrors, isCheck, handleProperties);
					}
					
				}
				
			}
		}
		
		
		/// <summary>
		/// Double-typed read for the computed properties and the two extents; offset is absent
		/// because it is not a double.
		/// </summary>
		public override double __hx_getField_f(string field, int hash, bool throwErrors, bool handleProperties) {
			unchecked {
				switch (hash) {
					case 434500836:
					{
						return this.get_centerY();
					}
					
					
					case 434500835:
					{
						return this.get_centerX();
					}
					
					
					case 1702422251:
					{
						return this.get_bottom();
					}
					
					
					case 5793429:
					{
						return this.get_top();
					}
					
					
					case 1768164316:
					{
						return this.get_right();
					}
					
					
					case 1202718727:
					{
						return this.get_left();
					}
					
					
					case 1970236922:
					{
						return this.halfHeight;
					}
					
					
					case 255128403:
					{
						return this.halfWidth;
					}
					
					
					default:
					{
						return base.__hx_getField_f(field, hash, throwErrors, handleProperties);
					}
					
				}
				
			}
		}
		
		
		/// <summary>
		/// Reflective call: most method hashes go through the runtime's generic slowCallField,
		/// versusRay_ is unpacked and called directly with seven arguments, and the getter hashes
		/// call their getters; other hashes fall through to Body.
		/// </summary>
		public override object __hx_invokeField(string field, int hash, global::haxe.root.Array dynargs) {
			unchecked {
				switch (hash) {
					case 112843575:
					case 315747894:
					case 334306267:
					case 336134320:
					case 460128041:
					case 935107528:
					case 946786476:
					case 993658732:
					case 1718406078:
					case 1746458341:
					case 1977527197:
					case 1978319740:
					{
						return global::haxe.lang.Runtime.slowCallField(this, field, dynargs);
					}
					
					
					case 931154275:
					{
						return ((object) (this.versusRay_(((global::math.Vec2D) (dynargs[0]) ), ((global::math.Vec2D) (dynargs[1]) ), ((global::math.Vec2D) (dynargs[2]) ), ((double) (global::haxe.lang.Runtime.toDouble(dynargs[3])) ), ((double) (global::haxe.lang.Runtime.toDouble(dynargs[4])) ), ((double) (global::haxe.lang.Runtime.toDouble(dynargs[5])) ), ((double) (global::haxe.lang.Runtime.toDouble(dynargs[6])) ))) );
					}
					
					
					case 1442862772:
					{
						return this.get_bottom();
					}
					
					
					case 650981164:
					{
						return this.get_top();
					}
					
					
					case 755853363:
					{
						return this.get_right();
					}
					
					
					case 1198179216:
					{
						return this.get_left();
					}
					
					
					case 534795515:
					{
						return this.get_centerY();
					}
					
					
					case 534795514:
					{
						return this.get_centerX();
					}
					
					
					default:
					{
						return base.__hx_invokeField(field, hash, dynargs);
					}
					
				}
				
			}
		}
		
		
		/// <summary>
		/// Lists this class's property and field names, then appends Body's through the base call.
		/// </summary>
		public override void __hx_getFields(global::haxe.root.Array<object> baseArr) {
				baseArr.push("centerY");
		baseArr.push("centerX");
		baseArr.push("bottom");
		baseArr.push("top");
		baseArr.push("right");
		baseArr.push("left");
		baseArr.push("offset");
		baseArr.push("halfHeight");
		baseArr.push("halfWidth");
			{
				base.__hx_getFields(baseArr);
			}
		}
		
		
		/// <summary>
		/// Half the box's extent along x; the box spans center x ± halfWidth.
		/// </summary>
		public double halfWidth;
		
		/// <summary>
		/// Half the box's extent along y.
		/// </summary>
		public double halfHeight;
		
		/// <summary>
		/// Offset of the box center from position, since every method takes the center as position
		/// + offset. The constructor sets it to a zero vector; after the empty constructor it stays
		/// null until unserialized.
		/// </summary>
		public global::math.Vec2D offset;
	}
}
