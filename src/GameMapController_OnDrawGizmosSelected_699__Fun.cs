/// <summary>
/// A one-argument callable that draws the box of an AABB tree node whose userData holds a NavMesh
/// polygon, choosing the gizmo colour from the polygon's collisionBits. If the controller's
/// navMeshIndexToDraw is zero or more, only polygons sharing no bit with blockerBits are drawn, in
/// blue, passing true and 0 to drawNavMeshBox. Otherwise every polygon is drawn with false and no
/// number, in a colour picked by terrain category and set to half alpha. blockerBits and _g1 are
/// fixed at construction.
/// </summary>
public class GameMapController_OnDrawGizmosSelected_699__Fun : haxe.lang.Function {
	
	public GameMapController_OnDrawGizmosSelected_699__Fun(long blockerBits, haxe.root.GameMapController _g1) : base(1, 0) {
		this.blockerBits = blockerBits;
		this._g1 = _g1;
	}
	
	
	public long blockerBits;
	
	public haxe.root.GameMapController _g1;
	
	public override object __hx_invoke1_o(double __fn_float1, object __fn_dyn1) {
		// Same argument handling as the other node callback: the dynamic slot is used unless
		// undefined, and the value must be an AABBNode carrying NavMeshUserData.
		math.AABBNode a = __fn_dyn1 == haxe.lang.Runtime.undefined ? ( (math.AABBNode) (( object ) (__fn_float1)) ) : ( (math.AABBNode) (__fn_dyn1) );
		#line 701 "Assets/Scripts/controller/GameMapController.hx"
		math.NavMeshPolygon b = null;
		#line 701 "Assets/Scripts/controller/GameMapController.hx"
		b = ( (( math.NavMeshUserData ) (a.userData) )).polygon;
		#line 702 "Assets/Scripts/controller/GameMapController.hx"
		if (( this._g1.navMeshIndexToDraw >= 0 )) {
			#line 703 "Assets/Scripts/controller/GameMapController.hx"
			// Any overlap with blockerBits returns null with nothing drawn.
			if ((( b.collisionBits & blockerBits )) == 0L) {
				#line 704 "Assets/Scripts/controller/GameMapController.hx"
				UnityEngine.Gizmos.color = UnityEngine.Color.blue;
				#line 705 "Assets/Scripts/controller/GameMapController.hx"
				haxe.root.GameMapController.drawNavMeshBox(a, new haxe.lang.Null<bool>(true, true), new haxe.lang.Null<double>(0, true));
			} else {
				#line 703 "Assets/Scripts/controller/GameMapController.hx"
				return null;
			}
		} else {
			#line 710 "Assets/Scripts/controller/GameMapController.hx"
			// Both masks are rebuilt on every call; a polygon falls in a category only if it
			// carries every bit of the mask, unlike the single-bit tests for mob_obstacle and
			// wall.
			long hordeTerrainMask = model.component.physics.PhysicsCollisionBits.getMask(new haxe.root.Array<object>(new object[]{"horde", "spawner"}));
			#line 711 "Assets/Scripts/controller/GameMapController.hx"
			long humanTerrainMask = model.component.physics.PhysicsCollisionBits.getMask(new haxe.root.Array<object>(new object[]{"human", "spawner"}));
			#line 714 "Assets/Scripts/controller/GameMapController.hx"
			// Checks run in priority order: mob_obstacle red, horde+spawner yellow, human+spawner
			// blue, wall grey, else blue, so a polygon with both mob_obstacle and wall bits shows
			// red.
			bool cond = ! (( ( ( b.collisionBits & ( model.component.physics.PhysicsCollisionBits.getBit("mob_obstacle") ) ) ) == 0L ));
			#line 714 "Assets/Scripts/controller/GameMapController.hx"
			if (cond) {
				#line 715 "Assets/Scripts/controller/GameMapController.hx"
				UnityEngine.Gizmos.color = UnityEngine.Color.red;
			} else {
				#line 716 "Assets/Scripts/controller/GameMapController.hx"
				if (( ( b.collisionBits & hordeTerrainMask ) == hordeTerrainMask )) {
					#line 717 "Assets/Scripts/controller/GameMapController.hx"
					UnityEngine.Gizmos.color = UnityEngine.Color.yellow;
				} else {
					#line 718 "Assets/Scripts/controller/GameMapController.hx"
					if (( ( b.collisionBits & humanTerrainMask ) == humanTerrainMask )) {
						#line 719 "Assets/Scripts/controller/GameMapController.hx"
						UnityEngine.Gizmos.color = UnityEngine.Color.blue;
					} else {
						#line 120 "Assets/Scripts/model/component/physics/PhysicsCollisionBits.hx"
						bool cond1 = ! ((( ( b.collisionBits & ( model.component.physics.PhysicsCollisionBits.getBit("wall") ) ) ) == 0L ));
						#line 720 "Assets/Scripts/controller/GameMapController.hx"
						if (cond1) {
							#line 721 "Assets/Scripts/controller/GameMapController.hx"
							UnityEngine.Gizmos.color = UnityEngine.Color.grey;
						} else {
							#line 722 "Assets/Scripts/controller/GameMapController.hx"
							UnityEngine.Gizmos.color = UnityEngine.Color.blue;
						}
					}
				}
			}
			#line 724 "Assets/Scripts/controller/GameMapController.hx"
			// UnityEngine.Color is a struct, so alpha is changed on a copy; writing it back to
			// Gizmos.color is what makes the half alpha take effect.
			UnityEngine.Color c = UnityEngine.Gizmos.color;
			#line 725 "Assets/Scripts/controller/GameMapController.hx"
			{ double wtf = (0.5F);
			#line 725 "Assets/Scripts/controller/GameMapController.hx"
			c.a = ((float) (wtf) );
			}
			#line 726 "Assets/Scripts/controller/GameMapController.hx"
			UnityEngine.Gizmos.color = c;
			#line 727 "Assets/Scripts/controller/GameMapController.hx"
			haxe.root.GameMapController.drawNavMeshBox(a, new haxe.lang.Null<bool>(false, true), default(haxe.lang.Null<double>));
		}
		#line 702 "Assets/Scripts/controller/GameMapController.hx"
		// Every path returns null; the callback works only through its drawing.
		return null;
	}
}
