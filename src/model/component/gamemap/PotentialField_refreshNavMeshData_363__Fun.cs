/*
 * Marks every grid cell overlapped by an AABBNode's box as impassable. It writes a cost of 1e10
 * into the captured cellCosts array and sets the matching bit in the PotentialField's m_impassible
 * bitset. Box coordinates are shifted by m_navMeshOffset and scaled by 0.1 into cell units, and
 * cells are indexed row-major with mapWidth cells per row. The function returns null because it
 * yields no value.
 */
namespace model.component.gamemap {
    public class PotentialField_refreshNavMeshData_363__Fun : haxe.lang.Function {
        
        public PotentialField_refreshNavMeshData_363__Fun(float[] cellCosts, model.component.gamemap.PotentialField _g) : base(1, 0) {
            this.cellCosts = cellCosts;
            this._g = _g;
        }
        
        
        public float[] cellCosts;
        
        public model.component.gamemap.PotentialField _g;
        
        public override object __hx_invoke1_o(double __fn_float1, object __fn_dyn1) {
            math.AABBNode a = __fn_dyn1 == ((object) (haxe.lang.Runtime.undefined) ) ? ((math.AABBNode) (((object) (__fn_float1) )) ) : ((math.AABBNode) (__fn_dyn1) );
            double b = 10000000000.0;
            // Start indices truncate and end indices round up with Ceiling, so partly covered
            // cells are included. With offset x 5, left 25 gives column 2 and right 47 gives
            // ceil(4.2) = 5, so columns 2, 3 and 4 are visited.
            int c = ((int) (((a.left - this._g.m_navMeshOffset._x) * 0.1)) );
            int d = ((int) (((a.top - this._g.m_navMeshOffset._y) * 0.1)) );
            int e = default(int);
            double f = System.Math.Ceiling(((a.right - this._g.m_navMeshOffset._x) * 0.1));
            e = ((int) (f) );
            int g = default(int);
            double h = System.Math.Ceiling(((a.bottom - this._g.m_navMeshOffset._y) * 0.1));
            g = ((int) (h) );
            int i = ((int) (this._g.mapWidth) );
            utils._DynamicBitset._DynamicBitset k = ((utils._DynamicBitset._DynamicBitset) (this._g.m_impassible) );
            // b is fixed at 1e10, so l is true and each visited cell takes the bit-setting branch.
            bool l = ( ((bool) ((b >= 10000000000.0)) ) );
            int m = ((int) (d) );
            while (( (((int) (m) )) < g )) {
                int n = ((int) (m++) );
                // Each row starts at n * mapWidth. With mapWidth 100, row 3, column 2 is cell 302.
                int o = ((int) (n * i) );
                int p = ((int) (o + c) );
                int q = ((int) (o + e) );
                int r = ((int) (p) );
                while (( (((int) (r) )) < q )) {
                    int s = ((int) (r++) );
                    // Precondition: the box must lie inside the grid, since cellCosts and m_words
                    // are indexed directly with no range check. An index past either array throws
                    // IndexOutOfRangeException.
                    this.cellCosts[((int) (s) )] = ((float) (b) );
                    if (l) {
                        // The word index is s / 32 and the bit index is s mod 32, so cell 70 sets
                        // bit 6 of word 2.
                        int t = ((int) (s >> 5) );
                        int u = ((int) (s - (t << 5)) );
                        {
                            k.m_words[((int) (t) )] = ( (((int) (k.m_words[((int) (t) )]) )) | (((int) (1 << u) )) );
                        }
                        
                    }
                    else {
                        int v = ((int) (s >> 5) );
                        int w = ((int) (s - (v << 5)) );
                        {
                            k.m_words[((int) (v) )] = ( (((int) (k.m_words[((int) (v) )]) )) & (((int) (~((((int) (1 << w) ))) ))) );
                        }
                        
                    }
                }
            }
            return null;
        }
        
        
    }
}
