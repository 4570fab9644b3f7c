/*
 * Stores seven display fields (icon, name, card, hero, rarity, description, ignore) on a model
 * component whose fields can also be read and written by hash through dynamic accessors. The
 * parameterless constructor runs the static setup method, which assigns defaults and then runs
 * ModelComponent's own setup. The EmptyObject constructor skips that step and is the one
 * __hx_createEmpty uses. Each accessor switches on a field hash and passes unknown hashes to the
 * base class, so a new field is only reachable dynamically once it is added to each matching
 * switch and to __hx_getFields.
 */
namespace model.component.treasure {
	sealed public class TreasureDisplayComponent : model.component.ModelComponent {
		
		/// <summary>
		/// Runs no setup at all, so fields keep CLR defaults: rarity is 0 here rather than the 1
		/// assigned by the setup method.
		/// </summary>
		public TreasureDisplayComponent(haxe.lang.EmptyObject empty) : base(haxe.lang.EmptyObject.EMPTY) {
		}
		
		
		/// <summary>
		/// Full construction path: defaults are applied through the static setup method below.
		/// </summary>
		public TreasureDisplayComponent() : base(haxe.lang.EmptyObject.EMPTY) {
			unsafe {
				model.component.treasure.TreasureDisplayComponent.__hx_ctor_model_component_treasure_TreasureDisplayComponent(this);
			}
		}
		
		
		/// <summary>
		/// Builds __meta__ once per type as nested DynamicObjects. The outer object has one entry,
		/// which holds an object with seven entries keyed by the same hash values the field
		/// switches use. Each of those entries is another object with one or two slots left null.
		/// </summary>
		static TreasureDisplayComponent() {
			unchecked {
				unsafe {
					object __hx_array2_0 = default(object), __hx_array1_0 = default(object);
					object eItem3_obj_2 = new haxe.lang.DynamicObject(new int[]{742910010}, new object[1], new int[]{}, new double[]{}), eItem2_obj_2 = new haxe.lang.DynamicObject(new int[]{742910010}, new object[1], new int[]{}, new double[]{}), eItem1_obj_2 = new haxe.lang.DynamicObject(new int[]{510570400, 742910010}, new object[2], new int[]{}, new double[]{}), eItem2_obj_1 = new haxe.lang.DynamicObject(new int[]{510570400, 742910010}, new object[2], new int[]{}, new double[]{}), eItem1_obj_1 = new haxe.lang.DynamicObject(new int[]{510570400, 742910010}, new object[2], new int[]{}, new double[]{}), eItem2_obj = new haxe.lang.DynamicObject(new int[]{510570400, 742910010}, new object[2], new int[]{}, new double[]{}), eItem1_obj = new haxe.lang.DynamicObject(new int[]{510570400, 742910010}, new object[2], new int[]{}, new double[]{});
					__hx_array1_0 = new haxe.lang.DynamicObject(new int[]{315144466, 976735275, 1102716368, 1158363130, 1169352569, 1224700491, 1595738364}, new object[]{eItem1_obj, eItem1_obj_1, eItem1_obj_2, eItem2_obj_1, eItem3_obj_2, eItem2_obj_2, eItem2_obj}, new int[]{}, new double[]{});
					__hx_array2_0 = new haxe.lang.DynamicObject(new int[]{9342585}, new object[]{__hx_array1_0}, new int[]{}, new double[]{});
					model.component.treasure.TreasureDisplayComponent.__meta__ = __hx_array2_0;
				}
			}
		}
		
		
		/// <summary>
		/// Subclass defaults are written before ModelComponent's setup runs, so a freshly built
		/// component has rarity 1, hero and ignore false and card null. icon, name and description
		/// keep CLR defaults (null, 0, 0).
		/// </summary>
		public static void __hx_ctor_model_component_treasure_TreasureDisplayComponent(model.component.treasure.TreasureDisplayComponent __temp_me677) {
			unchecked {
				unsafe {
					__temp_me677.ignore = false;
					__temp_me677.rarity = 1;
					__temp_me677.hero = false;
					__temp_me677.card = null;
					model.component.ModelComponent.__hx_ctor_model_component_ModelComponent(__temp_me677);
				}
			}
		}
		
		
		/// <summary>
		/// Always reports version 0 for this type.
		/// </summary>
		public static int ___deflatable_version() {
			unchecked {
				unsafe {
					return 0;
				}
			}
		}
		
		
		/// <summary>
		/// Produces an instance with no defaults applied, for callers that fill every field
		/// afterwards.
		/// </summary>
		public static object __hx_createEmpty() {
			unchecked {
				unsafe {
					return new model.component.treasure.TreasureDisplayComponent(((haxe.lang.EmptyObject) (haxe.lang.EmptyObject.EMPTY) ));
				}
			}
		}
		
		
		/// <summary>
		/// The arr argument is ignored; the result is the same as calling the parameterless
		/// constructor.
		/// </summary>
		public static object __hx_create(haxe.root.Array arr) {
			unchecked {
				unsafe {
					return new model.component.treasure.TreasureDisplayComponent();
				}
			}
		}
		
		
		/// <summary>
		/// Numeric setter that covers only the three int fields. The cast truncates toward zero, so
		/// 2.9 stores 2 and -1.5 stores -1. The original double is returned, not the stored int.
		/// </summary>
		public override double __hx_setField_f(string field, int hash, double value, bool handleProperties) {
			unchecked {
				unsafe {
					switch (hash) {
						case 1224700491:
						{
							this.name = ((int) (value) );
							return value;
						}
						
						
						case 976735275:
						{
							this.rarity = ((int) (value) );
							return value;
						}
						
						
						case 1595738364:
						{
							this.description = ((int) (value) );
							return value;
						}
						
						
						default:
						{
							return base.__hx_setField_f(field, hash, value, handleProperties);
						}
						
					}
				}
			}
		}
		
		
		/// <summary>
		/// Object setter for all seven fields. Values are converted with the Runtime helpers before
		/// storing, and the unconverted value is returned to the caller.
		/// </summary>
		public override object __hx_setField(string field, int hash, object value, bool handleProperties) {
			unchecked {
				unsafe {
					switch (hash) {
						case 1169352569:
						{
							this.icon = global::haxe.lang.Runtime.toString(value);
							return value;
						}
						
						
						case 1224700491:
						{
							this.name = ((int) (global::haxe.lang.Runtime.toInt(value)) );
							return value;
						}
						
						
						case 1102716368:
						{
							this.card = global::haxe.lang.Runtime.toString(value);
							return value;
						}
						
						
						case 1158363130:
						{
							this.hero = ((bool) (global::haxe.lang.Runtime.toBool(value)) );
							return value;
						}
						
						
						case 976735275:
						{
							this.rarity = ((int) (global::haxe.lang.Runtime.toInt(value)) );
							return value;
						}
						
						
						case 1595738364:
						{
							this.description = ((int) (global::haxe.lang.Runtime.toInt(value)) );
							return value;
						}
						
						
						case 315144466:
						{
							this.ignore = ((bool) (global::haxe.lang.Runtime.toBool(value)) );
							return value;
						}
						
						
						default:
						{
							return base.__hx_setField(field, hash, value, handleProperties);
						}
						
					}
				}
			}
		}
		
		
		/// <summary>
		/// Returns each field boxed as an object. Hashes not listed here fall through to
		/// ModelComponent with the same error and check flags.
		/// </summary>
		public override object __hx_getField(string field, int hash, bool throwErrors, bool isCheck, bool handleProperties) {
			unchecked {
				unsafe {
					switch (hash) {
						case 315144466:
						{
							return this.ignore;
						}
						
						
						case 1595738364:
						{
							return this.description;
						}
						
						
						case 976735275:
						{
							return this.rarity;
						}
						
						
						case 1158363130:
						{
							return this.hero;
						}
						
						
						case 1102716368:
						{
							return this.card;
						}
						
						
						case 1224700491:
						{
							return this.name;
						}
						
						
						case 1169352569:
						{
							return this.icon;
						}
						
						
						default:
						{
							return base.__hx_getField(field, hash, throwErrors, isCheck, handleProperties);
						}
						
					}
				}
			}
		}
		
		
		/// <summary>
		/// Numeric getter limited to the int fields. The string and bool fields are not listed, so
		/// requests for them go to the base class.
		/// </summary>
		public override double __hx_getField_f(string field, int hash, bool throwErrors, bool handleProperties) {
			unchecked {
				unsafe {
					switch (hash) {
						case 1595738364:
						{
							return this.description;
						}
						
						
						case 976735275:
						{
							return this.rarity;
						}
						
						
						case 1224700491:
						{
							return this.name;
						}
						
						
						default:
						{
							return base.__hx_getField_f(field, hash, throwErrors, handleProperties);
						}
						
					}
				}
			}
		}
		
		
		/// <summary>
		/// This class's field names are pushed before the base call, so they come ahead of
		/// inherited names in baseArr.
		/// </summary>
		public override void __hx_getFields(haxe.root.Array<object> baseArr) {
			unchecked {
				unsafe {
					baseArr.push("ignore");
					baseArr.push("description");
					baseArr.push("rarity");
					baseArr.push("hero");
					baseArr.push("card");
					baseArr.push("name");
					baseArr.push("icon");
					base.__hx_getFields(baseArr);
				}
			}
		}
		
		
		/// <summary>
		/// Assigned once by the static constructor and not changed anywhere in this class.
		/// </summary>
		public static object __meta__;
		
		public string icon;
		
		public int name;
		
		public string card;
		
		public bool hero;
		
		/// <summary>
		/// Defaults to 1 on the full construction path only.
		/// </summary>
		public int rarity;
		
		public int description;
		
		public bool ignore;
		
	}
}
