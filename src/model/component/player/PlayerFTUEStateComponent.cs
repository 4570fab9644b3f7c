/*
 * Holds a player's tutorial progress: the current FTUEStepType and a set of tooltip flags, both
 * stored as strings. The step is kept in two fields, a cached enum value and its name.
 * set_ftueStep updates both fields, while get_ftueStep fills the cache from the name the first
 * time it is read. Tooltip flags are stored under each FTUETooltipType's name in a string map.
 * _upgrade_version rewrites raw field maps from older versions, and the __hx_ field methods let
 * the haxe runtime read, write and call members by hashed name.
 */
using System;
using haxe.lang;

namespace model.component.player
{
	
	
	public class PlayerFTUEStateComponent : model.component.ModelComponent
	{
		/// <summary>
		/// Leaves all three fields null, so m_tooltipsShown must be assigned before any flag method
		/// is called.
		/// </summary>
		public    PlayerFTUEStateComponent(haxe.lang.EmptyObject empty) : base(haxe.lang.EmptyObject.EMPTY)
		{
			unchecked
			{
			}
			
		}
		
		
		public    PlayerFTUEStateComponent() : base(haxe.lang.EmptyObject.EMPTY)
		{
			unchecked
			{
				global::model.component.player.PlayerFTUEStateComponent.__hx_ctor_model_component_player_PlayerFTUEStateComponent(this);
			}
			
		}
		
		
		/// <summary>
		/// Runs the base initializer first, then starts the player at First with an empty flag map.
		/// </summary>
		public static   void __hx_ctor_model_component_player_PlayerFTUEStateComponent(model.component.player.PlayerFTUEStateComponent __temp_me551)
		{
			unchecked
			{
				model.component.ModelComponent.__hx_ctor_model_component_ModelComponent(__temp_me551);
				// Left null so that the first call to get_ftueStep parses m_ftueStepName.
				__temp_me551.m_ftueStep = default(model.component.player.FTUEStepType);
				__temp_me551.m_ftueStepName = haxe.root.Type.enumConstructor(global::model.component.player.FTUEStepType.First);
				__temp_me551.m_tooltipsShown = new haxe.ds.StringMap<bool>();
			}
			
		}
		
		
		public static new   object __meta__;
		
		/// <summary>
		/// Builds the static __meta__ object from nested DynamicObjects; its inner entries are
		/// keyed by the same hashes that __hx_setField uses for ftueStep and m_ftueStep.
		/// </summary>
		static PlayerFTUEStateComponent()
		{
			unchecked
			{
				object __temp_meta552 = new haxe.lang.DynamicObject(new int[]{2096228120}, new object[]{new haxe.root.Array<object>(new object[]{4})}, new int[0], new double[0]);
				object __temp_meta553 = null;
				object __temp_arrayMeta554 = new haxe.lang.DynamicObject(new int[]{1139550208}, new object[]{default(object)}, new int[0], new double[0]);
				object __temp_arrayMeta555 = new haxe.lang.DynamicObject(new int[]{1139550208}, new object[]{default(object)}, new int[0], new double[0]);
				__temp_meta553 = new haxe.lang.DynamicObject(new int[]{1212295562, 1871522524}, new object[]{__temp_arrayMeta555, __temp_arrayMeta554}, new int[0], new double[0]);
				global::model.component.player.PlayerFTUEStateComponent.__meta__ = new haxe.lang.DynamicObject(new int[]{5541879, 9342585}, new object[]{__temp_meta552, __temp_meta553}, new int[0], new double[0]);
			}
		}
		
		
		/// <summary>
		/// Edits the raw field map of older data in place: it may rewrite m_ftueStepName and may
		/// remove m_tooltipsShownByType.
		/// </summary>
		public static   void _upgrade_version(object instance, int version, haxe.ds.StringMap fieldsMap)
		{
			unchecked
			{
				// This version 4 check runs before the version 3 check, so data at version 2
				// passes through both; e.g. a stored "BeforeConsume" becomes "BeforeRateUsTwo"
				// here, and the block below leaves it unchanged.
				if (version < 4)
				{
					string ftueStep = haxe.lang.Runtime.toString(haxe.lang.Runtime.callField(fieldsMap, "get", 5144726, new haxe.root.Array<object>(new object[]{"m_ftueStepName"})));
					if (string.Equals(ftueStep, "BeforeFirstResearch"))
					{
						object beforeRateUsOne = haxe.root.Type.enumConstructor(global::model.component.player.FTUEStepType.BeforeRateUsOne);
						haxe.lang.Runtime.callField(fieldsMap, "set", 5741474, new haxe.root.Array<object>(new object[]{"m_ftueStepName", beforeRateUsOne}));
					}
					else if (string.Equals(ftueStep, "BeforeConsume"))
					{
						object beforeRateUsTwo = haxe.root.Type.enumConstructor(global::model.component.player.FTUEStepType.BeforeRateUsTwo);
						haxe.lang.Runtime.callField(fieldsMap, "set", 5741474, new haxe.root.Array<object>(new object[]{"m_ftueStepName", beforeRateUsTwo}));
					}
				}
				
				// The step name is read from the map again, so the comparison sees any value the
				// block above rewrote; "BeforePVPArenaOpen" and "PVPArenaOpen" both become
				// "BeforeHarvestAddUnit".
				if (version < 3)
				{
					fieldsMap.@remove("m_tooltipsShownByType");
					string ftueStep = haxe.lang.Runtime.toString(haxe.lang.Runtime.callField(fieldsMap, "get", 5144726, new haxe.root.Array<object>(new object[]{"m_ftueStepName"})));
					if (string.Equals(ftueStep, "BeforePVPArenaOpen") || string.Equals(ftueStep, "PVPArenaOpen"))
					{
						object beforeHarvestAddUnit = haxe.root.Type.enumConstructor(global::model.component.player.FTUEStepType.BeforeHarvestAddUnit);
						haxe.lang.Runtime.callField(fieldsMap, "set", 5741474, new haxe.root.Array<object>(new object[]{"m_ftueStepName", beforeHarvestAddUnit}));
					}
				}
				
			}
		}
		
		
		/// <summary>
		/// Because this returns 4, _upgrade_version changes nothing for data at version 4 and
		/// applies only the first remapping block for data at version 3.
		/// </summary>
		public static   int ___deflatable_version()
		{
			unchecked
			{
				return 4;
			}
		}
		
		
		/// <summary>
		/// Returns an instance with no fields initialized; __hx_create instead runs the full
		/// initializer and ignores its arr argument.
		/// </summary>
		public static new   object __hx_createEmpty()
		{
			unchecked
			{
				return new global::model.component.player.PlayerFTUEStateComponent(haxe.lang.EmptyObject.EMPTY);
			}
		}
		
		
		public static new   object __hx_create(haxe.root.Array arr)
		{
			unchecked
			{
				return new global::model.component.player.PlayerFTUEStateComponent();
			}
		}
		
		
		/// <summary>
		/// Keys are FTUETooltipType names. setTooltipShownFlag stores true under a key, and
		/// clearTooltipShownFlag removes the key instead of storing false.
		/// </summary>
		public   haxe.ds.StringMap<bool> m_tooltipsShown;
		
		/// <summary>
		/// The stored form of the step, which get_ftueStep parses whenever the cache is null.
		/// </summary>
		public   string m_ftueStepName;
		
		/// <summary>
		/// Cache of the parsed step; null means the name has not been parsed yet.
		/// </summary>
		public   model.component.player.FTUEStepType m_ftueStep;
		
		public virtual  model.component.player.FTUEStepType get_ftueStep()
		{
			unchecked
			{
				if (this.m_ftueStep == default(model.component.player.FTUEStepType))
				{
					// Parses the stored name with First as the fallback, and caches the result so
					// later calls skip parsing.
					this.m_ftueStep = ((model.component.player.FTUEStepType) (utils.TypeUtils.parseEnum<object>(typeof(global::model.component.player.FTUEStepType), this.m_ftueStepName, global::model.component.player.FTUEStepType.First)) );
				}
				
				return this.m_ftueStep;
			}
		}
		
		
		public virtual  model.component.player.FTUEStepType set_ftueStep(model.component.player.FTUEStepType step)
		{
			unchecked
			{
				this.m_ftueStep = step;
				// Keeps the name in step with the cache, so the value held in m_ftueStepName
				// matches the new step.
				this.m_ftueStepName = haxe.root.Type.enumConstructor(step);
				return step;
			}
		}
		
		
		public virtual  void setTooltipShownFlag(model.component.player.FTUETooltipType type)
		{
			unchecked
			{
				string key = haxe.root.Type.enumConstructor(type);
				this.m_tooltipsShown.@set(key, true);
			}
		}
		
		
		public virtual  bool getTooltipShownFlag(model.component.player.FTUETooltipType type)
		{
			unchecked
			{
				string key = haxe.root.Type.enumConstructor(type);
				// Reads the map entry under the tooltip's name; setTooltipShownFlag is the only
				// method here that writes true.
				return this.m_tooltipsShown.@get(key).@value;
			}
		}
		
		
		public virtual  void clearTooltipShownFlag(model.component.player.FTUETooltipType type)
		{
			unchecked
			{
				string key = haxe.root.Type.enumConstructor(type);
				this.m_tooltipsShown.@remove(key);
			}
		}
		
		
		public override  object __hx_setField(string @field, int hash, object value, bool handleProperties)
		{
			unchecked
			{
				switch (hash)
				{
					case 1212295562:
					{
						// Goes through set_ftueStep, so assigning the property also updates
						// m_ftueStepName; the next case writes only the cache.
						this.set_ftueStep(((model.component.player.FTUEStepType) (value) ));
						return value;
					}
					
					
					case 1871522524:
					{
						this.m_ftueStep = ((model.component.player.FTUEStepType) (value) );
						return value;
					}
					
					
					case 1852467015:
					{
						this.m_ftueStepName = global::haxe.lang.Runtime.toString(value);
						return value;
					}
					
					
					case 291585551:
					{
						// Converts an untyped StringMap into a StringMap<bool> before storing it.
						this.m_tooltipsShown = ((haxe.ds.StringMap<bool>) (haxe.ds.StringMap<object>.__hx_cast<bool>(((haxe.ds.StringMap) (value) ))) );
						return value;
					}
					
					
					default:
					{
						return base.__hx_setField(@field, hash, value, handleProperties);
					}
					
				}
			}
		}
		
		
		public override  object __hx_getField(string @field, int hash, bool throwErrors, bool isCheck, bool handleProperties)
		{
			unchecked
			{
				switch (hash)
				{
					case 31256391:
					{
						return new haxe.lang.Closure(this, "clearTooltipShownFlag", 31256391);
					}
					
					
					case 1940938832:
					{
						return new haxe.lang.Closure(this, "getTooltipShownFlag", 1940938832);
					}
					
					
					case 810373980:
					{
						return new haxe.lang.Closure(this, "setTooltipShownFlag", 810373980);
					}
					
					
					case 307560711:
					{
						return new haxe.lang.Closure(this, "set_ftueStep", 307560711);
					}
					
					
					case 2103172499:
					{
						return new haxe.lang.Closure(this, "get_ftueStep", 2103172499);
					}
					
					
					case 1212295562:
					{
						// Reading the property goes through get_ftueStep and may trigger parsing,
						// while the next case returns the raw cache, which may be null.
						return ((model.component.player.FTUEStepType) (this.get_ftueStep()) );
					}
					
					
					case 1871522524:
					{
						return ((model.component.player.FTUEStepType) (this.m_ftueStep) );
					}
					
					
					case 1852467015:
					{
						return this.m_ftueStepName;
					}
					
					
					case 291585551:
					{
						return this.m_tooltipsShown;
					}
					
					
					default:
					{
						return base.__hx_getField(@field, hash, throwErrors, isCheck, handleProperties);
					}
					
				}
			}
		}
		
		
		public override  object __hx_invokeField(string @field, int hash, haxe.root.Array dynargs)
		{
			unchecked
			{
				switch (hash)
				{
					case 31256391:
					{
						this.clearTooltipShownFlag(((model.component.player.FTUETooltipType) (dynargs[0]) ));
						break;
					}
					
					
					case 1940938832:
					{
						return this.getTooltipShownFlag(((model.component.player.FTUETooltipType) (dynargs[0]) ));
					}
					
					
					case 810373980:
					{
						this.setTooltipShownFlag(((model.component.player.FTUETooltipType) (dynargs[0]) ));
						break;
					}
					
					
					case 307560711:
					{
						return this.set_ftueStep(((model.component.player.FTUEStepType) (dynargs[0]) ));
					}
					
					
					case 2103172499:
					{
						return this.get_ftueStep();
					}
					
					
					default:
					{
						return base.__hx_invokeField(@field, hash, dynargs);
					}
					
				}
				
				// Only the two void methods reach this line, because they break out of the switch
				// instead of returning.
				return default(object);
			}
		}
		
		
		public override  void __hx_getFields(haxe.root.Array<object> baseArr)
		{
			unchecked
			{
				// Lists the ftueStep property together with the three fields, then adds the base
				// class's names.
				baseArr.push("ftueStep");
				baseArr.push("m_ftueStep");
				baseArr.push("m_ftueStepName");
				baseArr.push("m_tooltipsShown");
				base.__hx_getFields(baseArr);
			}
		}
	}
}
