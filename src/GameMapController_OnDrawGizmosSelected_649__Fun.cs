/*
 * Draws a potential-field heat map for one navigation-mesh node. It takes the polygon stored in
 * the node's user data, walks every field cell under the polygon's bounding box, and draws one
 * colored box per cell. n2px and n2py turn bounding-box coordinates into cell indices. p2nx and
 * p2ny turn cell indices back into positions for the drawn box, whose side is p2n. The largest
 * finite potential seen is written into maxPotential[0], a one-element array shared with whoever
 * built this function, so it accumulates across every node the function is called for.
 */
using haxe.lang;
using haxe.root;
using System;

public class GameMapController_OnDrawGizmosSelected_649__Fun : Function {
	public model.component.gamemap.PotentialField potentialField;

	public Function p2ny;

	public Function p2nx;

	public int p2n;

	public Function n2py;

	public Function n2px;

	public double[] maxPotential;
	public GameMapController_OnDrawGizmosSelected_649__Fun(model.component.gamemap.PotentialField potentialField, Function p2ny, Function p2nx, int p2n, Function n2py, Function n2px, double[] maxPotential) : base(1, 0) {
		this.potentialField = potentialField;
		this.p2ny = p2ny;
		this.p2nx = p2nx;
		this.p2n = p2n;
		this.n2py = n2py;
		this.n2px = n2px;
		this.maxPotential = maxPotential;
	}
	
	public override object __hx_invoke1_o(double __fn_float1, object __fn_dyn1) {
		// The node comes from the dynamic slot, unless that slot is Runtime.undefined, in which
		// case the float slot is cast instead.
		math.AABBNode node = ( (__fn_dyn1 == global::haxe.lang.Runtime.undefined) ? (((math.AABBNode) (((object) (__fn_float1) )) )) : (((math.AABBNode) (__fn_dyn1) )) );
		math.NavMeshPolygon pg = default(math.NavMeshPolygon);
		pg = ((math.NavMeshUserData) (node.userData) ).polygon;
		double _g3 = ((double) (((int) (n2px.__hx_invoke1_f(((double) (pg.aabb.left) ), global::haxe.lang.Runtime.undefined)) )) );
		double _g4 = ((double) (((int) (n2px.__hx_invoke1_f(((double) (pg.aabb.right) ), global::haxe.lang.Runtime.undefined)) )) );
		// Right and bottom bounds are exclusive, and the cell indices are truncated to int before
		// the loops start.
		while (( _g3 < _g4 )) {
			double a2 = _g3++;
			double _g5 = ((double) (((int) (n2py.__hx_invoke1_f(((double) (pg.aabb.top) ), global::haxe.lang.Runtime.undefined)) )) );
			double _g6 = ((double) (((int) (n2py.__hx_invoke1_f(((double) (pg.aabb.bottom) ), global::haxe.lang.Runtime.undefined)) )) );
			while (( _g5 < _g6 )) {
				double a3 = _g5++;
				// Potentials are stored row by row, so cell x=3, y=2 on a map 10 cells wide reads
				// index 3 + 2*10 = 23.
				float p2 = this.potentialField.m_potentials[( ((int) (a2) ) + ( ((int) (a3) ) * this.potentialField.mapWidth ) )];
				// Only values below 1e10 feed the running maximum.
				if (( p2 < 1e+10f )) {
					this.maxPotential[0] = global::System.Math.Max(this.maxPotential[0], ((double) (p2) ));
				}
				
				// The color is scaled against GameMapController.s_maxPotential, not against the
				// maximum being gathered here.
				UnityEngine.Gizmos.color = haxe.root.GameMapController.heatmap(((double) (p2) ), ((double) (0) ), haxe.root.GameMapController.s_maxPotential);
				haxe.root.GameMapController.drawNavMeshBox(math.AABBNode.alloc(((int) (((int) (this.p2nx.__hx_invoke1_f(a2, global::haxe.lang.Runtime.undefined)) )) ), ((int) (((int) (this.p2ny.__hx_invoke1_f(a3, global::haxe.lang.Runtime.undefined)) )) ), this.p2n, this.p2n), default(haxe.lang.Null<bool>), default(haxe.lang.Null<double>));
			}
			
		}
		
		return default(object);
	}
	
}
