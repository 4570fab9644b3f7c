/*
 * Compares two NavMeshPolygon objects by an effective cost derived from the collision masks of the
 * PotentialField captured in _g. It returns -1, 0 or 1 so that cheaper polygons order first. Both
 * polygons go through the same steps: a blocked check, then a cost clamp, then a cost-exclusion
 * override, each result narrowed to float before the comparison.
 */
namespace model.component.gamemap {
    public class PotentialField_refreshNavMeshData_354__Fun : haxe.lang.Function {
        
        /// <summary>
        /// The field is kept by reference, so mask changes made on the PotentialField after
        /// construction affect every later comparison.
        /// </summary>
        public PotentialField_refreshNavMeshData_354__Fun(model.component.gamemap.PotentialField _g) : base(2, 1) {
            this._g = _g;
        }
        
        
        public model.component.gamemap.PotentialField _g;
        
        public override double __hx_invoke2_f(double __fn_float1, object __fn_dyn1, double __fn_float2, object __fn_dyn2) {
            math.NavMeshPolygon a = __fn_dyn2 == ((object) (haxe.lang.Runtime.undefined) ) ? ((math.NavMeshPolygon) (((object) (__fn_float2) )) ) : ((math.NavMeshPolygon) (__fn_dyn2) );
            math.NavMeshPolygon b = __fn_dyn1 == ((object) (haxe.lang.Runtime.undefined) ) ? ((math.NavMeshPolygon) (((object) (__fn_float1) )) ) : ((math.NavMeshPolygon) (__fn_dyn1) );
            double c = ( (((double) (0.0) )) );
            float d = ((float) (0) );
            // A polygon that matches any path collision bit and no path exclusion bit gets 1e10.
            // This test runs first, so neither its cost field nor m_costCollisionExcludes can
            // lower that value.
            if ((b.collisionBits & this._g.m_pathCollisionBits) != 0L && (b.collisionBits & this._g.m_pathCollisionExcludes) == 0L) {
                d = ((float) (10000000000.0) );
            }
            else {
                double e = ( (((double) (0.0) )) );
                double f = ( (((double) (0.0) )) );
                double g = ( (((double) (b.cost) )) );
                // Costs below 1 are raised to 1, so 0.3 becomes 1 and 4.5 stays 4.5. After the
                // clamp, any match on m_costCollisionExcludes forces the result to exactly 1, even
                // for a cost of 4.5.
                if ((((double) (1.0) )) > g) {
                    f = ( (((double) (1.0) )) );
                }
                else {
                    f = ( (((double) (g) )) );
                }
                if ((b.collisionBits & this._g.m_costCollisionExcludes) != 0L) {
                    f = 1.0;
                }
                e = ( (((double) (f) )) );
                // Narrowed to float, so two costs that differ by less than single precision can
                // resolve compare equal and return 0.
                d = ( (((float) (e) )) );
            }
            c = ( (((double) (d) )) );
            double h = ( (((double) (0.0) )) );
            float i = ((float) (0) );
            if ((a.collisionBits & this._g.m_pathCollisionBits) != 0L && (a.collisionBits & this._g.m_pathCollisionExcludes) == 0L) {
                i = ((float) (10000000000.0) );
            }
            else {
                double k = ( (((double) (0.0) )) );
                double l = ( (((double) (0.0) )) );
                double m = ( (((double) (a.cost) )) );
                if ((((double) (1.0) )) > m) {
                    l = ( (((double) (1.0) )) );
                }
                else {
                    l = ( (((double) (m) )) );
                }
                if ((a.collisionBits & this._g.m_costCollisionExcludes) != 0L) {
                    l = 1.0;
                }
                k = ( (((double) (l) )) );
                i = ( (((float) (k) )) );
            }
            h = ( (((double) (i) )) );
            // c comes from the first argument and h from the second. A first cost of 1 against a
            // second of 3 returns -1, so the order is ascending by cost.
            if ((c < h)) {
                return -1D;
            }
            else {
                if ((c > h)) {
                    return 1D;
                }
                else {
                    return 0D;
                }
            }
        }
        
        
    }
}
