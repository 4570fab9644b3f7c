/*
 * Model component that keeps a player's named boolean flags in a string map and offers has, get,
 * set and remove over it. initializeSiblingReferences looks up PlayerProgressionStatsComponent on
 * the owning entity, and releaseSiblingReferences clears it. _upgrade_version rewrites the flags
 * entry of a fields map that reports an older version by dropping retired keys. onAwaken turns
 * leftover poi_progression_complete_ flags into progression-stat upgrades one time only, guarded
 * by m_progressionFlagsRemoved. onInit sets that guard, so a component that completed onInit skips
 * the conversion.
 */
using System;
namespace model.component.player
{
	public class PlayerFlagsComponent : global::model.component.ModelComponent
	{
		static PlayerFlagsComponent()
		{
			object __temp___hx_tmp_me_db = new global::haxe.lang.DynamicObject(new int[]{2096228120}, new object[]{new global::haxe.root.Array<object>(new object[]{3})}, new int[]{}, new double[]{});
			object __temp___hx_tmp_me_db10 = new global::haxe.lang.DynamicObject(new int[]{1586834690}, new object[]{default(object)}, new int[]{}, new double[]{});
			global::model.component.player.PlayerFlagsComponent.__meta__ = new global::haxe.lang.DynamicObject(new int[]{5541879, 9342585}, new object[]{__temp___hx_tmp_me_db, new global::haxe.lang.DynamicObject(new int[]{1010547590}, new object[]{__temp___hx_tmp_me_db10}, new int[]{}, new double[]{})}, new int[]{}, new double[]{});
		}
		
		
		public PlayerFlagsComponent(global::haxe.lang.EmptyObject empty) : base(((global::haxe.lang.EmptyObject) (global::haxe.lang.EmptyObject.EMPTY) ))
		{
			unchecked
			{
			}
		}
		
		
		public PlayerFlagsComponent() : base(((global::haxe.lang.EmptyObject) (global::haxe.lang.EmptyObject.EMPTY) ))
		{
			unchecked
			{
				global::model.component.player.PlayerFlagsComponent.__hx_ctor_model_component_player_PlayerFlagsComponent(this);
			}
		}
		
		
		/// <summary>
		/// Runs the ModelComponent setup first, then starts with an empty map and the guard false.
		/// The empty constructor skips all of this, so flags stays null until set through
		/// __hx_setField.
		/// </summary>
		public static   void __hx_ctor_model_component_player_PlayerFlagsComponent(global::model.component.player.PlayerFlagsComponent __temp_me553)
		{
			unchecked
			{
				global::model.component.ModelComponent.__hx_ctor_model_component_ModelComponent(((global::model.component.ModelComponent) (__temp_me553) ));
				__temp_me553.flags = new global::haxe.ds.StringMap<bool>();
				__temp_me553.m_progressionFlagsRemoved = false;
			}
		}
		
		
		/// <summary>
		/// Each "version &lt; n" block runs for every version below n. Data at version 0 passes
		/// through all three steps, while data at version 2 passes only through the last. Each step
		/// fetches the "flags" entry with a dynamic get call and edits that map in place.
		/// </summary>
		public static   void _upgrade_version(object instance, int version, global::haxe.ds.StringMap fieldsMap)
		{
			unchecked
			{
				// Below version 1: drops the two unit-select stamina keys if present.
				if (( version < 1 )) {
					global::haxe.ds.StringMap<bool> _flags = ((global::haxe.ds.StringMap<bool>) (global::haxe.ds.StringMap<bool>.__hx_cast<bool>(((global::haxe.ds.StringMap) (global::haxe.lang.Runtime.callField(fieldsMap, "get", 5144726, new global::haxe.root.Array<object>(new object[]{((string) ("flags") )}))) ))) );
					if (global::haxe.lang.Runtime.toBool(_flags.exists("unit_select_stamina_intro"))) {
						_flags.@remove("unit_select_stamina_intro");
					}
					
					if (global::haxe.lang.Runtime.toBool(_flags.exists("unit_select_stamina_loss"))) {
						_flags.@remove("unit_select_stamina_loss");
					}
					
				}
				
				// Below version 2: drops every key starting with seen_unit_type_, such as
				// seen_unit_type_abc, whatever its value.
				if (( version < 2 )) {
					global::haxe.ds.StringMap<bool> _flags1 = ((global::haxe.ds.StringMap<bool>) (global::haxe.ds.StringMap<bool>.__hx_cast<bool>(((global::haxe.ds.StringMap) (global::haxe.lang.Runtime.callField(fieldsMap, "get", 5144726, new global::haxe.root.Array<object>(new object[]{((string) ("flags") )}))) ))) );
					string _unitTypePrefix = "seen_unit_type_";
					global::haxe.ds._StringMap.StringMapKeyIterator<bool> _g = new global::haxe.ds._StringMap.StringMapKeyIterator<bool>(_flags1);
					while (global::haxe.lang.Runtime.toBool(global::haxe.lang.Runtime.callField(_g, "hasNext", 407283053, default(global::haxe.root.Array)))) {
						string key = global::haxe.lang.Runtime.toString(global::haxe.lang.Runtime.callField(_g, "next", 1224901875, default(global::haxe.root.Array)));
						if (key.StartsWith(_unitTypePrefix)) {
							_flags1.@remove(key);
						}
						
					}
					
				}
				
				// Below version 3: drops join_guild if present.
				if (( version < 3 )) {
					global::haxe.ds.StringMap<bool> _flags2 = ((global::haxe.ds.StringMap<bool>) (global::haxe.ds.StringMap<bool>.__hx_cast<bool>(((global::haxe.ds.StringMap) (global::haxe.lang.Runtime.callField(fieldsMap, "get", 5144726, new global::haxe.root.Array<object>(new object[]{((string) ("flags") )}))) ))) );
					if (global::haxe.lang.Runtime.toBool(_flags2.exists("join_guild"))) {
						_flags2.@remove("join_guild");
					}
					
				}
				
			}
		}
		
		
		/// <summary>
		/// Must equal the highest n used in a "version &lt; n" step of _upgrade_version, here 3; a
		/// new migration step needs this raised too, or data at the old top version skips it.
		/// </summary>
		public static   int ___deflatable_version()
		{
			unchecked
			{
				return 3;
			}
		}
		

		public static   object __hx_createEmpty()
		{
			return new global::model.component.player.PlayerFlagsComponent(((global::haxe.lang.EmptyObject) (global::haxe.lang.EmptyObject.EMPTY) ));
		}
		
		
		public static   object __hx_create(global::haxe.root.Array arr)
		{
			return new global::model.component.player.PlayerFlagsComponent();
		}
		
		
		/// <summary>
		/// onAwaken calls this dependency through m_playerProgressionStatsComponent.
		/// </summary>
		public override global::haxe.root.Array<object> getDependencies()
		{
			unchecked
			{
				return new global::haxe.root.Array<object>(new object[]{typeof(global::model.component.player.PlayerProgressionStatsComponent)});
			}
		}
		
		
		/// <summary>
		/// A base error (index 0) is passed on with its description. On success the guard is set,
		/// so onAwaken's conversion does not run for this component.
		/// </summary>
		public override global::model.Result onInit()
		{
			unchecked
			{
				global::model.Result _g = base.onInit();
				global::model.Result _g1 = _g;
				switch (_g1.index) {
					case 0:
					{
						string _description = global::haxe.lang.Runtime.toString(_g1.@params[0]);
						return global::model.Result.Error(_description);
					}
					
					
					case 1:
					{
						global::model.Nothing _ = ((global::model.Nothing) (_g1.@params[0]) );
						break;
					}
					
				}
				
				this.m_progressionFlagsRemoved = true;
				return global::model.Nothing.Success;
			}
		}
		
		
		public override global::model.Result onAwaken()
		{
			unchecked
			{
				global::model.Result _g = base.onAwaken();
				global::model.Result _g1 = _g;
				switch (_g1.index) {
					case 0:
					{
						string _description = global::haxe.lang.Runtime.toString(_g1.@params[0]);
						return global::model.Result.Error(_description);
					}
					
					
					case 1:
					{
						global::model.Nothing _ = ((global::model.Nothing) (_g1.@params[0]) );
						break;
					}
					
				}
				
				string _poiProgressionCompletePrefix = "poi_progression_complete_";
				// Runs once: the guard is set after a full pass, so later awakenings skip the
				// scan.
				if (global::haxe.lang.Runtime.eq((this.m_progressionFlagsRemoved), (false))) {
					global::haxe.ds._StringMap.StringMapKeyIterator<bool> _g2 = new global::haxe.ds._StringMap.StringMapKeyIterator<bool>(this.flags);
					while (global::haxe.lang.Runtime.toBool(global::haxe.lang.Runtime.callField(_g2, "hasNext", 407283053, default(global::haxe.root.Array)))) {
						string key = global::haxe.lang.Runtime.toString(global::haxe.lang.Runtime.callField(_g2, "next", 1224901875, default(global::haxe.root.Array)));
						// Every prefixed key is removed, but only true ones trigger an upgrade.
						// For example, poi_progression_complete_abc set to true calls
						// upgradeFromPOIProgressionCompleteFlag("poi_abc"), because the substring
						// starts after the 25-character prefix.
						if (key.StartsWith(_poiProgressionCompletePrefix)) {
							if (this.flags.@get(key).value) {
								string _poiID = global::haxe.lang.Runtime.concat("poi_", global::haxe.lang.StringExt.substring(key, global::haxe.lang.Runtime.toInt(_poiProgressionCompletePrefix.Length), default(global::haxe.lang.Null<int>)));
								global::model.Result _g3 = this.m_playerProgressionStatsComponent.upgradeFromPOIProgressionCompleteFlag(_poiID);
								global::model.Result _g4 = _g3;
								switch (_g4.index) {
									case 0:
									{
										string _description1 = global::haxe.lang.Runtime.toString(_g4.@params[0]);
										// An upgrade error returns at once, leaving this key, any
										// later keys and a false guard, so the next onAwaken scans
										// again.
										return global::model.Result.Error(_description1);
									}
									
									
									case 1:
									{
										global::model.Nothing _ = ((global::model.Nothing) (_g4.@params[0]) );
										break;
									}
									
								}
								
							}
							
							this.flags.@remove(key);
						}
						
					}
					
					this.m_progressionFlagsRemoved = true;
				}
				
				return global::model.Nothing.Success;
			}
		}
		
		
		/// <summary>
		/// True for any stored name, including one stored as false.
		/// </summary>
		public   bool hasFlag(string name)
		{
			unchecked
			{
				return this.flags.exists(name);
			}
		}
		
		
		/// <summary>
		/// A missing name reads as false, like a stored false; hasFlag tells the two apart.
		/// </summary>
		public   bool getFlag(string name)
		{
			unchecked
			{
				if (this.flags.exists(name)) {
					return this.flags.@get(name).value;
				}
				
				return false;
			}
		}
		
		
		public   void setFlag(string name, bool value)
		{
			unchecked
			{
				this.flags.@set(name, value);
			}
		}
		
		
		public   void removeFlag(string name)
		{
			unchecked
			{
				// StringMap.remove simply reports false for an absent name, so removing an unknown
				// flag is harmless.
				this.flags.@remove(name);
			}
		}
		
		
		public override void initializeSiblingReferences()
		{
			unchecked
			{
				base.initializeSiblingReferences();
				global::model.entity.ModelEntity _entity = this.entity;
				global::System.Type _componentType = typeof(global::model.component.player.PlayerProgressionStatsComponent);
				global::model.component.player.PlayerProgressionStatsComponent _component = null;
				// Uses the entity's type-to-component map when it has the type, otherwise falls
				// back to getComponent_. onAwaken needs this reference set before it runs.
				if (_entity.m_componentTypeMap.exists(_componentType)) {
					_component = ((global::model.component.player.PlayerProgressionStatsComponent) (((object) (((global::model.component.ModelComponent) (_entity.m_componentTypeMap.@get(_componentType).value) )) )) );
				}
				else {
					_component = ((global::model.component.player.PlayerProgressionStatsComponent) (_entity.getComponent_<object>(_componentType)) );
				}
				
				this.m_playerProgressionStatsComponent = _component;
			}
		}
		
		
		public override void releaseSiblingReferences()
		{
			unchecked
			{
				base.releaseSiblingReferences();
				// Base release runs first, then the sibling link is dropped so the component keeps
				// no reference after release.
				this.m_playerProgressionStatsComponent = default(global::model.component.player.PlayerProgressionStatsComponent);
			}
		}
		
		
		public override object __hx_setField(string field, int hash, object value, bool handleProperties)
		{
			unchecked
			{
				switch (hash) {
					case 1010547590:
					{
						this.m_playerProgressionStatsComponent = ((global::model.component.player.PlayerProgressionStatsComponent) (value) );
						return value;
					}
					
					
					case 1368131298:
					{
						this.m_progressionFlagsRemoved = global::haxe.lang.Runtime.toBool(value);
						return value;
					}
					
					
					case 42740551:
					{
						this.flags = ((global::haxe.ds.StringMap<bool>) (global::haxe.ds.StringMap<bool>.__hx_cast<bool>(((global::haxe.ds.StringMap) (value) ))) );
						return value;
					}
					
					
					default:
					{
						return base.__hx_setField(field, hash, value, handleProperties);
					}
					
				}
				
			}
		}
		
		
		public override object __hx_getField(string field, int hash, bool throwErrors, bool isCheck, bool handleProperties)
		{
			unchecked
			{
				switch (hash) {
					case 310402083:
					{
						return new global::haxe.lang.Closure(this, "releaseSiblingReferences", 310402083);
					}
					
					
					case 1910394:
					{
						return new global::haxe.lang.Closure(this, "initializeSiblingReferences", 1910394);
					}
					
					
					case 1088243216:
					{
						return new global::haxe.lang.Closure(this, "removeFlag", 1088243216);
					}
					
					
					case 155339886:
					{
						return new global::haxe.lang.Closure(this, "setFlag", 155339886);
					}
					
					
					case 373341026:
					{
						return new global::haxe.lang.Closure(this, "getFlag", 373341026);
					}
					
					
					case 318909478:
					{
						return new global::haxe.lang.Closure(this, "hasFlag", 318909478);
					}
					
					
					case 1835612744:
					{
						return new global::haxe.lang.Closure(this, "onAwaken", 1835612744);
					}
					
					
					case 1749369807:
					{
						return new global::haxe.lang.Closure(this, "onInit", 1749369807);
					}
					
					
					case 1328753055:
					{
						return new global::haxe.lang.Closure(this, "getDependencies", 1328753055);
					}
					
					
					case 1010547590:
					{
						return this.m_playerProgressionStatsComponent;
					}
					
					
					case 1368131298:
					{
						return this.m_progressionFlagsRemoved;
					}
					
					
					case 42740551:
					{
						return this.flags;
					}
					
					
					default:
					{
						return base.__hx_getField(field, hash, throwErrors, isCheck, handleProperties);
					}
					
				}
				
			}
		}
		
		
		/// <summary>
		/// Lifecycle methods go through slowCallField. removeFlag and setFlag break out of the
		/// switch and return null, while getFlag and hasFlag return their bool boxed.
		/// </summary>
		public override object __hx_invokeField(string field, int hash, global::haxe.root.Array dynargs)
		{
			unchecked
			{
				switch (hash) {
					case 1749369807:
					case 1910394:
					case 310402083:
					case 1328753055:
					case 1835612744:
					{
						return global::haxe.lang.Runtime.slowCallField(this, field, dynargs);
					}
					
					
					case 1088243216:
					{
						this.removeFlag(global::haxe.lang.Runtime.toString(dynargs[0]));
						break;
					}
					
					
					case 155339886:
					{
						this.setFlag(global::haxe.lang.Runtime.toString(dynargs[0]), global::haxe.lang.Runtime.toBool(dynargs[1]));
						break;
					}
					
					
					case 373341026:
					{
						return this.getFlag(global::haxe.lang.Runtime.toString(dynargs[0]));
					}
					
					
					case 318909478:
					{
						return this.hasFlag(global::haxe.lang.Runtime.toString(dynargs[0]));
					}
					
					
					default:
					{
						return base.__hx_invokeField(field, hash, dynargs);
					}
					
				}
				
				return null;
			}
		}
		
		
		public override void __hx_getFields(global::haxe.root.Array<object> baseArr)
		{
			unchecked
			{
				baseArr.push("m_playerProgressionStatsComponent");
				baseArr.push("m_progressionFlagsRemoved");
				baseArr.push("flags");
				base.__hx_getFields(baseArr);
			}
		}
		
		
		public static object __meta__;
		
		/// <summary>
		/// Flag name to value; a key may be present with false, which hasFlag and getFlag treat
		/// differently.
		/// </summary>
		public global::haxe.ds.StringMap<bool> flags;
		
		/// <summary>
		/// Guard for the one-time conversion in onAwaken; it is among the reflected fields, so its
		/// value is part of the object's field list.
		/// </summary>
		public bool m_progressionFlagsRemoved;
		
		public global::model.component.player.PlayerProgressionStatsComponent m_playerProgressionStatsComponent;
		
	}
}
