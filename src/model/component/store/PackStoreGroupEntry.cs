/*
 * Keeps one store offer made of two entry lists, one featured and one regular, plus an end date
 * held as text. The text becomes a Date only when get_endAsDate is first called, and that Date is
 * kept in m_endAsDate for later calls. Dynamic reads, writes and calls by field hash go through
 * the __hx_ methods. These map each hash to a field or to the getter and pass anything unknown to
 * the base class. The static metadata and the field-name list serve the same reflection path.
 */
using System;
using System.Net.Sockets;
using System.Security;

namespace model.component.store {
    /// <summary>
    /// One timed pack offer: featured and regular store entries that stay current until endDate.
    /// </summary>
    public class PackStoreGroupEntry : global::haxe.lang.HxObject {
        /// <summary>
        /// Marks endAsDate with metadata, which is a computed value rather than data to store.
        /// </summary>
        static PackStoreGroupEntry() {
            unchecked {
                #line 5 "src/model/component/store/PackStoreGroupEntry.hx"
                // Innermost metadata entry, holding a single key whose value is null.
                object endAsDateMeta = ((object) (new global::haxe.lang.DynamicObject(new int[]{1139550208}, new object[]{null}, new int[]{}, new double[]{})) );
                #line 5 "src/model/component/store/PackStoreGroupEntry.hx"
                // The field hash used as the key here is the same one that __hx_setField and
                // __hx_getField use for m_endAsDate.
                object fieldsMeta = ((object) (new global::haxe.lang.DynamicObject(new int[]{656911593}, new object[]{endAsDateMeta}, new int[]{}, new double[]{})) );
                #line 5 "src/model/component/store/PackStoreGroupEntry.hx"
                // Wraps the per-field table in the class-level __meta__ object under one key.
                // StoreComponent's __meta__ uses the same outer key.
                global::model.component.store.PackStoreGroupEntry.__meta__ = ((object) (new global::haxe.lang.DynamicObject(new int[]{9342585}, new object[]{((object) (fieldsMeta) )}, new int[]{}, new double[]{})) );
            }
            #line default
        }
        
        
        /// <summary>
        /// Runtime construction without setup. Every field stays null.
        /// </summary>
        public PackStoreGroupEntry(global::haxe.lang.EmptyObject empty) {
        }
        
        
        /// <summary>
        /// All setup lives in the static method below. This constructor only forwards its three
        /// arguments to it.
        /// </summary>
        public PackStoreGroupEntry(global::haxe.root.Array<object> featuredStoreEntries, global::haxe.root.Array<object> storeEntries, string endDate) {
            unchecked {
                #line 19 "src/model/component/store/PackStoreGroupEntry.hx"
                global::model.component.store.PackStoreGroupEntry.__hx_ctor_model_component_store_PackStoreGroupEntry(this, featuredStoreEntries, storeEntries, endDate);
            }
            #line default
        }
        
        
        /// <summary>
        /// The end date is kept as the raw string, and parsing is deferred to get_endAsDate.
        /// </summary>
        public static void __hx_ctor_model_component_store_PackStoreGroupEntry(global::model.component.store.PackStoreGroupEntry self, global::haxe.root.Array<object> featuredStoreEntries, global::haxe.root.Array<object> storeEntries, string endDate) {
            unchecked {
                #line 20 "src/model/component/store/PackStoreGroupEntry.hx"
                // Nothing is checked at construction. Null lists or a null endDate are stored as
                // they are, and a bad date only shows up when get_endAsDate runs.
                self.featuredStoreEntries = featuredStoreEntries;
                #line 21 "src/model/component/store/PackStoreGroupEntry.hx"
                self.storeEntries = storeEntries;
                #line 22 "src/model/component/store/PackStoreGroupEntry.hx"
                self.endDate = endDate;
                #line 23 "src/model/component/store/PackStoreGroupEntry.hx"
                // Starts the cache empty so the first get_endAsDate call parses endDate.
                self.m_endAsDate = default(global::haxe.root.Date);
            }
            #line default
        }
        
        
        /// <summary>
        /// The runtime calls this to get a bare instance. Its fields must then be filled through
        /// __hx_setField or by direct assignment before get_endAsDate can parse anything.
        /// </summary>
        public static object __hx_createEmpty() {
            unchecked {
                #line 5 "src/model/component/store/PackStoreGroupEntry.hx"
                return new global::model.component.store.PackStoreGroupEntry(((global::haxe.lang.EmptyObject) (global::haxe.lang.EmptyObject.EMPTY) ));
            }
            #line default
        }
        
        
        public static object __hx_create(global::haxe.root.Array arr) {
            unchecked {
                #line 5 "src/model/component/store/PackStoreGroupEntry.hx"
                // Takes arguments by position: arr[0] as the featured entries, arr[1] as the
                // regular entries and arr[2], converted to a string, as endDate.
                return new global::model.component.store.PackStoreGroupEntry(((global::haxe.root.Array<object>) (global::haxe.root.Array<object>.__hx_cast<object>(((global::haxe.root.Array) (arr[0]))))) , ((global::haxe.root.Array<object>) (global::haxe.root.Array<object>.__hx_cast<object>(((global::haxe.root.Array) (arr[1]))))) , global::haxe.lang.Runtime.toString(arr[2]));
            }
            #line default
        }
        
        
        /// <summary>
        /// Parses endDate on first use and caches the result. A bad or null string fails here, not
        /// at construction. If parsing yields null, the parse is repeated on every call.
        /// </summary>
        public global::haxe.root.Date get_endAsDate() {
            unchecked {
                #line 26 "src/model/component/store/PackStoreGroupEntry.hx"
                // The cache counts as empty whenever it is null, including after __hx_setField has
                // stored null into it.
                if (this.m_endAsDate == default(global::haxe.root.Date)) {
                    #line 26 "src/model/component/store/PackStoreGroupEntry.hx"
                    // endDate can only hold strings in a format that Date.fromString accepts. Any
                    // other form fails on this call.
                    global::haxe.root.Date ret = global::haxe.root.Date.fromString(this.endDate);
                    #line 26 "src/model/component/store/PackStoreGroupEntry.hx"
                    this.m_endAsDate = ret;
                }
                
                #line 27 "src/model/component/store/PackStoreGroupEntry.hx"
                // Once the cache is filled, later calls return the same Date object without
                // parsing again.
                return this.m_endAsDate;
            }
            #line default
        }
        
        
        /// <summary>
        /// Writing endDate through this path does not clear m_endAsDate, so a date that was already
        /// cached stays stale.
        /// </summary>
        public override object __hx_setField(string @field, int hash, object value, bool handleProperties) {
            unchecked {
                #line 5 "src/model/component/store/PackStoreGroupEntry.hx"
                // Writes are matched by field hash. Each case returns the value it was given, not
                // the stored field.
                switch (hash) {
                    // Stores a Date straight into the cache, so the next get_endAsDate returns it
                    // without looking at endDate. A value that is not a Date fails the cast.
                    case 656911593:
                    {
                        #line 5 "src/model/component/store/PackStoreGroupEntry.hx"
                        this.m_endAsDate = ((global::haxe.root.Date) (value) );
                        #line 5 "src/model/component/store/PackStoreGroupEntry.hx"
                        return value;
                    }
                    
                    
                    // Any value is turned into its string form before it replaces endDate.
                    case 612896681:
                    {
                        #line 22 "src/model/component/store/PackStoreGroupEntry.hx"
                        this.endDate = global::haxe.lang.Runtime.toString(value);
                        #line 22 "src/model/component/store/PackStoreGroupEntry.hx"
                        return value;
                    }
                    
                    
                    // Both list cases pass the incoming value through the runtime's array cast
                    // before storing it.
                    case 355004271:
                    {
                        #line 21 "src/model/component/store/PackStoreGroupEntry.hx"
                        this.storeEntries = ((global::haxe.root.Array<object>) (global::haxe.root.Array<object>.__hx_cast<object>(((global::haxe.root.Array) (value)))) );
                        #line 21 "src/model/component/store/PackStoreGroupEntry.hx"
                        return value;
                    }
                    
                    
                    case 1685673341:
                    {
                        #line 20 "src/model/component/store/PackStoreGroupEntry.hx"
                        this.featuredStoreEntries = ((global::haxe.root.Array<object>) (global::haxe.root.Array<object>.__hx_cast<object>(((global::haxe.root.Array) (value)))) );
                        #line 20 "src/model/component/store/PackStoreGroupEntry.hx"
                        return value;
                    }
                    
                    
                    // Hashes not matched above are handled by the base object class.
                    default:
                    {
                        #line 5 "src/model/component/store/PackStoreGroupEntry.hx"
                        return base.__hx_setField(@field, hash, value, handleProperties);
                    }
                    
                }
                
            }
            #line default
        }
        
        
        public override object __hx_getField(string @field, int hash, bool throwErrors, bool isCheck, bool handleProperties) {
            unchecked {
                #line 5 "src/model/component/store/PackStoreGroupEntry.hx"
                switch (hash) {
                    // Reading the getter's own name gives back a closure naming get_endAsDate, not
                    // the date itself.
                    case 775248466:
                    {
                        #line 26 "src/model/component/store/PackStoreGroupEntry.hx"
                        return new global::haxe.lang.Closure(this, "get_endAsDate", 775248466);
                    }
                    
                    
                    // Reading the endAsDate property runs the getter, so it parses and caches the
                    // date.
                    case 1825670779:
                    {
                        #line 28 "src/model/component/store/PackStoreGroupEntry.hx"
                        return this.get_endAsDate();
                    }
                    
                    
                    // Raw cache read with no parsing. It is null until get_endAsDate has run or a
                    // Date has been written in.
                    case 656911593:
                    {
                        #line 5 "src/model/component/store/PackStoreGroupEntry.hx"
                        return this.m_endAsDate;
                    }
                    
                    
                    // The remaining cases return the stored fields as they are.
                    case 612896681:
                    {
                        #line 22 "src/model/component/store/PackStoreGroupEntry.hx"
                        return this.endDate;
                    }
                    
                    
                    case 355004271:
                    {
                        #line 21 "src/model/component/store/PackStoreGroupEntry.hx"
                        return this.storeEntries;
                    }
                    
                    
                    case 1685673341:
                    {
                        #line 20 "src/model/component/store/PackStoreGroupEntry.hx"
                        return this.featuredStoreEntries;
                    }
                    
                    
                    default:
                    {
                        #line 5 "src/model/component/store/PackStoreGroupEntry.hx"
                        return base.__hx_getField(@field, hash, throwErrors, isCheck, handleProperties);
                    }
                    
                }
                
            }
            #line default
        }
        
        
        /// <summary>
        /// get_endAsDate is the only method callable by hash here, and it takes no arguments, so
        /// dynargs is never read.
        /// </summary>
        public override object __hx_invokeField(string @field, int hash, global::haxe.root.Array dynargs) {
            unchecked {
                #line 5 "src/model/component/store/PackStoreGroupEntry.hx"
                switch (hash) {
                    case 775248466:
                    {
                        #line 26 "src/model/component/store/PackStoreGroupEntry.hx"
                        return this.get_endAsDate();
                    }
                    
                    
                    default:
                    {
                        #line 5 "src/model/component/store/PackStoreGroupEntry.hx"
                        return base.__hx_invokeField(@field, hash, dynargs);
                    }
                    
                }
                
            }
            #line default
        }
        
        
        /// <summary>
        /// Names are pushed before the base class adds its own. endAsDate is listed even though it
        /// has no backing field and is only reached through the getter.
        /// </summary>
        public override void __hx_getFields(global::haxe.root.Array<object> baseArr) {
            unchecked {
                #line 5 "src/model/component/store/PackStoreGroupEntry.hx"
                baseArr.push("endAsDate");
                #line 5 "src/model/component/store/PackStoreGroupEntry.hx"
                baseArr.push("m_endAsDate");
                #line 5 "src/model/component/store/PackStoreGroupEntry.hx"
                baseArr.push("endDate");
                #line 5 "src/model/component/store/PackStoreGroupEntry.hx"
                baseArr.push("storeEntries");
                #line 5 "src/model/component/store/PackStoreGroupEntry.hx"
                baseArr.push("featuredStoreEntries");
                #line 5 "src/model/component/store/PackStoreGroupEntry.hx"
                base.__hx_getFields(baseArr);
            }
            #line default
        }
        
        
        #line 5 "src/model/component/store/PackStoreGroupEntry.hx"
        /// <summary>
        /// Set once by the static constructor and read by reflection.
        /// </summary>
        public static object __meta__;
        
        /// <summary>
        /// Entry lists are untyped arrays, stored by reference exactly as passed.
        /// </summary>
        public global::haxe.root.Array<object> featuredStoreEntries;
        
        public global::haxe.root.Array<object> storeEntries;
        
        /// <summary>
        /// Raw end date text. It is parsed only through get_endAsDate.
        /// </summary>
        public string endDate;
        
        /// <summary>
        /// Public cache for the parsed date. Writing it directly changes what get_endAsDate returns
        /// from then on.
        /// </summary>
        public global::haxe.root.Date m_endAsDate;
        
        
    }
    
    
}
