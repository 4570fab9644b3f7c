/*
 * Models a circular collision body and answers its geometric queries: bounding box, overlap with
 * circles and boxes, penetration vectors, closest points, and time of impact for rays and moving
 * circles. Overlap tests use radius, while the bounding box and the ray and moving-circle sweeps
 * use softCollisionRadius. Both sweeps, like rayCircleTest_, solve the same quadratic for the
 * first time the moving point reaches the expanded circle. Result vectors are written into
 * caller-supplied io_ arguments rather than allocated. The remaining members serialize the four
 * fields after the base body's fields and give name-based field access through the haxe runtime.
 */
#pragma warning disable 109


namespace model.component.space.body {
	public class CircleBody : global::model.component.space.body.Body {
		public    double radius;
		/// <summary>
		/// Used instead of radius by getAABB, versusRay and versusMovingCircle, so those queries
		/// react at this distance from the centre.
		/// </summary>
		public    double softCollisionRadius;
		public    double elasticity;
		public    bool isBullet;
		/// <summary>
		/// Leaves every field at its default; the serialization path uses it and then fills the
		/// fields in through hxUnserialize.
		/// </summary>
		public    CircleBody(global::haxe.lang.EmptyObject empty) : base(global::haxe.lang.EmptyObject.EMPTY) {
		}
		
		
		public    CircleBody(global::model.component.space.body.BodyType type, double radius, double softCollisionRadius, bool bullet, double elasticity) : base(global::haxe.lang.EmptyObject.EMPTY) {
			global::model.component.space.body.CircleBody.__hx_ctor_model_component_space_body_CircleBody(this, type, radius, softCollisionRadius, bullet, elasticity);
		}
		
		
		/// <summary>
		/// Runs the base Body setup for type first, then stores the four circle values, so a
		/// CircleBody built this way is fully initialised.
		/// </summary>
		public static   void __hx_ctor_model_component_space_body_CircleBody(global::model.component.space.body.CircleBody __temp_me640, global::model.component.space.body.BodyType type, double radius, double softCollisionRadius, bool bullet, double elasticity) {
			global::model.component.space.body.Body.__hx_ctor_model_component_space_body_Body(__temp_me640, type);
			__temp_me640.radius = radius;
			__temp_me640.softCollisionRadius = softCollisionRadius;
			__temp_me640.elasticity = elasticity;
			__temp_me640.isBullet = bullet;
		}
		
		
		/// <summary>
		/// Solves |(x0,y0) + t*(dx,dy) - (cx,cy)| = crad + rad for the smaller root t. Returns -1
		/// when there is no hit, 0 when the start already overlaps, and otherwise t as a multiple
		/// of the delta, which is not capped at 1. Example: start (0,0), delta (10,0), rad 1,
		/// centre (5,0), crad 1 gives r=2, e=-50, f1=21, df=400, root (50-20)/100 = 0.3, i.e.
		/// contact at x=3.
		/// </summary>
		public static   double rayCircleTest_(double x0, double y0, double dx, double dy, double rad, double cx, double cy, double crad) {
			double r = ( crad + rad );
			double b = ( x0 - cx );
			double n = ( y0 - cy );
			double d = ( ( dx * dx ) + ( dy * dy ) );
			double e = ( ( b * dx ) + ( n * dy ) );
			double f1 = ( ( ( b * b ) + ( n * n ) ) - ( r * r ) );
			double rv = (  - (1.0) );
			// e >= 0 with f1 > 0 means the start lies outside and the motion does not approach
			// (a zero delta included), so there can be no hit.
			if (( ( e < 0 ) || ( f1 <= 0 ) )) {
				// A negative discriminant means the line misses the expanded circle, so rv stays
				// -1.
				double df = ( ( e * e ) - ( d * f1 ) );
				if (!( ( df < 0.0 ) )) {
					double r1 = ( (  - (e) ) - global::System.Math.Sqrt(df) );
					rv = ( r1 / d );
					// A negative root means the start is already inside the circle, which is
					// reported as an immediate hit at t=0.
					if (!( ( rv >= 0.0 ) )) {
						rv = 0.0;
					}
				}
			}
			return rv;
		}
		
		
		public static   int ___deflatable_version() {
			return 0;
		}
		
		
		public static new object __hx_createEmpty() {
			return new global::model.component.space.body.CircleBody(global::haxe.lang.EmptyObject.EMPTY);
		}
		
		
		/// <summary>
		/// Reads the arguments positionally as type (as int), radius, softCollisionRadius, bullet,
		/// elasticity. This differs from the order hxSerialize writes.
		/// </summary>
		public static new object __hx_create(global::haxe.root.Array arr) {
			return new global::model.component.space.body.CircleBody(((global::model.component.space.body.BodyType) (((int) (arr[0])) )), global::haxe.lang.Runtime.toDouble(arr[1]), global::haxe.lang.Runtime.toDouble(arr[2]), global::haxe.lang.Runtime.toBool(arr[3]), global::haxe.lang.Runtime.toDouble(arr[4]));
		}
		
		
		public     double set_elasticity(double f) {
			this.elasticity = f;
			return f;
		}
		
		
		public override     double computeRadius() {
			return this.radius;
		}
		
		
		/// <summary>
		/// A circle has no edges, so both edge endpoints are set to the single closest point.
		/// </summary>
		public override     void getClosestEdgeTo(global::math.Vec2D point, double radius, global::math.Vec2D ourWorldPos, global::math.Vec2D io_edgePt1, global::math.Vec2D io_edgePt2) {
			this.getClosestPointTo(point, radius, ourWorldPos, io_edgePt1);
			io_edgePt2._x = io_edgePt1._x;
			io_edgePt2._y = io_edgePt1._y;
		}
		
		
		/// <summary>
		/// Moves from point toward ourWorldPos until it is rad = this.radius + radius from our
		/// centre. Example: centre (10,0), point (0,0), radii 2 and 1 give rad 3, f = 7/10, result
		/// (7,0). ourWorldPos is used, not this.position.
		/// </summary>
		public override     void getClosestPointTo(global::math.Vec2D point, double radius, global::math.Vec2D ourWorldPos, global::math.Vec2D io_result) {
			io_result._x = ourWorldPos._x;
			io_result._y = ourWorldPos._y;
			io_result._x -= point._x;
			io_result._y -= point._y;
			double d = ( ( io_result._x * io_result._x ) + ( io_result._y * io_result._y ) );
			double rad = ( this.radius + radius );
			// When the point already lies within rad of the centre, the point itself is returned
			// unchanged.
			if (( d >= ( rad * rad ) )) {
				double dist = ( global::System.Math.Sqrt(d) - rad );
				double f = ( dist / global::System.Math.Sqrt(( ( io_result._x * io_result._x ) + ( io_result._y * io_result._y ) )) );
				io_result._x *= f;
				io_result._y *= f;
				io_result._x += point._x;
				io_result._y += point._y;
			}
			else {
				io_result._x = point._x;
				io_result._y = point._y;
			}
		}
		
		
		/// <summary>
		/// The box is a square of half-size softCollisionRadius around this.position, so it matches
		/// the soft sweeps rather than the hard radius.
		/// </summary>
		public override     void getAABB(global::math.Vec2D io_min, global::math.Vec2D io_max) {
			double softRadius = this.softCollisionRadius;
			global::math.Vec2D oip = this.position;
			io_min._x = ( oip._x - softRadius );
			io_min._y = ( oip._y - softRadius );
			io_max._x = ( oip._x + softRadius );
			io_max._y = ( oip._y + softRadius );
		}
		
		
		/// <summary>
		/// Touching circles count as overlapping because the test uses &lt;=.
		/// </summary>
		public override     bool versusCircle(global::model.component.space.body.CircleBody circle) {
			double dx = ( this.position._x - circle.position._x );
			double dy = ( this.position._y - circle.position._y );
			double rad = ( this.radius + circle.radius );
			return (( ( dx * dx ) + ( dy * dy ) ) <= ( rad * rad ));
		}
		
		
		/// <summary>
		/// io_penetration ends up pointing from our centre toward position, with length rad - dist,
		/// the overlap depth. Example: us at (0,0) radius 2, other at (3,0) radius 2 gives d=9,
		/// overlap 1, vector (1,0). Returns false and leaves the offset from our centre in
		/// io_penetration when there is no overlap.
		/// </summary>
		public override     bool getCirclePenetration(global::math.Vec2D position, double radius, global::math.Vec2D io_penetration) {
			double rad = ( this.radius + radius );
			global::math.Vec2D result = null;
			io_penetration._x = position._x;
			io_penetration._y = position._y;
			result = io_penetration;
			global::math.Vec2D position1 = this.position;
			result._x -= position1._x;
			result._y -= position1._y;
			double d = ( ( io_penetration._x * io_penetration._x ) + ( io_penetration._y * io_penetration._y ) );
			if (!(( d > ( rad * rad ) ))) {
				// Below this squared distance the centres are treated as coincident, so no
				// direction is derived from the near-zero offset.
				if (( d > 1E-8 )) {
					double dist = global::System.Math.Sqrt(d);
					double overlap = ( rad - dist );
					double f = ( overlap / global::System.Math.Sqrt(( ( io_penetration._x * io_penetration._x ) + ( io_penetration._y * io_penetration._y ) )) );
					io_penetration._x *= f;
					io_penetration._y *= f;
				}
				else {
					// For coincident centres the push is along +x, with a length equal to the
					// other circle's radius.
					io_penetration._x = radius;
					io_penetration._y = 0.0;
				}
				return true;
			}
			return false;
		}
		
		
		/// <summary>
		/// Works in the positive quadrant of the box's frame, centred at position + offset, and
		/// rejects anything beyond half-extent plus radius on either axis. It then accepts anything
		/// beside a face and tests only the corner region by distance. Example: half size (2,1),
		/// radius 1, offset (2.5,1.5) leaves corner distance (0.5,0.5), which is within 1, so the
		/// result is true. boxRad holds this circle's radius.
		/// </summary>
		public override     bool versusBox(global::model.component.space.body.BoxBody box) {
			double boxX = ( box.position._x + box.offset._x );
			double boxY = ( box.position._y + box.offset._y );
			double hWidth = box.halfWidth;
			double hHeight = box.halfHeight;
			double boxRad = this.radius;
			double ourX = ( boxX - this.position._x );
			double ourY = ( boxY - this.position._y );
			// Taking absolute values folds all four corners onto one, which is valid because the
			// box is axis-aligned and symmetric.
			if (( ourX < 0.0 )) {
				ourX = -(ourX);
			}
			if (( ourY < 0.0 )) {
				ourY = -(ourY);
			}
			if (!( ( ( ourX >= ( hWidth + boxRad ) ) || ( ourY >= ( hHeight + boxRad ) ) ) )) {
				// If either axis lies within the box's half extent, the circle overlaps a face, so
				// there is no need for a corner test.
				if (!(( ( ourX > hWidth ) && ( ourY > hHeight ) ))) {
					return true;
				}
				else {
					double distX = ( ourX - hWidth );
					double distY = ( ourY - hHeight );
					if (!(( ( ( distX * distX ) + ( distY * distY ) ) > ( boxRad * boxRad ) ))) {
						return true;
					}
				}
			}
			return false;
		}
		
		
		/// <summary>
		/// Runs the same quadratic as rayCircleTest_, with the ray start taken relative to our
		/// centre and the circle size set by softCollisionRadius alone. Returns -1 for a miss, 0 if
		/// the start is inside, or the hit time in delta units, which is not capped at 1.
		/// </summary>
		public override     double versusRay(global::math.Vec2D start, global::math.Vec2D delta, global::math.Vec2D io_norm) {
			double rvt = 0.0;
			double dx = delta._x;
			double dy = delta._y;
			double softRadius = this.softCollisionRadius;
			double x0 = ( start._x - this.position._x );
			double y0 = ( start._y - this.position._y );
			double e = ( ( dx * dx ) + ( dy * dy ) );
			double d = ( ( x0 * dx ) + ( y0 * dy ) );
			double g = ( ( ( x0 * x0 ) + ( y0 * y0 ) ) - ( softRadius * softRadius ) );
			double ra = (  - (1.0) );
			if (( ( d < 0 ) || ( g <= 0 ) )) {
				double df = ( ( d * d ) - ( e * g ) );
				if (!( ( df < 0.0 ) )) {
					double r1 = ( (  - (d) ) - global::System.Math.Sqrt(df) );
					ra = ( r1 / e );
					if (!( ( ra >= 0.0 ) )) {
						ra = 0.0;
					}
				}
			}
			rvt = ra;
			// io_norm is written only for a positive hit time: it is the reversed, unit-length ray
			// direction, not the surface normal. On 0 or -1 it is left untouched.
			if (( rvt > 0.0 )) {
				global::math.Vec2D norm = null;
				io_norm._x = delta._x;
				io_norm._y = delta._y;
				norm = io_norm;
				norm._x *= (( -(1.0) ));
				norm._y *= (( -(1.0) ));
				double len = global::System.Math.Sqrt(( ( io_norm._x * io_norm._x ) + ( io_norm._y * io_norm._y ) ));
				io_norm._x /= len;
				io_norm._y /= len;
			}
			return rvt;
		}
		
		
		/// <summary>
		/// Sweeps circle.position along delta against a circle of radius softCollisionRadius +
		/// circle.radius around our centre. Example: us at (0,0) soft 1, circle at (-5,0) radius 1,
		/// delta (10,0) gives time 0.3, contact centre (-2,0) and normal (-1,0).
		/// </summary>
		public override     double versusMovingCircle(global::model.component.space.body.CircleBody circle, global::math.Vec2D delta, global::math.Vec2D io_norm) {
			global::math.Vec2D oip = circle.position;
			double rvt = 0.0;
			double dx = delta._x;
			double dy = delta._y;
			double softRadius = ( this.softCollisionRadius + circle.radius );
			double x0 = ( oip._x - this.position._x );
			double y0 = ( oip._y - this.position._y );
			double e = ( ( dx * dx ) + ( dy * dy ) );
			double d = ( ( x0 * dx ) + ( y0 * dy ) );
			double g = ( ( ( x0 * x0 ) + ( y0 * y0 ) ) - ( softRadius * softRadius ) );
			double ra = (  - (1.0) );
			if (( ( d < 0 ) || ( g <= 0 ) )) {
				double df = ( ( d * d ) - ( e * g ) );
				if (!( ( df < 0.0 ) )) {
					double r1 = ( (  - (d) ) - global::System.Math.Sqrt(df) );
					ra = ( r1 / e );
					if (!( ( ra >= 0.0 ) )) {
						ra = 0.0;
					}
				}
			}
			rvt = ra;
			// Hits past the end of this step's delta are reported as misses.
			if (( rvt > 1.0 )) {
				return  - (1.0);
			}
			else {
				// Both a hit at 0 and a hit in (0,1] get a normal. A miss of -1 returns with
				// io_norm unchanged.
				if (!( ( rvt < 0.0 ) )) {
					global::math.Vec2D rvt1 = null;
					global::math.Vec2D rvt2 = null;
					// io_norm is reused as scratch space: it first holds the moving circle's
					// centre at contact, then becomes that centre minus our centre.
					io_norm._x = delta._x;
					io_norm._y = delta._y;
					rvt2 = io_norm;
					rvt2._x *= rvt;
					rvt2._y *= rvt;
					rvt1 = rvt2;
					rvt1._x += oip._x;
					rvt1._y += oip._y;
					global::math.Vec2D position = this.position;
					io_norm._x -= position._x;
					io_norm._y -= position._y;
					double fLength = global::System.Math.Sqrt(( ( io_norm._x * io_norm._x ) + ( io_norm._y * io_norm._y ) ));
					// Coincident centres give a zero normal instead of a division by zero.
					if (( fLength == 0.0 )) {
						io_norm._x = 0.0;
						io_norm._y = 0.0;
					}
					else {
						io_norm._x /= fLength;
						io_norm._y /= fLength;
					}
				}
				return rvt;
			}
		}
		
		
		/// <summary>
		/// Writes the base fields, then elasticity, radius, softCollisionRadius and isBullet.
		/// hxUnserialize must read them back in exactly this order.
		/// </summary>
		public override     void hxSerialize(global::serialization.Deflater s) {
			base.hxSerialize(s);
			s.serialize(((object) (this.elasticity) ));
			s.serialize(((object) (this.radius) ));
			s.serialize(((object) (this.softCollisionRadius) ));
			s.serialize(((object) (this.isBullet) ));
		}
		
		
		/// <summary>
		/// Reads the base fields first and then the four values in the order hxSerialize wrote
		/// them. Changing either side alone misassigns the fields.
		/// </summary>
		public override     void hxUnserialize(global::serialization.Inflater s, int instanceClassIndex) {
			base.hxUnserialize(s, instanceClassIndex);
			double value = global::haxe.lang.Runtime.toDouble(s.unserialize());
			this.elasticity = value;
			this.radius = global::haxe.lang.Runtime.toDouble(s.unserialize());
			this.softCollisionRadius = global::haxe.lang.Runtime.toDouble(s.unserialize());
			this.isBullet = global::haxe.lang.Runtime.toBool(s.unserialize());
		}
		
		
		public override     string toString() {
			return global::haxe.lang.Runtime.concat(global::haxe.lang.Runtime.concat(global::haxe.lang.Runtime.concat(global::haxe.lang.Runtime.concat(global::haxe.lang.Runtime.concat("Circle(", global::haxe.lang.Runtime.toString(((object) (this.radius) ))), ", "), global::haxe.lang.Runtime.toString(((object) (this.softCollisionRadius) ))), ") at "), global::haxe.root.Std.@string(this.position));
		}
		
		
		/// <summary>
		/// Sets the double fields by hash. With handleProperties, elasticity goes through
		/// set_elasticity; otherwise it is stored directly. Unknown hashes fall through to Body.
		/// </summary>
		public override     double __hx_setField_f(string @field, int hash, double value, bool handleProperties) {
			switch (hash) {
				case (int)1303651193: {
					if (handleProperties) {
						this.set_elasticity(value);
						return value;
					}
					else {
						this.elasticity = value;
						return value;
					}
				}
				
				
				
				case (int)276549786: {
					this.softCollisionRadius = value;
					return value;
				}
				
				
				
				case (int)821481554: {
					this.radius = value;
					return value;
				}
				
				
				
				default: {
					return base.__hx_setField_f(@field, hash, value, handleProperties);
				}
				
			}
			
		}
		
		
		public override     object __hx_setField(string @field, int hash, object value, bool handleProperties) {
			switch (hash) {
				case (int)754593228: {
					this.isBullet = global::haxe.lang.Runtime.toBool(value);
					return value;
				}
				
				
				
				case (int)1303651193: {
					if (handleProperties) {
						this.set_elasticity(global::haxe.lang.Runtime.toDouble(value));
						return value;
					}
					else {
						this.elasticity = global::haxe.lang.Runtime.toDouble(value);
						return value;
					}
				}
				
				
				
				case (int)276549786: {
					this.softCollisionRadius = global::haxe.lang.Runtime.toDouble(value);
					return value;
				}
				
				
				
				case (int)821481554: {
					this.radius = global::haxe.lang.Runtime.toDouble(value);
					return value;
				}
				
				
				
				default: {
					return base.__hx_setField(@field, hash, value, handleProperties);
				}
				
			}
			
		}
		
		
		/// <summary>
		/// Method names resolve to Closure objects bound to this instance, and the four fields
		/// return their current values. Any other hash is passed to Body.
		/// </summary>
		public override     object __hx_getField(string @field, int hash, bool throwErrors, bool isCheck, bool handleProperties) {
			switch (hash) {
				case (int)946786476: {
					return new global::haxe.lang.Closure(this, "toString", (int)946786476);
				}
				
				
				
				case (int)112843575: {
					return new global::haxe.lang.Closure(this, "hxUnserialize", (int)112843575);
				}
				
				
				
				case (int)336134320: {
					return new global::haxe.lang.Closure(this, "hxSerialize", (int)336134320);
				}
				
				
				
				case (int)993658732: {
					return new global::haxe.lang.Closure(this, "versusMovingCircle", (int)993658732);
				}
				
				
				
				case (int)1978319740: {
					return new global::haxe.lang.Closure(this, "versusRay", (int)1978319740);
				}
				
				
				
				case (int)1977527197: {
					return new global::haxe.lang.Closure(this, "versusBox", (int)1977527197);
				}
				
				
				
				case (int)1746458341: {
					return new global::haxe.lang.Closure(this, "getCirclePenetration", (int)1746458341);
				}
				
				
				
				case (int)1718406078: {
					return new global::haxe.lang.Closure(this, "versusCircle", (int)1718406078);
				}
				
				
				
				case (int)315747894: {
					return new global::haxe.lang.Closure(this, "getAABB", (int)315747894);
				}
				
				
				
				case (int)935107528: {
					return new global::haxe.lang.Closure(this, "getClosestPointTo", (int)935107528);
				}
				
				
				
				case (int)334306267: {
					return new global::haxe.lang.Closure(this, "getClosestEdgeTo", (int)334306267);
				}
				
				
				
				case (int)460128041: {
					return new global::haxe.lang.Closure(this, "computeRadius", (int)460128041);
				}
				
				
				
				case (int)1674155062: {
					return new global::haxe.lang.Closure(this, "set_elasticity", (int)1674155062);
				}
				
				
				
				case (int)754593228: {
					return this.isBullet;
				}
				
				
				
				case (int)1303651193: {
					return this.elasticity;
				}
				
				
				
				case (int)276549786: {
					return this.softCollisionRadius;
				}
				
				
				
				case (int)821481554: {
					return this.radius;
				}
				
				
				
				default: {
					return base.__hx_getField(@field, hash, throwErrors, isCheck, handleProperties);
				}
				
			}
			
		}
		
		
		public override     double __hx_getField_f(string @field, int hash, bool throwErrors, bool handleProperties) {
			switch (hash) {
				case (int)1303651193: {
					return this.elasticity;
				}
				
				
				
				case (int)276549786: {
					return this.softCollisionRadius;
				}
				
				
				
				case (int)821481554: {
					return this.radius;
				}
				
				
				
				default: {
					return base.__hx_getField_f(@field, hash, throwErrors, handleProperties);
				}
				
			}
			
		}
		
		
		/// <summary>
		/// Most methods are dispatched by name through Runtime.slowCallField. set_elasticity is
		/// called directly with its first argument converted to double.
		/// </summary>
		public override     object __hx_invokeField(string @field, int hash, global::haxe.root.Array dynargs) {
			switch (hash) {
				case (int)112843575:
				case (int)315747894:
				case (int)334306267:
				case (int)336134320:
				case (int)460128041:
				case (int)935107528:
				case (int)946786476:
				case (int)993658732:
				case (int)1718406078:
				case (int)1746458341:
				case (int)1977527197:
				case (int)1978319740: {
					return global::haxe.lang.Runtime.slowCallField(this, @field, dynargs);
				}
				
				
				
				case (int)1674155062: {
					return this.set_elasticity(global::haxe.lang.Runtime.toDouble(dynargs[0]));
				}
				
				
				
				default: {
					return base.__hx_invokeField(@field, hash, dynargs);
				}
				
			}
			
		}
		
		
		/// <summary>
		/// Adds this class's four field names before the base class appends its own.
		/// </summary>
		public override     void __hx_getFields(global::haxe.root.Array<object> baseArr) {
			baseArr.push("isBullet");
			baseArr.push("elasticity");
			baseArr.push("softCollisionRadius");
			baseArr.push("radius");
			base.__hx_getFields(baseArr);
		}
		
	}
}
