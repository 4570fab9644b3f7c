/*
 * Reads one location entity once, at construction, and keeps flat facts about it in public fields
 * for tracking rows. These cover which of the solo, arena, world-event and raid components it
 * carries, a type name chosen from those, its template and instance IDs, and the owning faction
 * when a POI component exists. For solo locations the type name comes from getSoloTypeName, which
 * gets the current player through the session service and asks the player's progression stats
 * about this template. The __hx_* overrides expose the same fields, and getSoloTypeName, to
 * dynamic access by name hash and fall back to the base class for unknown hashes.
 */
using System;


namespace model.service.tracking
{
	/// <summary>
	/// Extract as much data as possible from location
	/// </summary>
	public sealed class LocationDataExtractor : global::haxe.lang.HxObject, global::continuation.Async
	{
		/// <summary>
		/// Leaves every field at its C# default and reads no location; __hx_createEmpty builds
		/// instances this way.
		/// </summary>
		public LocationDataExtractor(global::haxe.lang.EmptyObject empty)
		{
		}
		
		
		public LocationDataExtractor(global::model.entity.ModelEntity location)
		{
			global::model.service.tracking.LocationDataExtractor.__hx_ctor_model_service_tracking_LocationDataExtractor(this, location);
		}
		
		
		public static   void __hx_ctor_model_service_tracking_LocationDataExtractor(global::model.service.tracking.LocationDataExtractor __temp_me787, global::model.entity.ModelEntity location)
		{
			// m_location is set before anything else because getSoloTypeName, called further down,
			// reads its templateID.
			__temp_me787.m_location = location;
			// Each flag below is true exactly when its component lookup returned non-null.
			global::model.component.poi.POIComponent poiComponent = ((global::model.component.poi.POIComponent) (__temp_me787.m_location.getComponent_<object>(typeof(global::model.component.poi.POIComponent))) );
			global::model.component.poi.SoloPOIComponent soloComponent = ((global::model.component.poi.SoloPOIComponent) (__temp_me787.m_location.getComponent_<object>(typeof(global::model.component.poi.SoloPOIComponent))) );
			__temp_me787.isSolo = !(((global::model.component.poi.SoloPOIComponent) (soloComponent) == default(global::model.component.poi.SoloPOIComponent)));
			global::model.component.pvp.PVPArenaComponent arenaComponent = ((global::model.component.pvp.PVPArenaComponent) (__temp_me787.m_location.getComponent_<object>(typeof(global::model.component.pvp.PVPArenaComponent))) );
			__temp_me787.isPVP = !(((global::model.component.pvp.PVPArenaComponent) (arenaComponent) == default(global::model.component.pvp.PVPArenaComponent)));
			// isEvent is set for any location with a POIComponent, so several flags can be true at
			// once.
			__temp_me787.isEvent = !(((global::model.component.poi.POIComponent) (poiComponent) == default(global::model.component.poi.POIComponent)));
			global::model.component.poi.RaidPOIComponent raidComponent = ((global::model.component.poi.RaidPOIComponent) (__temp_me787.m_location.getComponent_<object>(typeof(global::model.component.poi.RaidPOIComponent))) );
			__temp_me787.isRaid = !(((global::model.component.poi.RaidPOIComponent) (raidComponent) == default(global::model.component.poi.RaidPOIComponent)));
			// Type name precedence is Arena, then the solo name, then WorldEvent, then GuildRaid,
			// otherwise null; for example, a location with both arena and raid components is named
			// Arena.
			if (__temp_me787.isPVP)
			{
				__temp_me787.typeName = "Arena";
			}
			else
			{
				if (__temp_me787.isSolo)
				{
					// Case 0 of the Result carries an error message and case 1 carries the
					// computed name, as the cases below read them.
					global::model.Result soloTypeNameResult = __temp_me787.getSoloTypeName();
					switch (((global::model.Result) (soloTypeNameResult) ).index)
					{
						case 0:
						{
							// On error the message is logged as a warning and the plain name Solo
							// is used, so construction still completes.
							string msg = global::haxe.lang.Runtime.toString(soloTypeNameResult.@params[0]);
							
							string logMessage = global::haxe.lang.Runtime.concat(global::haxe.lang.Runtime.concat(global::haxe.lang.Runtime.concat("using ", "Solo"), " for typeName because of error: "), msg);
							
							object data = default(object);
							
							object p = data;
							
							// The final dynamic object attaches call-site strings and a number to
							// the log entry.
							global::logging.Logging.getLogger(null).log(global::logging.Level.WARNING, logMessage, p, new global::haxe.lang.DynamicObject(new int[]{302979532, 1547539107, 1648581351}, new object[]{"new", "model.service.tracking.LocationDataExtractor", "DataTrackerHelpers.hx"}, new int[]{1981972957}, new double[]{((double) (167) )}));

							__temp_me787.typeName = "Solo";
							break;
						}
						
						
						case 1:
						{
							string campaignTypeName = global::haxe.lang.Runtime.toString(soloTypeNameResult.@params[0]);
							
							__temp_me787.typeName = campaignTypeName;
							break;
						}
						
						
						// Any other index leaves typeName at null.
						default:
						{
							break;
						}
						
					}
					
				}
				else
				{
					if (__temp_me787.isEvent)
					{
						__temp_me787.typeName = "WorldEvent";
					}
					else
					{
						if (__temp_me787.isRaid)
						{
							__temp_me787.typeName = "GuildRaid";
						}
						else
						{
							__temp_me787.typeName = default(string);
						}
						
					}
					
				}
				
			}
			
			__temp_me787.poiTemplateID = __temp_me787.m_location.templateID;
			__temp_me787.poiInstanceID = __temp_me787.m_location.instanceID;
			// poiDuration starts at 0 here and can change later only through the public field or
			// __hx_setField.
			__temp_me787.poiDuration = 0;
			// The faction is read only when a POI component exists; otherwise m_poiOwningFaction
			// keeps the enum's default value.
			if (((global::model.component.poi.POIComponent) (poiComponent) != default(global::model.component.poi.POIComponent)))
			{
				__temp_me787.m_poiOwningFaction = poiComponent.owningFaction.value;
			}
			
		}
		
		
		public static new object __hx_createEmpty()
		{
			return new global::model.service.tracking.LocationDataExtractor(((global::haxe.lang.EmptyObject) (global::haxe.lang.EmptyObject.EMPTY) ));
		}
		
		
		public static new object __hx_create(global::haxe.root.Array arr)
		{
			// arr[0] must be the location entity.
			return new global::model.service.tracking.LocationDataExtractor(((global::model.entity.ModelEntity) (arr[0]) ));
		}
		
		
		/// <summary>
		/// Returns Success carrying the name, or Error carrying the message from the session
		/// service or from isCompleted, so callers switch on index as the constructor does.
		/// </summary>
		public  global::model.Result getSoloTypeName()
		{
			global::model.entity.ModelEntity player = default(global::model.entity.ModelEntity);
			
			if (global::model.system.PlayerSystem.m_instance == null)
			{
				global::model.system.PlayerSystem.m_instance = new global::model.system.PlayerSystem();
			}
			
			// getPlayer returns a Result: index 0 ends this method with that error passed through,
			// and index 1 supplies the player entity.
			global::model.Result playerResult = ((global::model.service.session.ISessionService) (global::model.service.ServiceLocator.getService<object>(typeof(global::model.service.session.ISessionService)))).getPlayer();
			switch (((global::model.Result) (playerResult) ).index)
			{
				case 0:
				{
					string playerError = global::haxe.lang.Runtime.toString(playerResult.@params[0]);
					
					return global::model.Result.Error(playerError);
				}
				
				
				case 1:
				{
					player = ((global::model.entity.ModelEntity) (playerResult.@params[0]) );
					break;
				}
				
				
				default:
				{
					break;
				}
				
			}
			
			global::model.component.player.PlayerProgressionStatsComponent progressionStats = ((global::model.component.player.PlayerProgressionStatsComponent) (player.getComponent_<object>(typeof(global::model.component.player.PlayerProgressionStatsComponent))) );
			
			// The current campaign decides the completion check below and also becomes part of the
			// name.
			global::model.SoloCampaignType currentCampaign = progressionStats.getCurrentCampaign();
			
			bool missionIsCompleted = false;
			
			// Asks whether this location's template is completed within the current campaign; an
			// error result returns at once.
			global::model.Result isCompletedResult = progressionStats.isCompleted(this.m_location.templateID, currentCampaign);
			
			switch (((global::model.Result) (isCompletedResult) ).index)
			{
				case 0:
				{
					string err = global::haxe.lang.Runtime.toString(isCompletedResult.@params[0]);
					
					return global::model.Result.Error(err);
				}
				
				
				case 1:
				{
					bool isCompleted = global::haxe.lang.Runtime.toBool(isCompletedResult.@params[0]);
					
					missionIsCompleted = isCompleted;
					break;
				}
				
				
				default:
				{
					break;
				}
				
			}
			
			// A completed mission gives SoloPatrol; otherwise the result is SoloCamp followed by
			// Std.string of the campaign, e.g. a campaign printing as X gives SoloCampX.
			return global::model.Result.Success(global::haxe.lang.Runtime.concat("Solo", missionIsCompleted?"Patrol":global::haxe.lang.Runtime.concat("Camp", global::haxe.lang.Runtime.concat(string.Empty, global::haxe.root.Std.@string(currentCampaign)))));
		}
		
		
		/// <summary>
		/// Float-typed dynamic set: only poiDuration is numeric here, and the cast truncates, e.g.
		/// 12.9 becomes 12; other hashes go to the base.
		/// </summary>
		public override   double __hx_setField_f(string field, int hash, double value, bool handleProperties)
		{
			int _g = hash;
			
			if (_g == 886883070)
			{
				this.poiDuration = ((int) (value) );
				return value;
			}
			else
			{
				return base.__hx_setField_f(field, hash, value, ((bool) (handleProperties) ));
			}
			
		}
		
		
		/// <summary>
		/// Dynamic set by name hash: each case converts value to the field's type and returns the
		/// value exactly as it was given.
		/// </summary>
		public override   object __hx_setField(string field, int hash, object value, bool handleProperties)
		{
			switch (hash)
			{
				case 886883070:
				{
					this.poiDuration = ((int) (global::haxe.lang.Runtime.toInt(value)) );
					return value;
				}
				
				
				case 1095987680:
				{
					this.isPVP = global::haxe.lang.Runtime.toBool(value);
					return value;
				}
				
				
				case 306867152:
				{
					this.isEvent = global::haxe.lang.Runtime.toBool(value);
					return value;
				}
				
				
				case 210857863:
				{
					this.m_location = ((global::model.entity.ModelEntity) (value) );
					return value;
				}
				
				
				case 1762332244:
				{
					this.isRaid = global::haxe.lang.Runtime.toBool(value);
					return value;
				}
				
				
				case 1962329352:
				{
					// value must hold a boxed int, because the unboxing cast to int fails for any
					// other boxed numeric type before the enum cast.
					this.m_poiOwningFaction = ((global::model.Faction) (((int) (value) )) );
					return value;
				}
				
				
				case 1144692954:
				{
					this.poiInstanceID = global::haxe.lang.Runtime.toString(value);
					return value;
				}
				
				
				case 341875903:
				{
					this.poiTemplateID = global::haxe.lang.Runtime.toString(value);
					return value;
				}
				
				
				case 902460965:
				{
					this.typeName = global::haxe.lang.Runtime.toString(value);
					return value;
				}
				
				
				case 1774118697:
				{
					this.isSolo = global::haxe.lang.Runtime.toBool(value);
					return value;
				}
				
				
				default:
				{
					return base.__hx_setField(field, hash, value, ((bool) (handleProperties) ));
				}
				
			}
			
		}
		
		
		/// <summary>
		/// Dynamic get by name hash; the getSoloTypeName hash returns a Closure bound to this
		/// instance so the method can be called later.
		/// </summary>
		public override   object __hx_getField(string field, int hash, bool throwErrors, bool isCheck, bool handleProperties)
		{
			switch (hash)
			{
				case 886883070:
				{
					return ((object) (this.poiDuration) );
				}
				
				
				case 1095987680:
				{
					return ((object) (this.isPVP) );
				}
				
				
				case 306867152:
				{
					return ((object) (this.isEvent) );
				}
				
				
				case 210857863:
				{
					return ((object) (this.m_location) );
				}
				
				
				case 1762332244:
				{
					return ((object) (this.isRaid) );
				}
				
				
				case 1962329352:
				{
					return ((object) (this.m_poiOwningFaction) );
				}
				
				
				case 1144692954:
				{
					return ((object) (this.poiInstanceID) );
				}
				
				
				case 341875903:
				{
					return ((object) (this.poiTemplateID) );
				}
				
				
				case 902460965:
				{
					return ((object) (this.typeName) );
				}
				
				
				case 1774118697:
				{
					return ((object) (this.isSolo) );
				}
				
				
				case 837574938:
				{
					return new global::haxe.lang.Closure(this, "getSoloTypeName", 837574938);
				}
				
				
				default:
				{
					return base.__hx_getField(field, hash, ((bool) (throwErrors) ), ((bool) (isCheck) ), ((bool) (handleProperties) ));
				}
				
			}
			
		}
		
		
		public override   double __hx_getField_f(string field, int hash, bool throwErrors, bool handleProperties)
		{
			int _g = hash;
			
			if (_g == 886883070)
			{
				return ((double) (this.poiDuration) );
			}
			else
			{
				return base.__hx_getField_f(field, hash, ((bool) (throwErrors) ), ((bool) (handleProperties) ));
			}
			
		}
		
		
		/// <summary>
		/// Only getSoloTypeName can be invoked by hash here; dynargs goes unused because that
		/// method takes no arguments.
		/// </summary>
		public override   object __hx_invokeField(string field, int hash, global::haxe.root.Array dynargs)
		{
			int _g = hash;
			
			if (_g == 837574938)
			{
				return ((object) (this.getSoloTypeName()) );
			}
			else
			{
				return base.__hx_invokeField(field, hash, dynargs);
			}
			
		}
		
		
		/// <summary>
		/// Adds this class's ten field names ahead of the base's names; getSoloTypeName is a method
		/// and is not listed.
		/// </summary>
		public override   void __hx_getFields(global::haxe.root.Array<object> baseArr)
		{
			baseArr.push("m_poiOwningFaction");
			baseArr.push("m_location");
			baseArr.push("poiDuration");
			baseArr.push("poiInstanceID");
			baseArr.push("poiTemplateID");
			baseArr.push("typeName");
			baseArr.push("isRaid");
			baseArr.push("isEvent");
			baseArr.push("isPVP");
			baseArr.push("isSolo");
			{
				base.__hx_getFields(baseArr);
			}
			
		}
		
		
		/// <summary>
		/// Set when the location has a SoloPOIComponent.
		/// </summary>
		public bool isSolo;
		
		public bool isPVP;
		
		public bool isEvent;
		
		public bool isRaid;
		
		/// <summary>
		/// Null when none of the four components is present, or when a solo Result has neither
		/// index 0 nor 1.
		/// </summary>
		public string typeName;
		
		public string poiTemplateID;
		
		public string poiInstanceID;
		
		/// <summary>
		/// 0 after construction.
		/// </summary>
		public int poiDuration;
		
		public global::model.entity.ModelEntity m_location;
		
		/// <summary>
		/// Assigned only when a POIComponent exists.
		/// </summary>
		public global::model.Faction m_poiOwningFaction;
		
	}
}
