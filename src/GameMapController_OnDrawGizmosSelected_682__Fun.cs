/// <summary>
/// A one-argument callable that takes an AABB tree node whose userData holds a NavMesh polygon and,
/// if the potential field has computed that polygon, draws that field's vectors as arrows over the
/// polygon's grid cells. It turns the polygon's bounds into cell indices with n2px and n2py, reads
/// each cell's vector pair from m_vectorField, and skips zero vectors. Cell indices go back to
/// positions through p2nx and p2ny, scaled by mpc. Every captured value is set in the constructor
/// and only read on each call.
/// </summary>
public class GameMapController_OnDrawGizmosSelected_682__Fun : haxe.lang.Function {
	
	public GameMapController_OnDrawGizmosSelected_682__Fun(model.component.gamemap.PotentialField potentialField, haxe.lang.Function p2ny, haxe.lang.Function p2nx, int p2n, haxe.lang.Function n2py, haxe.lang.Function n2px, double mpc) : base(1, 0) {
		this.potentialField = potentialField;
		this.p2ny = p2ny;
		this.p2nx = p2nx;
		this.p2n = p2n;
		this.n2py = n2py;
		this.n2px = n2px;
		this.mpc = mpc;
	}
	
	
	public model.component.gamemap.PotentialField potentialField;
	
	public haxe.lang.Function p2ny;
	
	public haxe.lang.Function p2nx;
	
	public int p2n;
	
	public haxe.lang.Function n2py;
	
	public haxe.lang.Function n2px;
	
	public double mpc;
	
	public override object __hx_invoke1_o(double __fn_float1, object __fn_dyn1) {
		// The node arrives in the dynamic slot or, when that is undefined, in the float slot cast
		// to object; either way the cast fails unless it is an AABBNode carrying NavMeshUserData.
		math.AABBNode a = __fn_dyn1 == haxe.lang.Runtime.undefined ? ( (math.AABBNode) (( object ) (__fn_float1)) ) : ( (math.AABBNode) (__fn_dyn1) );
		#line 684 "Assets/Scripts/controller/GameMapController.hx"
		math.NavMeshPolygon b = null;
		#line 684 "Assets/Scripts/controller/GameMapController.hx"
		b = ( (( math.NavMeshUserData ) (a.userData) )).polygon;
		#line 685 "Assets/Scripts/controller/GameMapController.hx"
		// Polygons missing from m_computedPolys draw nothing and fall through to the null return.
		if (this.potentialField.m_computedPolys.m_map.exists(b)) {
			#line 686 "Assets/Scripts/controller/GameMapController.hx"
			int num = ( (int) (this.n2px.__hx_invoke1_f(b.aabb.left, haxe.lang.Runtime.undefined)) );
			#line 687 "Assets/Scripts/controller/GameMapController.hx"
			int num1 = ( (int) (this.n2px.__hx_invoke1_f(b.aabb.right, haxe.lang.Runtime.undefined)) );
			#line 688 "Assets/Scripts/controller/GameMapController.hx"
			// The range is half-open: if n2px gives 3 for left and 6 for right, columns 3, 4 and 5
			// are visited.
			while (( num < num1 )) {
				#line 689 "Assets/Scripts/controller/GameMapController.hx"
				int x = num++;
				#line 690 "Assets/Scripts/controller/GameMapController.hx"
				int num2 = ( (int) (this.n2py.__hx_invoke1_f(b.aabb.top, haxe.lang.Runtime.undefined)) );
				#line 691 "Assets/Scripts/controller/GameMapController.hx"
				int num3 = ( (int) (this.n2py.__hx_invoke1_f(b.aabb.bottom, haxe.lang.Runtime.undefined)) );
				#line 692 "Assets/Scripts/controller/GameMapController.hx"
				while (( num2 < num3 )) {
					#line 693 "Assets/Scripts/controller/GameMapController.hx"
					int y = num2++;
					#line 694 "Assets/Scripts/controller/GameMapController.hx"
					// Each cell holds two doubles in row-major order: with mapWidth 10, cell (3,
					// 2) gives index 46, so vx is read from 46 and vy from 47.
					int index = ( ( x + ( y * this.potentialField.mapWidth ) ) * 2 );
					double vx = this.potentialField.m_vectorField[index];
					double vy = this.potentialField.m_vectorField[( index + 1 )];
					math.Vec2D vec = null;
					// The shared pool is created on first use; a pooled Vec2D is reused with its
					// components overwritten, otherwise a new one is allocated.
					if (( math.Vec2D.s_pool == null )) {
						math.Vec2D.s_pool = new haxe.root.Array<object>(new object[0]);
					}
					if (( math.Vec2D.s_pool.length > 0 )) {
						vec = ( (math.Vec2D) (math.Vec2D.s_pool.pop().value) );
						vec._x = vx;
						vec._y = vy;
					} else {
						vec = new math.Vec2D(vx, vy);
					}
					vec._weak = false;
					#line 695 "Assets/Scripts/controller/GameMapController.hx"
					if (( ( vec._x == 0.0 ) && ( vec._y == 0.0 ) )) {
						#line 695 "Assets/Scripts/controller/GameMapController.hx"
						// num2 was already advanced, so skipping a zero-vector cell still moves to
						// the next row.
						continue;
					}
					#line 696 "Assets/Scripts/controller/GameMapController.hx"
					// The int cast truncates the p2nx and p2ny results before scaling: with
					// p2nx(x) = 5, mpc = 2 and p2n = 4, x becomes 5*2 + 4*2*0.5 = 14; height is
					// fixed at 4.
					UnityEngine.Vector3 origin = new UnityEngine.Vector3(( (float) (( ( ( (int) (this.p2nx.__hx_invoke1_f(x, haxe.lang.Runtime.undefined)) ) * this.mpc ) + ( ( this.p2n * this.mpc ) * 0.5 ) )) ), 4F, ( (float) (( ( ( (int) (this.p2ny.__hx_invoke1_f(y, haxe.lang.Runtime.undefined)) ) * this.mpc ) + ( ( this.p2n * this.mpc ) * 0.5 ) )) ));
					#line 698 "Assets/Scripts/controller/GameMapController.hx"
					// The vector's x and y are added to world x and z, keeping the arrow flat at
					// height 4.
					UnityEngine.Vector3 v0 = new UnityEngine.Vector3(( (float) (( origin.x + vec._x )) ), 4F, ( (float) (( origin.z + vec._y )) ));
					#line 699 "Assets/Scripts/controller/GameMapController.hx"
					haxe.root.GameMapController.drawArrow(origin, v0);
				}
			}
		}
		#line 685 "Assets/Scripts/controller/GameMapController.hx"
		return null;
	}
}
