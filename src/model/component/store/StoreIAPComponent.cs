/*
 * Keeps three string-to-string maps, one per app store, each from a product ID in that store to
 * the ID of a store entry, and checks or queries them. validateResult walks the Amazon, Apple and
 * Google maps in that order through validateProducts, which loads each referenced entry's
 * StoreComponent singleton and requires it to report the same product ID for that store; the first
 * failure ends the walk. validate turns that Result into an error string or null. The two lookups
 * go forward by key or backward by scanning values, and the __hx_ members expose fields and
 * methods to the runtime's dynamic access by hash.
 */
using System;
namespace model.component.store{
	public sealed class StoreIAPComponent : global::model.component.ModelComponent {
		/// <summary>
		/// Leaves all three maps null; __hx_createEmpty uses it, and the fields are then filled
		/// through __hx_setField instead of by the normal initializer.
		/// </summary>
		public StoreIAPComponent(global::haxe.lang.EmptyObject empty) : base(global::haxe.lang.EmptyObject.EMPTY) {
		}
		
		
		/// <summary>
		/// Runs the shared initializer, so a new instance starts with three empty maps rather than
		/// null ones.
		/// </summary>
		public StoreIAPComponent() : base(global::haxe.lang.EmptyObject.EMPTY) {
			unchecked {
				global::model.component.store.StoreIAPComponent.__hx_ctor_model_component_store_StoreIAPComponent(this);
			}
		}
		
		
		/// <summary>
		/// Base initialization runs first, then each store's map is created empty; validateProducts
		/// iterates these maps directly, so an empty map simply validates with no work.
		/// </summary>
		public static new void __hx_ctor_model_component_store_StoreIAPComponent(global::model.component.store.StoreIAPComponent __temp_me668){
			unchecked {
				global::model.component.ModelComponent.__hx_ctor_model_component_ModelComponent(__temp_me668);
				__temp_me668.amazonProducts = new global::haxe.ds.StringMap<object>();
				__temp_me668.appleProducts = new global::haxe.ds.StringMap<object>();
				__temp_me668.googleProducts = new global::haxe.ds.StringMap<object>();
			}
		}
		
		
		/// <summary>
		/// Reports 0 for this type's version, whatever the instance state.
		/// </summary>
		public static new int ___deflatable_version() {
			unchecked {
				return 0;
			}
		}
		
		
		public static new object __hx_createEmpty() {
			unchecked {
				return new global::model.component.store.StoreIAPComponent(((global::haxe.lang.EmptyObject) (global::haxe.lang.EmptyObject.EMPTY) ));
			}
		}
		
		
		/// <summary>
		/// Ignores arr and builds a fully initialized instance with empty maps.
		/// </summary>
		public static new object __hx_create(global::haxe.root.Array arr) {
			unchecked {
				return new global::model.component.store.StoreIAPComponent();
			}
		}
		/// <summary>
		/// Keys are product IDs as known to the store and values are store-entry IDs;
		/// validateProducts and getStoreEntryIDForProductID both read the maps in that direction.
		/// </summary>
		public global::haxe.ds.StringMap<object> amazonProducts;
		public global::haxe.ds.StringMap<object> appleProducts;
		public global::haxe.ds.StringMap<object> googleProducts;
		public static new object __meta__;
		/// <summary>
		/// Sets __meta__ to nested DynamicObjects: the inner object is keyed by the same three
		/// hashes __hx_setField uses for the product maps, each holding an entry whose two keys are
		/// null.
		/// </summary>
		static StoreIAPComponent() {
			unchecked {
				global::model.component.store.StoreIAPComponent.__meta__ = default(object);
			}
			unchecked {
				object tmpArray_fields_0 = default(object);
				object tmpArray_values_55 = new haxe.lang.DynamicObject(new int[]{510570400,742910010}, new object[]{null, null}, new int[]{}, new double[]{});
				object tmpArray_values_56 = new haxe.lang.DynamicObject(new int[]{510570400,742910010}, new object[]{null, null}, new int[]{}, new double[]{});
				object tmpArray_values_57 = new haxe.lang.DynamicObject(new int[]{510570400,742910010}, new object[]{null, null}, new int[]{}, new double[]{});
				tmpArray_fields_0 = new haxe.lang.DynamicObject(new int[]{323651038,1845279549,1976687560}, new object[]{tmpArray_values_56, tmpArray_values_57, tmpArray_values_55}, new int[]{}, new double[]{});
				global::model.component.store.StoreIAPComponent.__meta__ = new haxe.lang.DynamicObject(new int[]{9342585}, new object[]{tmpArray_fields_0}, new int[]{}, new double[]{});
			}
		}
		public string validate() {
			unchecked {
				global::model.Result _g1 = this.validateResult();
				int _g = _g1.index;
				if (_g == 0) {
					return ((global::haxe.lang.Runtime.toString(_g1.@params[0])));
				}
			}
			return null;
		}
		
		
		/// <summary>
		/// Checks the three maps in the fixed order Amazon, Apple, Google and returns at the first
		/// Error, rewrapped with the same message; a later map is never looked at once an earlier
		/// one fails.
		/// </summary>
		public global::model.Result validateResult() {
			unchecked {
				{
					global::model.Result _g1 = this.validateProducts(((global::model.component.store.AppStoreType) (global::model.component.store.AppStoreType.Amazon) ), ((global::haxe.ds.StringMap<object>) (this.amazonProducts) ));
					global::model.Result _g = _g1;
					switch (_g.index) {
						case 0:
						{
							string error = ((global::haxe.lang.Runtime.toString(_g.@params[0])));
							{
								return global::model.Result.Error(error);
							}
						}
						
						// Success carries a Nothing value that is only unpacked; control falls
						// through to the next store.
						case 1:
						{
							global::model.Nothing success = ((global::model.Nothing) (_g.@params[0]) );
							global::model.Nothing _g3 = success;
							break;
						}
						
					}
					
				}
				{
					global::model.Result _g4 = this.validateProducts(((global::model.component.store.AppStoreType) (global::model.component.store.AppStoreType.Apple) ), ((global::haxe.ds.StringMap<object>) (this.appleProducts) ));
					global::model.Result _g5 = _g4;
					switch (_g5.index) {
						case 0:
						{
							string error1 = ((global::haxe.lang.Runtime.toString(_g5.@params[0])));
							{
								return global::model.Result.Error(error1);
							}
						}
						
						case 1:
						{
							global::model.Nothing success1 = ((global::model.Nothing) (_g5.@params[0]) );
							global::model.Nothing _g6 = success1;
							break;
						}
						
					}
					
				}
				{
					global::model.Result _g7 = this.validateProducts(((global::model.component.store.AppStoreType) (global::model.component.store.AppStoreType.Google) ), ((global::haxe.ds.StringMap<object>) (this.googleProducts) ));
					global::model.Result _g8 = _g7;
					switch (_g8.index) {
						case 0:
						{
							string error2 = ((global::haxe.lang.Runtime.toString(_g8.@params[0])));
							{
								return global::model.Result.Error(error2);
							}
						}
						
						case 1:
						{
							global::model.Nothing success2 = ((global::model.Nothing) (_g8.@params[0]) );
							global::model.Nothing _g9 = success2;
							break;
						}
						
					}
					
				}
			}
			return global::model.Nothing.Success;
		}
		
		
		/// <summary>
		/// For each key of products, loads the StoreComponent singleton named by its value and asks
		/// it for its product ID in store; the pair passes only when that ID equals the key.
		/// Example: with {"gem_pack": "entry7"} and entry7 reporting "gem_pack_v2" for this store,
		/// the result is Error "Store entry entry7 does not have product ID gem_pack". A failed
		/// lookup or a failed getProductID returns its own error unchanged, and an empty map yields
		/// Success.
		/// </summary>
		public global::model.Result validateProducts(global::model.component.store.AppStoreType store, global::haxe.ds.StringMap<object> products) {
			unchecked {
				{
					// Keys are read through the runtime's dynamic hasNext and next calls; each
					// value is fetched again with get.
					object keys = new global::haxe.ds._StringMap.StringMapKeyIterator<object>(products);
					while (global::haxe.lang.Runtime.toBool(global::haxe.lang.Runtime.callField(keys, "hasNext", 407283053, ((global::haxe.root.Array) (null) )))) {
						string productStoreID = ((global::haxe.lang.Runtime.toString(global::haxe.lang.Runtime.callField(keys, "next", 1224901875, ((global::haxe.root.Array) (null) )))));
						string storeEntryID = ((global::haxe.lang.Runtime.toString(products.get(productStoreID).toDynamic())));
						global::model.component.store.StoreComponent storeEntry = default(global::model.component.store.StoreComponent);
						// getSingletonComponent resolves storeEntryID to its StoreComponent; index
						// 0 is the error case and stops validation of every remaining key.
						global::model.Result _g3 = global::model.entity.ModelEntity.getSingletonComponent<object>(storeEntryID, default(object), typeof(global::model.component.store.StoreComponent));
						global::model.Result _g4 = _g3;
						switch (_g4.index) {
							case 0:
							{
								string error = ((global::haxe.lang.Runtime.toString(_g4.@params[0])));
								{
									return global::model.Result.Error(error);
								}
							}
							
							case 1:
							{
								global::model.component.store.StoreComponent _g6 = ((global::model.component.store.StoreComponent) (_g4.@params[0]) );
								global::model.component.store.StoreComponent _g7 = _g6;
								global::model.component.store.StoreComponent entry = _g7;
								storeEntry = _g7;
								break;
							}
							
						}
						
						string productIDInStore = default(string);
						global::model.Result _g8 = storeEntry.getProductID(store);
						global::model.Result _g9 = _g8;
						switch (_g9.index) {
							case 0:
							{
								string error1 = ((global::haxe.lang.Runtime.toString(_g9.@params[0])));
								{
									return global::model.Result.Error(error1);
								}
							}
							
							case 1:
							{
								string id = ((global::haxe.lang.Runtime.toString(_g9.@params[0])));
								string val = id;
								productIDInStore = val;
								break;
							}
							
						}
						
						// string.Equals is ordinal and case-sensitive, so "Gem_Pack" and
						// "gem_pack" do not match, and a null productIDInStore also fails here.
						if ( ! (string.Equals(productStoreID, productIDInStore))) {
							return global::model.Result.Error(global::haxe.lang.Runtime.concat(global::haxe.lang.Runtime.concat(global::haxe.lang.Runtime.concat("Store entry ", storeEntryID), " does not have product ID "), productStoreID));
						}
					}
				}
			}
			return global::model.Nothing.Success;
		}
		
		
		/// <summary>
		/// Forward lookup: picks a map by the store's enum index (1 Amazon, 2 Apple, 3 Google) and
		/// returns the entry ID stored under productID. Any other index gives "Store X not
		/// supported" and an absent key gives "Product ID ... not found in store X", both as Error.
		/// </summary>
		public global::model.Result getStoreEntryIDForProductID(global::model.component.store.AppStoreType store, string productID) {
			unchecked {
				global::haxe.ds.StringMap<object> products = default(global::haxe.ds.StringMap<object>);
				switch (((global::model.component.store.AppStoreType) (store) ).index) {
					case 1:
					{
						products = ((global::haxe.ds.StringMap<object>) (this.amazonProducts) );
						break;
					}
					
					case 2:
					{
						products = ((global::haxe.ds.StringMap<object>) (this.appleProducts) );
						break;
					}
					
					case 3:
					{
						products = ((global::haxe.ds.StringMap<object>) (this.googleProducts) );
						break;
					}
					
					default:
					{
						products = default(global::haxe.ds.StringMap<object>);
						break;
					}
					
				}
				
				// Also reached when the chosen map field is itself null, as on an instance made by
				// __hx_createEmpty whose maps were never set.
				if (( products == null )) {
					return global::model.Result.Error(global::haxe.lang.Runtime.concat(global::haxe.lang.Runtime.concat("Store ", global::haxe.root.Std.@string(((object) (store) ))), " not supported"));
				}
				
				if ( ! (products.exists(productID))) {
					return global::model.Result.Error(global::haxe.lang.Runtime.concat(global::haxe.lang.Runtime.concat(global::haxe.lang.Runtime.concat("Product ID ", productID), " not found in store "), global::haxe.root.Std.@string(((object) (store) ))));
				}
				
				return global::model.Result.Success(((string) (((global::haxe.lang.Runtime.toString(products.get(productID).toDynamic()))) )));
			}
		}
		
		
		/// <summary>
		/// Reverse lookup: scans the chosen map's values for storeEntryTID and returns the first
		/// key that matches, in the iterator's order. Unlike the forward lookup it never returns
		/// Error: an unsupported store and an entry with no product both give Success(null), so
		/// callers must check the payload for null.
		/// </summary>
		public global::model.Result getProductIDForStoreEntryID(global::model.component.store.AppStoreType store, string storeEntryTID) {
			unchecked {
				global::haxe.ds.StringMap<object> products = default(global::haxe.ds.StringMap<object>);
				switch (((global::model.component.store.AppStoreType) (store) ).index) {
					case 1:
					{
						products = ((global::haxe.ds.StringMap<object>) (this.amazonProducts) );
						break;
					}
					
					case 2:
					{
						products = ((global::haxe.ds.StringMap<object>) (this.appleProducts) );
						break;
					}
					
					case 3:
					{
						products = ((global::haxe.ds.StringMap<object>) (this.googleProducts) );
						break;
					}
					
					default:
					{
						products = default(global::haxe.ds.StringMap<object>);
						break;
					}
					
				}
				
				if (( products != null )) {
					{
						object keys = new global::haxe.ds._StringMap.StringMapKeyIterator<object>(products);
						while (global::haxe.lang.Runtime.toBool(global::haxe.lang.Runtime.callField(keys, "hasNext", 407283053, ((global::haxe.root.Array) (null) )))) {
							string productID = ((global::haxe.lang.Runtime.toString(global::haxe.lang.Runtime.callField(keys, "next", 1224901875, ((global::haxe.root.Array) (null) )))));
							// Exact ordinal comparison; when several product IDs point to the same
							// entry, only the first one reached is returned.
							if (string.Equals(((global::haxe.lang.Runtime.toString(products.get(productID).toDynamic()))), storeEntryTID)) {
								return global::model.Result.Success(productID);
							}
						}
					}
				}
				
				return global::model.Result.Success(null);
			}
		}
		
		
		/// <summary>
		/// Dynamic write path: the hash picks one of the three maps, the value is cast to
		/// StringMap&lt;object&gt;, and any other hash is passed to ModelComponent so its fields
		/// stay settable.
		/// </summary>
		public override object __hx_setField(string field, int hash, object value, bool handleProperties) {
			unchecked {
				switch (hash) {
					case 1845279549:
					{
						this.googleProducts = ((global::haxe.ds.StringMap<object>) (global::haxe.ds.StringMap<object>.__hx_cast<object>(((global::haxe.ds.StringMap) (value) ))) );
						return value;
					}
					
					case 323651038:
					{
						this.appleProducts = ((global::haxe.ds.StringMap<object>) (global::haxe.ds.StringMap<object>.__hx_cast<object>(((global::haxe.ds.StringMap) (value) ))) );
						return value;
					}
					
					case 1976687560:
					{
						this.amazonProducts = ((global::haxe.ds.StringMap<object>) (global::haxe.ds.StringMap<object>.__hx_cast<object>(((global::haxe.ds.StringMap) (value) ))) );
						return value;
					}
					
					default:
					{
						return base.__hx_setField(field, hash, value, handleProperties);
					}
					
				}
				
			}
		}
		/// <summary>
		/// Dynamic read path: method hashes return a Closure bound to this instance, field hashes
		/// return the map reference itself, and unknown hashes go to the base.
		/// </summary>
		public override object __hx_getField(string field, int hash, bool throwErrors, bool isCheck, bool handleProperties) {
			unchecked {
				switch (hash) {
					case 959506593:
					{
						return  ((global::haxe.lang.Function) (new global::haxe.lang.Closure(this, "getProductIDForStoreEntryID", 959506593)) );
					}
					
					case 950603843:
					{
						return  ((global::haxe.lang.Function) (new global::haxe.lang.Closure(this, "getStoreEntryIDForProductID", 950603843)) );
					}
					
					case 105540890:
					{
						return  ((global::haxe.lang.Function) (new global::haxe.lang.Closure(this, "validateProducts", 105540890)) );
					}
					
					case 1548501523:
					{
						return  ((global::haxe.lang.Function) (new global::haxe.lang.Closure(this, "validateResult", 1548501523)) );
					}
					
					case 82038934:
					{
						return  ((global::haxe.lang.Function) (new global::haxe.lang.Closure(this, "validate", 82038934)) );
					}
					
					case 1845279549:
					{
						return this.googleProducts;
					}
					
					case 323651038:
					{
						return this.appleProducts;
					}
					
					case 1976687560:
					{
						return this.amazonProducts;
					}
					
					default:
					{
						return base.__hx_getField(field, hash, throwErrors, isCheck, handleProperties);
					}
					
				}
				
			}
		}
		
		
		/// <summary>
		/// Dynamic call path: unpacks dynargs by position, casting the first argument to
		/// AppStoreType and converting the second, then calls the typed method; the hashes here
		/// match those in __hx_getField.
		/// </summary>
		public override object __hx_invokeField(string field, int hash, global::haxe.root.Array dynargs) {
			unchecked {
				switch (hash) {
					case 959506593:
					{
						return this.getProductIDForStoreEntryID(((global::model.component.store.AppStoreType) (dynargs[0]) ), global::haxe.lang.Runtime.toString(dynargs[1]));
					}
					
					case 950603843:
					{
						return this.getStoreEntryIDForProductID(((global::model.component.store.AppStoreType) (dynargs[0]) ), global::haxe.lang.Runtime.toString(dynargs[1]));
					}
					
					case 105540890:
					{
						return this.validateProducts(((global::model.component.store.AppStoreType) (dynargs[0]) ), ((global::haxe.ds.StringMap<object>) (global::haxe.ds.StringMap<object>.__hx_cast<object>(((global::haxe.ds.StringMap) (dynargs[1]) ))) ));
					}
					
					case 1548501523:
					{
						return this.validateResult();
					}
					
					case 82038934:
					{
						return this.validate();
					}
					
					default:
					{
						return base.__hx_invokeField(field, hash, dynargs);
					}
					
				}
				
			}
		}
		
		
		/// <summary>
		/// Appends this class's three field names, then lets the base add its own, so the list runs
		/// from subclass to base.
		/// </summary>
		public override void __hx_getFields(global::haxe.root.Array<object> baseArr) {
			unchecked {
				baseArr.push("googleProducts");
				baseArr.push("appleProducts");
				baseArr.push("amazonProducts");
				base.__hx_getFields(baseArr);
			}
		}
		
	}
}
