/*
 * A model component for a perk, holding integer name and description values, an icon string and a
 * PerkType. The public constructor only runs ModelComponent's setup; the EmptyObject constructor
 * skips even that so __hx_createEmpty can produce bare instances. validate is a virtual hook that
 * returns null here and can be reached directly or by hash through reflection. The other overrides
 * read and write the four fields by hash and defer unknown hashes to the base class.
 */
using System;

namespace model.component.perk {
	public class PerkComponent : global::model.component.ModelComponent {
		public PerkComponent(global::haxe.lang.EmptyObject empty) : base(global::haxe.lang.EmptyObject.EMPTY) {
			unchecked {
			}
		}
		
		
		public PerkComponent() : base(global::haxe.lang.EmptyObject.EMPTY) {
			unchecked {
				global::model.component.perk.PerkComponent.__hx_ctor_model_component_perk_PerkComponent(this);
			}
		}
		
		
		public static   void __hx_ctor_model_component_perk_PerkComponent(global::model.component.perk.PerkComponent __temp_me527){
			unchecked {
				global::model.component.ModelComponent.__hx_ctor_model_component_ModelComponent(__temp_me527);
			}
		}
		
		
		/// <summary>
		/// Reports version 0 on every call.
		/// </summary>
		public static   int ___deflatable_version() {
			unchecked {
				return 0;
			}
		}
		
		
		public static   object __hx_createEmpty() {
			unchecked {
				return new global::model.component.perk.PerkComponent(((global::haxe.lang.EmptyObject) (global::haxe.lang.EmptyObject.EMPTY) ));
			}
		}
		
		
		/// <summary>
		/// arr is ignored; the result is the same as calling the parameterless constructor.
		/// </summary>
		public static   object __hx_create(global::haxe.root.Array arr) {
			unchecked {
				return new global::model.component.perk.PerkComponent();
			}
		}
		
		
		/// <summary>
		/// Always returns null in this class; because it is virtual, subclasses can supply another
		/// result, which also flows through __hx_invokeField.
		/// </summary>
		public virtual   string validate() {
			unchecked {
				return null;
			}
		}
		
		
		public static   object __meta__;
		
		public  int name;
		
		public  int description;
		
		public  string icon;
		
		/// <summary>
		/// Holds one PerkType variant, whose index and parameter array come from the PerkType
		/// factory methods.
		/// </summary>
		public  global::model.component.perk.PerkType type;
		
		/// <summary>
		/// Only name and description have a numeric fast path; the double is truncated toward zero,
		/// so writing 5.8 stores 5.
		/// </summary>
		public override   double __hx_setField_f(string field, int hash, double value, bool handleProperties) {
			unchecked {
				switch (hash) {
					case 1595738364:
					{
						this.description = ((int) (value) );
						return value;
					}
					
					
					case 1224700491:
					{
						this.name = ((int) (value) );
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
		/// type takes a plain reference cast, so null stores null and any non-PerkType value throws
		/// InvalidCastException. icon converts through Runtime.toString and the int fields through
		/// Runtime.toInt.
		/// </summary>
		public override   object __hx_setField(string field, int hash, object value, bool handleProperties) {
			unchecked {
				switch (hash) {
					case 1292432058:
					{
						this.type = ((global::model.component.perk.PerkType) (value) );
						return value;
					}
					
					
					case 1169352569:
					{
						this.icon = global::haxe.lang.Runtime.toString(value);
						return value;
					}
					
					
					case 1595738364:
					{
						this.description = global::haxe.lang.Runtime.toInt(value);
						return value;
					}
					
					
					case 1224700491:
					{
						this.name = global::haxe.lang.Runtime.toInt(value);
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
		/// Reading validate by hash returns a new Closure bound to this instance instead of calling
		/// the method.
		/// </summary>
		public override   object __hx_getField(string field, int hash, bool throwErrors, bool isCheck, bool handleProperties) {
			unchecked {
				switch (hash) {
					case 82038934:
					{
						return ((global::haxe.lang.Function) (new global::haxe.lang.Closure(this, "validate", 82038934)) );
					}
					
					
					case 1292432058:
					{
						return this.type;
					}
					
					
					case 1169352569:
					{
						return this.icon;
					}
					
					
					case 1595738364:
					{
						return this.description;
					}
					
					
					case 1224700491:
					{
						return this.name;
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
					case 1595738364:
					{
						return ((double) (this.description) );
					}
					
					
					case 1224700491:
					{
						return ((double) (this.name) );
					}
					
					
					default:
					{
						return base.__hx_getField_f(field, hash, throwErrors, handleProperties);
					}
					
				}
				
			}
		}
		
		
		/// <summary>
		/// dynargs is ignored for validate, since it takes no arguments; every other hash goes to
		/// the base.
		/// </summary>
		public override   object __hx_invokeField(string field, int hash, global::haxe.root.Array dynargs) {
			unchecked {
				switch (hash) {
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
		/// Subclass names are pushed before the base adds its own.
		/// </summary>
		public override   void __hx_getFields(global::haxe.root.Array<object> baseArr) {
			unchecked {
				baseArr.push("type");
				baseArr.push("icon");
				baseArr.push("description");
				baseArr.push("name");
				{
					base.__hx_getFields(baseArr);
				}
				
			}
		}
		
		
		/// <summary>
		/// Builds __meta__ once, mapping each of the four field hashes to a small object of
		/// null-valued entries; icon's object carries two entries and the others carry one.
		/// </summary>
		static PerkComponent() {
			unchecked {
				object __temp_metaobj1838619369 = new global::haxe.lang.DynamicObject(new int[]{742910010}, new object[]{null}, new int[]{}, new double[]{});
				object __temp_metaobj797335176 = new global::haxe.lang.DynamicObject(new int[]{742910010}, new object[]{null}, new int[]{}, new double[]{});
				object __temp_metaobj1162236415 = new global::haxe.lang.DynamicObject(new int[]{510570400, 742910010}, new object[]{null, null}, new int[]{}, new double[]{});
				object __temp_metaobj1774937401 = new global::haxe.lang.DynamicObject(new int[]{742910010}, new object[]{null}, new int[]{}, new double[]{});
				object __temp_arrayLiteralArg1308 = new global::haxe.lang.DynamicObject(new int[]{1169352569, 1224700491, 1292432058, 1595738364}, new object[]{__temp_metaobj1162236415, __temp_metaobj1838619369, __temp_metaobj1774937401, __temp_metaobj797335176}, new int[]{}, new double[]{});
				global::model.component.perk.PerkComponent.__meta__ = new global::haxe.lang.DynamicObject(new int[]{9342585}, new object[]{__temp_arrayLiteralArg1308}, new int[]{}, new double[]{});
			}
		}
		
		
	}
	
	
}
