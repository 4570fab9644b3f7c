/*
 * Holds working state for processing cells of a width by height grid in priority order. The state
 * is a binary heap of candidates, a per-cell array of MarchCandidate references, and an
 * itemsPerIter count. The constructor sizes the cell array once. start resets the count, the heap
 * and every cell slot in one call, so the same object can be reused across passes.
 */
namespace model.component.gamemap._PotentialField {
    public class PendingRefresh : haxe.lang.HxObject {
        
        public PendingRefresh(haxe.lang.EmptyObject empty) {
        }
        
        
        public PendingRefresh(int width, int height) {
            model.component.gamemap._PotentialField.PendingRefresh.__hx_ctor_model_component_gamemap__PotentialField_PendingRefresh(this, width, height);
        }
        
        
        public static void __hx_ctor_model_component_gamemap__PotentialField_PendingRefresh(model.component.gamemap._PotentialField.PendingRefresh __temp_me478, int width, int height) {
            unchecked {
                // The heap is built with a null FastArray argument; any further setup is left to
                // IntrusiveBinHeap.
                __temp_me478.priorityQueue = new utils.IntrusiveBinHeap(((utils._FastArray._FastArray<utils.IntrusiveBinHeapItem>) (default(utils._FastArray._FastArray<utils.IntrusiveBinHeapItem>)) ));
                // One slot per cell in row-major order, so width 4 and height 3 give 12 slots, and
                // width or height 0 gives an empty map. The product is computed unchecked, so a
                // large enough product wraps. A negative size makes the allocation throw
                // OverflowException.
                __temp_me478.candidateMap = new model.component.gamemap._PotentialField.MarchCandidate[((int) (width * height) )];
            }
            #line default
        }
        
        
        public new static object __hx_createEmpty() {
            unchecked {
                return new model.component.gamemap._PotentialField.PendingRefresh(((haxe.lang.EmptyObject) (haxe.lang.EmptyObject.EMPTY) ));
            }
            #line default
        }
        
        
        public new static object __hx_create(haxe.root.Array arr) {
            unchecked {
                return new model.component.gamemap._PotentialField.PendingRefresh(((int) (haxe.lang.Runtime.toInt(arr[0])) ), ((int) (haxe.lang.Runtime.toInt(arr[1])) ));
            }
            #line default
        }
        
        
        /// <summary>
        /// Slot y * width + x refers to the candidate for that cell, or is null when none is
        /// recorded. The array length is fixed at construction.
        /// </summary>
        public model.component.gamemap._PotentialField.MarchCandidate[] candidateMap;
        
        public utils.IntrusiveBinHeap priorityQueue;
        
        /// <summary>
        /// Stays 0 until start is called; this class only stores and reports it.
        /// </summary>
        public int itemsPerIter;
        
        /// <summary>
        /// Stores the budget, empties the queue, then nulls every candidateMap slot. It only drops
        /// references and does not call dispose on the candidates, so they are not returned to
        /// MarchCandidate.s_pool here. Each call costs time proportional to width times height.
        /// </summary>
        public virtual void start(int itemsPerIter) {
            unchecked {
                this.itemsPerIter = ((int) (itemsPerIter) );
                this.priorityQueue.clear();
                model.component.gamemap._PotentialField.MarchCandidate[] a = ((model.component.gamemap._PotentialField.MarchCandidate[]) (this.candidateMap) );
                int b = ((int) (((global::System.Array) (a) ).Length) );
                int c = default(int);
                c = 0;
                while (( (((int) (c) )) < b )) {
                    int d = ((int) (c++) );
                    a[((int) (d) )] = null;
                }
            }
            #line default
        }
        
        
        public override double __hx_setField_f(string @field, int hash, double value, bool handleProperties) {
            unchecked {
                int __temp_hash15 = ((int) (hash) );
                // itemsPerIter is the only numeric field, so it is the sole double-path case; 2.9
                // stores 2.
                if (( (((int) (__temp_hash15) )) == 1898476661 )) {
                    this.itemsPerIter = ((int) (value) );
                    return value;
                }
                else {
                    return base.__hx_setField_f(@field, ((int) (hash) ), value, handleProperties);
                }
            }
            #line default
        }
        
        
        public override object __hx_setField(string @field, int hash, object value, bool handleProperties) {
            unchecked {
                switch (hash) {
                    case 1898476661:
                    {
                        this.itemsPerIter = ((int) (haxe.lang.Runtime.toInt(value)) );
                        return value;
                    }
                    
                    case 371963789:
                    {
                        // Assigned by a direct cast, so a value of another type throws
                        // InvalidCastException. The assigned reference is returned.
                        return this.priorityQueue = ((utils.IntrusiveBinHeap) (value) );
                    }
                    
                    case 1371822617:
                    {
                        return this.candidateMap = ((model.component.gamemap._PotentialField.MarchCandidate[]) (value) );
                    }
                    
                    default:
                    {
                        return base.__hx_setField(@field, ((int) (hash) ), value, handleProperties);
                    }
                    
                }
            }
            #line default
        }
        
        
        public override object __hx_getField(string @field, int hash, bool throwErrors, bool isCheck, bool handleProperties) {
            unchecked {
                switch (hash) {
                    case 67859554:
                    {
                        // Reading the start key yields a new Closure bound to this, which dynamic
                        // code can invoke later.
                        return ( (new haxe.lang.Closure(((object) (this) ), ((string) ("start") ), ((int) (67859554) ))) );
                    }
                    
                    case 1898476661:
                    {
                        return ((object) (this.itemsPerIter) );
                    }
                    
                    case 371963789:
                    {
                        return ((object) (this.priorityQueue) );
                    }
                    
                    case 1371822617:
                    {
                        return this.candidateMap;
                    }
                    
                    default:
                    {
                        return base.__hx_getField(@field, ((int) (hash) ), throwErrors, isCheck, handleProperties);
                    }
                    
                }
            }
            #line default
        }
        
        
        public override double __hx_getField_f(string @field, int hash, bool throwErrors, bool handleProperties) {
            unchecked {
                int __temp_hash17 = ((int) (hash) );
                if (( (((int) (__temp_hash17) )) == 1898476661 )) {
                    return ((double) (this.itemsPerIter) );
                }
                else {
                    return base.__hx_getField_f(@field, ((int) (hash) ), throwErrors, handleProperties);
                }
            }
            #line default
        }
        
        
        /// <summary>
        /// Dynamic call entry for start. It converts dynargs[0] with Runtime.toInt and returns null
        /// because start returns nothing; other keys go to the base class.
        /// </summary>
        public override object __hx_invokeField(string @field, int hash, haxe.root.Array dynargs) {
            unchecked {
                int __temp_hash19 = ((int) (hash) );
                if (( (((int) (__temp_hash19) )) == 67859554 )) {
                    this.start(((int) (haxe.lang.Runtime.toInt(dynargs[0])) ));
                    return null;
                }
                else {
                    return base.__hx_invokeField(@field, ((int) (hash) ), dynargs);
                }
            }
            #line default
        }
        
        
        /// <summary>
        /// Pushes the three field names. The start method's key is not listed, so enumeration
        /// reports fields only.
        /// </summary>
        public override void __hx_getFields(haxe.root.Array<object> baseArr) {
            unchecked {
                baseArr.push("itemsPerIter");
                baseArr.push("priorityQueue");
                baseArr.push("candidateMap");
                base.__hx_getFields(baseArr);
            }
            #line default
        }
        
        
    }
}
