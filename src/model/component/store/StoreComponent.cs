/*
 * Describes a sellable item as a model component and checks that its payment setup is consistent.
 * An item is priced either through productIDs, a map from app store names to product IDs, or
 * through costItemID with costAmount. validate requires exactly one of these and checks that every
 * map key names an AppStoreType. isInAppPurchase, supportsStore and getProductID read the same
 * map, looking each store up by its string form. The other members let the runtime read, write and
 * call fields by hash, and supply metadata and a format version for serialization.
 */
using System;
using System.Net.Sockets;
using System.Security;

namespace model.component.store {
    /// <summary>
    /// Store item definition. An item is sold either for real money through per-store product IDs,
    /// or for an in-game price given by costItemID and costAmount.
    /// </summary>
    public class StoreComponent : global::model.component.ModelComponent {
        /// <summary>
        /// The eleven field metadata objects below are built alike, each with the same two keys set
        /// to null, so every stored field carries identical markers.
        /// </summary>
        static StoreComponent() {
            unchecked {
                #line 10 "src/model/component/store/StoreComponent.hx"
                // Field metadata objects read by reflection. Their keys are runtime hashes and
                // stay opaque here.
                object costAmountMeta = ((object) (new global::haxe.lang.DynamicObject(new int[]{510570400, 742910010}, new object[]{null, null}, new int[]{}, new double[]{})) );
                #line 10 "src/model/component/store/StoreComponent.hx"
                object costItemIDMeta = ((object) (new global::haxe.lang.DynamicObject(new int[]{510570400, 742910010}, new object[]{null, null}, new int[]{}, new double[]{})) );
                #line 10 "src/model/component/store/StoreComponent.hx"
                object productIDsMeta = ((object) (new global::haxe.lang.DynamicObject(new int[]{510570400, 742910010}, new object[]{null, null}, new int[]{}, new double[]{})) );
                #line 10 "src/model/component/store/StoreComponent.hx"
                object nameMeta = ((object) (new global::haxe.lang.DynamicObject(new int[]{510570400, 742910010}, new object[]{null, null}, new int[]{}, new double[]{})) );
                #line 10 "src/model/component/store/StoreComponent.hx"
                object descriptionMeta = ((object) (new global::haxe.lang.DynamicObject(new int[]{510570400, 742910010}, new object[]{null, null}, new int[]{}, new double[]{})) );
                #line 10 "src/model/component/store/StoreComponent.hx"
                object canBeSoldMeta = ((object) (new global::haxe.lang.DynamicObject(new int[]{510570400, 742910010}, new object[]{null, null}, new int[]{}, new double[]{})) );
                #line 10 "src/model/component/store/StoreComponent.hx"
                object requirementsMeta = ((object) (new global::haxe.lang.DynamicObject(new int[]{510570400, 742910010}, new object[]{null, null}, new int[]{}, new double[]{})) );
                #line 10 "src/model/component/store/StoreComponent.hx"
                object rewardsOrTreasureIDsMeta = ((object) (new global::haxe.lang.DynamicObject(new int[]{510570400, 742910010}, new object[]{null, null}, new int[]{}, new double[]{})) );
                #line 10 "src/model/component/store/StoreComponent.hx"
                object cardPathMeta = ((object) (new global::haxe.lang.DynamicObject(new int[]{510570400, 742910010}, new object[]{null, null}, new int[]{}, new double[]{})) );
                #line 10 "src/model/component/store/StoreComponent.hx"
                object bypassPerkMeta = ((object) (new global::haxe.lang.DynamicObject(new int[]{510570400, 742910010}, new object[]{null, null}, new int[]{}, new double[]{})) );
                #line 10 "src/model/component/store/StoreComponent.hx"
                object storeMeta = ((object) (new global::haxe.lang.DynamicObject(new int[]{510570400, 742910010}, new object[]{null, null}, new int[]{}, new double[]{})) );
                #line 10 "src/model/component/store/StoreComponent.hx"
                // Maps each field-name hash to its metadata. Every serialized field of this class
                // appears in the list.
                object fieldsMeta = ((object) (new global::haxe.lang.DynamicObject(new int[]{68555745, 354270018, 444209627, 816322665, 1041258389, 1224700491, 1245826960, 1595738364, 1609143719, 1718844421, 2141044534}, new object[]{storeMeta, rewardsOrTreasureIDsMeta, costItemIDMeta, productIDsMeta, cardPathMeta, nameMeta, requirementsMeta, descriptionMeta, canBeSoldMeta, costAmountMeta, bypassPerkMeta}, new int[]{}, new double[]{})) );
                #line 10 "src/model/component/store/StoreComponent.hx"
                // Wraps the field table in the class-level __meta__ object. PackStoreGroupEntry's
                // __meta__ uses the same outer key.
                global::model.component.store.StoreComponent.__meta__ = ((object) (new global::haxe.lang.DynamicObject(new int[]{9342585}, new object[]{((object) (fieldsMeta) )}, new int[]{}, new double[]{})) );
            }
            #line default
        }
        
        
        /// <summary>
        /// Passes EMPTY to the base as well, so neither this class's defaults nor the static setup
        /// run. productIDs, requirements and the other references stay null, which is why validate,
        /// isInAppPurchase, supportsStore and getProductID all test productIDs for null before
        /// using it.
        /// </summary>
        public StoreComponent(global::haxe.lang.EmptyObject empty) : base(((global::haxe.lang.EmptyObject) (global::haxe.lang.EmptyObject.EMPTY) )) {
        }
        
        
        /// <summary>
        /// The base is built with EMPTY here. The static setup method then calls ModelComponent's
        /// setup itself before assigning this class's defaults.
        /// </summary>
        public StoreComponent() : base(((global::haxe.lang.EmptyObject) (global::haxe.lang.EmptyObject.EMPTY) )) {
            unchecked {
                #line 47 "src/model/component/store/StoreComponent.hx"
                global::model.component.store.StoreComponent.__hx_ctor_model_component_store_StoreComponent(this);
            }
            #line default
        }
        
        
        /// <summary>
        /// Defaults: empty requirements and rewards, not sellable, an empty productIDs map, no perk
        /// bypass, name and description 0, Player store. costItemID and cardPath stay null and
        /// costAmount stays 0.
        /// </summary>
        public static void __hx_ctor_model_component_store_StoreComponent(global::model.component.store.StoreComponent self) {
            unchecked {
                #line 47 "src/model/component/store/StoreComponent.hx"
                global::model.component.ModelComponent.__hx_ctor_model_component_ModelComponent(self);
                #line 47 "src/model/component/store/StoreComponent.hx"
                // Base component setup runs first so these assignments are not overwritten by it.
                self.requirements = new global::haxe.root.Array<object>(new object[]{});
                #line 48 "src/model/component/store/StoreComponent.hx"
                self.rewardsOrTreasureIDs = new global::haxe.root.Array<object>(new object[]{});
                #line 49 "src/model/component/store/StoreComponent.hx"
                self.canBeSold = false;
                #line 50 "src/model/component/store/StoreComponent.hx"
                {
                    #line 50 "src/model/component/store/StoreComponent.hx"
                    // Each instance gets its own fresh empty map, so components never share one.
                    // With this empty map and costItemID null, a newly made component fails
                    // validate until either a product ID or a costItemID is set.
                    global::haxe.ds.StringMap<object> value2 = new global::haxe.ds.StringMap<object>();
                    #line 50 "src/model/component/store/StoreComponent.hx"
                    global::haxe.ds.StringMap<object> this3 = ((global::haxe.ds.StringMap<object>) (value2) );
                    #line 50 "src/model/component/store/StoreComponent.hx"
                    self.productIDs = ((global::haxe.ds.StringMap<object>) (this3) );
                }
                
                #line 51 "src/model/component/store/StoreComponent.hx"
                self.bypassPerk = false;
                #line 52 "src/model/component/store/StoreComponent.hx"
                // name and description are integers, not text, and both start at 0.
                self.name = 0;
                #line 53 "src/model/component/store/StoreComponent.hx"
                self.description = 0;
                #line 55 "src/model/component/store/StoreComponent.hx"
                // Every new component belongs to the Player store unless store is changed later.
                self.store = global::model.component.store.StoreType.Player;
            }
            #line default
        }
        
        
        /// <summary>
        /// Serialization format version for this component. Changing the stored fields may need
        /// this number raised.
        /// </summary>
        public static int ___deflatable_version() {
            unchecked {
                #line 10 "src/model/component/store/StoreComponent.hx"
                return 0;
            }
            #line default
        }
        
        
        public static object __hx_createEmpty() {
            unchecked {
                #line 47 "src/model/component/store/StoreComponent.hx"
                return new global::model.component.store.StoreComponent(((global::haxe.lang.EmptyObject) (global::haxe.lang.EmptyObject.EMPTY) ));
            }
            #line default
        }
        
        
        public static object __hx_create(global::haxe.root.Array arr) {
            unchecked {
                #line 47 "src/model/component/store/StoreComponent.hx"
                // The argument array is ignored. The result is always a default-constructed
                // component, so its fields must be filled afterwards through __hx_setField or
                // direct assignment.
                return new global::model.component.store.StoreComponent();
            }
            #line default
        }
        
        
        /// <summary>
        /// Returns null when the item is valid, otherwise an error message. Exactly one payment
        /// route must be set. Having no product IDs and no costItemID is rejected, and so is having
        /// both. costAmount is not checked, so 0 passes.
        /// </summary>
        public virtual string validate() {
            unchecked {
                #line 93 "src/model/component/store/StoreComponent.hx"
                // An empty productIDs map counts as absent, the same as null.
                if (( ( ( this.productIDs == default(global::haxe.ds.StringMap<object>) ) || ( global::haxe.root.Lambda.count<object>(this.productIDs, null) == 0 ) ) && string.Equals(this.costItemID, default(string)) ) || ( ( ( this.productIDs != default(global::haxe.ds.StringMap<object>) ) && ( global::haxe.root.Lambda.count<object>(this.productIDs, null) > 0 ) ) && !string.Equals(this.costItemID, default(string)) )) {
                    #line 93 "src/model/component/store/StoreComponent.hx"
                    // Worked cases: one product ID with costItemID null passes. An empty map with
                    // costItemID set passes. One product ID with costItemID set fails, and so does
                    // an empty or null map with costItemID null. Lambda.count is called with no
                    // predicate, so it counts every entry.
                    return "either productID or costItemId and costAmount are required";
                }
                
                #line 94 "src/model/component/store/StoreComponent.hx"
                // Every key must name an AppStoreType constructor. The check stops and reports the
                // first key that does not.
                if (this.productIDs != default(global::haxe.ds.StringMap<object>)) {
                    #line 96 "src/model/component/store/StoreComponent.hx"
                    // Reached only when the payment check passed. A non-null map here therefore
                    // either has entries or is empty with costItemID set, and in the empty case
                    // the loop does nothing and validate returns null.
                    object _g = new global::haxe.ds._StringMap.StringMapKeyIterator<object>(this.productIDs);
                    #line 96 "src/model/component/store/StoreComponent.hx"
                    // The key iterator is driven through dynamic calls to its hasNext and next
                    // members by name and hash.
                    while (global::haxe.lang.Runtime.toBool(global::haxe.lang.Runtime.callField(_g, "hasNext", 407283053, ((global::haxe.root.Array) (null) )))) {
                        #line 96 "src/model/component/store/StoreComponent.hx"
                        string key = global::haxe.lang.Runtime.toString(global::haxe.lang.Runtime.callField(_g, "next", 1224901875, ((global::haxe.root.Array) (null) )));
                        #line 96 "src/model/component/store/StoreComponent.hx"
                        try {
                            #line 98 "src/model/component/store/StoreComponent.hx"
                            // Only the exception matters here. The created enum value is
                            // discarded.
                            global::haxe.root.Type.createEnum<object>(typeof(global::model.component.store.AppStoreType), key, null);
                        }
                        catch (global::System.Exception exception) {
                            #line 96 "src/model/component/store/StoreComponent.hx"
                            // The caught exception is stored in the runtime's shared exception
                            // slot before the message is built from the key. A key Foo, for
                            // example, gives "No App store type : Foo".
                            global::haxe.lang.Exceptions.exception = exception;
                            #line 96 "src/model/component/store/StoreComponent.hx"
                            return global::haxe.lang.Runtime.concat("No App store type : ", key);
                        }
                        
                    }
                    
                }
                
                #line 102 "src/model/component/store/StoreComponent.hx"
                // Null means the item passed both checks. Any non-null string is the reason it
                // failed.
                return default(string);
            }
            #line default
        }
        
        
        /// <summary>
        /// True only when productIDs is present and has at least one entry. This matches the rule
        /// in validate.
        /// </summary>
        public bool isInAppPurchase() {
            unchecked {
                #line 109 "src/model/component/store/StoreComponent.hx"
                // Example: a map with one entry gives true, while an empty map or null gives false
                // even when costItemID is also null.
                return ( this.productIDs != default(global::haxe.ds.StringMap<object>) ) && ( global::haxe.root.Lambda.count<object>(this.productIDs, null) > 0 );
            }
            #line default
        }
        
        
        /// <summary>
        /// Looks up the store by its string form, which is its constructor name, such as "Apple".
        /// </summary>
        public bool supportsStore(global::model.component.store.AppStoreType store) {
            unchecked {
                #line 112 "src/model/component/store/StoreComponent.hx"
                // Uses the same guard that getProductID applies before reading the map. A key must
                // equal the store's string form exactly, letter case included, so a null map or
                // any unlisted store gives false.
                return ( this.productIDs != default(global::haxe.ds.StringMap<object>) ) && this.productIDs.exists(global::haxe.root.Std.@string(store));
            }
            #line default
        }
        
        
        /// <summary>
        /// Succeeds with the product ID string for this store. Otherwise returns an error naming
        /// the entity's templateID and the store.
        /// </summary>
        public virtual Result getProductID(global::model.component.store.AppStoreType store) {
            unchecked {
                #line 115 "src/model/component/store/StoreComponent.hx"
                // Because this is the same test as supportsStore, a store that supportsStore
                // rejects always reaches the error branch.
                if (( this.productIDs != default(global::haxe.ds.StringMap<object>) ) && this.productIDs.exists(global::haxe.root.Std.@string(store))) {
                    #line 116 "src/model/component/store/StoreComponent.hx"
                    // The stored value is converted to a string before it is wrapped, so a
                    // non-string ID comes back in its string form. For example, a map with key
                    // Apple and value id1 makes getProductID(Apple) succeed with "id1".
                    return Result.Success(global::haxe.lang.Runtime.toString(this.productIDs.@get(global::haxe.root.Std.@string(store)).toDynamic()));
                }
                else {
                    #line 118 "src/model/component/store/StoreComponent.hx"
                    // Reads entity.templateID, so the component must already be attached to an
                    // entity when this branch runs.
                    return Result.Error(global::haxe.lang.Runtime.concat(global::haxe.lang.Runtime.concat(global::haxe.lang.Runtime.concat("No app store entry for product ", this.entity.templateID), " in store "), global::haxe.root.Std.@string(store)));
                }
                
            }
            #line default
        }
        
        
        /// <summary>
        /// Numeric writes cast the double straight to int. A fractional value such as 2.7 is
        /// truncated to 2.
        /// </summary>
        public override double __hx_setField_f(string @field, int hash, double value, bool handleProperties) {
            unchecked {
                #line 10 "src/model/component/store/StoreComponent.hx"
                // Each case returns the original double, not the truncated int it stored. A write
                // of 2.7 therefore returns 2.7 while the field holds 2.
                switch (hash) {
                    // Only the three int fields accept numeric writes here. Any other hash goes to
                    // the base class.
                    case 1224700491:
                    {
                        #line 52 "src/model/component/store/StoreComponent.hx"
                        this.name = ((int) (value) );
                        #line 52 "src/model/component/store/StoreComponent.hx"
                        return value;
                    }
                    
                    
                    case 1595738364:
                    {
                        #line 53 "src/model/component/store/StoreComponent.hx"
                        this.description = ((int) (value) );
                        #line 53 "src/model/component/store/StoreComponent.hx"
                        return value;
                    }
                    
                    
                    case 1718844421:
                    {
                        #line 27 "src/model/component/store/StoreComponent.hx"
                        this.costAmount = ((int) (value) );
                        #line 27 "src/model/component/store/StoreComponent.hx"
                        return value;
                    }
                    
                    
                    default:
                    {
                        #line 10 "src/model/component/store/StoreComponent.hx"
                        return base.__hx_setField_f(@field, hash, value, handleProperties);
                    }
                    
                }
                
            }
            #line default
        }
        
        
        /// <summary>
        /// Dynamic field writes by hash. Each case must stay in step with the field names listed in
        /// __hx_getFields.
        /// </summary>
        public override object __hx_setField(string @field, int hash, object value, bool handleProperties) {
            unchecked {
                #line 10 "src/model/component/store/StoreComponent.hx"
                // Every case returns the value it was given, not the converted value it stored.
                switch (hash) {
                    case 68555745:
                    {
                        #line 55 "src/model/component/store/StoreComponent.hx"
                        // The value is cast straight to StoreType, so a value of another type
                        // fails the cast.
                        this.store = ((global::model.component.store.StoreType) (value) );
                        #line 55 "src/model/component/store/StoreComponent.hx"
                        return value;
                    }
                    
                    
                    case 2141044534:
                    {
                        #line 51 "src/model/component/store/StoreComponent.hx"
                        // Both boolean fields go through the runtime's bool conversion rather than
                        // a direct cast.
                        this.bypassPerk = global::haxe.lang.Runtime.toBool(value);
                        #line 51 "src/model/component/store/StoreComponent.hx"
                        return value;
                    }
                    
                    
                    case 1041258389:
                    {
                        #line 54 "src/model/component/store/StoreComponent.hx"
                        // Any value is turned into its string form before being stored as
                        // cardPath.
                        this.cardPath = global::haxe.lang.Runtime.toString(value);
                        #line 54 "src/model/component/store/StoreComponent.hx"
                        return value;
                    }
                    
                    
                    case 354270018:
                    {
                        #line 48 "src/model/component/store/StoreComponent.hx"
                        // Array fields pass through the runtime's array cast before they replace
                        // the current list.
                        this.rewardsOrTreasureIDs = ((global::haxe.root.Array<object>) (global::haxe.root.Array<object>.__hx_cast<object>(((global::haxe.root.Array) (value)))) );
                        #line 48 "src/model/component/store/StoreComponent.hx"
                        return value;
                    }
                    
                    
                    case 1245826960:
                    {
                        #line 47 "src/model/component/store/StoreComponent.hx"
                        this.requirements = ((global::haxe.root.Array<object>) (global::haxe.root.Array<object>.__hx_cast<object>(((global::haxe.root.Array) (value)))) );
                        #line 47 "src/model/component/store/StoreComponent.hx"
                        return value;
                    }
                    
                    
                    case 1609143719:
                    {
                        #line 49 "src/model/component/store/StoreComponent.hx"
                        this.canBeSold = global::haxe.lang.Runtime.toBool(value);
                        #line 49 "src/model/component/store/StoreComponent.hx"
                        return value;
                    }
                    
                    
                    case 1595738364:
                    {
                        #line 53 "src/model/component/store/StoreComponent.hx"
                        // This general write path converts name and description with toInt, while
                        // the numeric path in __hx_setField_f casts the double directly.
                        this.description = global::haxe.lang.Runtime.toInt(value);
                        #line 53 "src/model/component/store/StoreComponent.hx"
                        return value;
                    }
                    
                    
                    case 1224700491:
                    {
                        #line 52 "src/model/component/store/StoreComponent.hx"
                        this.name = global::haxe.lang.Runtime.toInt(value);
                        #line 52 "src/model/component/store/StoreComponent.hx"
                        return value;
                    }
                    
                    
                    case 816322665:
                    {
                        #line 50 "src/model/component/store/StoreComponent.hx"
                        // Replacing the map changes what validate, isInAppPurchase, supportsStore
                        // and getProductID see, since each of them reads this field on every call.
                        this.productIDs = ((global::haxe.ds.StringMap<object>) (global::haxe.ds.StringMap<object>.__hx_cast<object>(((global::haxe.ds.StringMap) (value)))) );
                        #line 50 "src/model/component/store/StoreComponent.hx"
                        return value;
                    }
                    
                    
                    case 444209627:
                    {
                        #line 25 "src/model/component/store/StoreComponent.hx"
                        // Setting a costItemID while productIDs has entries makes validate fail
                        // until one of the two is cleared.
                        this.costItemID = global::haxe.lang.Runtime.toString(value);
                        #line 25 "src/model/component/store/StoreComponent.hx"
                        return value;
                    }
                    
                    
                    case 1718844421:
                    {
                        #line 27 "src/model/component/store/StoreComponent.hx"
                        // costAmount goes through the runtime's int conversion here, not the
                        // direct double cast used by the numeric write path.
                        this.costAmount = ((int) (global::haxe.lang.Runtime.toInt(value)) );
                        #line 27 "src/model/component/store/StoreComponent.hx"
                        return value;
                    }
                    
                    
                    default:
                    {
                        #line 10 "src/model/component/store/StoreComponent.hx"
                        // Hashes for fields not declared in this class go to ModelComponent's
                        // handling.
                        return base.__hx_setField(@field, hash, value, handleProperties);
                    }
                    
                }
                
            }
            #line default
        }
        
        
        /// <summary>
        /// Dynamic field reads. Method names return closures bound to this instance.
        /// </summary>
        public override object __hx_getField(string @field, int hash, bool throwErrors, bool isCheck, bool handleProperties) {
            unchecked {
                #line 10 "src/model/component/store/StoreComponent.hx"
                switch (hash) {
                    // The four method names return closures over this instance. The data fields
                    // below return their current values, with ints and bools boxed.
                    case 1955870036:
                    {
                        #line 115 "src/model/component/store/StoreComponent.hx"
                        return new global::haxe.lang.Closure(this, "getProductID", 1955870036);
                    }
                    
                    
                    case 1023673277:
                    {
                        #line 112 "src/model/component/store/StoreComponent.hx"
                        return new global::haxe.lang.Closure(this, "supportsStore", 1023673277);
                    }
                    
                    
                    case 290925395:
                    {
                        #line 109 "src/model/component/store/StoreComponent.hx"
                        return new global::haxe.lang.Closure(this, "isInAppPurchase", 290925395);
                    }
                    
                    
                    case 82038934:
                    {
                        #line 93 "src/model/component/store/StoreComponent.hx"
                        return new global::haxe.lang.Closure(this, "validate", 82038934);
                    }
                    
                    
                    case 68555745:
                    {
                        #line 55 "src/model/component/store/StoreComponent.hx"
                        // Stored values are returned as they are, so a reference never set, such
                        // as cardPath, comes back null.
                        return this.store;
                    }
                    
                    
                    case 2141044534:
                    {
                        #line 51 "src/model/component/store/StoreComponent.hx"
                        return this.bypassPerk;
                    }
                    
                    
                    case 1041258389:
                    {
                        #line 54 "src/model/component/store/StoreComponent.hx"
                        return this.cardPath;
                    }
                    
                    
                    case 354270018:
                    {
                        #line 48 "src/model/component/store/StoreComponent.hx"
                        return this.rewardsOrTreasureIDs;
                    }
                    
                    
                    case 1245826960:
                    {
                        #line 47 "src/model/component/store/StoreComponent.hx"
                        return this.requirements;
                    }
                    
                    
                    case 1609143719:
                    {
                        #line 49 "src/model/component/store/StoreComponent.hx"
                        return this.canBeSold;
                    }
                    
                    
                    case 1595738364:
                    {
                        #line 53 "src/model/component/store/StoreComponent.hx"
                        return this.description;
                    }
                    
                    
                    case 1224700491:
                    {
                        #line 52 "src/model/component/store/StoreComponent.hx"
                        return this.name;
                    }
                    
                    
                    case 816322665:
                    {
                        #line 50 "src/model/component/store/StoreComponent.hx"
                        return this.productIDs;
                    }
                    
                    
                    case 444209627:
                    {
                        #line 25 "src/model/component/store/StoreComponent.hx"
                        return this.costItemID;
                    }
                    
                    
                    case 1718844421:
                    {
                        #line 27 "src/model/component/store/StoreComponent.hx"
                        return this.costAmount;
                    }
                    
                    
                    default:
                    {
                        #line 10 "src/model/component/store/StoreComponent.hx"
                        // Unknown hashes fall through to the base class, which receives
                        // throwErrors, isCheck and handleProperties unchanged.
                        return base.__hx_getField(@field, hash, throwErrors, isCheck, handleProperties);
                    }
                    
                }
                
            }
            #line default
        }
        
        
        /// <summary>
        /// Numeric read path for the three int fields, widening each to double. Any other hash goes
        /// to the base class.
        /// </summary>
        public override double __hx_getField_f(string @field, int hash, bool throwErrors, bool handleProperties) {
            unchecked {
                #line 10 "src/model/component/store/StoreComponent.hx"
                switch (hash) {
                    case 1595738364:
                    {
                        #line 53 "src/model/component/store/StoreComponent.hx"
                        // Widening an int to double is exact, so a whole number written through
                        // __hx_setField_f reads back unchanged.
                        return ((double) (this.description) );
                    }
                    
                    
                    case 1224700491:
                    {
                        #line 52 "src/model/component/store/StoreComponent.hx"
                        return ((double) (this.name) );
                    }
                    
                    
                    case 1718844421:
                    {
                        #line 27 "src/model/component/store/StoreComponent.hx"
                        return ((double) (this.costAmount) );
                    }
                    
                    
                    default:
                    {
                        #line 10 "src/model/component/store/StoreComponent.hx"
                        return base.__hx_getField_f(@field, hash, throwErrors, handleProperties);
                    }
                    
                }
                
            }
            #line default
        }
        
        
        public override object __hx_invokeField(string @field, int hash, global::haxe.root.Array dynargs) {
            unchecked {
                #line 10 "src/model/component/store/StoreComponent.hx"
                switch (hash) {
                    case 1955870036:
                    {
                        #line 115 "src/model/component/store/StoreComponent.hx"
                        // dynargs[0] is cast straight to AppStoreType, so a first argument of
                        // another type fails the cast. isInAppPurchase and validate below take no
                        // arguments and never read dynargs.
                        return this.getProductID(((global::model.component.store.AppStoreType) (dynargs[0]) ));
                    }
                    
                    
                    case 1023673277:
                    {
                        #line 112 "src/model/component/store/StoreComponent.hx"
                        return this.supportsStore(((global::model.component.store.AppStoreType) (dynargs[0]) ));
                    }
                    
                    
                    case 290925395:
                    {
                        #line 109 "src/model/component/store/StoreComponent.hx"
                        return this.isInAppPurchase();
                    }
                    
                    
                    case 82038934:
                    {
                        #line 93 "src/model/component/store/StoreComponent.hx"
                        return this.validate();
                    }
                    
                    
                    default:
                    {
                        #line 10 "src/model/component/store/StoreComponent.hx"
                        return base.__hx_invokeField(@field, hash, dynargs);
                    }
                    
                }
                
            }
            #line default
        }
        
        
        /// <summary>
        /// Reflection list of this class's fields, added before the base class fields.
        /// </summary>
        public override void __hx_getFields(global::haxe.root.Array<object> baseArr) {
            unchecked {
                #line 10 "src/model/component/store/StoreComponent.hx"
                // Each name pushed here has matching cases in __hx_getField and __hx_setField and
                // an entry in the static metadata table. Adding a field means updating all of
                // them.
                baseArr.push("store");
                #line 10 "src/model/component/store/StoreComponent.hx"
                baseArr.push("bypassPerk");
                #line 10 "src/model/component/store/StoreComponent.hx"
                baseArr.push("cardPath");
                #line 10 "src/model/component/store/StoreComponent.hx"
                baseArr.push("rewardsOrTreasureIDs");
                #line 10 "src/model/component/store/StoreComponent.hx"
                baseArr.push("requirements");
                #line 10 "src/model/component/store/StoreComponent.hx"
                baseArr.push("canBeSold");
                #line 10 "src/model/component/store/StoreComponent.hx"
                baseArr.push("description");
                #line 10 "src/model/component/store/StoreComponent.hx"
                baseArr.push("name");
                #line 10 "src/model/component/store/StoreComponent.hx"
                baseArr.push("productIDs");
                #line 10 "src/model/component/store/StoreComponent.hx"
                baseArr.push("costItemID");
                #line 10 "src/model/component/store/StoreComponent.hx"
                baseArr.push("costAmount");
                #line 10 "src/model/component/store/StoreComponent.hx"
                base.__hx_getFields(baseArr);
            }
            #line default
        }
        
        
        #line 10 "src/model/component/store/StoreComponent.hx"
        /// <summary>
        /// Set once by the static constructor and read by reflection for field metadata.
        /// </summary>
        public static object __meta__;
        
        /// <summary>
        /// Int amount paired with costItemID. No write path or check here rejects zero or negative
        /// values.
        /// </summary>
        public int costAmount;
        
        /// <summary>
        /// validate requires this to be set when productIDs is null or empty, and to be null when
        /// productIDs has entries.
        /// </summary>
        public string costItemID;
        
        /// <summary>
        /// Keys are compared against Std.string of an AppStoreType. Values are read back as strings
        /// by getProductID.
        /// </summary>
        public global::haxe.ds.StringMap<object> productIDs;
        
        /// <summary>
        /// Stored as an int, not as text. It starts at 0, and numeric writes truncate fractions.
        /// </summary>
        public int name;
        
        /// <summary>
        /// Handled exactly like name on every read and write path.
        /// </summary>
        public int description;
        
        public bool canBeSold;
        
        /// <summary>
        /// Both lists start empty in the normal constructor and hold untyped elements.
        /// </summary>
        public global::haxe.root.Array<object> requirements;
        
        /// <summary>
        /// Replaced wholesale on a dynamic write, never merged with the current list.
        /// </summary>
        public global::haxe.root.Array<object> rewardsOrTreasureIDs;
        
        /// <summary>
        /// Stays null unless written, because the default constructor never sets it.
        /// </summary>
        public string cardPath;
        
        /// <summary>
        /// Starts false and is written through the runtime's bool conversion.
        /// </summary>
        public bool bypassPerk;
        
        /// <summary>
        /// Set to StoreType.Player by the normal constructor.
        /// </summary>
        public global::model.component.store.StoreType store;
        
        
    }
    
    
}
