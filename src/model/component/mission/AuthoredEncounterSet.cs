/*
 * Keeps a map from set names to arrays of encounter IDs and checks those IDs against the template
 * store. validate pulls every template ID from the ITemplateDataStore service and reports each
 * unknown encounter ID once. getEncounterSetNames and getEncountersInSet read the same map.
 * Neither constructor assigns the map; it is set through __hx_setField or by writing the public
 * field. The __hx_* overrides let the haxe runtime reach the field and the three methods by name
 * hash.
 */
namespace model.component.mission {
	public class AuthoredEncounterSet : global::model.component.ModelComponent {
		
		/// <summary>
		/// Passes EMPTY to the base and runs no setup helper, so nothing is initialised;
		/// __hx_createEmpty uses this.
		/// </summary>
		public AuthoredEncounterSet(global::haxe.lang.EmptyObject empty) : base(global::haxe.lang.EmptyObject.EMPTY) {
		}
		
		
		public AuthoredEncounterSet() : base(global::haxe.lang.EmptyObject.EMPTY) {
			global::model.component.mission.AuthoredEncounterSet.__hx_ctor_model_component_mission_AuthoredEncounterSet(this);
		}
		
		
		/// <summary>
		/// Runs only the ModelComponent setup on the instance, so encounters is still null
		/// afterwards.
		/// </summary>
		public static void __hx_ctor_model_component_mission_AuthoredEncounterSet(global::model.component.mission.AuthoredEncounterSet __temp_me510) {
			global::model.component.ModelComponent.__hx_ctor_model_component_ModelComponent(__temp_me510);
		}
		
		
		public static object __meta__;
		/// <summary>
		/// Each value is read back as a haxe Array of IDs by validate and getEncountersInSet, which
		/// turn each item into a string.
		/// </summary>
		public global::haxe.ds.StringMap< object > encounters;
		/// <summary>
		/// Reports 0 as the stored data version of this class.
		/// </summary>
		public static int ___deflatable_version() {
			return 0;
		}
		
		
		public static object __hx_createEmpty() {
			return new global::model.component.mission.AuthoredEncounterSet(global::haxe.lang.EmptyObject.EMPTY);
		}
		
		
		/// <summary>
		/// Ignores arr and runs the full constructor.
		/// </summary>
		public static object __hx_create(global::haxe.root.Array arr) {
			return new global::model.component.mission.AuthoredEncounterSet();
		}
		
		
		/// <summary>
		/// Builds the nested DynamicObject kept in __meta__; its middle level is keyed by
		/// 305911648, the same hash the field dispatchers use for encounters.
		/// </summary>
		static AuthoredEncounterSet() {
			{
				object __temp_meta433 = ((object) (new global::haxe.lang.DynamicObject(new int[]{742910010}, new object[]{null}, new int[]{}, new double[]{})) );
				object __temp_meta434 = ((object) (new global::haxe.lang.DynamicObject(new int[]{305911648}, new object[]{((object) (__temp_meta433) )}, new int[]{}, new double[]{})) );
				global::model.component.mission.AuthoredEncounterSet.__meta__ = ((object) (new global::haxe.lang.DynamicObject(new int[]{9342585}, new object[]{((object) (__temp_meta434) )}, new int[]{}, new double[]{})) );
			}
		}

        /// <summary>
        /// Returns null when every encounter ID in every set is a known template ID. Otherwise it
        /// returns one "Missing &lt;id&gt;" line per distinct unknown ID, joined with newlines.
        /// Example: template IDs a and b, with sets [a, c] and [c, d], give two lines, for c and d;
        /// the second c finds its line already in list2 and is skipped.
        /// </summary>
        public virtual string validate() {
            var encounterTemplateIDs = ((global::model.tpl.ITemplateDataStore) (global::model.service.ServiceLocator.getService<object>(typeof(global::model.tpl.ITemplateDataStore)))).getTemplateIDs();
            global::utils.StringSet list1 = new global::utils.StringSet();
            global::utils.StringSet list2 = new global::utils.StringSet();
            // list1 holds the known IDs for lookups, and list2 collects the distinct report lines.
            list1.insertArray(encounterTemplateIDs);
            global::haxe.ds._StringMap.StringMapValueIterator<object> enc2 = new global::haxe.ds._StringMap.StringMapValueIterator<object>(this.encounters);
            while (enc2.hasNext()) {
                global::haxe.root.Array<object> listEncounters = (global::haxe.root.Array<object>)global::haxe.root.Array<object>.__hx_cast<object>((global::haxe.root.Array)enc2.next());
                for (int i = 0; i < listEncounters.length; i++) {
                    string mappedEncounter = global::haxe.lang.Runtime.toString(listEncounters[i]);
                    if (!list1.m_map.exists(mappedEncounter)) {
                        string missing = global::haxe.lang.Runtime.concat("Missing ", mappedEncounter);
                        // list2 is filled through its m_map and m_count directly, so both must
                        // change together; the count alone decides below whether any line is
                        // returned.
                        if(!list2.m_map.exists(missing)) {
                            list2.m_count++;
                            list2.m_map.@set(missing, 0);
                        }
                    }
                }
            }
            if (list2.m_count != 0) {
                return list2.array().join("\n");
            }
            return null;
        }
		

		
		/// <summary>
		/// Collects the keys of encounters into a new array in the map's iteration order; an empty
		/// map gives an empty array.
		/// </summary>
		public virtual global::haxe.root.Array< object > getEncounterSetNames() {
			global::haxe.root.Array< object > encounterSetNames = new global::haxe.root.Array< object >(new object[]{});
			global::haxe.ds._StringMap.StringMapKeyIterator< object > encounterSetIter = new global::haxe.ds._StringMap.StringMapKeyIterator< object >(this.encounters);
			while (encounterSetIter.hasNext()) {
				string encounterSet = global::haxe.lang.Runtime.toString(encounterSetIter.next());
				encounterSetNames.push(((string) (encounterSet) ));
			}
			
			return encounterSetNames;
		}
		
		
		public virtual global::haxe.root.Array< object > getEncountersInSet(string setName) {
			global::haxe.root.Array< object > list = ((global::haxe.root.Array< object >) (global::haxe.root.Array< object >.__hx_cast< object >(((global::haxe.root.Array) (this.encounters.@get(setName).value) ))) );
			// A null array stored under the name yields a new empty array, so callers can loop
			// over the result without a null check.
			if (( list == null )) {
				return new global::haxe.root.Array< object >(new object[]{});
			}
			
			return list;
		}
		
		
		/// <summary>
		/// Stores encounters when the hash matches its name hash, casting the value to a StringMap;
		/// any other hash is passed to ModelComponent.
		/// </summary>
		public override object __hx_setField(string field, int hash, object value, bool handleProperties) {
			unchecked {
				switch (hash) {
					case 305911648:
					{
						this.encounters = ((global::haxe.ds.StringMap< object >) (global::haxe.ds.StringMap< object >.__hx_cast< object >(((global::haxe.ds.StringMap) (value) ))) );
						return value;
					}
					
					
					default:
					{
						return base.__hx_setField(field, hash, value, handleProperties);
					}
					
				}
				
			}
			#pragma warning disable 0162
		}
		
		
		/// <summary>
		/// Returns the encounters map for its hash and a bound Closure for each of the three
		/// methods, so runtime code can fetch a method now and call it later; other hashes go to
		/// the base.
		/// </summary>
		public override object __hx_getField(string field, int hash, bool throwErrors, bool isCheck, bool handleProperties) {
			unchecked {
				switch (hash) {
					case 82038934:
					{
						return ((global::haxe.lang.Function) (new global::haxe.lang.Closure(((object) (this) ), "validate", 82038934)) );
					}
					
					
					case 305911648:
					{
						return ((global::haxe.ds.StringMap< object >) (this.encounters) );
					}
					
					
					case 414593351:
					{
						return ((global::haxe.lang.Function) (new global::haxe.lang.Closure(((object) (this) ), "getEncountersInSet", 414593351)) );
					}
					
					
					case 1075739683:
					{
						return ((global::haxe.lang.Function) (new global::haxe.lang.Closure(((object) (this) ), "getEncounterSetNames", 1075739683)) );
					}
					
					
					default:
					{
						return base.__hx_getField(field, hash, throwErrors, isCheck, handleProperties);
					}
					
				}
				
			}
			#pragma warning disable 0162
		}
		
		
		/// <summary>
		/// Calls a method by hash; getEncountersInSet takes its set name from dynargs[0], converted
		/// to a string.
		/// </summary>
		public override object __hx_invokeField(string field, int hash, global::haxe.root.Array dynargs) {
			unchecked {
				switch (hash) {
					case 82038934:
					{
						return ((string) (this.validate()) );
					}
					
					
					case 414593351:
					{
						return ((global::haxe.root.Array< object >) (this.getEncountersInSet(global::haxe.lang.Runtime.toString(dynargs[0]))) );
					}
					
					
					case 1075739683:
					{
						return ((global::haxe.root.Array< object >) (this.getEncounterSetNames()) );
					}
					
					
					default:
					{
						return base.__hx_invokeField(field, hash, dynargs);
					}
					
				}
				
			}
			#pragma warning disable 0162
		}
		
		
		/// <summary>
		/// Adds this class's field name before the base adds its own, so encounters comes first in
		/// baseArr.
		/// </summary>
		public override void __hx_getFields(global::haxe.root.Array< object > baseArr) {
			baseArr.push("encounters");
			{
				base.__hx_getFields(baseArr);
			}
			
		}
		
	}
}
