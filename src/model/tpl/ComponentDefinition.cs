/*
 * Describes one component entry of an entity template: a class name, an autoConstruct flag, a
 * template data array and a lazily resolved System.Type. get_cls turns name into a Type through
 * the Haxe Type.resolveClass lookup and caches it in m_class, so name must be set before the first
 * get_cls call. The __hx_ methods expose the same fields to the Haxe reflection runtime by
 * field-name hash, and the readable property cls is routed through get_cls.
 */
#pragma warning disable 109, 114, 219, 429, 168, 162

namespace model.tpl {
	public class ComponentDefinition : global::haxe.lang.HxObject {
		static ComponentDefinition() {
			// Builds the static metadata object once, when the class is first used, and stores it
			// in __meta__.
			global::model.tpl.ComponentDefinition.__meta__ = new global::haxe.lang.DynamicObject(new int[]{((int) (9342585) )}, new object[]{new global::haxe.lang.DynamicObject(new int[]{((int) (2028162982) )}, new object[]{new global::haxe.lang.DynamicObject(new int[]{((int) (1139550208) )}, new object[]{default(object)}, new int[]{ }, new double[]{ })}, new int[]{ }, new double[]{ })}, new int[]{ }, new double[]{ });
		}
		
		/// <summary>
		/// Leaves every field at its default; __hx_createEmpty uses this to get an instance without
		/// running the initialising constructor.
		/// </summary>
		public ComponentDefinition(global::haxe.lang.EmptyObject empty) {
		}
		
		public ComponentDefinition() {
			global::model.tpl.ComponentDefinition.__hx_ctor_model_tpl_ComponentDefinition(this);
		}
		
		
		public static void __hx_ctor_model_tpl_ComponentDefinition(global::model.tpl.ComponentDefinition __temp_me1015) {
		}
		
		public static new object __hx_createEmpty() {
			return new global::model.tpl.ComponentDefinition(((global::haxe.lang.EmptyObject) (global::haxe.lang.EmptyObject.EMPTY) ));
		}
		
		public static new object __hx_create(global::haxe.root.Array arr) {
			return new global::model.tpl.ComponentDefinition();
		}
		
		/// <summary>
		/// Resolves the class on first use and caches it. If resolveClass finds nothing, m_class
		/// stays null and the lookup runs again on the next call. Writing m_class through
		/// __hx_setField replaces the cached Type without consulting name.
		/// </summary>
		public global::System.Type get_cls() {
			if (global::haxe.lang.Runtime.typeEq(this.m_class, default(global::System.Type))) {
				this.m_class = global::haxe.root.Type.resolveClass(this.name);
			}
			
			return this.m_class;
		}
		
		
		/// <summary>
		/// Reflection setter: autoConstruct goes through Runtime.toBool, name through
		/// Runtime.toString, and m_class and templateData are cast directly.
		/// </summary>
		public override object __hx_setField(string @field, int hash, object value, bool handleProperties) {
			unchecked {
				switch (hash) {
					case 2028162982:
					{
						this.m_class = ((global::System.Type) (value) );
						return value;
					}
					
					
					case 1691750276:
					{
						this.templateData = ((global::haxe.root.Array<object>) (global::haxe.root.Array<object>.__hx_cast<object>(((global::haxe.root.Array) (value) ))) );
						return value;
					}
					
					
					case 822047400:
					{
						this.autoConstruct = global::haxe.lang.Runtime.toBool(value);
						return value;
					}
					
					
					case 1224700491:
					{
						this.name = global::haxe.lang.Runtime.toString(value);
						return value;
					}
					
					
					default:
					{
						return base.__hx_setField(@field, hash, value, handleProperties);
					}
					
				}
				
			}
		}
		
		
		public override object __hx_getField(string @field, int hash, bool throwErrors, bool isCheck, bool handleProperties) {
			unchecked {
				switch (hash) {
					// Asking for the get_cls member returns a closure bound to this instance
					// instead of calling it.
					case 650135105:
					{
						return new global::haxe.lang.Closure(this, "get_cls", 650135105);
					}
					
					
					// Reading cls evaluates get_cls, so a plain field read can trigger class
					// resolution.
					case 4947370:
					{
						return this.get_cls();
					}
					
					
					case 2028162982:
					{
						return this.m_class;
					}
					
					
					case 1691750276:
					{
						return this.templateData;
					}
					
					
					case 822047400:
					{
						return this.autoConstruct;
					}
					
					
					case 1224700491:
					{
						return this.name;
					}
					
					
					default:
					{
						return base.__hx_getField(@field, hash, throwErrors, isCheck, handleProperties);
					}
					
				}
				
			}
		}
		
		
		public override object __hx_invokeField(string @field, int hash, global::haxe.root.Array dynargs) {
			unchecked {
				switch (hash) {
					case 650135105:
					{
						return this.get_cls();
					}
					
					
					default:
					{
						return base.__hx_invokeField(@field, hash, dynargs);
					}
					
				}
				
			}
		}
		
		
		/// <summary>
		/// Adds the cls property and the stored fields ahead of whatever the base class adds.
		/// </summary>
		public override void __hx_getFields(global::haxe.root.Array<object> baseArr) {
			baseArr.push("cls");
			baseArr.push("m_class");
			baseArr.push("templateData");
			baseArr.push("autoConstruct");
			baseArr.push("name");
			{
				base.__hx_getFields(baseArr);
			}
			
		}
		
		public static object __meta__;
		public string name;
		public bool autoConstruct;
		public global::System.Type m_class;
		public global::haxe.root.Array<object> templateData;
	}
}
