/*
 * A model component describing a pack: treasure, featuredUnit and rewardIcon strings, a
 * featuredText integer, a hideUnitIcon flag, and a cached reference to the ItemComponent on the
 * same entity. Construction sets hideUnitIcon and featuredText explicitly around ModelComponent's
 * setup. initializeSiblingReferences fills itemComponent from the owning entity and
 * releaseSiblingReferences clears it, so that reference is meaningful only between those two
 * calls. The remaining overrides expose the fields by hash to haxe runtime reflection, and also
 * expose the two sibling methods as closures; unknown hashes go to the base class.
 */
using System;

namespace model.component.pack {
	public class PackComponent : global::model.component.ModelComponent {
		/// <summary>
		/// Skips the helper, so hideUnitIcon and featuredText are never assigned, though their CLR
		/// defaults (false and 0) are the same values the helper would set.
		/// </summary>
		public PackComponent(global::haxe.lang.EmptyObject empty) : base(global::haxe.lang.EmptyObject.EMPTY) {
			unchecked {
			}
		}
		
		
		public PackComponent() : base(global::haxe.lang.EmptyObject.EMPTY) {
			unchecked {
				global::model.component.pack.PackComponent.__hx_ctor_model_component_pack_PackComponent(this);
			}
		}
		
		
		/// <summary>
		/// hideUnitIcon is assigned before ModelComponent's helper runs and featuredText after it;
		/// the string fields and itemComponent are left null.
		/// </summary>
		public static   void __hx_ctor_model_component_pack_PackComponent(global::model.component.pack.PackComponent __temp_me526){
			unchecked {
				__temp_me526.hideUnitIcon = false;
				global::model.component.ModelComponent.__hx_ctor_model_component_ModelComponent(__temp_me526);
				__temp_me526.featuredText = 0;
			}
		}
		
		
		public static   int ___deflatable_version() {
			unchecked {
				return 0;
			}
		}
		
		
		public static   object __hx_createEmpty() {
			unchecked {
				return new global::model.component.pack.PackComponent(((global::haxe.lang.EmptyObject) (global::haxe.lang.EmptyObject.EMPTY) ));
			}
		}
		
		
		/// <summary>
		/// arr is ignored; the result is the same as calling the parameterless constructor.
		/// </summary>
		public static   object __hx_create(global::haxe.root.Array arr) {
			unchecked {
				return new global::model.component.pack.PackComponent();
			}
		}
		
		
		/// <summary>
		/// The base runs first, then ItemComponent is looked up on this.entity: an entry already in
		/// the entity's type map is taken directly, and otherwise getComponent_ is asked for it.
		/// entity must be set before this call, or reading m_componentTypeMap throws
		/// NullReferenceException.
		/// </summary>
		public override   void initializeSiblingReferences() {
			unchecked {
				base.initializeSiblingReferences();
				global::model.component.item.ItemComponent tmp = default(global::model.component.item.ItemComponent);
				global::model.entity.ModelEntity _this = this.entity;
				global::System.Type componentType = typeof(global::model.component.item.ItemComponent);
				if (_this.m_componentTypeMap.exists(componentType)) {
					tmp = ((global::model.component.item.ItemComponent) (((global::model.component.ModelComponent) (_this.m_componentTypeMap.get(componentType).value) )) );
				}
				 else {
					// Fallback when the map has no ItemComponent key; a null result leaves
					// itemComponent null, and a non-ItemComponent result makes the cast throw.
					tmp = ((global::model.component.item.ItemComponent) (_this.getComponent_<object>(componentType)) );
				}
				
				this.itemComponent = tmp;
			}
		}
		
		
		/// <summary>
		/// Base release runs first, then the cached ItemComponent is dropped.
		/// </summary>
		public override   void releaseSiblingReferences() {
			unchecked {
				base.releaseSiblingReferences();
				this.itemComponent = null;
			}
		}
		
		
		public static   object __meta__;
		
		public  string treasure;
		
		public  string featuredUnit;
		
		public  int featuredText;
		
		public  bool hideUnitIcon;
		
		public  string rewardIcon;
		
		/// <summary>
		/// Set by initializeSiblingReferences and cleared by releaseSiblingReferences; it is null
		/// before the first call and after the second.
		/// </summary>
		public  global::model.component.item.ItemComponent itemComponent;
		
		/// <summary>
		/// Only featuredText has a numeric fast path; the double is truncated toward zero, so
		/// writing 2.7 stores 2.
		/// </summary>
		public override   double __hx_setField_f(string field, int hash, double value, bool handleProperties) {
			unchecked {
				switch (hash) {
					case 1378776251:
					{
						this.featuredText = ((int) (value) );
						return value;
					}
					
					
					default:
					{
						return base.__hx_setField_f(field, hash, value, handleProperties);
					}
					
				}
				
			}
		}
		
		
		/// <summary>
		/// Strings convert through Runtime.toString, the flag through Runtime.toBool and
		/// featuredText through Runtime.toInt. itemComponent takes a plain reference cast, so a
		/// value of another type throws InvalidCastException.
		/// </summary>
		public override   object __hx_setField(string field, int hash, object value, bool handleProperties) {
			unchecked {
				switch (hash) {
					case 1330467114:
					{
						this.itemComponent = ((global::model.component.item.ItemComponent) (value) );
						return value;
					}
					
					
					case 197792392:
					{
						this.rewardIcon = global::haxe.lang.Runtime.toString(value);
						return value;
					}
					
					
					case 969732863:
					{
						this.hideUnitIcon = global::haxe.lang.Runtime.toBool(value);
						return value;
					}
					
					
					case 1378776251:
					{
						this.featuredText = global::haxe.lang.Runtime.toInt(value);
						return value;
					}
					
					
					case 1390310034:
					{
						this.featuredUnit = global::haxe.lang.Runtime.toString(value);
						return value;
					}
					
					
					case 2008089391:
					{
						this.treasure = global::haxe.lang.Runtime.toString(value);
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
		/// Reading either sibling method by hash returns a new Closure bound to this instance on
		/// each call; the method is not invoked by the read.
		/// </summary>
		public override   object __hx_getField(string field, int hash, bool throwErrors, bool isCheck, bool handleProperties) {
			unchecked {
				switch (hash) {
					case 310402083:
					{
						return ((global::haxe.lang.Function) (new global::haxe.lang.Closure(this, "releaseSiblingReferences", 310402083)) );
					}
					
					
					case 1910394:
					{
						return ((global::haxe.lang.Function) (new global::haxe.lang.Closure(this, "initializeSiblingReferences", 1910394)) );
					}
					
					
					case 1330467114:
					{
						return this.itemComponent;
					}
					
					
					case 197792392:
					{
						return this.rewardIcon;
					}
					
					
					case 969732863:
					{
						return this.hideUnitIcon;
					}
					
					
					case 1378776251:
					{
						return this.featuredText;
					}
					
					
					case 1390310034:
					{
						return this.featuredUnit;
					}
					
					
					case 2008089391:
					{
						return this.treasure;
					}
					
					
					default:
					{
						return base.__hx_getField(field, hash, throwErrors, isCheck, handleProperties);
					}
					
				}
				
			}
		}
		
		
		public override   double __hx_getField_f(string field, int hash, bool throwErrors, bool handleProperties) {
			unchecked {
				switch (hash) {
					case 1378776251:
					{
						return ((double) (this.featuredText) );
					}
					
					
					default:
					{
						return base.__hx_getField_f(field, hash, throwErrors, handleProperties);
					}
					
				}
				
			}
		}
		
		
		/// <summary>
		/// Subclass names are pushed before the base adds its own.
		/// </summary>
		public override   void __hx_getFields(global::haxe.root.Array<object> baseArr) {
			unchecked {
				baseArr.push("itemComponent");
				baseArr.push("rewardIcon");
				baseArr.push("hideUnitIcon");
				baseArr.push("featuredText");
				baseArr.push("featuredUnit");
				baseArr.push("treasure");
				{
					base.__hx_getFields(baseArr);
				}
				
			}
		}
		
		
		/// <summary>
		/// Builds __meta__ once: the outer object's single entry maps each of the six field hashes
		/// to a small object of null-valued entries. hideUnitIcon, featuredText and featuredUnit
		/// each carry two entries, and itemComponent carries a key the other fields don't use.
		/// </summary>
		static PackComponent() {
			unchecked {
				object __temp_metaobj1046924386 = new global::haxe.lang.DynamicObject(new int[]{742910010}, new object[]{null}, new int[]{}, new double[]{});
				object __temp_metaobj595447767 = new global::haxe.lang.DynamicObject(new int[]{742910010}, new object[]{null}, new int[]{}, new double[]{});
				object __temp_metaobj653420345 = new global::haxe.lang.DynamicObject(new int[]{1586834690}, new object[]{null}, new int[]{}, new double[]{});
				object __temp_metaobj1030333249 = new global::haxe.lang.DynamicObject(new int[]{510570400, 742910010}, new object[]{null, null}, new int[]{}, new double[]{});
				object __temp_metaobj648404933 = new global::haxe.lang.DynamicObject(new int[]{510570400, 742910010}, new object[]{null, null}, new int[]{}, new double[]{});
				object __temp_metaobj1904877021 = new global::haxe.lang.DynamicObject(new int[]{510570400, 742910010}, new object[]{null, null}, new int[]{}, new double[]{});
				object __temp_arrayLiteralArg1307 = new global::haxe.lang.DynamicObject(new int[]{197792392, 969732863, 1330467114, 1378776251, 1390310034, 2008089391}, new object[]{__temp_metaobj595447767, __temp_metaobj1904877021, __temp_metaobj653420345, __temp_metaobj1030333249, __temp_metaobj648404933, __temp_metaobj1046924386}, new int[]{}, new double[]{});
				global::model.component.pack.PackComponent.__meta__ = new global::haxe.lang.DynamicObject(new int[]{9342585}, new object[]{__temp_arrayLiteralArg1307}, new int[]{}, new double[]{});
			}
		}
		
		
	}
	
	
}
