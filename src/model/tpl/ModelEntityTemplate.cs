/*
 * Represents one compiled entity template: an ID, a map from component class name to
 * ComponentDefinition, a parameter array and two derived values. sortComponents orders the map's
 * keys by ascending priority using the ModelEntityTemplate_sortComponents_66__Fun comparator.
 * generateComponentHash joins that order with '@' and stores its SHA-1, while get_sortedComponents
 * caches the order using priorities from the ITemplateDataStore service. The two derived values
 * are computed independently: generateComponentHash does not fill the sorted cache, and the cache
 * is built once and not rebuilt when componentDefinitions changes later.
 */
#pragma warning disable 109, 114, 219, 429, 168, 162

namespace model.tpl {
	public class ModelEntityTemplate : global::haxe.lang.HxObject {
		static ModelEntityTemplate() {
			global::model.tpl.ModelEntityTemplate.__meta__ = new global::haxe.lang.DynamicObject(new int[]{((int) (9342585) )}, new object[]{new global::haxe.lang.DynamicObject(new int[]{((int) (1701068293) )}, new object[]{new global::haxe.lang.DynamicObject(new int[]{((int) (1139550208) )}, new object[]{default(object)}, new int[]{ }, new double[]{ })}, new int[]{ }, new double[]{ })}, new int[]{ }, new double[]{ });
		}
		
		public ModelEntityTemplate(global::haxe.lang.EmptyObject empty) {
		}
		
		/// <summary>
		/// Stores the three arguments as given; componentHash and m_sortedComponents stay null
		/// until generateComponentHash or get_sortedComponents runs.
		/// </summary>
		public ModelEntityTemplate(string templateID, global::haxe.ds.StringMap<object> componentDefinitions, global::haxe.root.Array<object> @params) {
			global::model.tpl.ModelEntityTemplate.__hx_ctor_model_tpl_ModelEntityTemplate(this, templateID, componentDefinitions, @params);
		}
		
		
		public static void __hx_ctor_model_tpl_ModelEntityTemplate(global::model.tpl.ModelEntityTemplate __temp_me1014, string templateID, global::haxe.ds.StringMap<object> componentDefinitions, global::haxe.root.Array<object> @params) {
			__temp_me1014.templateID = templateID;
			__temp_me1014.componentDefinitions = componentDefinitions;
			__temp_me1014.@params = @params;
		}
		
		public static new object __hx_createEmpty() {
			return new global::model.tpl.ModelEntityTemplate(((global::haxe.lang.EmptyObject) (global::haxe.lang.EmptyObject.EMPTY) ));
		}
		
		public static new object __hx_create(global::haxe.root.Array arr) {
			return new global::model.tpl.ModelEntityTemplate(((string) (global::haxe.lang.Runtime.toString(arr[0])) ), ((global::haxe.ds.StringMap<object>) (global::haxe.ds.StringMap<object>.__hx_cast<object>(((global::haxe.ds.StringMap) (arr[1]) ))) ), ((global::haxe.root.Array<object>) (global::haxe.root.Array<object>.__hx_cast<object>(((global::haxe.root.Array) (arr[2]) ))) ));
		}
		
		/// <summary>
		/// Looks the component up by the full class path that Type.getClassName returns, so map
		/// keys must use that same form. Returns that definition's templateData, or null when there
		/// is no entry.
		/// </summary>
		public global::haxe.root.Array<object> getComponentData(global::System.Type type) {
			string name = global::haxe.root.Type.getClassName(type);
			if (this.componentDefinitions.exists(name)) {
				return ((global::model.tpl.ComponentDefinition) (this.componentDefinitions.@get(name).value) ).templateData;
			}
			
			return default(global::haxe.root.Array<object>);
		}
		
		
		/// <summary>
		/// Hashes the priority-sorted key list joined with '@'. For priorities A=3 and B=1 the keys
		/// sort to [B, A], the string is 'B@A', and componentHash becomes its 40-character
		/// hexadecimal SHA-1. When all priorities differ, the result does not depend on the map's
		/// iteration order.
		/// </summary>
		public virtual void generateComponentHash(global::haxe.ds.StringMap<int> priorityMap) {
			global::haxe.root.Array<object> sorted = this.sortComponents(priorityMap);
			string str = sorted.join(((string) ("@") ));
			this.componentHash = global::haxe.crypto.Sha1.encode(str);
		}
		
		
		/// <summary>
		/// Sorts lazily, using priorities from the ITemplateDataStore registered with
		/// ServiceLocator, so that service must be available on the first call. Later calls return
		/// the same cached array.
		/// </summary>
		public global::haxe.root.Array<object> get_sortedComponents() {
			if (this.m_sortedComponents == default(global::haxe.root.Array<object>)) {
				global::model.tpl.ITemplateDataStore store = ((global::model.tpl.ITemplateDataStore) (global::model.service.ServiceLocator.getService<object>(typeof(global::model.tpl.ITemplateDataStore))) );
				global::haxe.ds.StringMap<int> priorityMap = store.getComponentPriorities();
				this.m_sortedComponents = this.sortComponents(priorityMap);
			}
			
			return this.m_sortedComponents;
		}
		
		
		/// <summary>
		/// Copies every key of componentDefinitions into a new array and sorts that array in place,
		/// leaving the map untouched; an empty map yields an empty array.
		/// </summary>
		public virtual global::haxe.root.Array<object> sortComponents(global::haxe.ds.StringMap<int> priorityMap) {
			global::haxe.root.Array<object> result = default(global::haxe.root.Array<object>);
			global::haxe.root.Array<object> defs = new global::haxe.root.Array<object>(new object[]{});
			object __temp_iterator771 = new global::haxe.ds._StringMap.StringMapKeyIterator<object>(this.componentDefinitions);
			while (global::haxe.lang.Runtime.toBool(global::haxe.lang.Runtime.callField(__temp_iterator771, "hasNext", 407283053, null))) {
				string k = global::haxe.lang.Runtime.toString(global::haxe.lang.Runtime.callField(((object) (__temp_iterator771) ), "next", 1224901875, null));
				{
					defs.push(((object) (k) ));
				}
				
			}
			
			result = defs;
			// The comparator looks up each key in priorityMap and sorts in ascending order, so a
			// key with a lower priority value comes first.
			result.sort(((global::haxe.lang.Function) (new global::model.tpl.ModelEntityTemplate_sortComponents_66__Fun(((global::haxe.ds.StringMap<int>) (priorityMap) ))) ));
			return result;
		}
		
		
		/// <summary>
		/// Reflection setters for the stored fields; writing m_sortedComponents replaces the cached
		/// order that get_sortedComponents returns.
		/// </summary>
		public override object __hx_setField(string @field, int hash, object value, bool handleProperties) {
			unchecked {
				switch (hash) {
					case 1701068293:
					{
						this.m_sortedComponents = ((global::haxe.root.Array<object>) (global::haxe.root.Array<object>.__hx_cast<object>(((global::haxe.root.Array) (value) ))) );
						return value;
					}
					
					
					case 1655238443:
					{
						this.componentHash = global::haxe.lang.Runtime.toString(value);
						return value;
					}
					
					
					case 1836776262:
					{
						this.@params = ((global::haxe.root.Array<object>) (global::haxe.root.Array<object>.__hx_cast<object>(((global::haxe.root.Array) (value) ))) );
						return value;
					}
					
					
					case 1625661891:
					{
						this.componentDefinitions = ((global::haxe.ds.StringMap<object>) (global::haxe.ds.StringMap<object>.__hx_cast<object>(((global::haxe.ds.StringMap) (value) ))) );
						return value;
					}
					
					
					case 1010707093:
					{
						this.templateID = global::haxe.lang.Runtime.toString(value);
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
					case 791282196:
					{
						return new global::haxe.lang.Closure(this, "sortComponents", 791282196);
					}
					
					
					case 382140348:
					{
						return new global::haxe.lang.Closure(this, "get_sortedComponents", 382140348);
					}
					
					
					case 327795382:
					{
						return new global::haxe.lang.Closure(this, "generateComponentHash", 327795382);
					}
					
					
					case 1243922193:
					{
						return new global::haxe.lang.Closure(this, "getComponentData", 1243922193);
					}
					
					
					// Reading the sortedComponents property runs get_sortedComponents, which sorts
					// and caches on first access.
					case 2019334835:
					{
						return this.get_sortedComponents();
					}
					
					
					case 1701068293:
					{
						return this.m_sortedComponents;
					}
					
					
					case 1655238443:
					{
						return this.componentHash;
					}
					
					
					case 1836776262:
					{
						return this.@params;
					}
					
					
					case 1625661891:
					{
						return this.componentDefinitions;
					}
					
					
					case 1010707093:
					{
						return this.templateID;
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
					case 791282196:
					{
						return this.sortComponents(((global::haxe.ds.StringMap<int>) (global::haxe.ds.StringMap<object>.__hx_cast<int>(((global::haxe.ds.StringMap) (dynargs[0]) ))) ));
					}
					
					
					case 382140348:
					{
						return this.get_sortedComponents();
					}
					
					
					case 327795382:
					{
						this.generateComponentHash(((global::haxe.ds.StringMap<int>) (global::haxe.ds.StringMap<object>.__hx_cast<int>(((global::haxe.ds.StringMap) (dynargs[0]) ))) ));
						break;
					}
					
					
					case 1243922193:
					{
						return this.getComponentData(((global::System.Type) (dynargs[0]) ));
					}
					
					
					default:
					{
						return base.__hx_invokeField(@field, hash, dynargs);
					}
					
				}
				
			}
			
			return default(object);
		}
		
		
		public override void __hx_getFields(global::haxe.root.Array<object> baseArr) {
			baseArr.push("sortedComponents");
			baseArr.push("m_sortedComponents");
			baseArr.push("componentHash");
			baseArr.push("params");
			baseArr.push("componentDefinitions");
			baseArr.push("templateID");
			{
				base.__hx_getFields(baseArr);
			}
			
		}
		
		public static object __meta__;
		public string templateID;
		public global::haxe.ds.StringMap<object> componentDefinitions;
		public global::haxe.root.Array<object> @params;
		public string componentHash;
		public global::haxe.root.Array<object> m_sortedComponents;
	}
}
